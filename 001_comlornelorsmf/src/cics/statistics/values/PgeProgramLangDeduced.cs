/*
 * Deduced language codes from 0 to 8 plus -16, each set by its attribute.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramLangDeduced.
    /// </summary>
    public enum PgeProgramLangDeduced // PGE_PROGRAM_LANG_DEDUCED
    {
        [PgeProgramLangDeducedAttr(0)]
        NA,
        /// <summary>
        /// NOTDEDUCED fills code 1, so unlike the language enums the enum integers here match the
        /// codes up to JAVA.
        /// </summary>
        [PgeProgramLangDeducedAttr(1)]
        NOTDEDUCED,
        [PgeProgramLangDeducedAttr(2)]
        NOTDEFINED,
        [PgeProgramLangDeducedAttr(3)]
        ASSEMBLER,
        [PgeProgramLangDeducedAttr(4)]
        C,
        [PgeProgramLangDeducedAttr(5)]
        COBOL,
        [PgeProgramLangDeducedAttr(6)]
        LE,
        [PgeProgramLangDeducedAttr(7)]
        PLI,
        [PgeProgramLangDeducedAttr(8)]
        JAVA,

        [PgeProgramLangDeducedAttr(-16)]
        NOT_DEFINED
    }
}
