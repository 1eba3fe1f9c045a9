/*
 * Web service install agent codes; PiwWebserviceInstallAgents maps code 0 to null and other
 * unknown codes, such as 2, to NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum PiwWebserviceInstallAgent // PIW_WEBSERVICE_INSTALL_AGENT
    {
        [PiwWebserviceInstallAgentAttr(1)]
        CSDAPI,
        [PiwWebserviceInstallAgentAttr(4)]
        CREATE,
        [PiwWebserviceInstallAgentAttr(5)]
        GRPLIST,
        [PiwWebserviceInstallAgentAttr(8)]
        DYNAMIC,

        [PiwWebserviceInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
