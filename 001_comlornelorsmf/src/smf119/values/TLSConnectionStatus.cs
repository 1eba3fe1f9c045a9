/*
 * Names TLS connection codes 1 to 3; each implicit enum value is one below its code, e.g. Secure
 * is 2 with code 3.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum TLSConnectionStatus
    {
        [TLSConnectionStatusAttr(1)]
        NotSecure,
        [TLSConnectionStatusAttr(2)]
        HandshakeInProgress,
        [TLSConnectionStatusAttr(3)]
        Secure,
        [TLSConnectionStatusAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
