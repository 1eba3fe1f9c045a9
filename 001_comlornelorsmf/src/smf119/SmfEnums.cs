/*
 * Declares the enumerations that turn numeric codes into named members: certificate, cipher, key
 * and signature algorithms, IPSec, SSH and TLS negotiation values, connection termination reasons,
 * FIPS mode and telnet session attributes, plus a compression-type set in a second namespace.
 * Display text is attached through System.ComponentModel.DescriptionAttribute, but only on some
 * members. Every set in the smf119 namespace has a NOT_DEFINED member of 59998. The lookup
 * extensions for TLSKexAlgorithm, TLSNegotiatedkeyShare and TLSProtocolVersion return that member
 * for any integer that matches no member. Many algorithm sets also start with UNKNOWN = 0 and NONE
 * = 1 ahead of the real codes.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// Digest algorithm of a certificate, coded 0 to 8 with no gaps. UNKNOWN (0) and NONE (1) are
    /// separate members. Only those two and NOT_DEFINED carry a Description, so MD2 through SHA512
    /// have no display text attached.
    /// </summary>
    public enum CertDigestAlgorithm
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        MD2 = 2,
        MD5 = 3,
        SHA1 = 4,
        SHA224 = 5,
        SHA256 = 6,
        SHA384 = 7,
        SHA512 = 8,
        /// <summary>
        /// Sentinel for codes outside the set. A lookup that misses returns this member, so it must
        /// not collide with a real code. A raw field that actually held 59998 would read the same
        /// as an unmatched one.
        /// </summary>
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Public-key method of a certificate, with the same layout as CertDigestAlgorithm: UNKNOWN 0,
    /// NONE 1, then RSA, DSA and ECDSA as 2 to 4.
    /// </summary>
    public enum CertEncryptionMethod
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        RSA = 2,
        DSA = 3,
        ECDSA = 4,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Reason a connection ended. Codes come in runs that share their upper hex digit: 0x11 to
    /// 0x12, 0x21 to 0x22, 0x31 to 0x33, 0x41 to 0x42, 0x51 to 0x55, 0x61 and 0x71 to 0x78. No
    /// member is 0, so the default value of a field of this type matches no named member.
    /// </summary>
    public enum ConnectionTerminationCode
    {
        [Description("FRCA ERROR")]
        SMF119AP_TTTermCode_FRCA_ERROR = 0x00000011,
        [Description("FRCA FIN")]
        SMF119AP_TTTermCode_FRCA_FIN = 0x00000012,
        [Description("STACK TERM")]
        SMF119AP_TTTermCode_STK_TERM = 0x00000021,
        [Description("NO DVIPA OWNER")]
        SMF119AP_TTTermCode_NODVIPA_OWNER = 0x00000022,
        [Description("IDS TAGGED")]
        SMF119AP_TTTermCode_IDS_TAGGED = 0x00000031,
        [Description("NETACCESS DENY")]
        SMF119AP_TTTermCode_NETACCESS_DENY = 0x00000032,
        [Description("INVACK")]
        SMF119AP_TTTermCode_INVACK = 0x00000033,
        [Description("ADMIN")]
        SMF119AP_TTTermCode_ADMIN = 0x00000041,
        [Description("BOUND IP DEL")]
        SMF119AP_TTTermCode_BOUND_IP_DEL = 0x00000042,
        [Description("NOT ACCEPTED")]
        SMF119AP_TTTermCode_NOT_ACCEPTED = 0x00000051,
        [Description("APP CLOSE")]
        SMF119AP_TTTermCode_APP_CLOSE = 0x00000052,
        [Description("PASCAL CLOSE")]
        SMF119AP_TTTermCode_PASCAL_CLOSE = 0x00000053,
        [Description("PASCAL DISCO")]
        SMF119AP_TTTermCode_PASCAL_DISCO = 0x00000054,
        [Description("ACCEPT ERROR")]
        SMF119AP_TTTermCode_ACCEPT_ERROR = 0x00000055,
        [Description("RST RCVD")]
        SMF119AP_TTTermCode_RST_RCVD = 0x00000061,
        [Description("MULTIPLE REXMIT")]
        SMF119AP_TTTermCode_MULTIPLE_REXMIT = 0x00000071,
        [Description("ZERO WINDOW")]
        SMF119AP_TTTermCode_ZERO_WINDOW = 0x00000072,
        [Description("KEEPALIVE FAIL")]
        SMF119AP_TTTermCode_KEEPALIVE_FAIL = 0x00000073,
        [Description("NO FIN")]
        SMF119AP_TTTermCode_NO_FIN = 0x00000074,
        [Description("Global Stall")]
        SMF119AP_TTTermCode_GlobalStall = 0x00000075,
        [Description("Queue Size")]
        SMF119AP_TTTermCode_QueueSize = 0x00000076,
        /// <summary>
        /// The last two names switch from TTTermCode to TTTERMCODE casing, which matters when
        /// searching by name. Their values still continue the 0x7x run.
        /// </summary>
        [Description("Enforcement")]
        SMF119AP_TTTERMCODE_ENFORCEMENT = 0x00000077,
        [Description("AT-TLS error")]
        SMF119AP_TTTERMCODE_ATTLS = 0x00000078,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Tells which certificate distinguished name a value holds. Codes pair up by protocol and
    /// role: the odd code is the subject and the next even code the issuer. For example, 0x0005 is
    /// the TLS server subject and 0x0006 its issuer. There is no member at 0.
    /// </summary>
    public enum DnType
    {
        [Description("IPSec Local Certificate Subject")]
        IPSec_LCL_SDN = 0x0001,
        [Description("IPSec Local Certificate Issuer")]
        IPSec_LCL_IDN = 0x0002,
        [Description("IPSec Remote Certificate Subject")]
        IPSec_RMT_SDN = 0x0003,
        [Description("IPSec Remote Certificate Issuer")]
        IPSec_RMT_IDN = 0x0004,
        [Description("TLS Server Certificate Subject")]
        TLS_SRV_SDN = 0x0005,
        [Description("TLS Server Certificate Issuer")]
        TLS_SRV_IDN = 0x0006,
        [Description("TLS Client Certificate Subject")]
        TLS_CLI_SDN = 0x0007,
        [Description("TLS Client Certificate Issuer")]
        TLS_CLI_IDN = 0x0008,
        [Description("SSH Server Certificate Subject")]
        SSH_SRV_SDN = 0x0009,
        [Description("SSH Server Certificate Issuer")]
        SSH_SRV_IDN = 0x000A,
        [Description("SSH Client Certificate Subject")]
        SSH_CLI_SDN = 0x000B,
        [Description("SSH Client Certificate Issuer")]
        SSH_CLI_IDN = 0x000C,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Cipher of a session, coded 0 to 52 with no gaps. Only UNKNOWN, NONE, _3DES and NOT_DEFINED
    /// have a Description; every other member has none.
    /// </summary>
    public enum EncryptionAlgorithm
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        DES = 2,
        DES_40 = 3,
        /// <summary>
        /// A C# identifier cannot begin with a digit, hence the leading underscore. The Description
        /// carries the plain text 3DES.
        /// </summary>
        [Description("3DES")]
        _3DES = 4,
        RC2_40 = 5,
        RC2_128 = 6,
        RC2 = 7,
        RC4_40 = 8,
        RC4_128 = 9,
        RC4_256 = 10,
        RC4 = 11,
        AES_CBC_128 = 12,
        AES_CBC_192 = 13,
        AES_CBC_256 = 14,
        AES_CTR_128 = 15,
        AES_CTR_192 = 16,
        AES_CTR_256 = 17,
        AES_GCM_128 = 18,
        AES_GCM_256 = 19,
        AES_CCM_128 = 20,
        AES_CCM_256 = 21,
        AES_CCM8_128 = 22,
        AES_CCM8_256 = 23,
        AES_256 = 24,
        BLOWFISH = 25,
        BLOWFISH_CBC = 26,
        CAST_128_CBC = 27,
        ARCFOUR_128 = 28,
        ARCFOUR_256 = 29,
        ARCFOUR = 30,
        RIJNDAEL_CBC = 31,
        ACSS = 32,
        ARIA_128_CBC = 33,
        ARIA_256_CBC = 34,
        ARIA_128_GCM = 35,
        ARIA_256_GCM = 36,
        CAMELLIA_128_CBC = 37,
        CAMELLIA_256_CBC = 38,
        CAMELLIA_128_GCM = 39,
        CAMELLIA_256_GCM = 40,
        CHACHA20_POLY1305 = 41,
        IDEA_CBC = 42,
        SEED_CBC = 43,
        FORTEZZA_CBC = 44,
        GOST28147 = 45,
        TWOFISH_CBC_256 = 46,
        TWOFISH_CBC = 47,
        TWOFISH_CBC_192 = 48,
        TWOFISH_CBC_128 = 49,
        SERPENT_CBC_256 = 50,
        SERPENT_CBC_192 = 51,
        SERPENT_CBC_128 = 52,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// FIPS setting. 0 is off, 1 is on, and 2 to 4 are levels 1 to 3, so level n has code n + 1;
    /// for example, Level 2 is 0x03.
    /// </summary>
    public enum FipsMode
    {
        [Description("Off")]
        SMF119SC_SAFips_OFF = 0x00,
        [Description("On")]
        SMF119SC_SAFips_ON = 0x01,
        [Description("Level 1")]
        SMF119SC_SAFips_LEVEL1 = 0x02,
        [Description("Level 2")]
        SMF119SC_SAFips_LEVEL2 = 0x03,
        [Description("Level 3")]
        SMF119SC_SAFips_LEVEL3 = 0x04,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Values equal the protocol numbers carried in the IP header. TCP is 6 and UDP is 0x11, which
    /// is 17 decimal; 0 is None.
    /// </summary>
    public enum IPProtocol
    {
        None = 0x00,
        TCP = 0x06,
        UDP = 0x11,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// IPSec peer authentication method, using the UNKNOWN 0 and NONE 1 layout with real methods
    /// from 2 to 7.
    /// </summary>
    public enum IPSecAuthMethod
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        RSA = 2,
        PRESHARED_KEY = 3,
        ECDSA_256 = 4,
        ECDSA_384 = 5,
        ECDSA_521 = 6,
        DIGITAL_SIGN = 7,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// ESP and AH are 0x32 and 0x33, that is 50 and 51, their IP protocol numbers. There is no zero
    /// member.
    /// </summary>
    public enum IPSecAuthProto
    {
        ESP = 0x32,
        AH = 0x33,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Each group's value equals its group number, so GROUP_14 is 14 and the codes have gaps. NONE
    /// is 255 here, not 1 as in the algorithm sets.
    /// </summary>
    public enum IPSecDHGroup
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("Group 1")]
        GROUP_1 = 1,
        [Description("Group 2")]
        GROUP_2 = 2,
        [Description("Group 5")]
        GROUP_5 = 5,
        [Description("Group 14")]
        GROUP_14 = 14,
        [Description("Group 19")]
        GROUP_19 = 19,
        [Description("Group 20")]
        GROUP_20 = 20,
        [Description("Group 21")]
        GROUP_21 = 21,
        [Description("Group 24")]
        GROUP_24 = 24,
        [Description("None")]
        NONE = 255,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Tunnel is 1 and transport is 2. Code 0 has no member.
    /// </summary>
    public enum IPSecEncapsulationMode
    {
        [Description("Tunnel")]
        TUNNEL = 0x01,
        [Description("Transport")]
        TRANSPORT = 0x02,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Pseudo-random function, with UNKNOWN 0 and NONE 1 followed by the functions from 2 to 7.
    /// </summary>
    public enum IPSecPseudoRandFunc
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        HMAC_SHA2_256 = 2,
        HMAC_SHA2_384 = 3,
        HMAC_SHA2_512 = 4,
        AES_128_XCBC = 5,
        HMAC_MD5 = 6,
        HMAC_SHA1 = 7,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Key type, coded 0 to 11 with no gaps. Only UNKNOWN, NONE and NOT_DEFINED have a Description.
    /// </summary>
    public enum KeyType
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        RSA = 2,
        DSA = 3,
        DH = 4,
        ECC = 5,
        RSA1 = 6,
        RSA_CERT = 7,
        DSA_CERT = 8,
        ECDSA_CERT = 9,
        ED25519 = 10,
        ED25519_CERT01 = 11,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Message authentication algorithm, coded 0 to 19 with no gaps, with UNKNOWN and NONE first.
    /// </summary>
    public enum MessageAuthAlgorithm
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        MD2 = 2,
        HMAC_MD5 = 3,
        HMAC_SHA1 = 4,
        HMAC_SHA2_224 = 5,
        HMAC_SHA2_256 = 6,
        HMAC_SHA2_384 = 7,
        HMAC_SHA2_512 = 8,
        AES_GMAC_128 = 9,
        AES_GMAC_256 = 10,
        AES_128_XCBC_96 = 11,
        HMAC_SHA2_256_128 = 12,
        HMAC_SHA2_384_192 = 13,
        HMAC_SHA2_512_256 = 14,
        HMAC_MD5_96 = 15,
        HMAC_SHA1_96 = 16,
        UMAC_64 = 17,
        UMAC_128 = 18,
        RIPEMD_160 = 19,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// SSH user authentication method, coded 0 to 12. Unlike the algorithm sets, every member here
    /// carries a Description.
    /// </summary>
    public enum SSHAuthMethod
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        [Description("Password")]
        PASSWORD = 2,
        [Description("Public Key")]
        PUBLIC_KEY = 3,
        [Description("Host-based")]
        HOST_BASED = 4,
        [Description("Rhosts")]
        RHOSTS = 5,
        [Description("Rhosts RSA")]
        RHOSTS_RSA = 6,
        [Description("RSA")]
        RSA = 7,
        [Description("Keyboard Interactive")]
        KEYB_INT = 8,
        [Description("Challenge-Response")]
        CHAL_RESP = 9,
        [Description("Control Socket 1")]
        CNTL_SOCK1 = 10,
        [Description("GSSAPI with MIC")]
        GSSAPI_MIC = 11,
        [Description("GSSAPI Key Exchange")]
        GSSAPI_KEX = 12,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// SSH key exchange method, coded 0 to 19 with no gaps, with UNKNOWN and NONE first.
    /// </summary>
    public enum SSHKexMethod
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        DH_GEX_SHA256 = 2,
        DH_GEX_SHA1 = 3,
        DH_G14_SHA1 = 4,
        DH_G1_SHA1 = 5,
        ECDH_SHA2_NISTP_256 = 6,
        ECDH_SHA2_NISTP_384 = 7,
        ECDH_SHA2_NISTP_521 = 8,
        GSS_G1_SHA1 = 9,
        GSS_G14_SHA1 = 10,
        GSS_GEX_SHA1 = 11,
        ECMQV_SHA2 = 12,
        GSS = 13,
        RSA1024_SHA1 = 14,
        RSA2048_SHA256 = 15,
        DH_G14_SHA256 = 16,
        DH_G16_SHA512 = 17,
        DH_G18_SHA512 = 18,
        CRV_22519_SHA256 = 19,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Signature method, coded 0 to 24 with no gaps, with UNKNOWN and NONE first.
    /// </summary>
    public enum SignatureMethod
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        RSA_MD2 = 2,
        RSA_MD5 = 3,
        RSA_SHA1 = 4,
        DSA_SHA1 = 5,
        RSA_SHA224 = 6,
        RSA_SHA256 = 7,
        RSA_SHA384 = 8,
        RSA_SHA512 = 9,
        ECDSA_SHA1 = 10,
        ECDSA_SHA224 = 11,
        ECDSA_SHA256 = 12,
        ECDSA_SHA384 = 13,
        ECDSA_SHA512 = 14,
        DSA_SHA224 = 15,
        DSA_SHA256 = 16,
        RSA_PSS_RSAE_SHA256 = 17,
        RSA_PSS_RSAE_SHA384 = 18,
        RSA_PSS_RSAE_SHA512 = 19,
        ED25519 = 20,
        ED448 = 21,
        RSA_PSS_PSS_SHA256 = 22,
        RSA_PSS_PSS_SHA384 = 23,
        RSA_PSS_PSS_SHA512 = 24,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Starts at None = 0 and has no UNKNOWN member. The two real sources are 1 and 2.
    /// </summary>
    public enum SummarySource
    {
        None = 0,
        Observation = 1,
        Provider = 2,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// TLS key exchange, coded 0 to 29 with no gaps. asTLSKexAlgorithm turns integers into these
    /// members. TLSKexAlgorithm2 repeats the same codes as uint constants, so the two must change
    /// together.
    /// </summary>
    public enum TLSKexAlgorithm
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        RSA = 2,
        RSA_EXPORT = 3,
        RSA_PSK = 4,
        DH_RSA = 5,
        DH_RSA_EXPORT = 6,
        DH_DSS = 7,
        DH_ANON = 8,
        DH_ANON_EXPORT = 9,
        DH_DSS_EXPORT = 10,
        DHE_RSA = 11,
        DHE_RSA_EXPORT = 12,
        DHE_DSS = 13,
        DHE_DSS_EXPORT = 14,
        DHE_PSK = 15,
        ECDH_ECDSA = 16,
        ECDH_RSA = 17,
        ECDH_ANON = 18,
        ECDHE_ECDSA = 19,
        ECDHE_RSA = 20,
        ECDHE_PSK = 21,
        KRB5 = 22,
        KRB5_EXPORT = 23,
        PSK = 24,
        SRP_SHA_RSA = 25,
        SRP_SHA_DSS = 26,
        SRP_SHA = 27,
        ECDHE = 28,
        DHE = 29,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Negotiated key share group, coded 0 to 11. asTLSNegotiatedkeyShare maps any other integer to
    /// NOT_DEFINED.
    /// </summary>
    public enum TLSNegotiatedkeyShare
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("None")]
        NONE = 1,
        SECP_256R1 = 2,
        SECP_384R1 = 3,
        SECP_521R1 = 4,
        X25519 = 5,
        X448 = 6,
        FFDHE_2048 = 7,
        FFDHE_3072 = 8,
        FFDHE_4096 = 9,
        FFDHE_6144 = 10,
        FFDHE_8192 = 11,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

    /// <summary>
    /// Each value is the two-byte protocol version, with the major number in the high byte and the
    /// minor in the low. For example, 0x0303 is 3 &lt;&lt; 8 | 3, which is TLS 1.2, and SSL V2 is
    /// 0x0200.
    /// </summary>
    public enum TLSProtocolVersion
    {
        [Description("Unknown")]
        UNKNOWN = 0,
        [Description("SSL V2")]
        SSLV2 = 0x0200,
        [Description("SSL V3")]
        SSLV3 = 0x0300,
        [Description("TLS V1.0")]
        TLSV1 = 0x0301,
        [Description("TLS V1.1")]
        TLSV1_1 = 0x0302,
        [Description("TLS V1.2")]
        TLSV1_2 = 0x0303,
        [Description("TLS V1.3")]
        TLSV1_3 = 0x0304,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998

    }

    /// <summary>
    /// Telnet session kind, coded 0 to 5, where 0 is unknown.
    /// </summary>
    public enum TelnetSessionType
    {
        [Description("Unknown")]
        SMF119TN_NTSTypeUnk = 0,
        [Description("TN3270")]
        SMF119TN_NTSType3270 = 1,
        [Description("TN3270E")]
        SMF119TN_NTSType3270E = 2,
        [Description("Linemode")]
        SMF119TN_NTSTypeLine = 3,
        [Description("DBCS Transform")]
        SMF119TN_NTSTypeDBCS = 4,
        [Description("Binary")]
        SMF119TN_NTSTypeBin = 5,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }
    /// <summary>
    /// 0 is no TLS and 1 is server only. Codes 2 to 5 all involve both server and client and differ
    /// only in the check mode named in each Description.
    /// </summary>
    public enum TelnetSslStatus
    {
        [Description("None")]
        SMF119TN_NTSSLNone = 0x0000,
        [Description("Server")]
        SMF119TN_NTSSLServer = 0x0001,
        [Description("Server+Client (REQUIRED/SSLCERT)")]
        SMF119TN_NTSSLNoSAF = 0x0002,
        [Description("Server+Client (SAFCHECK/SAFCERT)")]
        SMF119TN_NTSSLSAF = 0x0003,
        [Description("Server+Client (Full)")]
        SMF119TN_NTSSLFULL = 0x0004,
        [Description("Server+Client (PASSTHRU)")]
        SMF119TN_NTSSLPTHRU = 0x0005,
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED = 59998
    }

}
namespace com.lornelor.smf.smf14
{
    /// <summary>
    /// Declared in the smf14 namespace within the same file. It has no NOT_DEFINED member and no
    /// Description attributes, unlike the smf119 sets.
    /// </summary>
    public enum CmpType
    {
        None = 0,
        Generic = 1,
        Tailored = 2,
        zEDC = 3
    }


}
