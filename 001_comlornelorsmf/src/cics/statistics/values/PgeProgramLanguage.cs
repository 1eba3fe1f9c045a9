/*
 * Program language codes for program entries; each code is read from the attribute, not the
 * member's position.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramLanguage.
    /// </summary>
    public enum PgeProgramLanguage // PGE_PROGRAM_LANGUAGE
    {
        [PgeProgramLanguageAttr(0)]
        NA,
        /// <summary>
        /// Code 1 has no member, so NOTDEFINED carries 2 while its enum integer is 1.
        /// </summary>
        [PgeProgramLanguageAttr(2)]
        NOTDEFINED,
        [PgeProgramLanguageAttr(3)]
        ASSEMBLER,
        [PgeProgramLanguageAttr(4)]
        C,
        [PgeProgramLanguageAttr(5)]
        COBOL,
        [PgeProgramLanguageAttr(6)]
        LE,
        [PgeProgramLanguageAttr(7)]
        PLI,
        [PgeProgramLanguageAttr(8)]
        JAVA,

        [PgeProgramLanguageAttr(-16)]
        NOT_DEFINED
    }
}
