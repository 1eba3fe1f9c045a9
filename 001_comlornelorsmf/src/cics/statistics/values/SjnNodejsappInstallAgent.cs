namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// A NODEJSAPP is installed only from a bundle.
    /// </summary>
    public enum SjnNodejsappInstallAgent // SJN_NODEJSAPP_INSTALL_AGENT
    {
        [SjnNodejsappInstallAgentAttr(9)]
        BUNDLE,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SjnNodejsappInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
