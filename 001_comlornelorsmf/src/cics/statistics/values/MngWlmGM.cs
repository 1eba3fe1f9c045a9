/*
 * TRANSACTION, REGION and BOTH take codes 0, 1 and 2, equal to their underlying values.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum MngWlmGM // dfhsrp MNG_WLM_GM
    {
        [MngWlmGMAttr(0)]
            TRANSACTION,
        [MngWlmGMAttr(1)]
            REGION,
        [MngWlmGMAttr(2)]
            BOTH,

        [MngWlmGMAttr(-16)]
            NOT_DEFINED
    }
}
