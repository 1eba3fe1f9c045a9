/*
 * The codes skip 2 and 3: CSDAPI is 1, CREATE is 4 and GRPLIST is 5.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum D2rInstallAgent // dfhsrp D2R_INSTALL_AGENT
    {
        [D2rInstallAgentAttr(1)]
        CSDAPI,
        [D2rInstallAgentAttr(4)]
        CREATE,
        [D2rInstallAgentAttr(5)]
        GRPLIST,

        [D2rInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
