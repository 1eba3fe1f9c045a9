/*
 * Transport protocols keyed by IP protocol number: 6 for TCP and 17 for UDP, plus NOT_DEFINED at
 * -16.
 */
using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    public enum IPProtocol
    {
        [IPProtocolAttr(6)]
        TCP, // 6
        [IPProtocolAttr(17)]
        UDP, // 17
        [Description("Not Defined to EasySMF")]
        [IPProtocolAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
