namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero means the task has no terminal or session.
    /// </summary>
    public enum TmrNatur // TMRNATUR
    {
        [TmrNaturAttr(1)]
        TERMINAL,
        [TmrNaturAttr(2)]
        SESSION,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [TmrNaturAttr(-16)]
        NOT_DEFINED
    }
}
