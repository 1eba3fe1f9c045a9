/*
 * Install agent codes for program entries, each taken from the member's attribute.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramInstallAgent.
    /// </summary>
    public enum PgeProgramInstallAgent // PGE_PROGRAM_INSTALL_AGENT
    {
        [PgeProgramInstallAgentAttr(1)]
        CSDAPI,
        /// <summary>
        /// Codes 2 and 3 are skipped, so CREATE carries 4 though its enum integer is 1, and the gap
        /// persists below.
        /// </summary>
        [PgeProgramInstallAgentAttr(4)]
        CREATE,
        [PgeProgramInstallAgentAttr(5)]
        GRPLIST,
        [PgeProgramInstallAgentAttr(6)]
        AUTOINSTALL,
        [PgeProgramInstallAgentAttr(7)]
        SYSTEM,
        [PgeProgramInstallAgentAttr(8)]
        DYNAMIC,
        [PgeProgramInstallAgentAttr(9)]
        BUNDLE,

        [PgeProgramInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
