/*
 * Filter actions for outbound traffic, coded 1 to 3 like the inbound set, with -16 for
 * NOT_DEFINED.
 */
namespace com.lornelor.smf.smf119.zert
{
    public enum IPFilterOutAction
    {
        [IPFilterOutActionAttr(1)]
        Permit,
        [IPFilterOutActionAttr(2)]
        IPSec,
        [IPFilterOutActionAttr(3)]
        Deny,
        [IPFilterOutActionAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
