/*
 * Change agent codes for program entries, each taken from the member's attribute rather than its
 * position.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramChangeAgent.
    /// </summary>
    public enum PgeProgramChangeAgent // PGE_PROGRAM_CHANGE_AGENT
    {
        [PgeProgramChangeAgentAttr(1)]
        CSDAPI,
        [PgeProgramChangeAgentAttr(2)]
        CSDBATCH,
        [PgeProgramChangeAgentAttr(3)]
        DREPAPI,
        [PgeProgramChangeAgentAttr(4)]
        CREATE,
        /// <summary>
        /// Code 5 is skipped, so AUTOINSTALL carries 6 though its enum integer is 4.
        /// </summary>
        [PgeProgramChangeAgentAttr(6)]
        AUTOINSTALL,
        [PgeProgramChangeAgentAttr(7)]
        SYSTEM,
        [PgeProgramChangeAgentAttr(8)]
        DYNAMIC,

        [PgeProgramChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
