/*
 * OPENAPI is code 1 and CICSAPI is code 2, and code 0 is unnamed.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum PgdProgramApi // dfhsrp PGD_PROGRAM_API
    {
        [PgdProgramApiAttr(1)]
        OPENAPI,
        [PgdProgramApiAttr(2)]
        CICSAPI,

        [PgdProgramApiAttr(-16)]
        NOT_DEFINED
    }
}
