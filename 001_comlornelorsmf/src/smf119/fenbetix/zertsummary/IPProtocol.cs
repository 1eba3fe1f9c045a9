/*
 * Names the TCP and UDP transport protocols, using their numbers 6 and 17 as codes, with -16 for
 * NOT_DEFINED.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum IPProtocol
    {
        [IPProtocolAttr(6)] TCP,
        [IPProtocolAttr(17)] UDP,
        [IPProtocolAttr(-16)] NOT_DEFINED
    }
}
