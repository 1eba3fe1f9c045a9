/*
 * Members carry record codes in attributes that SmdDsaIndexess reads to convert both ways; the
 * codes run 1 to 12, with -16 for NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as SmsDsaIndexes and SmtDsaIndexes.
    /// </summary>
    public enum SmdDsaIndexes // SMDDSAINDEX
    {
        /// <summary>
        /// Each code is one above the member's enum value; for example, ECDSA has enum value 2 but
        /// code 3.
        /// </summary>
        [SmdDsaIndexesAttr(1)]
        CDSA,
        [SmdDsaIndexesAttr(2)]
        UDSA,
        [SmdDsaIndexesAttr(3)]
        ECDSA,
        [SmdDsaIndexesAttr(4)]
        EUDSA,
        [SmdDsaIndexesAttr(5)]
        ERDSA,
        [SmdDsaIndexesAttr(6)]
        SDSA,
        [SmdDsaIndexesAttr(7)]
        ESDSA,
        [SmdDsaIndexesAttr(8)]
        RDSA,
        [SmdDsaIndexesAttr(9)]
        ETDSA,
        [SmdDsaIndexesAttr(10)]
        GCDSA,
        [SmdDsaIndexesAttr(11)]
        GUDSA,
        [SmdDsaIndexesAttr(12)]
        GSDSA,

        [SmdDsaIndexesAttr(-16)]
        NOT_DEFINED
    }
}
