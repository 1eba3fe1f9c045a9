/*
 * Nine names take codes 0 to 8 in declared order, so each code equals its underlying value.
 * NOTDEFINED (code 2) and NOT_DEFINED (code -16) differ by one underscore but are separate members
 * with different codes.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum PgdProgramLangDeduced // dfhsrp PGD_PROGRAM_LANG_DEDUCED
    {
        [PgdProgramLangDeducedAttr(0)]
        NA,
        [PgdProgramLangDeducedAttr(1)]
        NOTDEDUCED,
        [PgdProgramLangDeducedAttr(2)]
        NOTDEFINED,
        [PgdProgramLangDeducedAttr(3)]
        ASSEMBLER,
        [PgdProgramLangDeducedAttr(4)]
        C,
        [PgdProgramLangDeducedAttr(5)]
        COBOL,
        [PgdProgramLangDeducedAttr(6)]
        LE,
        [PgdProgramLangDeducedAttr(7)]
        PLI,
        [PgdProgramLangDeducedAttr(8)]
        JAVA,

        [PgdProgramLangDeducedAttr(-16)]
        NOT_DEFINED
    }
}
