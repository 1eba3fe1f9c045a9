/*
 * Names the IPSec Diffie-Hellman groups. The attribute codes match the group numbers, so they have
 * gaps (1, 2, 5, 14 and so on).
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum IPSecDHGroup
    {
        [IPSecDHGroupAttr(0x00)] UNKNOWN,
        [IPSecDHGroupAttr(1)] GROUP_1,
        [IPSecDHGroupAttr(2)] GROUP_2,
        [IPSecDHGroupAttr(5)] GROUP_5,
        [IPSecDHGroupAttr(14)] GROUP_14,
        [IPSecDHGroupAttr(19)] GROUP_19,
        [IPSecDHGroupAttr(20)] GROUP_20,
        [IPSecDHGroupAttr(21)] GROUP_21,
        [IPSecDHGroupAttr(24)] GROUP_24,
        /// <summary>
        /// NONE uses 0xFF instead of 0x01 as in sibling enums, so 1 here means GROUP_1 and not
        /// "none".
        /// </summary>
        [IPSecDHGroupAttr(0xFF)] NONE,
        [IPSecDHGroupAttr(-16)] NOT_DEFINED
    }
}
