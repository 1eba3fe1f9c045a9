/*
 * Names the IP filter outcomes, with codes 1 to 3 and -16 for NOT_DEFINED.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum IPFilterAction
    {
        [IPFilterActionAttr(1)]
        PERMIT_CLEAR,
        [IPFilterActionAttr(2)]
        IPSEC,
        [IPFilterActionAttr(3)]
        DENIED,
        [IPFilterActionAttr(-16)]
        NOT_DEFINED
    }
}
