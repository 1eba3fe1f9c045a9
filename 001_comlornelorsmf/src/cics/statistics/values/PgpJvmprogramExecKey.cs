/*
 * JVM program execution key codes with NA on zero; NOT_DEFINED carries -16, while the other codes
 * equal their enum integers.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramExecKey.
    /// </summary>
    public enum PgpJvmprogramExecKey // PGP_JVMPROGRAM_EXECKEY
    {
        [PgpJvmprogramExecKeyAttr(0)]
        NA,
        [PgpJvmprogramExecKeyAttr(1)]
        CICS,
        [PgpJvmprogramExecKeyAttr(2)]
        USER,

        [PgpJvmprogramExecKeyAttr(-16)]
        NOT_DEFINED
    }
}
