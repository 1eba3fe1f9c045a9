/*
 * Filter actions for inbound traffic, coded 1 to 3, with -16 for NOT_DEFINED; no member is coded
 * 0.
 */
namespace com.lornelor.smf.smf119.zert
{
    public enum IPFilterInAction
    {
        [IPFilterInActionAttr(1)]
        Permit,
        [IPFilterInActionAttr(2)]
        IPSec,
        [IPFilterInActionAttr(3)]
        Deny,
       [IPFilterInActionAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
