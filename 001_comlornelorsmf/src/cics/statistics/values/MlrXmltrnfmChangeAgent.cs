/*
 * The codes are 1 to 4, plus 8 for DYNAMIC. DYNAMIC's underlying value is 4, and codes 5 to 7 find
 * no member.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum MlrXmltrnfmChangeAgent // dfhsrp MLR_XMLTRNFM_CHANGE_AGENT
    {
        [MlrXmltrnfmChangeAgentAttr(1)]
        CSDAPI,
        [MlrXmltrnfmChangeAgentAttr(2)]
        CSDBATCH,
        [MlrXmltrnfmChangeAgentAttr(3)]
        DREPAPI,
        [MlrXmltrnfmChangeAgentAttr(4)]
        CREATE,
        [MlrXmltrnfmChangeAgentAttr(8)]
        DYNAMIC,

        [MlrXmltrnfmChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
