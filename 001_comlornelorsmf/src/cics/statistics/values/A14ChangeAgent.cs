/*
 * Pairs each agent name with a raw code in its attribute. Code 5 has no member, and NOT_DEFINED
 * carries -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum A14ChangeAgent // dfhsrp A14_CHANGE_AGENT
    {
        [A14ChangeAgentAttr(1)]
        CSDAPI,
        [A14ChangeAgentAttr(2)]
        CSDBATCH,
        [A14ChangeAgentAttr(3)]
        DREPAPI,
        [A14ChangeAgentAttr(4)]
        CREATE,
        [A14ChangeAgentAttr(6)]
        AUTOINSTALL,

        [A14ChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
