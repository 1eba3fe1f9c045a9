/*
 * Declares thirteen enums that give names to small numeric codes. Each member is tagged with an
 * attribute of its own type that holds an integer, and many members also carry a Description
 * string. A member's C# value and its attribute integer are separate numbers. In some enums the
 * two match, in others the attribute is one higher, and TLSProtocolVersion uses two-byte version
 * numbers. Every enum ends with NOT_DEFINED, the highest C# value, whose attribute holds -16 in
 * all thirteen. Casting an int to any of these enums uses the C# value, never the attribute
 * integer.
 */
using com.lornelor.smf.smf119.zert;
using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Attribute integers 1 to 3 sit one above the C# values 0 to 2, so casting Enabled to int
    /// gives 1 while its attribute holds 2. Here default(SummaryEvent) is Summary, not NOT_DEFINED,
    /// because NOT_DEFINED is 3 rather than 0.
    /// </summary>
    public enum SummaryEvent
    {
        [SummaryEventAttr(1)]
        Summary = 0,
        [SummaryEventAttr(2)]
        Enabled = 1,
        [SummaryEventAttr(3)]
        Disabled = 2,
        [Description("Not Defined to EasySMF")]
        [SummaryEventAttr(-16)]
        NOT_DEFINED = 3
    }

    /// <summary>
    /// Same offset of one as SummaryEvent: OBSERVATION is 0 in C# but 1 in its attribute, and every
    /// member here also has a Description.
    /// </summary>
    public enum Source
    {
        [SourceAttr(1)]
        [Description("Observation")]
        OBSERVATION = 0,
        [SourceAttr(2)]
        [Description("Provider")]
        PROVIDER = 1,
        [SourceAttr(-16)]
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 2
    }

    /// <summary>
    /// C# value and attribute integer are equal for every member from UNKNOWN (0) to
    /// RSA_PSS_PSS_SHA512 (24). Only NOT_DEFINED breaks this, being 25 in C# but -16 in its
    /// attribute.
    /// </summary>
    public enum SignatureMethod
    {
        [SignatureMethodAttr(0)]
        [Description("Unknown")]
        UNKNOWN = 0,
        [SignatureMethodAttr(1)]
        [Description("None")]
        NONE = 1,
        /// <summary>
        /// From RSA_MD2 on no member has a Description, so only UNKNOWN, NONE and NOT_DEFINED carry
        /// display text in this enum.
        /// </summary>
        [SignatureMethodAttr(2)]
        RSA_MD2 = 2,
        [SignatureMethodAttr(3)]
        RSA_MD5 = 3,
        [SignatureMethodAttr(4)]
        RSA_SHA1 = 4,
        [SignatureMethodAttr(5)]
        DSA_SHA1 = 5,
        [SignatureMethodAttr(6)]
        RSA_SHA224 = 6,
        [SignatureMethodAttr(7)]
        RSA_SHA256 = 7,
        [SignatureMethodAttr(8)]
        RSA_SHA384 = 8,
        [SignatureMethodAttr(9)]
        RSA_SHA512 = 9,
        [SignatureMethodAttr(10)]
        ECDSA_SHA1 = 10,
        [SignatureMethodAttr(11)]
        ECDSA_SHA224 = 11,
        [SignatureMethodAttr(12)]
        ECDSA_SHA256 = 12,
        [SignatureMethodAttr(13)]
        ECDSA_SHA384 = 13,
        [SignatureMethodAttr(14)]
        ECDSA_SHA512 = 14,
        [SignatureMethodAttr(15)]
        DSA_SHA224 = 15,
        [SignatureMethodAttr(16)]
        DSA_SHA256 = 16,
        [SignatureMethodAttr(17)]
        RSA_PSS_RSAE_SHA256 = 17,
        [SignatureMethodAttr(18)]
        RSA_PSS_RSAE_SHA384 = 18,
        [SignatureMethodAttr(19)]
        RSA_PSS_RSAE_SHA512 = 19,
        [SignatureMethodAttr(20)]
        ED25519 = 20,
        [SignatureMethodAttr(21)]
        ED448 = 21,
        [SignatureMethodAttr(22)]
        RSA_PSS_PSS_SHA256 = 22,
        [SignatureMethodAttr(23)]
        RSA_PSS_PSS_SHA384 = 23,
        [SignatureMethodAttr(24)]
        RSA_PSS_PSS_SHA512 = 24,
        [SignatureMethodAttr(-16)]
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 25
    }

    /// <summary>
    /// C# value and attribute integer are equal from 0 to 2, and the Description strings are just
    /// the digits, so VER2 shows as "2".
    /// </summary>
    public enum SSHProtocolVersion
    {
        [SSHProtocolVersionAttr(0)]
        [Description("Unknown")]
        UNKNOWN = 0,
        [SSHProtocolVersionAttr(1)]
        [Description("1")]
        VER1 = 1,
        [SSHProtocolVersionAttr(2)]
        [Description("2")]
        VER2 = 2,
        [SSHProtocolVersionAttr(-16)]
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 3
    }

    /// <summary>
    /// C# value equals attribute integer from UNKNOWN (0) to GSS_CRV_25519_SHA256 (23), so a cast
    /// and the attribute agree for all but NOT_DEFINED (24 in C#, -16 in its attribute).
    /// </summary>
    public enum SSHKexMethod
    {
        [SSHKexMethodAttr(0)]
        [Description("Unknown")]
        UNKNOWN = 0,
        [SSHKexMethodAttr(1)]
        [Description("None")]
        NONE = 1,
        [SSHKexMethodAttr(2)]
        DH_GEX_SHA256 = 2,
        [SSHKexMethodAttr(3)]
        DH_GEX_SHA1 = 3,
        [SSHKexMethodAttr(4)]
        DH_G14_SHA1 = 4,
        [SSHKexMethodAttr(5)]
        DH_G1_SHA1 = 5,
        [SSHKexMethodAttr(6)]
        ECDH_SHA2_NISTP_256 = 6,
        [SSHKexMethodAttr(7)]
        ECDH_SHA2_NISTP_384 = 7,
        [SSHKexMethodAttr(8)]
        ECDH_SHA2_NISTP_521 = 8,
        [SSHKexMethodAttr(9)]
        GSS_G1_SHA1 = 9,
        [SSHKexMethodAttr(10)]
        GSS_G14_SHA1 = 10,
        [SSHKexMethodAttr(11)]
        GSS_GEX_SHA1 = 11,
        [SSHKexMethodAttr(12)]
        ECMQV_SHA2 = 12,
        [SSHKexMethodAttr(13)]
        GSS = 13,
        [SSHKexMethodAttr(14)]
        RSA1024_SHA1 = 14,
        [SSHKexMethodAttr(15)]
        RSA2048_SHA256 = 15,
        [SSHKexMethodAttr(16)]
        DH_G14_SHA256 = 16,
        [SSHKexMethodAttr(17)]
        DH_G16_SHA512 = 17,
        [SSHKexMethodAttr(18)]
        DH_G18_SHA512 = 18,
        [SSHKexMethodAttr(19)]
        CRV_22519_SHA256 = 19,
        [SSHKexMethodAttr(20)]
        GSS_G14_SHA256 = 20,
        [SSHKexMethodAttr(21)]
        GSS_G16_SHA512 = 21,
        [SSHKexMethodAttr(22)]
        GSS_NISTP256_SHA256 = 22,
        [SSHKexMethodAttr(23)]
        GSS_CRV_25519_SHA256 = 23,
        [SSHKexMethodAttr(-16)]
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 24
    }

    /// <summary>
    /// The attribute integers are two-byte protocol versions, major byte then minor byte, while the
    /// C# values count 0 to 7. For example, TLSV1_2 is 5 in C# but 0x303, major 3 and minor 3, in
    /// its attribute, which its Description labels TLS V1.2.
    /// </summary>
    public enum TLSProtocolVersion
    {
        [TLSProtocolVersionAttr(0)]
        [Description("Unknown")]
        UNKNOWN = 0,
        /// <summary>
        /// 0x200 is major 2, minor 0, and this is the only member whose major byte is not 3 apart
        /// from UNKNOWN and NOT_DEFINED.
        /// </summary>
        [TLSProtocolVersionAttr(0x200)]
        [Description("SSL V2")]
        SSLV2 = 1,
        [TLSProtocolVersionAttr(0x300)]
        [Description("SSL V3")]
        SSLV3 = 2,
        [TLSProtocolVersionAttr(0x301)]
        [Description("TLS V1.0")]
        TLSV1 = 3,
        [TLSProtocolVersionAttr(0x302)]
        [Description("TLS V1.1")]
        TLSV1_1 = 4,
        [TLSProtocolVersionAttr(0x303)]
        [Description("TLS V1.2")]
        TLSV1_2 = 5,
        [TLSProtocolVersionAttr(0x304)]
        [Description("TLS V1.3")]
        TLSV1_3 = 6,
        [TLSProtocolVersionAttr(-16)]
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 7
    }

    /// <summary>
    /// Attribute integers 1 to 3 sit one above the C# values 0 to 2, and no member of this enum has
    /// a Description, NOT_DEFINED included.
    /// </summary>
    public enum TLSHandshakeType
    {
        [TLSHandshakeTypeAttr(1)]
        FULL = 0,
        [TLSHandshakeTypeAttr(2)]
        ABBREVIATED = 1,
        [TLSHandshakeTypeAttr(3)]
        FAILED = 2,
        [TLSHandshakeTypeAttr(-16)]
        NOT_DEFINED = 3
    }

    /// <summary>
    /// C# value equals attribute integer from UNKNOWN (0) to SRV_CA (3); CLIENT, SERVER and SRV_CA
    /// have no Description.
    /// </summary>
    public enum TLSHandshakeRole
    {
        [TLSHandshakeRoleAttr(0)]
        [Description("Unknown")]
        UNKNOWN = 0,
        [TLSHandshakeRoleAttr(1)]
        CLIENT = 1,
        [TLSHandshakeRoleAttr(2)]
        SERVER = 2,
        [TLSHandshakeRoleAttr(3)]
        SRV_CA = 3,
        [TLSHandshakeRoleAttr(-16)]
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 4
    }

    /// <summary>
    /// C# value equals attribute integer from UNKNOWN (0) to DHE (29), and only UNKNOWN, NONE and
    /// NOT_DEFINED have a Description. NOT_DEFINED is 30 in C# and -16 in its attribute.
    /// </summary>
    public enum TLSKexAlgorithm
    {
        [TLSKexAlgorithmAttr(0)]
        [Description("Unknown")]
        UNKNOWN = 0,
        [TLSKexAlgorithmAttr(1)]
        [Description("None")]
        NONE = 1,
        [TLSKexAlgorithmAttr(2)]
        RSA = 2,
        [TLSKexAlgorithmAttr(3)]
        RSA_EXPORT = 3,
        [TLSKexAlgorithmAttr(4)]
        RSA_PSK = 4,
        [TLSKexAlgorithmAttr(5)]
        DH_RSA = 5,
        [TLSKexAlgorithmAttr(6)]
        DH_RSA_EXPORT = 6,
        [TLSKexAlgorithmAttr(7)]
        DH_DSS = 7,
        [TLSKexAlgorithmAttr(8)]
        DH_ANON = 8,
        [TLSKexAlgorithmAttr(9)]
        DH_ANON_EXPORT = 9,
        [TLSKexAlgorithmAttr(10)]
        DH_DSS_EXPORT = 10,
        [TLSKexAlgorithmAttr(11)]
        DHE_RSA = 11,
        [TLSKexAlgorithmAttr(12)]
        DHE_RSA_EXPORT = 12,
        [TLSKexAlgorithmAttr(13)]
        DHE_DSS = 13,
        [TLSKexAlgorithmAttr(14)]
        DHE_DSS_EXPORT = 14,
        [TLSKexAlgorithmAttr(15)]
        DHE_PSK = 15,
        [TLSKexAlgorithmAttr(16)]
        ECDH_ECDSA = 16,
        [TLSKexAlgorithmAttr(17)]
        ECDH_RSA = 17,
        [TLSKexAlgorithmAttr(18)]
        ECDH_ANON = 18,
        [TLSKexAlgorithmAttr(19)]
        ECDHE_ECDSA = 19,
        [TLSKexAlgorithmAttr(20)]
        ECDHE_RSA = 20,
        [TLSKexAlgorithmAttr(21)]
        ECDHE_PSK = 21,
        [TLSKexAlgorithmAttr(22)]
        KRB5 = 22,
        [TLSKexAlgorithmAttr(23)]
        KRB5_EXPORT = 23,
        [TLSKexAlgorithmAttr(24)]
        PSK = 24,
        [TLSKexAlgorithmAttr(25)]
        SRP_SHA_RSA = 25,
        [TLSKexAlgorithmAttr(26)]
        SRP_SHA_DSS = 26,
        [TLSKexAlgorithmAttr(27)]
        SRP_SHA = 27,
        [TLSKexAlgorithmAttr(28)]
        ECDHE = 28,
        [TLSKexAlgorithmAttr(29)]
        DHE = 29,
        [TLSKexAlgorithmAttr(-16)]
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 30
    }

    /// <summary>
    /// C# value equals attribute integer from 0 to 11, so casting FFDHE_2048 gives 7 and its
    /// attribute also holds 7.
    /// </summary>
    public enum TLSNegotiatedkeyShare
    {
        [TLSNegotiatedkeyShareAttr(0)]
        [Description("Unknown")]
        UNKNOWN = 0,
        [TLSNegotiatedkeyShareAttr(1)]
        [Description("None")]
        NONE = 1,
        [TLSNegotiatedkeyShareAttr(2)]
        SECP_256R1 = 2,
        [TLSNegotiatedkeyShareAttr(3)]
        SECP_384R1 = 3,
        [TLSNegotiatedkeyShareAttr(4)]
        SECP_521R1 = 4,
        [TLSNegotiatedkeyShareAttr(5)]
        X25519 = 5,
        [TLSNegotiatedkeyShareAttr(6)]
        X448 = 6,
        [TLSNegotiatedkeyShareAttr(7)]
        FFDHE_2048 = 7,
        [TLSNegotiatedkeyShareAttr(8)]
        FFDHE_3072 = 8,
        [TLSNegotiatedkeyShareAttr(9)]
        FFDHE_4096 = 9,
        [TLSNegotiatedkeyShareAttr(10)]
        FFDHE_6144 = 10,
        [TLSNegotiatedkeyShareAttr(11)]
        FFDHE_8192 = 11,
        [TLSNegotiatedkeyShareAttr(-16)]
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 12
    }

    /// <summary>
    /// Two named members carry attribute integers 1 and 2 over C# values 0 and 1; no member here
    /// has a Description.
    /// </summary>
    public enum TimeType
    {
        [TimeTypeAttr(1)]
        UTC = 0,
        [TimeTypeAttr(2)]
        GT = 1,
        [TimeTypeAttr(-16)]
        NOT_DEFINED = 2
    }

    /// <summary>
    /// Attribute integers 1 and 2 sit over C# values 0 and 1, so casting INACTIVE gives 1 while its
    /// attribute holds 2.
    /// </summary>
    public enum TunnelState
    {
        [TunnelStateAttr(1)]
        ACTIVE = 0,
        [TunnelStateAttr(2)]
        INACTIVE = 1,
        [TunnelStateAttr(-16)]
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 2
    }

    /// <summary>
    /// Attribute integers 1 to 3 sit one above the C# values 0 to 2, as in SummaryEvent and
    /// TLSHandshakeType.
    /// </summary>
    public enum TunnelType
    {
        [TunnelTypeAttr(1)]
        MANUAL = 0,
        [TunnelTypeAttr(2)]
        DYNAMIC = 1,
        [TunnelTypeAttr(3)]
        SHADOW = 2,
        [Description("Not Defined to EasySMF")]
        [TunnelTypeAttr(-16)]
        NOT_DEFINED = 3
    }
}
