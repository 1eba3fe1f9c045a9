/*
 * UNKNOWN, NOTOPEN and OPEN map to codes 0, 1 and 2, equal to their underlying values.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum DsgTcbMode // dfhsrp DSG_TCB_MODE
    {
        [DsgTcbModeAttr(0)]
        UNKNOWN,
        [DsgTcbModeAttr(1)]
        NOTOPEN,
        [DsgTcbModeAttr(2)]
        OPEN,

        [DsgTcbModeAttr(-16)]
        NOT_DEFINED
    }
}
