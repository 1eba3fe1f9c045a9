/*
 * Web service change agent codes, each from its attribute.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum PiwWebserviceChangeAgent // PIW_WEBSERVICE_CHANGE_AGENT
    {
        [PiwWebserviceChangeAgentAttr(1)]
        CSDAPI,
        [PiwWebserviceChangeAgentAttr(2)]
        CSDBATCH,
        [PiwWebserviceChangeAgentAttr(3)]
        DREPAPI,
        [PiwWebserviceChangeAgentAttr(4)]
        CREATE,
        /// <summary>
        /// Codes 5 to 7 are skipped, so DYNAMIC carries 8 while its enum integer is 4.
        /// </summary>
        [PiwWebserviceChangeAgentAttr(8)]
        DYNAMIC,

        [PiwWebserviceChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
