namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum TqrWaitAction // TQRWAITA
    {
        [TqrWaitActionAttr(1)]
        QUEUE,
        [TqrWaitActionAttr(2)]
        REJECT,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [TqrWaitActionAttr(-16)]
        NOT_DEFINED
    }
}
