/*
 * Codes 0 to 3 run from NA to REQUIRED in declared order, so each code equals its underlying
 * value. Only NOT_DEFINED differs, with value 4 against code -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum PgdProgramConcurrency // dfhsrp PGD_PROGRAM_CONCURRENCY
    {
        [PgdProgramConcurrencyAttr(0)]
            NA,
        [PgdProgramConcurrencyAttr(1)]
            QUASIREENTRANT,
        [PgdProgramConcurrencyAttr(2)]
            THREADSAFE,
        [PgdProgramConcurrencyAttr(3)]
            REQUIRED,

        [PgdProgramConcurrencyAttr(-16)]
            NOT_DEFINED
    }
}
