/*
 * Lists SSH authentication methods, each with an integer code from 0 through 12; all but RSA carry
 * display text, and NOT_DEFINED takes -16.
 */
using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    public enum SSHAuthMethod
    {
        /// <summary>
        /// With 0 mapped to UNKNOWN, SSHAuthMethods.value(0) returns this member, so the
        /// zero-to-null branch there is never reached.
        /// </summary>
        [Description("Unknown")] [SSHAuthMethodAttr(0)]
        UNKNOWN, //	Unknown
        [Description("None")] [SSHAuthMethodAttr(1)]
        NONE, // None
        [Description("Password")] [SSHAuthMethodAttr(2)]
        PASSWORD, //	Password
        [Description("Public Key")] [SSHAuthMethodAttr(3)]
        PUBLIC_KEY, //	Public key
        [Description("Host-based")] [SSHAuthMethodAttr(4)]
        HOST_BASED, //	Host-based
        [Description("Rhosts")] [SSHAuthMethodAttr(5)]
        RHOSTS, //	Rhosts
        [Description("Rhosts RSA")] [SSHAuthMethodAttr(6)]
        RHOSTS_RSA, //	Rhosts RSA
        /// <summary>
        /// The only member with no Description attribute.
        /// </summary>
        [SSHAuthMethodAttr(7)]
        RSA, //	RSA
        [Description("Keyboard Interactive")] [SSHAuthMethodAttr(8)]
        KEYB_INT, //	Keyboard Interactive
        [Description("Challenge-Response")][SSHAuthMethodAttr(9)]
        CHAL_RESP, //	Challenge-Response
        [Description("Control Socket 1")] [SSHAuthMethodAttr(10)]
        CNTL_SOCK1, //	Control Socket 1
        [Description("GSSAPI with MIC")] [SSHAuthMethodAttr(11)]
        GSSAPI_MIC, //	GSSAPI with MIC
        [Description("GSSAPI Key Exchange")] [SSHAuthMethodAttr(12)]
        GSSAPI_KEX,  //	GSSAPI Key Exchange
        /// <summary>
        /// Codes of 13 and above, and negative codes other than -16, also decode to this member.
        /// </summary>
        [Description("Not Defined to EasySMF")]
        [SSHAuthMethodAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
