/*
 * Members carry record codes in attributes that SjsJvmserverInstallAgents reads to convert both
 * ways.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SjsJvmserverInstallAgent // SJS_JVMSERVER_INSTALL_AGENT
    {
        [SjsJvmserverInstallAgentAttr(1)]
        CSDAPI,
        /// <summary>
        /// Codes 2 and 3 have no member and decode to NOT_DEFINED.
        /// </summary>
        [SjsJvmserverInstallAgentAttr(4)]
        CREATE,
        [SjsJvmserverInstallAgentAttr(5)]
        GRPLIST,
        [SjsJvmserverInstallAgentAttr(9)]
        BUNDLE,

        [SjsJvmserverInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
