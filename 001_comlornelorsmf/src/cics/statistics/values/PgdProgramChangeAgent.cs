/*
 * Codes 1 to 4 and 6 to 8 name seven agents. Code 5 is skipped, so from AUTOINSTALL onward each
 * code is two above its underlying value; for example, DYNAMIC is value 6 and code 8.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum PgdProgramChangeAgent // dfhsrp PGD_PROGRAM_CHANGE_AGENT
    {
        [PgdProgramChangeAgentAttr(1)]
        CSDAPI,
        [PgdProgramChangeAgentAttr(2)]
        CSDBATCH,
        [PgdProgramChangeAgentAttr(3)]
        DREPAPI,
        [PgdProgramChangeAgentAttr(4)]
        CREATE,
        [PgdProgramChangeAgentAttr(6)]
        AUTOINSTALL,
        [PgdProgramChangeAgentAttr(7)]
        SYSTEM,
        [PgdProgramChangeAgentAttr(8)]
        DYNAMIC,

        [PgdProgramChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
