/*
 * Change-agent codes 1 to 4 form a contiguous run. Through W2rAtomservChangeAgents.value, 0
 * becomes null, and any other code except -16 becomes NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum W2rAtomservChangeAgent // W2R_ATOMSERV_CHANGE_AGENT
    {
        [W2rAtomservChangeAgentAttr(1)]
        CSDAPI,
        [W2rAtomservChangeAgentAttr(2)]
        CSDBATCH,
        [W2rAtomservChangeAgentAttr(3)]
        DREPAPI,
        [W2rAtomservChangeAgentAttr(4)]
        CREATE,

        [W2rAtomservChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
