/*
 * Codes 1 to 4 map CSDAPI through CREATE, each one above its underlying value, and -16 marks
 * NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum EprAdaChangeAgent // dfhsrp EPR_ADA_CHANGE_AGENT
    {
        [EprAdaChangeAgentAttr(1)]
        CSDAPI,
        [EprAdaChangeAgentAttr(2)]
        CSDBATCH,
        [EprAdaChangeAgentAttr(3)]
        DREPAPI,
        [EprAdaChangeAgentAttr(4)]
        CREATE,

        [EprAdaChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
