/*
 * Names the reasons a record was written. Each "Inc" code is its base code plus the 0x40 bit: 0x80
 * | 0x40 = 0xC0, and 0x20 | 0x40 = 0x60. Members are listed in pairs and not in code order.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum RecordReason
    {
        [RecordReasonAttr(0xC0)]
        IntInc,
        [RecordReasonAttr(0x80)]
        Int,
        [RecordReasonAttr(0x60)]
        IEndInc,
        [RecordReasonAttr(0x20)]
        IEnd,
        [RecordReasonAttr(0x50)]
        IShtInc,
        [RecordReasonAttr(0x10)]
        ISht,
        [RecordReasonAttr(0x48)]
        EvtInc,
        /// <summary>
        /// Evt's 0x08 with 0x40 added gives EvtInc's 0x48.
        /// </summary>
        [RecordReasonAttr(0x08)]
        Evt,
        [RecordReasonAttr(-16)]
        NOT_DEFINED
    }
}
