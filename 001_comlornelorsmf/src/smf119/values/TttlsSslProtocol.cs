/*
 * Names SSL and TLS protocol version codes, plus NA at 0 and NOT_DEFINED at -16.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum TttlsSslProtocol
    {
        [TttlsSslProtocolAttr(0)]
        NA,
        /// <summary>
        /// Each code read in hex splits into a major and a minor byte: 771 is 0x0303.
        /// </summary>
        [TttlsSslProtocolAttr(512)]
        SSL_V2,
        [TttlsSslProtocolAttr(768)]
        SSL_V3,
        [TttlsSslProtocolAttr(769)]
        TLSV1,
        [TttlsSslProtocolAttr(770)]
        TLSV1_1,
        [TttlsSslProtocolAttr(771)]
        TLSV1_2,
        [TttlsSslProtocolAttr(772)]
        TLSV1_3,
        [TttlsSslProtocolAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
