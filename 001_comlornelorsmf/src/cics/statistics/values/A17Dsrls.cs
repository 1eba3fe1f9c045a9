/*
 * Both codes are single-byte hex values rather than small counters, and RLS comes first even
 * though its code is the larger one.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum A17Dsrls // dfhsrp A17_DSRLS
    {
        [A17DsrlsAttr(0xd9)]
        RLS,
        [A17DsrlsAttr(0x40)]
        NONRLS,

        [A17DsrlsAttr(-16)]
        NOT_DEFINED
    }
}
