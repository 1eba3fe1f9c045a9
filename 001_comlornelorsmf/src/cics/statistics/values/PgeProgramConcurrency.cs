/*
 * Concurrency codes 0 to 3, with NA on zero, plus -16 for NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as PgdProgramConcurrency.
    /// </summary>
    public enum PgeProgramConcurrency // PGE_PROGRAM_CONCURRENCY
    {
        [PgeProgramConcurrencyAttr(0)]
        NA,
        [PgeProgramConcurrencyAttr(1)]
        QUASIREENTRANT,
        [PgeProgramConcurrencyAttr(2)]
        THREADSAFE,
        [PgeProgramConcurrencyAttr(3)]
        REQUIRED,

        /// <summary>
        /// The enum integer of NOT_DEFINED is 4; only the attribute gives it -16.
        /// </summary>
        [PgeProgramConcurrencyAttr(-16)]
        NOT_DEFINED
    }
}
