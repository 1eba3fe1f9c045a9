/*
 * Maps record codes 1 to 4 onto members, and SorChangeAgents turns an unknown zero into null.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SorChangeAgent // SOR_CHANGE_AGENT
    {
        [SorChangeAgentAttr(1)]
        CSDAPI,
        [SorChangeAgentAttr(2)]
        CSDBATCH,
        [SorChangeAgentAttr(3)]
        DREPAPI,
        [SorChangeAgentAttr(4)]
        CREATE,

        /// <summary>
        /// Unknown nonzero codes map here.
        /// </summary>
        [SorChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
