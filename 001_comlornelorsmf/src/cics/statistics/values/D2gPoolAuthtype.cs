/*
 * NA takes code 0, so for the first seven members the attribute code equals the underlying value.
 * Only NOT_DEFINED differs, with value 7 against code -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum D2gPoolAuthtype // dfhsrp D2G_POOL_AUTHTYPE
    {
        [D2gPoolAuthtypeAttr(0)]
        NA,
        [D2gPoolAuthtypeAttr(1)]
        USERID,
        [D2gPoolAuthtypeAttr(2)]
        OPID,
        [D2gPoolAuthtypeAttr(3)]
        GROUP,
        [D2gPoolAuthtypeAttr(4)]
        SIGNID,
        [D2gPoolAuthtypeAttr(5)]
        TERM,
        [D2gPoolAuthtypeAttr(6)]
        TXID,

        [D2gPoolAuthtypeAttr(-16)]
        NOT_DEFINED
    }
}
