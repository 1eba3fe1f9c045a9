/*
 * Pairs SMC status codes 0 and 1 with names and gives NOT_DEFINED the code -16.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum SmcStatus
    {
        [SmcStatusAttr(0)]
        Inactive,
        [SmcStatusAttr(1)]
        Active,
        [SmcStatusAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
