/*
 * Codes 1 to 4 name the four agents, and -16 marks NOT_DEFINED. For the four agents, each
 * underlying value is one below its code, starting from 0.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum D2gDb2connChangeAgent // dfhsrp D2G_DB2CONN_CHANGE_AGENT
    {
        [D2gDb2connChangeAgentAttr(1)]
        CSDAPI,
        [D2gDb2connChangeAgentAttr(2)]
        CSDBATCH,
        [D2gDb2connChangeAgentAttr(3)]
        DREPAPI,
        [D2gDb2connChangeAgentAttr(4)]
        CREATE,

        [D2gDb2connChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
