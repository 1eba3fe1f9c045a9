/*
 * Attribute codes start at 1, so raw code 0 has no member, even though NONE has underlying value
 * 0.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum D2gPoolAccountrec // dfhsrp D2G_POOL_ACCOUNTREC
    {
        [D2gPoolAccountrecAttr(1)]
        NONE,
        [D2gPoolAccountrecAttr(2)]
        TXID,
        [D2gPoolAccountrecAttr(3)]
        TASK,
        [D2gPoolAccountrecAttr(4)]
        UOW,

        [D2gPoolAccountrecAttr(-16)]
        NOT_DEFINED
    }
}
