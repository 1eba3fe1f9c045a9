/*
 * Data location codes with NA on zero; each enum integer equals its code except NOT_DEFINED, whose
 * code is -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramDataLoc.
    /// </summary>
    public enum PgeProgramDataLoc // PGE_PROGRAM_DATA_LOC
    {
        [PgeProgramDataLocAttr(0)]
        NA,
        [PgeProgramDataLocAttr(1)]
        BELOW,
        [PgeProgramDataLocAttr(2)]
        ANY,

        [PgeProgramDataLocAttr(-16)]
        NOT_DEFINED
    }
}
