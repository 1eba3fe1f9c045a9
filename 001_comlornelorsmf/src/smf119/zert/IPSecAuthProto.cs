/*
 * IPSec protocols keyed by IP protocol number: 50 for ESP and 51 for AH, with NOT_DEFINED at -16.
 */
using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    public enum IPSecAuthProto
    {
        [IPSecAuthProtoAttr(50)]
        ESP, // 50  Encapsulating Security Payload
        [IPSecAuthProtoAttr(51)]
        AH, // 51  Authentication Header
        [Description("Not Defined to EasySMF")]
        [IPSecAuthProtoAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
