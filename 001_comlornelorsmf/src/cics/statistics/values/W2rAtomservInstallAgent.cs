/*
 * Install-agent codes 1, 4, 5 and 9. Through W2rAtomservInstallAgents.value, 0 becomes null, and
 * gap codes such as 2, 3, 6, 7 and 8 become NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum W2rAtomservInstallAgent // W2R_ATOMSERV_INSTALL_AGENT
    {
        [W2rAtomservInstallAgentAttr(1)]
        CSDAPI,
        [W2rAtomservInstallAgentAttr(4)]
        CREATE,
        [W2rAtomservInstallAgentAttr(5)]
        GRPLIST,
        [W2rAtomservInstallAgentAttr(9)]
        BUNDLE,

        [W2rAtomservInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
