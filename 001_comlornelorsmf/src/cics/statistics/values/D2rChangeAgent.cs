/*
 * Four agent names take codes 1 to 4. Any raw code other than these and -16 has no member.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum D2rChangeAgent // dfhsrp D2R_CHANGE_AGENT
    {
        [D2rChangeAgentAttr(1)]
        CSDAPI,
        [D2rChangeAgentAttr(2)]
        CSDBATCH,
        [D2rChangeAgentAttr(3)]
        DREPAPI,
        [D2rChangeAgentAttr(4)]
        CREATE,

        [D2rChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
