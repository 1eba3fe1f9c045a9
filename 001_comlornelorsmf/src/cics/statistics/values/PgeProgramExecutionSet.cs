/*
 * Execution set codes with NA on zero. Each member's code comes from its attribute; NOT_DEFINED
 * holds -16 though its enum integer is 3.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramExecutionSet.
    /// </summary>
    public enum PgeProgramExecutionSet // PGE_PROGRAM_EXECUTION_SET
    {
        [PgeProgramExecutionSetAttr(0)]
        NA,
        [PgeProgramExecutionSetAttr(1)]
        DPLSUBSET,
        [PgeProgramExecutionSetAttr(2)]
        FULLAPI,

        [PgeProgramExecutionSetAttr(-16)]
        NOT_DEFINED
    }
}
