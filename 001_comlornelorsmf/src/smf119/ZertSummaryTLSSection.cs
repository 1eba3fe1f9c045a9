/*
 * Decodes a TLS summary section from a byte buffer at fixed offsets. Each property reads its own
 * field from the inherited data through an MfData converter every time it is accessed, so nothing
 * is cached. Instances come only from create. The nested Field table holds every offset and length
 * the getters use. Coded fields appear twice: once mapped through a lookup to a typed value, and
 * once as the raw number. The server and client certificate blocks share one layout: a serial
 * length byte, a variable-length serial, a time type byte, and three overlapping views of the same
 * time bytes.
 */
using NodaTime;
using com.lornelor.common;
using com.lornelor.smf.smf119.zert;

namespace com.lornelor.smf.smf119
{
	public class ZertSummaryTLSSection : SmfData
	{
		/// <summary>
		/// Bit masks checked against the one-byte crypto flags field at offset 1. 0x80 is its top
		/// bit, 0x40 the next one down, and 0x10 the fourth from the top.
		/// </summary>
		public const uint SMF119SS_TLS_Enc_Then_Mac = 0x80;
		public const uint SMF119SS_TLS_Raw_Public_Key_Auth = 0x40;
		public const uint SMF119SS_TLS_Preshared_Key_Auth = 0x10;

        /// <summary>
        /// Private, so callers must go through create. The offset and length go to SmfData
        /// unchanged, and every getter below applies its Field offset directly to the inherited
        /// data.
        /// </summary>
        private ZertSummaryTLSSection(byte[] Data, int offset, int length) : base(Data, offset, length)
		{
        }
		/// <summary>
		/// This lookup and the RawValue twin below read the same byte at offset 0. The twin skips
		/// the lookup, so the number itself stays available. Keep both on the same Field entry if
		/// the layout changes.
		/// </summary>
		public Source? smf119ssTlsSource { get { return Sources.value(MfData.ConvertUnsignedBinary1(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSource.offset)); } }
		public int? smf119ssTlsSourceRawValue { get { return MfData.ConvertUnsignedBinary1(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSource.offset); } }
		/// <summary>
		/// Returned as a plain number. The three bool properties below are derived from it.
		/// </summary>
		public int? smf119ssTlsCryptoFlags { get { return MfData.ConvertUnsignedBinary1(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCryptoFlags.offset); } }
		/// <summary>
		/// If the flags byte reads as null, the result is null rather than false. Otherwise the
		/// flags value and the 0x80 mask go to ConvertFlag.
		/// </summary>
		public bool? smf119ssTlsEncThenMac { get { return smf119ssTlsCryptoFlags==null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119ssTlsCryptoFlags, ZertSummaryTLSSection.SMF119SS_TLS_Enc_Then_Mac); } }
		public bool? smf119ssTlsRawPublicKeyAuth { get { return smf119ssTlsCryptoFlags==null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119ssTlsCryptoFlags, ZertSummaryTLSSection.SMF119SS_TLS_Raw_Public_Key_Auth); } }
		public bool? smf119ssTlsPresharedKeyAuth { get { return smf119ssTlsCryptoFlags==null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119ssTlsCryptoFlags, ZertSummaryTLSSection.SMF119SS_TLS_Preshared_Key_Auth); } }
		/// <summary>
		/// The protocol version is a two-byte unsigned value at offset 2. It goes through
		/// TLSProtocolVersions, and the twin returns the same two bytes undecoded.
		/// </summary>
		public TLSProtocolVersion? smf119ssTlsProtVer { get { return TLSProtocolVersions.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsProtVer.offset)); } }
		public int? smf119ssTlsProtVerRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsProtVer.offset); } }
		/// <summary>
		/// The six EBCDIC bytes at offset 4 are converted to a string first and then passed to the
		/// cipher-suite formatter. The two-byte algorithm codes start right after them, at offset
		/// 10.
		/// </summary>
		public string smf119ssTlsNegCipher { get { return TlsCipherSuiteExtension.asTlsCipherSuiteString(MfData.ConvertEbcdic(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsNegCipher.offset, (int)ZertSummaryTLSSection.Field.smf119ssTlsNegCipher.length)); } }
		public EncryptionAlgorithm? smf119ssTlsCSEncAlg { get { return EncryptionAlgorithms.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCSEncAlg.offset)); } }
		public int? smf119ssTlsCSEncAlgRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCSEncAlg.offset); } }
		public MessageAuthAlgorithm? smf119ssTlsCSMsgAuth { get { return MessageAuthAlgorithms.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCSMsgAuth.offset)); } }
		public int? smf119ssTlsCSMsgAuthRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCSMsgAuth.offset); } }
		public TLSKexAlgorithm? smf119ssTlsCSKexAlg { get { return TLSKexAlgorithms.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCSKexAlg.offset)); } }
		public int? smf119ssTlsCSKexAlgRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCSKexAlg.offset); } }
		/// <summary>
		/// The server certificate fields run from 16 to 25 and the client ones from 26 to 35. Each
		/// client field therefore sits ten bytes after its server counterpart, and the two blocks
		/// reuse the same lookups.
		/// </summary>
		public SignatureMethod? smf119ssTlsSCertSignatureMethod { get { return SignatureMethods.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertSignatureMethod.offset)); } }
		public int? smf119ssTlsSCertSignatureMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertSignatureMethod.offset); } }
		public CertEncryptionMethod? smf119ssTlsSCertEncMethod { get { return CertEncryptionMethods.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertEncMethod.offset)); } }
		public int? smf119ssTlsSCertEncMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertEncMethod.offset); } }
		public CertDigestAlgorithm? smf119ssTlsSCertDigestAlg { get { return CertDigestAlgorithms.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertDigestAlg.offset)); } }
		public int? smf119ssTlsSCertDigestAlgRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertDigestAlg.offset); } }
		public KeyType? smf119ssTlsSCertKeyType { get { return KeyTypes.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertKeyType.offset)); } }
		public int? smf119ssTlsSCertKeyTypeRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertKeyType.offset); } }
		/// <summary>
		/// Key lengths have no lookup and come back as plain two-byte unsigned numbers.
		/// </summary>
		public int? smf119ssTlsSCertKeyLen { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertKeyLen.offset); } }
		public SignatureMethod? smf119ssTlsCCertSignatureMethod { get { return SignatureMethods.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertSignatureMethod.offset)); } }
		public int? smf119ssTlsCCertSignatureMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertSignatureMethod.offset); } }
		public CertEncryptionMethod? smf119ssTlsCCertEncMethod { get { return CertEncryptionMethods.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertEncMethod.offset)); } }
		public int? smf119ssTlsCCertEncMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertEncMethod.offset); } }
		public CertDigestAlgorithm? smf119ssTlsCCertDigestAlg { get { return CertDigestAlgorithms.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertDigestAlg.offset)); } }
		public int? smf119ssTlsCCertDigestAlgRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertDigestAlg.offset); } }
		public KeyType? smf119ssTlsCCertKeyType { get { return KeyTypes.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertKeyType.offset)); } }
		public int? smf119ssTlsCCertKeyTypeRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertKeyType.offset); } }
		public int? smf119ssTlsCCertKeyLen { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertKeyLen.offset); } }
		/// <summary>
		/// The server and client handshake signature methods at offsets 36 and 38 reuse the
		/// SignatureMethods lookup used for certificates.
		/// </summary>
		public SignatureMethod? smf119ssTlsServerHsSigMethod { get { return SignatureMethods.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsServerHsSigMethod.offset)); } }
		public int? smf119ssTlsServerHsSigMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsServerHsSigMethod.offset); } }
		public SignatureMethod? smf119ssTlsClientHsSigMethod { get { return SignatureMethods.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsClientHsSigMethod.offset)); } }
		public int? smf119ssTlsClientHsSigMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsClientHsSigMethod.offset); } }
		public TLSNegotiatedkeyShare? smf119ssTlsNegKeyShare { get { return TLSNegotiatedkeyShares.value(MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsNegKeyShare.offset)); } }
		public int? smf119ssTlsNegKeyShareRawValue { get { return MfData.ConvertUnsignedBinary2(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsNegKeyShare.offset); } }
		/// <summary>
		/// The byte at offset 42 gives how many serial bytes the Token below covers.
		/// </summary>
		public int? smf119ssTlsSCertSerialLen { get { return MfData.ConvertUnsignedBinary1(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertSerialLen.offset); } }
		/// <summary>
		/// The Field entry has length 0 because the real length is read from the preceding byte
		/// each time. The time type starts at 63, leaving bytes 43 to 62 (20 bytes) for the serial;
		/// a length above 20 would reach into the time fields.
		/// </summary>
		public Token smf119ssTlsSCertSerial { get { return new Token(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertSerial.offset, smf119ssTlsSCertSerialLen); } }
		public TimeType? smf119ssTlsSCertTimeType { get { return TimeTypes.value(MfData.ConvertUnsignedBinary1(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertTimeType.offset)); } }
		public int? smf119ssTlsSCertTimeTypeRawValue { get { return MfData.ConvertUnsignedBinary1(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertTimeType.offset); } }
		/// <summary>
		/// The three time properties read the same bytes starting at offset 64 under two layouts. A
		/// four-digit year plus Z takes 15 bytes (4+2+2+2+2+2+1), and a two-digit year plus Z takes
		/// 13. Nothing here checks the time type, so the caller picks the view that matches
		/// smf119ssTlsSCertTimeType.
		/// </summary>
		public ZonedDateTime? smf119ssTlsSCertTime { get { return MfData.YYYYMMDDhhmmssZ(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertTime.offset); } }
		/// <summary>
		/// Returns the undecoded characters of the full 15-byte slot, whichever layout applies.
		/// </summary>
		public string smf119ssTlsSCertTimeRawValue { get { return MfData.ConvertEbcdic(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertTime.offset, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertTime.length); } }
		/// <summary>
		/// Uses the two-digit-year parser over the first 13 bytes of the same slot.
		/// </summary>
		public ZonedDateTime? smf119ssTlsSCertTimeUtc { get { return MfData.YYMMDDhhmmssZ(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertTimeUtc.offset); } }
		public string smf119ssTlsSCertTimeUtcRawValue { get { return MfData.ConvertEbcdic(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertTimeUtc.offset, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertTimeUtc.length); } }
		/// <summary>
		/// Same offset, length and parser as smf119ssTlsSCertTime, so it returns the same value
		/// under a second name.
		/// </summary>
		public ZonedDateTime? smf119ssTlsSCertTimeGt { get { return MfData.YYYYMMDDhhmmssZ(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertTimeGt.offset); } }
		public string smf119ssTlsSCertTimeGtRawValue { get { return MfData.ConvertEbcdic(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertTimeGt.offset, (int)ZertSummaryTLSSection.Field.smf119ssTlsSCertTimeGt.length); } }
		/// <summary>
		/// The client block repeats the server layout 37 bytes later: serial length 42 becomes 79,
		/// serial 43 becomes 80, time type 63 becomes 100, and time 64 becomes 101.
		/// </summary>
		public int? smf119ssTlsCCertSerialLen { get { return MfData.ConvertUnsignedBinary1(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertSerialLen.offset); } }
		/// <summary>
		/// The same 20-byte bound applies: the serial starts at 80 and the time type sits at 100.
		/// </summary>
		public Token smf119ssTlsCCertSerial { get { return new Token(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertSerial.offset, smf119ssTlsCCertSerialLen); } }
		public TimeType? smf119ssTlsCCertTimeType { get { return TimeTypes.value(MfData.ConvertUnsignedBinary1(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertTimeType.offset)); } }
		public int? smf119ssTlsCCertTimeTypeRawValue { get { return MfData.ConvertUnsignedBinary1(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertTimeType.offset); } }
		/// <summary>
		/// As on the server side, the caller chooses between the 15-byte and 13-byte views at
		/// offset 101 using smf119ssTlsCCertTimeType.
		/// </summary>
		public ZonedDateTime? smf119ssTlsCCertTime { get { return MfData.YYYYMMDDhhmmssZ(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertTime.offset); } }
		public string smf119ssTlsCCertTimeRawValue { get { return MfData.ConvertEbcdic(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertTime.offset, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertTime.length); } }
		public ZonedDateTime? smf119ssTlsCCertTimeUtc { get { return MfData.YYMMDDhhmmssZ(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertTimeUtc.offset); } }
		public string smf119ssTlsCCertTimeUtcRawValue { get { return MfData.ConvertEbcdic(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertTimeUtc.offset, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertTimeUtc.length); } }
		public ZonedDateTime? smf119ssTlsCCertTimeGt { get { return MfData.YYYYMMDDhhmmssZ(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertTimeGt.offset); } }
		public string smf119ssTlsCCertTimeGtRawValue { get { return MfData.ConvertEbcdic(data, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertTimeGt.offset, (int)ZertSummaryTLSSection.Field.smf119ssTlsCCertTimeGt.length); } }

		/// <summary>
		/// Hides the base create with new so callers get this type. It only forwards to the private
		/// constructor.
		/// </summary>
		public static new ZertSummaryTLSSection create(byte[] Data, int offset, int length)
		{
            return new ZertSummaryTLSSection(Data, offset, length);
        }

		/// <summary>
		/// Offsets and lengths in bytes, relative to the data the getters read. The last slot, 101
		/// plus 15, ends the layout at byte 115, so the fields cover 116 bytes.
		/// </summary>
		internal new static class Field
		{
			public static FieldInfo smf119ssTlsSource = new FieldInfo(0, 1);
			public static FieldInfo smf119ssTlsCryptoFlags = new FieldInfo(1, 1);
			public static FieldInfo smf119ssTlsProtVer = new FieldInfo(2, 2);
			public static FieldInfo smf119ssTlsNegCipher = new FieldInfo(4, 6);
			public static FieldInfo smf119ssTlsCSEncAlg = new FieldInfo(10, 2);
			public static FieldInfo smf119ssTlsCSMsgAuth = new FieldInfo(12, 2);
			public static FieldInfo smf119ssTlsCSKexAlg = new FieldInfo(14, 2);
			public static FieldInfo smf119ssTlsSCertSignatureMethod = new FieldInfo(16, 2);
			public static FieldInfo smf119ssTlsSCertEncMethod = new FieldInfo(18, 2);
			public static FieldInfo smf119ssTlsSCertDigestAlg = new FieldInfo(20, 2);
			public static FieldInfo smf119ssTlsSCertKeyType = new FieldInfo(22, 2);
			public static FieldInfo smf119ssTlsSCertKeyLen = new FieldInfo(24, 2);
			public static FieldInfo smf119ssTlsCCertSignatureMethod = new FieldInfo(26, 2);
			public static FieldInfo smf119ssTlsCCertEncMethod = new FieldInfo(28, 2);
			public static FieldInfo smf119ssTlsCCertDigestAlg = new FieldInfo(30, 2);
			public static FieldInfo smf119ssTlsCCertKeyType = new FieldInfo(32, 2);
			public static FieldInfo smf119ssTlsCCertKeyLen = new FieldInfo(34, 2);
			public static FieldInfo smf119ssTlsServerHsSigMethod = new FieldInfo(36, 2);
			public static FieldInfo smf119ssTlsClientHsSigMethod = new FieldInfo(38, 2);
			public static FieldInfo smf119ssTlsNegKeyShare = new FieldInfo(40, 2);
			public static FieldInfo smf119ssTlsSCertSerialLen = new FieldInfo(42, 1);
			/// <summary>
			/// Length 0 marks a variable field; its size comes from the byte at offset 42.
			/// </summary>
			public static FieldInfo smf119ssTlsSCertSerial = new FieldInfo(43, 0);
			public static FieldInfo smf119ssTlsSCertTimeType = new FieldInfo(63, 1);
			public static FieldInfo smf119ssTlsSCertTime = new FieldInfo(64, 15);
			/// <summary>
			/// Deliberately shares offset 64 with the two 15-byte entries. It is the short form of
			/// the same slot, not a separate field.
			/// </summary>
			public static FieldInfo smf119ssTlsSCertTimeUtc = new FieldInfo(64, 13);
			public static FieldInfo smf119ssTlsSCertTimeGt = new FieldInfo(64, 15);
			public static FieldInfo smf119ssTlsCCertSerialLen = new FieldInfo(79, 1);
			public static FieldInfo smf119ssTlsCCertSerial = new FieldInfo(80, 0);
			public static FieldInfo smf119ssTlsCCertTimeType = new FieldInfo(100, 1);
			public static FieldInfo smf119ssTlsCCertTime = new FieldInfo(101, 15);
			public static FieldInfo smf119ssTlsCCertTimeUtc = new FieldInfo(101, 13);
			public static FieldInfo smf119ssTlsCCertTimeGt = new FieldInfo(101, 15);
		}
	}
}
