/*
 * Program language codes as enum members; each code comes from the member's attribute, not from
 * its position.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// The codes of PgdProgramLangDeduced, without NOTDEDUCED.
    /// </summary>
    public enum PgdProgramLanguage // PGD_PROGRAM_LANGUAGE
    {
        [PgdProgramLanguageAttr(0)]
        NA,
        /// <summary>
        /// Code 1 is skipped, so from here on the enum integer lags the code: NOTDEFINED is 1 but
        /// carries 2.
        /// </summary>
        [PgdProgramLanguageAttr(2)]
        NOTDEFINED,
        [PgdProgramLanguageAttr(3)]
        ASSEMBLER,
        [PgdProgramLanguageAttr(4)]
        C,
        [PgdProgramLanguageAttr(5)]
        COBOL,
        [PgdProgramLanguageAttr(6)]
        LE,
        [PgdProgramLanguageAttr(7)]
        PLI,
        [PgdProgramLanguageAttr(8)]
        JAVA,

        [PgdProgramLanguageAttr(-16)]
        NOT_DEFINED
    }
}
