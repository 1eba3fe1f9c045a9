/*
 * Diffie-Hellman groups with display text, each coded by its group number; UNKNOWN is 0, NONE is
 * 255 and NOT_DEFINED is -16.
 */
using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    public enum IPSecDHGroup
    {
        /// <summary>
        /// Because 0 is mapped here, IPSecDHGroups.value(0) returns UNKNOWN, not null.
        /// </summary>
        [Description("Unknown")] [IPSecDHGroupAttr(0)]
        UNKNOWN, // Unknown 
        [Description("Group 1")] [IPSecDHGroupAttr(1)]
        GROUP_1, // DH group 1 
        [Description("Group 2")] [IPSecDHGroupAttr(2)]
        GROUP_2,//	DH group 2 
        /// <summary>
        /// The codes are not consecutive, so numbers such as 3 or 15 match no member and decode to
        /// NOT_DEFINED.
        /// </summary>
        [Description("Group 5")] [IPSecDHGroupAttr(5)]
        GROUP_5, //DH group 5 
        [Description("Group 14")] [IPSecDHGroupAttr(14)]
        GROUP_14, // DH group 14 
        [Description("Group 19")] [IPSecDHGroupAttr(19)]
        GROUP_19, // DH group 19 
        [Description("Group 20")] [IPSecDHGroupAttr(20)]
        GROUP_20, // DH group 20 
        [Description("Group 21")] [IPSecDHGroupAttr(21)]
        GROUP_21, // DH group 21 
        [Description("Group 24")] [IPSecDHGroupAttr(24)]
        GROUP_24, // DH group 24 
        [Description("None")] [IPSecDHGroupAttr(255)]
        NONE, //    None 
        [Description("Not Defined to EasySMF")] [IPSecDHGroupAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
