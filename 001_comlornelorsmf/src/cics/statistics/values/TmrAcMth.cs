namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Access method of the principal facility. Codes 2 and 5 have no member.
    /// </summary>
    public enum TmrAcMth // TMRACMTH
    {
        [TmrAcMthAttr(1)]
        VTAM,
        [TmrAcMthAttr(3)]
        BSAM,
        [TmrAcMthAttr(4)]
        TCAM,
        [TmrAcMthAttr(6)]
        BGAM,
        [TmrAcMthAttr(7)]
        CONSOLE,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [TmrAcMthAttr(-16)]
        NOT_DEFINED
    }
}
