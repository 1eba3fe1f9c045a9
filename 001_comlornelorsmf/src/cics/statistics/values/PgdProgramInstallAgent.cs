/*
 * Seven agents take codes 1 and 4 to 9, skipping 2 and 3, so each code after CSDAPI sits three
 * above its underlying value. For example, CREATE is value 1 and code 4, and BUNDLE is value 6 and
 * code 9.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum PgdProgramInstallAgent // dfhsrp PGD_PROGRAM_INSTALL_AGENT
    {
        [PgdProgramInstallAgentAttr(1)]
        CSDAPI,
        [PgdProgramInstallAgentAttr(4)]
        CREATE,
        [PgdProgramInstallAgentAttr(5)]
        GRPLIST,
        [PgdProgramInstallAgentAttr(6)]
        AUTOINSTALL,
        [PgdProgramInstallAgentAttr(7)]
        SYSTEM,
        [PgdProgramInstallAgentAttr(8)]
        DYNAMIC,
        [PgdProgramInstallAgentAttr(9)]
        BUNDLE,

        [PgdProgramInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
