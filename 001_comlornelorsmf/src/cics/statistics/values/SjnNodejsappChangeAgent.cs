/*
 * Change agent codes; SjnNodejsappChangeAgents maps 0 to null and -16 to NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SjnNodejsappChangeAgent // SJN_NODEJSAPP_CHANGE_AGENT
    {
        [SjnNodejsappChangeAgentAttr(1)]
        CSDAPI,
        [SjnNodejsappChangeAgentAttr(2)]
        CSDBATCH,
        [SjnNodejsappChangeAgentAttr(3)]
        DREPAPI,
        [SjnNodejsappChangeAgentAttr(4)]
        CREATE,
        /// <summary>
        /// Codes 5 to 7 are skipped, so DYNAMIC carries 8 while its enum integer is 4.
        /// </summary>
        [SjnNodejsappChangeAgentAttr(8)]
        DYNAMIC,

        [SjnNodejsappChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
