/*
 * Names the SSL and TLS protocol versions. These codes are two bytes wide, unlike the one-byte
 * codes in sibling enums.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum TLSProtocolVersion
    {
        [TLSProtocolVersionAttr(0x0000)] UNKNOWN,
        [TLSProtocolVersionAttr(0x0200)] SSLV2,
        [TLSProtocolVersionAttr(0x0300)] SSLV3,
        /// <summary>
        /// Each version adds one to the low byte: 0x0301 is 769, so TLSV1_2 is 0x0303, which is
        /// 771.
        /// </summary>
        [TLSProtocolVersionAttr(0x0301)] TLSV1,
        [TLSProtocolVersionAttr(0x0302)] TLSV1_1,
        [TLSProtocolVersionAttr(0x0303)] TLSV1_2,
        [TLSProtocolVersionAttr(0x0304)] TLSV1_3,
        [TLSProtocolVersionAttr(-16)] NOT_DEFINED
    }
}
