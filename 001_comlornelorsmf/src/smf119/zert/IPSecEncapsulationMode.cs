using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// IPSec encapsulation modes: tunnel is coded 1 and transport 2, with -16 for NOT_DEFINED and
    /// no member at 0.
    /// </summary>
    public enum IPSecEncapsulationMode
    {
        [Description("Tunnel")] [IPSecEncapsulationModeAttr(1)]
        TUNNEL, //	Tunnel mode
        [Description("Transport")] [IPSecEncapsulationModeAttr(2)]
        TRANSPORT, //	Transport mode
        [Description("Not Defined to EasySMF")]
        [IPSecEncapsulationModeAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
