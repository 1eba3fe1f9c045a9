/*
 * Program type codes 1 to 3 and -16; for the first three members, each enum integer is one below
 * its code.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramType.
    /// </summary>
    public enum PgeProgramType // PGE_PROGRAM_TYPE
    {
        [PgeProgramTypeAttr(1)]
        PROGRAM,
        [PgeProgramTypeAttr(2)]
        MAPSET,
        [PgeProgramTypeAttr(3)]
        PARTITIONSET,

        [PgeProgramTypeAttr(-16)]
        NOT_DEFINED
    }
}
