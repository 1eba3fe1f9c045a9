/*
 * SYNC is code 1 and ASYNC is code 2, while NOT_DEFINED holds -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum EprEmissionMode // dfhsrp EPR_EMISSION_MODE
    {
        [EprEmissionModeAttr(1)]
        SYNC,
        [EprEmissionModeAttr(2)]
        ASYNC,

        [EprEmissionModeAttr(-16)]
        NOT_DEFINED
    }
}
