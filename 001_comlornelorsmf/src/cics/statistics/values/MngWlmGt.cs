/*
 * Codes 0 to 3 run from NA to SYSTEM in declared order, while NOT_DEFINED keeps -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum MngWlmGt // dfhsrp MNG_WLM_GT
    {
        [MngWlmGtAttr(0)]
            NA,
        [MngWlmGtAttr(1)]
            VELOCITY,
        [MngWlmGtAttr(2)]
            DISCRETIONARY,
        [MngWlmGtAttr(3)]
            SYSTEM,

        [MngWlmGtAttr(-16)]
            NOT_DEFINED
    }
}
