/*
 * Defines enums for file transfer and login security fields, where each member's own underlying
 * value is the code taken from the named mapping macro, with no separate attribute number. Where a
 * member has a System.ComponentModel Description, that Description holds its display text. Every
 * enum ends with NOT_DEFINED = 59998. That value is above 255, so it cannot equal any other member
 * here, since all of them are below 256.
 */
using System;
using System.ComponentModel;

namespace com.lornelor.smf.smf119
{
    // Transfer Types defined in FTPTYPES mapping macro
    public enum TransferDatasetType
    {
        [Description("Sequential")]
        SEQ = 226,
        /// <summary>
        /// PDS has no Description attribute; neither do ASCII, EBCDIC, Image, Block, Stream and
        /// File in the enums below.
        /// </summary>
        PDS = 215,
        [Description("z/OS UNIX")]
        HFS = 200,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998,
    }

    public enum TransferDataFormat
    {
        ASCII = 193,
        EBCDIC = 197,
        Image = 201,
        [Description("Double Byte")]
        DByte = 194,
        [Description("UCS-2")]
        UCS2 = 228,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    public enum TransferMode
    {
        Block = 194,
        [Description("Compressed")]
        Cmpress = 195,
        Stream = 226,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    public enum TransferStructure
    {
        File = 198,
        [Description("Record")]
        Rec = 217,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    // Values defined in FTPSMF mapping macro
    public enum LoginMechanism
    {
        [Description("Password")] SMF119FT_FSLoginMechPass = 215,
        [Description("Certificate")] SMF119FT_FSLoginMechCert = 195,
        [Description("Kerberos Ticket")] SMF119FT_FSLoginMechTick = 227,
        [Description("Not Defined to EasySMF")] NOT_DEFINED = 59998
    }

    public enum SecurityProtocol
    {
        [Description("None Recognized")] None = 0,
        /// <summary>
        /// The values are single bits: 1 &lt;&lt; 7 is 128, 1 &lt;&lt; 6 is 64 and 1 &lt;&lt; 5 is
        /// 32. The enum has no Flags attribute, so a combined value such as 192 matches no named
        /// member, and ToString on it returns the number.
        /// </summary>
        [Description("TLS/SSL")] TLS = 1 << 7,
        [Description("SSH")] SSH = 1 << 6,
        [Description("IPSec")] IPSec = 1 << 5,
        [Description("Not Defined to EasySMF")] NOT_DEFINED = 59998
    }

    public enum ProtectionLevel
    {
        [Description("None")] SMF119FT_FSCProtectNone = 213,
        [Description("Clear")] SMF119FT_FSCProtectClear = 195,
        [Description("Safe")] SMF119FT_FSCProtectSafe = 226,
        [Description("Private")] SMF119FT_FSCProtectPriv = 215,
        [Description("Not Defined to EasySMF")] NOT_DEFINED = 59998
    }

    public enum ProtectionMechanism
    {
        [Description("None")] SMF119FT_FSMechanismNone = 213,
        [Description("TLS")] SMF119FT_FSMechanismTLS = 227,
        [Description("GSSAPI")] SMF119FT_FSMechanismGSS = 199,
        [Description("AT-TLS")] SMF119FT_FSMechanismATTLS = 193,
        [Description("Not Defined to EasySMF")] NOT_DEFINED = 59998
    }
}
