/*
 * Names the key-share groups a TLS session can settle on, the elliptic curves and finite-field
 * groups. Each is tagged through its attribute with a code from 0x00 to 0x0B, and NOT_DEFINED
 * carries -16.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum TLSNegotiatedkeyShare
    {
        [TLSNegotiatedkeyShareAttr(0x00)] UNKNOWN,
        [TLSNegotiatedkeyShareAttr(0x01)] NONE,
        [TLSNegotiatedkeyShareAttr(0x02)] SECP_256R1,
        [TLSNegotiatedkeyShareAttr(0x03)] SECP_384R1,
        [TLSNegotiatedkeyShareAttr(0x04)] SECP_521R1,
        [TLSNegotiatedkeyShareAttr(0x05)] X25519,
        [TLSNegotiatedkeyShareAttr(0x06)] X448,
        [TLSNegotiatedkeyShareAttr(0x07)] FFDHE_2048,
        [TLSNegotiatedkeyShareAttr(0x08)] FFDHE_3072,
        [TLSNegotiatedkeyShareAttr(0x09)] FFDHE_4096,
        [TLSNegotiatedkeyShareAttr(0x0A)] FFDHE_6144,
        [TLSNegotiatedkeyShareAttr(0x0B)] FFDHE_8192,
        [TLSNegotiatedkeyShareAttr(-16)] NOT_DEFINED
    }
}
