/*
 * Codes 1 to 4 cover NONE to UOW, with no member for 0. The code -16 belongs to NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum D2rAccountrec // dfhsrp D2R_ACCOUNTREC
    {
        [D2rAccountrecAttr(1)]
        NONE,
        [D2rAccountrecAttr(2)]
        TXID,
        [D2rAccountrecAttr(3)]
        TASK,
        [D2rAccountrecAttr(4)]
        UOW,

        [D2rAccountrecAttr(-16)]
        NOT_DEFINED
    }
}
