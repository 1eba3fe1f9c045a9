namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// The DSAs below 16 MB come before their above-16 MB partners in the order they were added, so the codes do not follow the DSA names.
    /// </summary>
    public enum SmsDsaIndexes // SMSDSAINDEX
    {
        [SmsDsaIndexesAttr(1)]
        CDSA,
        [SmsDsaIndexesAttr(2)]
        UDSA,
        [SmsDsaIndexesAttr(3)]
        ECDSA,
        [SmsDsaIndexesAttr(4)]
        EUDSA,
        [SmsDsaIndexesAttr(5)]
        ERDSA,
        [SmsDsaIndexesAttr(6)]
        SDSA,
        [SmsDsaIndexesAttr(7)]
        ESDSA,
        [SmsDsaIndexesAttr(8)]
        RDSA,
        [SmsDsaIndexesAttr(9)]
        ETDSA,
        [SmsDsaIndexesAttr(10)]
        GCDSA,
        [SmsDsaIndexesAttr(11)]
        GUDSA,
        [SmsDsaIndexesAttr(12)]
        GSDSA,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SmsDsaIndexesAttr(-16)]
        NOT_DEFINED
    }
}
