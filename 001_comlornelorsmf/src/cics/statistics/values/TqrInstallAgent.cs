/*
 * Install-agent codes with gaps. Through TqrInstallAgents.value, 0 becomes null, and 2, 3, 6 or
 * any other unlisted code becomes NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum TqrInstallAgent // TQR_INSTALL_AGENT
    {
        [TqrInstallAgentAttr(1)]
        CSDAPI,
        [TqrInstallAgentAttr(4)]
        CREATE,
        [TqrInstallAgentAttr(5)]
        GRPLIST,
        [TqrInstallAgentAttr(7)]
        SYSTEM,

        [TqrInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
