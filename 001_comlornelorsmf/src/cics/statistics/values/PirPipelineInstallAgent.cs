/*
 * Pipeline install agent codes, each set by its attribute.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum PirPipelineInstallAgent // PIR_PIPELINE_INSTALL_AGENT
    {
        [PirPipelineInstallAgentAttr(1)]
        CSDAPI,
        /// <summary>
        /// Codes 2 and 3 are skipped, so CREATE carries 4 while its enum integer is 1.
        /// </summary>
        [PirPipelineInstallAgentAttr(4)]
        CREATE,
        [PirPipelineInstallAgentAttr(5)]
        GRPLIST,

        [PirPipelineInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
