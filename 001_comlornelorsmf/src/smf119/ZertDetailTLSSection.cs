/*
 * Decodes a fixed-layout TLS detail section from a byte buffer. Each field is a computed property
 * that reads its bytes again on every access, using the base class's binary, EBCDIC and timestamp
 * converters. Enum-typed properties map a numeric code through a lookup class. Each is paired with
 * a RawValue property that reads the same bytes without the lookup. Instances come from create,
 * because the constructor is private, and the nested Field class records the same offsets and
 * lengths that the properties hard-code.
 */
using com.lornelor.common;
using com.lornelor.smf.smf119.zert;

namespace com.lornelor.smf.smf119
{
    public class ZertDetailTLSSection : SmfData
    {
        /// <summary>
        /// These four masks are the top four bits of the crypto flags byte at offset 69; the low
        /// four bits have no property here.
        /// </summary>
        public const uint SMF119SC_TLS_Enc_Then_Mac = 0x80;
        public const uint SMF119SC_TLS_Raw_Public_Key_Auth = 0x40;
        public const uint SMF119SC_TLS_Preshared_Key = 0x20;
        public const uint SMF119SC_TLS_Preshared_Key_Auth = 0x10;

        /// <summary>
        /// With no access modifier this constructor is private, so create is the only way to build
        /// an instance from outside; every property indexes the base's data starting at 0.
        /// </summary>
        ZertDetailTLSSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Offsets 5 and 6 are not read by any property.
        /// </summary>
        public TLSProtocolVersion? smf119scTlsProtVer => TLSProtocolVersions.value(ConvertUnsignedBinary2(data, 0));
        public int? smf119scTlsProtVerRawValue => ConvertUnsignedBinary2(data, 0);
        public Source? smf119scTlsSource => Sources.value(ConvertUnsignedBinary1(data, 2));
        public int? smf119scTlsSourceRawValue => ConvertUnsignedBinary1(data, 2);
        public TLSHandshakeType? smf119scTlsHandshakeType => TLSHandshakeTypes.value(ConvertUnsignedBinary1(data, 3));
        public int? smf119scTlsHandshakeTypeRawValue => ConvertUnsignedBinary1(data, 3);
        public TLSHandshakeRole? smf119scTlsHandshakeRole => TLSHandshakeRoles.value(ConvertUnsignedBinary1(data, 4));
        public int? smf119scTlsHandshakeRoleRawValue => ConvertUnsignedBinary1(data, 4);
        /// <summary>
        /// The length byte is exposed separately. smf119scTlsSessionId below always spans the whole
        /// 32-byte area from 8 to 39, so a caller uses this value to trim it.
        /// </summary>
        public int? smf119scTlsSessionIdLen => ConvertUnsignedBinary1(data, 7);
        public Token smf119scTlsSessionId => new Token(data, 8, 32);
        /// <summary>
        /// The provider name fills 40 to 55 and the negotiated cipher fills 56 to 61, both as
        /// EBCDIC text.
        /// </summary>
        public string smf119scTlsProtocolProvider => ConvertEbcdic(data, 40, 16);
        public string smf119scTlsNegCipher => ConvertEbcdic(data, 56, 6);
        public EncryptionAlgorithm? smf119scTlsCSEncAlg => EncryptionAlgorithms.value(ConvertUnsignedBinary2(data, 62));
        public int? smf119scTlsCSEncAlgRawValue => ConvertUnsignedBinary2(data, 62);
        public MessageAuthAlgorithm? smf119scTlsCSMsgAuth => MessageAuthAlgorithms.value(ConvertUnsignedBinary2(data, 64));
        public int? smf119scTlsCSMsgAuthRawValue => ConvertUnsignedBinary2(data, 64);
        public TLSKexAlgorithm? smf119scTlsCSKexAlg => TLSKexAlgorithms.value(ConvertUnsignedBinary2(data, 66));
        public int? smf119scTlsCSKexAlgRawValue => ConvertUnsignedBinary2(data, 66);
        public FipsMode? smf119scTlsFipsMode => FipsModes.value(ConvertUnsignedBinary1(data, 68));
        public int? smf119scTlsFipsModeRawValue => ConvertUnsignedBinary1(data, 68);
        /// <summary>
        /// Raw flags byte. Each of the four bool properties below tests one mask against it and
        /// yields null, not false, when this read is null.
        /// </summary>
        public int? smf119scTlsCryptoFlags => ConvertUnsignedBinary1(data, 69);
        public bool? smf119scTlsEncThenMac => smf119scTlsCryptoFlags == null ? (bool?)null : ConvertFlag(data, (long)smf119scTlsCryptoFlags, SMF119SC_TLS_Enc_Then_Mac);
        public bool? smf119scTlsRawPublicKeyAuth => smf119scTlsCryptoFlags == null ? (bool?)null : ConvertFlag(data, (long)smf119scTlsCryptoFlags, SMF119SC_TLS_Raw_Public_Key_Auth);
        public bool? smf119scTlsPresharedKey => smf119scTlsCryptoFlags == null ? (bool?)null : ConvertFlag(data, (long)smf119scTlsCryptoFlags, SMF119SC_TLS_Preshared_Key);
        public bool? smf119scTlsPresharedKeyAuth => smf119scTlsCryptoFlags == null ? (bool?)null : ConvertFlag(data, (long)smf119scTlsCryptoFlags, SMF119SC_TLS_Preshared_Key_Auth);
        /// <summary>
        /// The server certificate block spans 72 to 119. The client block at 120 repeats the same
        /// layout shifted by 48 bytes, for example serial length 79 to 127, serial 80 to 128, and
        /// time 101 to 149.
        /// </summary>
        public SignatureMethod? smf119scTlsSCertSignatureMethod => SignatureMethods.value(ConvertUnsignedBinary2(data, 72));
        public int? smf119scTlsSCertSignatureMethodRawValue => ConvertUnsignedBinary2(data, 72);
        public CertEncryptionMethod? smf119scTlsSCertEncMethod => CertEncryptionMethods.value(ConvertUnsignedBinary2(data, 74));
        public int? smf119scTlsSCertEncMethodRawValue => ConvertUnsignedBinary2(data, 74);
        public CertDigestAlgorithm? smf119scTlsSCertDigestAlg => CertDigestAlgorithms.value(ConvertUnsignedBinary2(data, 76));
        public int? smf119scTlsSCertDigestAlgRawValue => ConvertUnsignedBinary2(data, 76);
        /// <summary>
        /// Byte 78 is skipped; the serial length sits in the single byte at 79.
        /// </summary>
        public int? smf119scTlsSCertSerialLen => ConvertUnsignedBinary1(data, 79);
        /// <summary>
        /// The Token starts at 80 with the length read from byte 79. Up to the time type at 100
        /// there is room for 20 bytes.
        /// </summary>
        public Token smf119scTlsSCertSerial => new Token(data, 80, smf119scTlsSCertSerialLen);
        /// <summary>
        /// None of the time properties below consults this type code. All three parse the same
        /// bytes at 101, and the caller picks the reading that matches the type.
        /// </summary>
        public TimeType? smf119scTlsSCertTimeType => TimeTypes.value(ConvertUnsignedBinary1(data, 100));
        public int? smf119scTlsSCertTimeTypeRawValue => ConvertUnsignedBinary1(data, 100);
        /// <summary>
        /// The four-digit-year form reads 15 characters (4+2+2+2+2+2+1) from 101 to 115, ending
        /// just before the key type at 116.
        /// </summary>
        public NodaTime.ZonedDateTime? smf119scTlsSCertTime => YYYYMMDDhhmmssZ(data, 101);
        public string smf119scTlsSCertTimeRawValue => ConvertEbcdic(data, 101, 15);
        /// <summary>
        /// The two-digit-year form reads 13 characters, so the last two bytes of the 15-byte area
        /// are left unread.
        /// </summary>
        public NodaTime.ZonedDateTime? smf119scTlsSCertTimeUtc => YYMMDDhhmmssZ(data, 101);
        public string smf119scTlsSCertTimeUtcRawValue => ConvertEbcdic(data, 101, 13);
        /// <summary>
        /// Same parse and same span as smf119scTlsSCertTime, so it always gives the same result.
        /// </summary>
        public NodaTime.ZonedDateTime? smf119scTlsSCertTimeGt => YYYYMMDDhhmmssZ(data, 101);
        public string smf119scTlsSCertTimeGtRawValue => ConvertEbcdic(data, 101, 15);
        public KeyType? smf119scTlsSCertKeyType => KeyTypes.value(ConvertUnsignedBinary2(data, 116));
        public int? smf119scTlsSCertKeyTypeRawValue => ConvertUnsignedBinary2(data, 116);
        public int? smf119scTlsSCertKeyLen => ConvertUnsignedBinary2(data, 118);
        public SignatureMethod? smf119scTlsCCertSignatureMethod => SignatureMethods.value(ConvertUnsignedBinary2(data, 120));
        public int? smf119scTlsCCertSignatureMethodRawValue => ConvertUnsignedBinary2(data, 120);
        public CertEncryptionMethod? smf119scTlsCCertEncMethod => CertEncryptionMethods.value(ConvertUnsignedBinary2(data, 122));
        public int? smf119scTlsCCertEncMethodRawValue => ConvertUnsignedBinary2(data, 122);
        public CertDigestAlgorithm? smf119scTlsCCertDigestAlg => CertDigestAlgorithms.value(ConvertUnsignedBinary2(data, 124));
        public int? smf119scTlsCCertDigestAlgRawValue => ConvertUnsignedBinary2(data, 124);
        public int? smf119scTlsCCertSerialLen => ConvertUnsignedBinary1(data, 127);
        /// <summary>
        /// Same rule as the server serial: the length comes from byte 127, with room for 20 bytes
        /// before the time type at 148.
        /// </summary>
        public Token smf119scTlsCCertSerial => new Token(data, 128, smf119scTlsCCertSerialLen);
        public TimeType? smf119scTlsCCertTimeType => TimeTypes.value(ConvertUnsignedBinary1(data, 148));
        public int? smf119scTlsCCertTimeTypeRawValue => ConvertUnsignedBinary1(data, 148);
        /// <summary>
        /// Same three readings as the server time, taken at 149 and ending before the key type at
        /// 164.
        /// </summary>
        public NodaTime.ZonedDateTime? smf119scTlsCCertTime => YYYYMMDDhhmmssZ(data, 149);
        public string smf119scTlsCCertTimeRawValue => ConvertEbcdic(data, 149, 15);
        public NodaTime.ZonedDateTime? smf119scTlsCCertTimeUtc => YYMMDDhhmmssZ(data, 149);
        public string smf119scTlsCCertTimeUtcRawValue => ConvertEbcdic(data, 149, 13);
        public NodaTime.ZonedDateTime? smf119scTlsCCertTimeGt => YYYYMMDDhhmmssZ(data, 149);
        public string smf119scTlsCCertTimeGtRawValue => ConvertEbcdic(data, 149, 15);
        public KeyType? smf119scTlsCCertKeyType => KeyTypes.value(ConvertUnsignedBinary2(data, 164));
        public int? smf119scTlsCCertKeyTypeRawValue => ConvertUnsignedBinary2(data, 164);
        public int? smf119scTlsCCertKeyLen => ConvertUnsignedBinary2(data, 166);
        /// <summary>
        /// After the client block come the server and client handshake signature methods at 168 and
        /// 170 and the key share at 172, so the last defined byte is 173.
        /// </summary>
        public SignatureMethod? smf119scTlsServerHsSigMethod => SignatureMethods.value(ConvertUnsignedBinary2(data, 168));
        public int? smf119scTlsServerHsSigMethodRawValue => ConvertUnsignedBinary2(data, 168);
        public SignatureMethod? smf119scTlsClientHsSigMethod => SignatureMethods.value(ConvertUnsignedBinary2(data, 170));
        public int? smf119scTlsClientHsSigMethodRawValue => ConvertUnsignedBinary2(data, 170);
        public TLSNegotiatedkeyShare? smf119scTlsNegKeyShare => TLSNegotiatedkeyShares.value(ConvertUnsignedBinary2(data, 172));
        public int? smf119scTlsNegKeyShareRawValue => ConvertUnsignedBinary2(data, 172);

        /// <summary>
        /// Factory that passes its arguments straight to the private constructor; no validation of
        /// offset or length happens here.
        /// </summary>
        public static ZertDetailTLSSection create (byte[] Data, int offset, int length) { return new ZertDetailTLSSection(Data, offset, length); }

        #region Field Definitions
        /// <summary>
        /// Byte offset and length of each field. The properties above do not read these entries;
        /// they repeat the numbers inline, so a layout change has to be made in both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119scTlsProtVer = new FieldInfo(0, 2);
            public static FieldInfo smf119scTlsSource = new FieldInfo(2, 1);
            public static FieldInfo smf119scTlsHandshakeType = new FieldInfo(3, 1);
            public static FieldInfo smf119scTlsHandshakeRole = new FieldInfo(4, 1);
            public static FieldInfo smf119scTlsSessionIdLen = new FieldInfo(7, 1);
            public static FieldInfo smf119scTlsSessionId = new FieldInfo(8, 32);
            public static FieldInfo smf119scTlsProtocolProvider = new FieldInfo(40, 16);
            public static FieldInfo smf119scTlsNegCipher = new FieldInfo(56, 6);
            public static FieldInfo smf119scTlsCSEncAlg = new FieldInfo(62, 2);
            public static FieldInfo smf119scTlsCSMsgAuth = new FieldInfo(64, 2);
            public static FieldInfo smf119scTlsCSKexAlg = new FieldInfo(66, 2);
            public static FieldInfo smf119scTlsFipsMode = new FieldInfo(68, 1);
            public static FieldInfo smf119scTlsCryptoFlags = new FieldInfo(69, 1);
            public static FieldInfo smf119scTlsSCertSignatureMethod = new FieldInfo(72, 2);
            public static FieldInfo smf119scTlsSCertEncMethod = new FieldInfo(74, 2);
            public static FieldInfo smf119scTlsSCertDigestAlg = new FieldInfo(76, 2);
            public static FieldInfo smf119scTlsSCertSerialLen = new FieldInfo(79, 1);
            /// <summary>
            /// Length 0 because the serial's size is only known at run time from the byte at 79;
            /// the same holds for the client serial at 128.
            /// </summary>
            public static FieldInfo smf119scTlsSCertSerial = new FieldInfo(80, 0);
            public static FieldInfo smf119scTlsSCertTimeType = new FieldInfo(100, 1);
            public static FieldInfo smf119scTlsSCertTime = new FieldInfo(101, 15);
            public static FieldInfo smf119scTlsSCertTimeUtc = new FieldInfo(101, 13);
            public static FieldInfo smf119scTlsSCertTimeGt = new FieldInfo(101, 15);
            public static FieldInfo smf119scTlsSCertKeyType = new FieldInfo(116, 2);
            public static FieldInfo smf119scTlsSCertKeyLen = new FieldInfo(118, 2);
            public static FieldInfo smf119scTlsCCertSignatureMethod = new FieldInfo(120, 2);
            public static FieldInfo smf119scTlsCCertEncMethod = new FieldInfo(122, 2);
            public static FieldInfo smf119scTlsCCertDigestAlg = new FieldInfo(124, 2);
            public static FieldInfo smf119scTlsCCertSerialLen = new FieldInfo(127, 1);
            public static FieldInfo smf119scTlsCCertSerial = new FieldInfo(128, 0);
            public static FieldInfo smf119scTlsCCertTimeType = new FieldInfo(148, 1);
            public static FieldInfo smf119scTlsCCertTime = new FieldInfo(149, 15);
            public static FieldInfo smf119scTlsCCertTimeUtc = new FieldInfo(149, 13);
            public static FieldInfo smf119scTlsCCertTimeGt = new FieldInfo(149, 15);
            public static FieldInfo smf119scTlsCCertKeyType = new FieldInfo(164, 2);
            public static FieldInfo smf119scTlsCCertKeyLen = new FieldInfo(166, 2);
            public static FieldInfo smf119scTlsServerHsSigMethod = new FieldInfo(168, 2);
            public static FieldInfo smf119scTlsClientHsSigMethod = new FieldInfo(170, 2);
            public static FieldInfo smf119scTlsNegKeyShare = new FieldInfo(172, 2);
        }
        #endregion
    }
}
