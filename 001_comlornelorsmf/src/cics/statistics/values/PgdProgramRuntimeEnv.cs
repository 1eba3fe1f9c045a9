namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Code 0 is NA, as in the other program definition fields.
    /// </summary>
    public enum PgdProgramRuntimeEnv // PGD_PROGRAM_RUNTIME_ENV
    {
        [PgdProgramRuntimeEnvAttr(0)]
        NA,
        [PgdProgramRuntimeEnvAttr(1)]
        LE370,
        [PgdProgramRuntimeEnvAttr(2)]
        NONLE370,
        [PgdProgramRuntimeEnvAttr(3)]
        JVM,
        [PgdProgramRuntimeEnvAttr(4)]
        XPLINK,
        [PgdProgramRuntimeEnvAttr(5)]
        UNKNOWN,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [PgdProgramRuntimeEnvAttr(-16)]
        NOT_DEFINED
    }
}
