namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Element type of the subpool.
    /// </summary>
    public enum SmdETypes // SMDETYPE
    {
        [SmdETypesAttr(1)]
        FIXED,
        [SmdETypesAttr(2)]
        VARIABLE,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SmdETypesAttr(-16)]
        NOT_DEFINED
    }
}
