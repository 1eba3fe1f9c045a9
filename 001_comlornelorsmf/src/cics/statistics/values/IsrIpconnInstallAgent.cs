/*
 * The codes are 1, 4, 5 and 6. Raw codes 2 and 3 have no member, and the underlying values run 0
 * to 4.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum IsrIpconnInstallAgent // dfhsrp ISR_IPCONN_INSTALL_AGENT
    {
        [IsrIpconnInstallAgentAttr(1)]
        CSDAPI,
        [IsrIpconnInstallAgentAttr(4)]
        CREATE,
        [IsrIpconnInstallAgentAttr(5)]
        GRPLIST,
        [IsrIpconnInstallAgentAttr(6)]
        AUTOINSTALL,

        [IsrIpconnInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
