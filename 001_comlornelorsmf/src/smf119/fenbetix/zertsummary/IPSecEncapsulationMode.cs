/*
 * Names the tunnel and transport encapsulation modes, with codes 1 and 2 and -16 for NOT_DEFINED.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum IPSecEncapsulationMode
    {
        [IPSecEncapsulationModeAttr(1)] TUNNEL,
        [IPSecEncapsulationModeAttr(2)] TRANSPORT,
        [IPSecEncapsulationModeAttr(-16)] NOT_DEFINED
    }
}
