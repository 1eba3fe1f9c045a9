/*
 * Program type codes 1 to 3 plus -16, each set by its attribute; zero has no member.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum PgdProgramType // PGD_PROGRAM_TYPE
    {
        [PgdProgramTypeAttr(1)]
        PROGRAM,
        [PgdProgramTypeAttr(2)]
        MAPSET,
        [PgdProgramTypeAttr(3)]
        PARTITIONSET,

        [PgdProgramTypeAttr(-16)]
        NOT_DEFINED
    }
}
