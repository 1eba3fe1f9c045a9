namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SorInstallAgent // SOR_INSTALL_AGENT
    {
        [SorInstallAgentAttr(1)]
        CSDAPI,
        [SorInstallAgentAttr(4)]
        CREATE,
        [SorInstallAgentAttr(5)]
        GRPLIST,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SorInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
