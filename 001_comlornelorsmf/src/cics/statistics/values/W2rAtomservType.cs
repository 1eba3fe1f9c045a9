/*
 * Service-type codes 1 to 4 in declaration order. W2rAtomservTypes.value gives null for 0 and
 * NOT_DEFINED for other unlisted codes.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum W2rAtomservType // W2R_ATOMSERV_TYPE
    {
        [W2rAtomservTypeAttr(1)]
        COLLECTION,
        [W2rAtomservTypeAttr(2)]
        CATEGORY,
        [W2rAtomservTypeAttr(3)]
        FEED,
        [W2rAtomservTypeAttr(4)]
        SERVICE,

        [W2rAtomservTypeAttr(-16)]
        NOT_DEFINED
    }
}
