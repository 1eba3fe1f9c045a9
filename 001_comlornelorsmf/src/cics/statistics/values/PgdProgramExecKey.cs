/*
 * NA, CICS and USER map to codes 0, 1 and 2 in declared order, while NOT_DEFINED keeps -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum PgdProgramExecKey // dfhsrp PGD_PROGRAM_EXECKEY
    {
        [PgdProgramExecKeyAttr(0)]
            NA,
        [PgdProgramExecKeyAttr(1)]
            CICS,
        [PgdProgramExecKeyAttr(2)]
            USER,

        [PgdProgramExecKeyAttr(-16)]
            NOT_DEFINED
    }
}
