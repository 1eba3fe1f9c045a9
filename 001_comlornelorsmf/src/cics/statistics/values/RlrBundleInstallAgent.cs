/*
 * Bundle install agent codes. Through RlrBundleInstallAgents, code 4 gives CREATE, 0 gives null,
 * and an unlisted code such as 2 gives NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum RlrBundleInstallAgent // RLR_BUNDLE_INSTALL_AGENT
    {
        [RlrBundleInstallAgentAttr(1)]
        CSDAPI,
        [RlrBundleInstallAgentAttr(4)]
        CREATE,
        [RlrBundleInstallAgentAttr(5)]
        GRPLIST,
        [RlrBundleInstallAgentAttr(8)]
        DYNAMIC,

        [RlrBundleInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
