/*
 * Members carry record codes in attributes that SjsJvmserverChangeAgents reads to convert both
 * ways.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SjsJvmserverChangeAgent // SJS_JVMSERVER_CHANGE_AGENT
    {
        [SjsJvmserverChangeAgentAttr(1)]
        CSDAPI,
        [SjsJvmserverChangeAgentAttr(2)]
        CSDBATCH,
        [SjsJvmserverChangeAgentAttr(3)]
        DREPAPI,
        [SjsJvmserverChangeAgentAttr(4)]
        CREATE,
        /// <summary>
        /// Codes 5 to 7 are skipped, so a code of 6 decodes to NOT_DEFINED.
        /// </summary>
        [SjsJvmserverChangeAgentAttr(8)]
        DYNAMIC,

        [SjsJvmserverChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
