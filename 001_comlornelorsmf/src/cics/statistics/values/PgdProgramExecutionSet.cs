/*
 * Codes 0 to 2 cover NA, DPLSUBSET and FULLAPI. NOT_DEFINED has underlying value 3 but code -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum PgdProgramExecutionSet // dfhsrp PGD_PROGRAM_EXECUTION_SET
    {
        [PgdProgramExecutionSetAttr(0)]
            NA,
        [PgdProgramExecutionSetAttr(1)]
            DPLSUBSET,
        [PgdProgramExecutionSetAttr(2)]
            FULLAPI,

        [PgdProgramExecutionSetAttr(-16)]
            NOT_DEFINED
    }
}
