/*
 * Codes 1, 4 and 5 map to CSDAPI, CREATE and GRPLIST. Codes 2 and 3 have no member.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum D2gDb2connInstallAgent // dfhsrp D2G_DB2CONN_INSTALL_AGENT
    {
        [D2gDb2connInstallAgentAttr(1)]
        CSDAPI,
        [D2gDb2connInstallAgentAttr(4)]
        CREATE,
        [D2gDb2connInstallAgentAttr(5)]
        GRPLIST,

        [D2gDb2connInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
