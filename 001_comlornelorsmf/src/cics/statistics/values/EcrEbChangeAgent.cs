/*
 * Codes 1 to 4 name the change agents. Any raw code other than 1 to 4 or -16 finds no member.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum EcrEbChangeAgent // dfhsrp ECR_EB_CHANGE_AGENT
    {
        [EcrEbChangeAgentAttr(1)]
        CSDAPI,
        [EcrEbChangeAgentAttr(2)]
        CSDBATCH,
        [EcrEbChangeAgentAttr(3)]
        DREPAPI,
        [EcrEbChangeAgentAttr(4)]
        CREATE,

        [EcrEbChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
