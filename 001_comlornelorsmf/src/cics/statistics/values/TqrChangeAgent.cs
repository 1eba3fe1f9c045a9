namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum TqrChangeAgent // TQR_CHANGE_AGENT
    {
        [TqrChangeAgentAttr(1)]
        CSDAPI,
        [TqrChangeAgentAttr(2)]
        CSDBATCH,
        [TqrChangeAgentAttr(3)]
        DREPAPI,
        [TqrChangeAgentAttr(4)]
        CREATE,
        [TqrChangeAgentAttr(7)]
        SYSTEM,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [TqrChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
