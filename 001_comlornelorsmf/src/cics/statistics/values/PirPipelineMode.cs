/*
 * Pipeline mode codes 1 to 3 plus -16; each enum integer sits one below its code except
 * NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum PirPipelineMode // PIR_PIPELINE_MODE
    {
        [PirPipelineModeAttr(1)]
        PROVIDER,
        [PirPipelineModeAttr(2)]
        REQUESTER,
        [PirPipelineModeAttr(3)]
        RESPONSE,

        [PirPipelineModeAttr(-16)]
        NOT_DEFINED
    }
}
