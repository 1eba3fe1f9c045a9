namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Set only when the principal facility is a session.
    /// </summary>
    public enum TmrSesst // TMRSESST
    {
        [TmrSesstAttr(1)]
        IRC,
        [TmrSesstAttr(2)]
        IRC_XM,
        [TmrSesstAttr(3)]
        IRC_XCF,
        [TmrSesstAttr(4)]
        LU61,
        [TmrSesstAttr(5)]
        LU62_SINGLE,
        [TmrSesstAttr(6)]
        LU62_PARALLEL,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [TmrSesstAttr(-16)]
        NOT_DEFINED
    }
}
