/*
 * Seven names hold codes 0 to 6 in declared order, so each code equals the member's underlying
 * value, except for NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum D2rAuthtype // dfhsrp D2R_AUTHTYPE
    {
        [D2rAuthtypeAttr(0)]
        NA,
        [D2rAuthtypeAttr(1)]
        USERID,
        [D2rAuthtypeAttr(2)]
        OPID,
        [D2rAuthtypeAttr(3)]
        GROUP,
        [D2rAuthtypeAttr(4)]
        SIGNID,
        [D2rAuthtypeAttr(5)]
        TERM,
        [D2rAuthtypeAttr(6)]
        TXID,

        [D2rAuthtypeAttr(-16)]
        NOT_DEFINED
    }
}
