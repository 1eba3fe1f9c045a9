/*
 * The codes are 1 to 4, plus 6 for AUTOINSTALL. Code 5 is skipped, so AUTOINSTALL's underlying
 * value 4 differs from its code 6.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum IsrIpconnChangeAgent // dfhsrp ISR_IPCONN_CHANGE_AGENT
    {
        [IsrIpconnChangeAgentAttr(1)]
        CSDAPI,
        [IsrIpconnChangeAgentAttr(2)]
        CSDBATCH,
        [IsrIpconnChangeAgentAttr(3)]
        DREPAPI,
        [IsrIpconnChangeAgentAttr(4)]
        CREATE,
        [IsrIpconnChangeAgentAttr(6)]
        AUTOINSTALL,

        [IsrIpconnChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
