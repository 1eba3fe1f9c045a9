/*
 * Codes 0 to 4 run from NA to THREADED in order. NOT_DEFINED keeps -16, while its underlying value
 * is 5.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum DsgTcbPool
    {
        [DsgTcbPoolAttr(0)]
        NA,
        [DsgTcbPoolAttr(1)]
        OPEN,
        [DsgTcbPoolAttr(2)]
        XPLINK,
        [DsgTcbPoolAttr(3)]
        SSL,
        [DsgTcbPoolAttr(4)]
        THREADED,

        [DsgTcbPoolAttr(-16)]
        NOT_DEFINED
    }
}
