/*
 * Six adapter names hold codes 1 to 6 in declared order, each one above its underlying value. A
 * code of 0 maps to no member.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum EprAdapterType // dfhsrp EPR_ADAPTER_TYPE
    {
        [EprAdapterTypeAttr(1)]
        CUSTOM,
        [EprAdapterTypeAttr(2)]
        WMQ,
        [EprAdapterTypeAttr(3)]
        TRANSTART,
        [EprAdapterTypeAttr(4)]
        TSQUEUE,
        [EprAdapterTypeAttr(5)]
        HTTP,
        [EprAdapterTypeAttr(6)]
        TDQUEUE,

        [EprAdapterTypeAttr(-16)]
        NOT_DEFINED
    }
}
