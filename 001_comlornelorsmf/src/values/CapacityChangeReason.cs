/*
 * Ordinals 0 to 4 match their data values, but NOT_DEFINED has ordinal 5 and data value -16, so
 * convert through CapacityChangeReasons instead of casting.
 */
namespace com.lornelor.smf.values
{
    public enum CapacityChangeReason
    {
        [CapacityChangeReasonAttr(0)]
        NORMAL = 0,

        [CapacityChangeReasonAttr(1)]
        MANUAL = 1,

        [CapacityChangeReasonAttr(2)]
        MACHINE_EXCEPTION = 2,

        [CapacityChangeReasonAttr(3)]
        MACHINE_NON_EXCEPTION = 3,

        [CapacityChangeReasonAttr(4)]
        EXTERNAL_EXCEPTION = 4,

        [CapacityChangeReasonAttr(-16)]
        NOT_DEFINED = 5
    }
}
