namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramApi.
    /// </summary>
    public enum PgeProgramApi // PGE_PROGRAM_API
    {
        [PgeProgramApiAttr(1)]
        OPENAPI,
        [PgeProgramApiAttr(2)]
        CICSAPI,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [PgeProgramApiAttr(-16)]
        NOT_DEFINED
    }
}
