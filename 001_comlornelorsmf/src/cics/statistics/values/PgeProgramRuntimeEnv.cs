/*
 * Runtime environment codes 0 to 5 plus -16, each from its attribute.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramRuntimeEnv.
    /// </summary>
    public enum PgeProgramRuntimeEnv // PGE_PROGRAM_RUNTIME_ENV
    {
        [PgeProgramRuntimeEnvAttr(0)]
        NA,
        [PgeProgramRuntimeEnvAttr(1)]
        LE370,
        [PgeProgramRuntimeEnvAttr(2)]
        NONLE370,
        [PgeProgramRuntimeEnvAttr(3)]
        JVM,
        [PgeProgramRuntimeEnvAttr(4)]
        XPLINK,
        [PgeProgramRuntimeEnvAttr(5)]
        UNKNOWN,

        /// <summary>
        /// NOT_DEFINED is enum integer 6 but carries code -16, so casting the member does not give
        /// its code.
        /// </summary>
        [PgeProgramRuntimeEnvAttr(-16)]
        NOT_DEFINED
    }
}
