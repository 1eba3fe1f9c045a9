/*
 * Maps record codes 1 to 12 onto members. SmtDsaIndexess reads each attribute once to build its
 * lookup, so a duplicated code would make value return only the later member.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SmtDsaIndexes // SMTDSAINDEX
    {
        [SmtDsaIndexesAttr(1)]
        CDSA,
        [SmtDsaIndexesAttr(2)]
        UDSA,
        [SmtDsaIndexesAttr(3)]
        ECDSA,
        [SmtDsaIndexesAttr(4)]
        EUDSA,
        [SmtDsaIndexesAttr(5)]
        ERDSA,
        [SmtDsaIndexesAttr(6)]
        SDSA,
        [SmtDsaIndexesAttr(7)]
        ESDSA,
        [SmtDsaIndexesAttr(8)]
        RDSA,
        [SmtDsaIndexesAttr(9)]
        ETDSA,
        [SmtDsaIndexesAttr(10)]
        GCDSA,
        [SmtDsaIndexesAttr(11)]
        GUDSA,
        [SmtDsaIndexesAttr(12)]
        GSDSA,

        /// <summary>
        /// SmtDsaIndexess.value returns this for any unknown nonzero code.
        /// </summary>
        [SmtDsaIndexesAttr(-16)]
        NOT_DEFINED
    }
}
