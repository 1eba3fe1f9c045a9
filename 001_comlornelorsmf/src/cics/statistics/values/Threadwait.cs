namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Shared by D2G_POOL_THREADWAIT and D2R_THREADWAIT. POOL applies to DB2ENTRY only.
    /// </summary>
    public enum Threadwait // D2R_THREADWAIT
    {
        [ThreadwaitAttr(1)]
        YES,
        [ThreadwaitAttr(2)]
        NO,
        [ThreadwaitAttr(3)]
        POOL,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [ThreadwaitAttr(-16)]
        NOT_DEFINED
    }
}
