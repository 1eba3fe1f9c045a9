/*
 * Pipeline change agent codes 1 to 4 plus -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum PirPipelineChangeAgent // PIR_PIPELINE_CHANGE_AGENT
    {
        [PirPipelineChangeAgentAttr(1)]
        CSDAPI,
        [PirPipelineChangeAgentAttr(2)]
        CSDBATCH,
        [PirPipelineChangeAgentAttr(3)]
        DREPAPI,
        [PirPipelineChangeAgentAttr(4)]
        CREATE,

        /// <summary>
        /// NOT_DEFINED's enum integer is 4, so its code comes only from the attribute.
        /// </summary>
        [PirPipelineChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
