/*
 * Execution key codes, NA on zero; enum integers match codes for 0 to 2, but NOT_DEFINED is 3 with
 * code -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramExecKey.
    /// </summary>
    public enum PgeProgramExecKey // PGE_PROGRAM_EXEC_KEY
    {
        [PgeProgramExecKeyAttr(0)]
        NA,
        [PgeProgramExecKeyAttr(1)]
        CICS,
        [PgeProgramExecKeyAttr(2)]
        USER,

        [PgeProgramExecKeyAttr(-16)]
        NOT_DEFINED
    }
}
