namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Code 1 is YES and code 2 is NO.
    /// </summary>
    public enum TqrWait // TQRWAIT
    {
        [TqrWaitAttr(1)]
        YES,
        [TqrWaitAttr(2)]
        NO,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [TqrWaitAttr(-16)]
        NOT_DEFINED
    }
}
