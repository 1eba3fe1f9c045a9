/*
 * NA, BELOW and ANY take codes 0, 1 and 2, matching their underlying values.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum PgdProgramDataLoc // dfhsrp PGD_PROGRAM_DATALOC
    {
        [PgdProgramDataLocAttr(0)]
            NA,
        [PgdProgramDataLocAttr(1)]
            BELOW,
        [PgdProgramDataLocAttr(2)]
            ANY,

        [PgdProgramDataLocAttr(-16)]
            NOT_DEFINED
    }
}
