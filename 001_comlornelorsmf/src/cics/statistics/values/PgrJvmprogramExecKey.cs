/*
 * Execution key codes for JVM programs: NA is zero, CICS 1, USER 2, and NOT_DEFINED -16 from its
 * attribute.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramExecKey.
    /// </summary>
    public enum PgrJvmprogramExecKey // PGR_JVMPROGRAM_EXECKEY
    {
        [PgrJvmprogramExecKeyAttr(0)]
        NA,
        [PgrJvmprogramExecKeyAttr(1)]
        CICS,
        [PgrJvmprogramExecKeyAttr(2)]
        USER,

        [PgrJvmprogramExecKeyAttr(-16)]
        NOT_DEFINED
    }
}
