/*
 * Names twelve kinds of distinguished name, each tagged through its attribute with a code from
 * 0x01 to 0x0C, plus NOT_DEFINED at -16.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum DnType
    {
        /// <summary>
        /// The codes run in SDN/IDN pairs for each role, so every odd code here is an SDN member
        /// and the even code after it is the matching IDN.
        /// </summary>
        [DnTypeAttr(0x01)] IPSec_LCL_SDN,
        [DnTypeAttr(0x02)] IPSec_LCL_IDN,
        [DnTypeAttr(0x03)] IPSec_RMT_SDN,
        [DnTypeAttr(0x04)] IPSec_RMT_IDN,
        [DnTypeAttr(0x05)] TLS_SRV_SDN,
        [DnTypeAttr(0x06)] TLS_SRV_IDN,
        [DnTypeAttr(0x07)] TLS_CLI_SDN,
        [DnTypeAttr(0x08)] TLS_CLI_IDN,
        [DnTypeAttr(0x09)] SSH_SRV_SDN,
        [DnTypeAttr(0x0A)] SSH_SRV_IDN,
        [DnTypeAttr(0x0B)] SSH_CLI_SDN,
        [DnTypeAttr(0x0C)] SSH_CLI_IDN,
        [DnTypeAttr(-16)] NOT_DEFINED
    }
}
