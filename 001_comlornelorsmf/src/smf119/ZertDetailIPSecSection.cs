/*
 * Exposes a fixed-layout IPSec tunnel detail section of an SMF 119 record as typed, read-only
 * properties over a byte buffer held by the SmfData base. Each getter decodes its field on demand
 * at a fixed offset through the MfData converters, so nothing is cached and every read reflects
 * the current buffer. Coded fields come in pairs: one getter maps the number to an enum through
 * the matching lookup in the zert namespace, and a RawValue getter returns the same bytes as a
 * plain number. Instances are built only through the static create factory, and the nested Field
 * table records the offsets and lengths that the getters repeat.
 */
using com.lornelor.common;
using com.lornelor.smf.smf119.zert;
using NodaTime;
using System.Net;

namespace com.lornelor.smf.smf119 {

	/// <summary>
	/// The layout splits into an IKE tunnel part (offsets 0 to 111), a local certificate block (112
	/// to 159), a remote certificate block (160 to 207) and an IPSec tunnel part (208 to 235).
	/// </summary>
	public class ZertDetailIPSecSection : SmfData {

		/// <summary>
		/// Bit mask tested against the flags byte at offset 212 by smf119scIPSecIPv6.
		/// </summary>
		public const uint SMF119SC_IPSec_IPv6 = 0x80;

		/// <summary>
		/// Bit mask tested against the same flags byte by smf119scIPSecFIPSMode; a flags byte of
		/// 0xC0 contains both this bit and the 0x80 bit, while 0x40 alone contains only this one.
		/// </summary>
		public const uint SMF119SC_IPSec_FIPSMode = 0x40;

		/// <summary>
		/// Private so that create is the only way to build an instance; offset and length are
		/// passed unchanged to SmfData.
		/// </summary>
		private ZertDetailIPSecSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		/// <summary>
		/// Offset and length table for the section. The getters below write their offsets as
		/// literals and do not read this table, so a layout change must be made in both places.
		/// Several entries overlap on purpose: the endpoint, IPv4 and IPv6 entries share 56 and 72,
		/// and the three certificate time entries share 141 and 189. The serial entries list length
		/// 0 because their real length comes from the preceding length byte.
		/// </summary>
		static internal class Field {

			// offset: 0 length: 4
			public static FieldInfo smf119scIPSecIKETunID
				= new FieldInfo(0, 4);

			// offset: 4 length: 1
			public static FieldInfo smf119scIPSecIKEMajVer
				= new FieldInfo(4, 1);

			// offset: 5 length: 1
			public static FieldInfo smf119scIPSecIKEMinVer
				= new FieldInfo(5, 1);

			// offset: 8 length: 48
			public static FieldInfo smf119scIPSecIKETunKeyExchRule
				= new FieldInfo(8, 48);

			// offset: 56 length: 16
			public static FieldInfo smf119scIPSecIKETunLclEndpt
				= new FieldInfo(56, 16);

			// offset: 56 length: 4
			public static FieldInfo smf119scIPSecIKETunLclEpIPv4
				= new FieldInfo(56, 4);

			// offset: 56 length: 16
			public static FieldInfo smf119scIPSecIKETunLclEpIPv6
				= new FieldInfo(56, 16);

			// offset: 72 length: 16
			public static FieldInfo smf119scIPSecIKETunRmtEndpt
				= new FieldInfo(72, 16);

			// offset: 72 length: 4
			public static FieldInfo smf119scIPSecIKETunRmtEpIPv4
				= new FieldInfo(72, 4);

			// offset: 72 length: 16
			public static FieldInfo smf119scIPSecIKETunRmtEpIPv6
				= new FieldInfo(72, 16);

			// offset: 88 length: 2
			public static FieldInfo smf119scIPSecIKETunLclAuthMeth
				= new FieldInfo(88, 2);

			// offset: 90 length: 2
			public static FieldInfo smf119scIPSecIKETunRmtAuthMeth
				= new FieldInfo(90, 2);

			// offset: 92 length: 2
			public static FieldInfo smf119scIPSecIKETunAuthAlg
				= new FieldInfo(92, 2);

			// offset: 94 length: 2
			public static FieldInfo smf119scIPSecIKETunEncAlg
				= new FieldInfo(94, 2);

			// offset: 96 length: 2
			public static FieldInfo smf119scIPSecIKETunDHGroup
				= new FieldInfo(96, 2);

			// offset: 98 length: 2
			public static FieldInfo smf119scIPSecIKETunPseudoRandFunc
				= new FieldInfo(98, 2);

			// offset: 100 length: 4
			public static FieldInfo smf119scIPSecIKETunLifesize
				= new FieldInfo(100, 4);

			// offset: 104 length: 4
			public static FieldInfo smf119scIPSecIKETunLifetime
				= new FieldInfo(104, 4);

			// offset: 108 length: 4
			public static FieldInfo smf119scIPSecIKETunReauthIntvl
				= new FieldInfo(108, 4);

			// offset: 112 length: 2
			public static FieldInfo smf119scIPSecLclCertSignMeth
				= new FieldInfo(112, 2);

			// offset: 114 length: 2
			public static FieldInfo smf119scIPSecLclCertEncMeth
				= new FieldInfo(114, 2);

			// offset: 116 length: 2
			public static FieldInfo smf119scIPSecLclCertDigestAlg
				= new FieldInfo(116, 2);

			// offset: 119 length: 1
			public static FieldInfo smf119scIPSecLclCertSerialLen
				= new FieldInfo(119, 1);

			// offset: 120 length: 0
			public static FieldInfo smf119scIPSecLclCertSerial
				= new FieldInfo(120, 0);

			// offset: 140 length: 1
			public static FieldInfo smf119scIPSecLclCertTimeType
				= new FieldInfo(140, 1);

			// offset: 141 length: 15
			public static FieldInfo smf119scIPSecLclCertTime
				= new FieldInfo(141, 15);

			// offset: 141 length: 13
			public static FieldInfo smf119scIPSecLclCertTimeUtc
				= new FieldInfo(141, 13);

			// offset: 141 length: 15
			public static FieldInfo smf119scIPSecLclCertTimeGt
				= new FieldInfo(141, 15);

			// offset: 156 length: 2
			public static FieldInfo smf119scIPSecLclCertKeyType
				= new FieldInfo(156, 2);

			// offset: 158 length: 2
			public static FieldInfo smf119scIPSecLclCertKeyLen
				= new FieldInfo(158, 2);

			// offset: 160 length: 2
			public static FieldInfo smf119scIPSecRmtCertSignMeth
				= new FieldInfo(160, 2);

			// offset: 162 length: 2
			public static FieldInfo smf119scIPSecRmtCertEncMeth
				= new FieldInfo(162, 2);

			// offset: 164 length: 2
			public static FieldInfo smf119scIPSecRmtCertDigestAlg
				= new FieldInfo(164, 2);

			// offset: 167 length: 1
			public static FieldInfo smf119scIPSecRmtCertSerialLen
				= new FieldInfo(167, 1);

			// offset: 168 length: 0
			public static FieldInfo smf119scIPSecRmtCertSerial
				= new FieldInfo(168, 0);

			// offset: 188 length: 1
			public static FieldInfo smf119scIPSecRmtCertTimeType
				= new FieldInfo(188, 1);

			// offset: 189 length: 15
			public static FieldInfo smf119scIPSecRmtCertTime
				= new FieldInfo(189, 15);

			// offset: 189 length: 13
			public static FieldInfo smf119scIPSecRmtCertTimeUtc
				= new FieldInfo(189, 13);

			// offset: 189 length: 15
			public static FieldInfo smf119scIPSecRmtCertTimeGt
				= new FieldInfo(189, 15);

			// offset: 204 length: 2
			public static FieldInfo smf119scIPSecRmtCertKeyType
				= new FieldInfo(204, 2);

			// offset: 206 length: 2
			public static FieldInfo smf119scIPSecRmtCertKeyLen
				= new FieldInfo(206, 2);

			// offset: 208 length: 4
			public static FieldInfo smf119scIPSecTunID
				= new FieldInfo(208, 4);

			// offset: 212 length: 1
			public static FieldInfo smf119scIPSecTunFlags
				= new FieldInfo(212, 1);

			// offset: 213 length: 1
			public static FieldInfo smf119scIPSecTunType
				= new FieldInfo(213, 1);

			// offset: 214 length: 1
			public static FieldInfo smf119scIPSecTunState
				= new FieldInfo(214, 1);

			// offset: 216 length: 1
			public static FieldInfo smf119scIPSecEncapMode
				= new FieldInfo(216, 1);

			// offset: 217 length: 1
			public static FieldInfo smf119scIPSecAuthProto
				= new FieldInfo(217, 1);

			// offset: 218 length: 2
			public static FieldInfo smf119scIPSecAuthAlg
				= new FieldInfo(218, 2);

			// offset: 220 length: 2
			public static FieldInfo smf119scIPSecEncAlg
				= new FieldInfo(220, 2);

			// offset: 222 length: 2
			public static FieldInfo smf119scIPSecPFSGroup
				= new FieldInfo(222, 2);

			// offset: 224 length: 4
			public static FieldInfo smf119scIPSecLifesize
				= new FieldInfo(224, 4);

			// offset: 228 length: 4
			public static FieldInfo smf119scIPSecLifetime
				= new FieldInfo(228, 4);

			// offset: 232 length: 4
			public static FieldInfo smf119scIPSecVpnLifeExpire
				= new FieldInfo(232, 4);

		}

		/// <summary>
		/// Four-byte unsigned identifier at offset 0; the IPSec tunnel identifier at 208 is a
		/// separate field with the same width.
		/// </summary>
		public uint? smf119scIPSecIKETunID {
			get { return MfData.ConvertUnsignedBinary4(data, 0); }
		}

		/// <summary>
		/// The major and minor version bytes at 4 and 5 are read separately; bytes 6 and 7 are not
		/// mapped before the key exchange rule at 8.
		/// </summary>
		public int? smf119scIPSecIKEMajVer {
			get { return MfData.ConvertUnsignedBinary1(data, 4); }
		}

		public int? smf119scIPSecIKEMinVer {
			get { return MfData.ConvertUnsignedBinary1(data, 5); }
		}

		/// <summary>
		/// The 48 bytes at offset 8 are converted from EBCDIC into a string.
		/// </summary>
		public string smf119scIPSecIKETunKeyExchRule {
			get { return MfData.ConvertEbcdic(data, 8, 48); }
		}

		/// <summary>
		/// Decodes the full 16-byte slot at 56 as an IPv6 address; it reads the same bytes as
		/// smf119scIPSecIKETunLclEpIPv6.
		/// </summary>
		public IPAddress smf119scIPSecIKETunLclEndpt {
			get { return MfData.ConvertInetV6Address(data, 56); }
		}

		/// <summary>
		/// IPv4 view of the same slot: it reads only bytes 56 to 59 of the 16-byte area from 56 to
		/// 71, and the getter does not check the IPv6 flag to decide which view applies.
		/// </summary>
		public IPAddress smf119scIPSecIKETunLclEpIPv4 {
			get { return MfData.ConvertInetV4Address(data, 56); }
		}

		/// <summary>
		/// Same four bytes as the IPv4 getter, returned as an unsigned number instead of an
		/// address.
		/// </summary>
		public uint? smf119scIPSecIKETunLclEpIPv4RawValue {
			get { return MfData.ConvertUnsignedBinary4(data, 56, 4u); }
		}

		public IPAddress smf119scIPSecIKETunLclEpIPv6 {
			get { return MfData.ConvertInetV6Address(data, 56); }
		}

		/// <summary>
		/// The remote endpoint repeats the local layout 16 bytes later: a 16-byte IPv6 slot at 72,
		/// with the IPv4 and raw views reading bytes 72 to 75.
		/// </summary>
		public IPAddress smf119scIPSecIKETunRmtEndpt {
			get { return MfData.ConvertInetV6Address(data, 72); }
		}

		public IPAddress smf119scIPSecIKETunRmtEpIPv4 {
			get { return MfData.ConvertInetV4Address(data, 72); }
		}

		public uint? smf119scIPSecIKETunRmtEpIPv4RawValue {
			get { return MfData.ConvertUnsignedBinary4(data, 72, 4u); }
		}

		public IPAddress smf119scIPSecIKETunRmtEpIPv6 {
			get { return MfData.ConvertInetV6Address(data, 72); }
		}

		/// <summary>
		/// Two-byte code at 88 mapped through IPSecAuthMethods; the remote method at 90 uses the
		/// same lookup.
		/// </summary>
		public IPSecAuthMethod? smf119scIPSecIKETunLclAuthMeth {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 88);
				return IPSecAuthMethods.value(raw); 
			}
		}

		/// <summary>
		/// Returns the undecoded code from the same offset, so a value is still available when the
		/// enum mapping gives none.
		/// </summary>
		public int? smf119scIPSecIKETunLclAuthMethRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 88); }
		}

		public IPSecAuthMethod? smf119scIPSecIKETunRmtAuthMeth {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 90);
				return IPSecAuthMethods.value(raw); 
			}
		}

		public int? smf119scIPSecIKETunRmtAuthMethRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 90); }
		}

		/// <summary>
		/// The IKE tunnel authentication code at 92 and the IPSec tunnel one at 218 both map
		/// through MessageAuthAlgorithms.
		/// </summary>
		public MessageAuthAlgorithm? smf119scIPSecIKETunAuthAlg {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 92);
				return MessageAuthAlgorithms.value(raw); 
			}
		}

		public int? smf119scIPSecIKETunAuthAlgRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 92); }
		}

		/// <summary>
		/// The encryption code at 94 maps through EncryptionAlgorithms, the same lookup used for
		/// the IPSec tunnel field at 220.
		/// </summary>
		public EncryptionAlgorithm? smf119scIPSecIKETunEncAlg {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 94);
				return EncryptionAlgorithms.value(raw); 
			}
		}

		public int? smf119scIPSecIKETunEncAlgRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 94); }
		}

		/// <summary>
		/// The IKE Diffie-Hellman group at 96 and the PFS group at 222 share the IPSecDHGroups
		/// lookup.
		/// </summary>
		public IPSecDHGroup? smf119scIPSecIKETunDHGroup {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 96);
				return IPSecDHGroups.value(raw); 
			}
		}

		public int? smf119scIPSecIKETunDHGroupRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 96); }
		}

		public IPSecPseudoRandFunc? smf119scIPSecIKETunPseudoRandFunc {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 98);
				return IPSecPseudoRandFuncs.value(raw); 
			}
		}

		public int? smf119scIPSecIKETunPseudoRandFuncRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 98); }
		}

		/// <summary>
		/// Four-byte unsigned value at 100, returned with no unit conversion.
		/// </summary>
		public uint? smf119scIPSecIKETunLifesize {
			get { return MfData.ConvertUnsignedBinary4(data, 100); }
		}

		/// <summary>
		/// Builds a Duration from the four bytes at 104 through MfData.Binary4Minutes; the Seconds
		/// and RawValue getters below read the same field.
		/// </summary>
		public Duration? smf119scIPSecIKETunLifetime {
			get { return MfData.Binary4Minutes(data, 104); }
		}

		/// <summary>
		/// Derived from the Duration getter above rather than from the buffer, so it follows any
		/// change to how that getter decodes the field.
		/// </summary>
		public double? smf119scIPSecIKETunLifetimeSeconds {
			get { return MfData.ToSeconds(smf119scIPSecIKETunLifetime); }
		}

		public uint? smf119scIPSecIKETunLifetimeRawValue {
			get { return MfData.ConvertUnsignedBinary4(data, 104); }
		}

		/// <summary>
		/// Same pattern as the lifetime: a Duration at 108, a Seconds value derived from it, and
		/// the raw four bytes.
		/// </summary>
		public Duration? smf119scIPSecIKETunReauthIntvl {
			get { return MfData.Binary4Minutes(data, 108); }
		}

		public double? smf119scIPSecIKETunReauthIntvlSeconds {
			get { return MfData.ToSeconds(smf119scIPSecIKETunReauthIntvl); }
		}

		public uint? smf119scIPSecIKETunReauthIntvlRawValue {
			get { return MfData.ConvertUnsignedBinary4(data, 108); }
		}

		/// <summary>
		/// Start of the local certificate block. The remote block from 160 has the same layout
		/// shifted by 48: 112 to 160, 119 to 167, 140 to 188, 141 to 189 and 156 to 204.
		/// </summary>
		public SignatureMethod? smf119scIPSecLclCertSignMeth {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 112);
				return SignatureMethods.value(raw); 
			}
		}

		public int? smf119scIPSecLclCertSignMethRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 112); }
		}

		public CertEncryptionMethod? smf119scIPSecLclCertEncMeth {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 114);
				return CertEncryptionMethods.value(raw); 
			}
		}

		public int? smf119scIPSecLclCertEncMethRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 114); }
		}

		public CertDigestAlgorithm? smf119scIPSecLclCertDigestAlg {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 116);
				return CertDigestAlgorithms.value(raw); 
			}
		}

		public int? smf119scIPSecLclCertDigestAlgRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 116); }
		}

		/// <summary>
		/// One-byte length at 119 that sets how many bytes the serial Token covers; byte 118 is not
		/// mapped.
		/// </summary>
		public int? smf119scIPSecLclCertSerialLen {
			get { return MfData.ConvertUnsignedBinary1(data, 119); }
		}

		/// <summary>
		/// Uses the length byte read above: if byte 119 holds 8, the Token covers bytes 120 to 127.
		/// The next mapped field starts at 140.
		/// </summary>
		public Token smf119scIPSecLclCertSerial {
			get { return new Token(data, 120, smf119scIPSecLclCertSerialLen); }
		}

		/// <summary>
		/// One-byte time type at 140; none of the time getters below reads it, so choosing between
		/// the 15-character and 13-character forms is left to the caller.
		/// </summary>
		public TimeType? smf119scIPSecLclCertTimeType {
			get { 
				var raw = MfData.ConvertUnsignedBinary1(data, 140);
				return TimeTypes.value(raw); 
			}
		}

		public int? smf119scIPSecLclCertTimeTypeRawValue {
			get { return MfData.ConvertUnsignedBinary1(data, 140); }
		}

		/// <summary>
		/// Parses a four-digit-year timestamp starting at 141; its 15 characters end at 155, just
		/// before the key type at 156.
		/// </summary>
		public ZonedDateTime? smf119scIPSecLclCertTime {
			get { return MfData.YYYYMMDDhhmmssZ(data, 141); }
		}

		/// <summary>
		/// The same 15 bytes converted from EBCDIC without parsing, useful when the parsed value is
		/// null.
		/// </summary>
		public string smf119scIPSecLclCertTimeRawValue {
			get { return MfData.ConvertEbcdic(data, 141, 15); }
		}

		/// <summary>
		/// Two-digit-year form over the same starting offset; its 13 characters end at 153, so
		/// bytes 154 and 155 are ignored by this view.
		/// </summary>
		public ZonedDateTime? smf119scIPSecLclCertTimeUtc {
			get { return MfData.YYMMDDhhmmssZ(data, 141); }
		}

		public string smf119scIPSecLclCertTimeUtcRawValue {
			get { return MfData.ConvertEbcdic(data, 141, 13); }
		}

		/// <summary>
		/// Reads exactly the same bytes with the same parser as smf119scIPSecLclCertTime, so the
		/// two always return equal values.
		/// </summary>
		public ZonedDateTime? smf119scIPSecLclCertTimeGt {
			get { return MfData.YYYYMMDDhhmmssZ(data, 141); }
		}

		public string smf119scIPSecLclCertTimeGtRawValue {
			get { return MfData.ConvertEbcdic(data, 141, 15); }
		}

		/// <summary>
		/// Two-byte key type code at 156 mapped through KeyTypes; the key length at 158 is a plain
		/// number with no lookup.
		/// </summary>
		public KeyType? smf119scIPSecLclCertKeyType {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 156);
				return KeyTypes.value(raw); 
			}
		}

		public int? smf119scIPSecLclCertKeyTypeRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 156); }
		}

		public int? smf119scIPSecLclCertKeyLen {
			get { return MfData.ConvertUnsignedBinary2(data, 158); }
		}

		/// <summary>
		/// The remote certificate block repeats the local getters at offsets 48 higher, using the
		/// same lookups.
		/// </summary>
		public SignatureMethod? smf119scIPSecRmtCertSignMeth {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 160);
				return SignatureMethods.value(raw); 
			}
		}

		public int? smf119scIPSecRmtCertSignMethRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 160); }
		}

		public CertEncryptionMethod? smf119scIPSecRmtCertEncMeth {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 162);
				return CertEncryptionMethods.value(raw); 
			}
		}

		public int? smf119scIPSecRmtCertEncMethRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 162); }
		}

		public CertDigestAlgorithm? smf119scIPSecRmtCertDigestAlg {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 164);
				return CertDigestAlgorithms.value(raw); 
			}
		}

		public int? smf119scIPSecRmtCertDigestAlgRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 164); }
		}

		/// <summary>
		/// Length byte at 167 for the remote serial; byte 166 is not mapped.
		/// </summary>
		public int? smf119scIPSecRmtCertSerialLen {
			get { return MfData.ConvertUnsignedBinary1(data, 167); }
		}

		/// <summary>
		/// Remote serial Token starting at 168, sized by the length byte at 167.
		/// </summary>
		public Token smf119scIPSecRmtCertSerial {
			get { return new Token(data, 168, smf119scIPSecRmtCertSerialLen); }
		}

		/// <summary>
		/// The remote time type at 188 is not consulted by the remote time getters either.
		/// </summary>
		public TimeType? smf119scIPSecRmtCertTimeType {
			get { 
				var raw = MfData.ConvertUnsignedBinary1(data, 188);
				return TimeTypes.value(raw); 
			}
		}

		public int? smf119scIPSecRmtCertTimeTypeRawValue {
			get { return MfData.ConvertUnsignedBinary1(data, 188); }
		}

		/// <summary>
		/// The three remote time views at 189 mirror the local ones: 15 characters with a
		/// four-digit year, 13 characters with a two-digit year, and a duplicate of the first.
		/// </summary>
		public ZonedDateTime? smf119scIPSecRmtCertTime {
			get { return MfData.YYYYMMDDhhmmssZ(data, 189); }
		}

		public string smf119scIPSecRmtCertTimeRawValue {
			get { return MfData.ConvertEbcdic(data, 189, 15); }
		}

		public ZonedDateTime? smf119scIPSecRmtCertTimeUtc {
			get { return MfData.YYMMDDhhmmssZ(data, 189); }
		}

		public string smf119scIPSecRmtCertTimeUtcRawValue {
			get { return MfData.ConvertEbcdic(data, 189, 13); }
		}

		public ZonedDateTime? smf119scIPSecRmtCertTimeGt {
			get { return MfData.YYYYMMDDhhmmssZ(data, 189); }
		}

		public string smf119scIPSecRmtCertTimeGtRawValue {
			get { return MfData.ConvertEbcdic(data, 189, 15); }
		}

		public KeyType? smf119scIPSecRmtCertKeyType {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 204);
				return KeyTypes.value(raw); 
			}
		}

		public int? smf119scIPSecRmtCertKeyTypeRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 204); }
		}

		public int? smf119scIPSecRmtCertKeyLen {
			get { return MfData.ConvertUnsignedBinary2(data, 206); }
		}

		/// <summary>
		/// Start of the IPSec tunnel part at 208, with its own four-byte identifier independent of
		/// the IKE tunnel one at 0.
		/// </summary>
		public uint? smf119scIPSecTunID {
			get { return MfData.ConvertUnsignedBinary4(data, 208); }
		}

		/// <summary>
		/// Flags byte at 212; the two boolean getters below test bits of this value.
		/// </summary>
		public int? smf119scIPSecTunFlags {
			get { return MfData.ConvertUnsignedBinary1(data, 212); }
		}

		/// <summary>
		/// Returns null when the flags byte reads as null; otherwise it passes the flags value and
		/// the 0x80 mask to MfData.ConvertFlag.
		/// </summary>
		public bool? smf119scIPSecIPv6 {
			get {
				if (smf119scIPSecTunFlags == null) return null;
				return MfData.ConvertFlag(data, smf119scIPSecTunFlags.Value, SMF119SC_IPSec_IPv6);
			}
		}

		/// <summary>
		/// Same guard and call as the IPv6 getter, using the 0x40 mask.
		/// </summary>
		public bool? smf119scIPSecFIPSMode {
			get {
				if (smf119scIPSecTunFlags == null) return null;
				return MfData.ConvertFlag(data, smf119scIPSecTunFlags.Value, SMF119SC_IPSec_FIPSMode);
			}
		}

		/// <summary>
		/// The type at 213 and the state at 214 are single bytes, each with its own lookup; byte
		/// 215 is not mapped.
		/// </summary>
		public TunnelType? smf119scIPSecTunType {
			get { 
				var raw = MfData.ConvertUnsignedBinary1(data, 213);
				return TunnelTypes.value(raw); 
			}
		}

		public int? smf119scIPSecTunTypeRawValue {
			get { return MfData.ConvertUnsignedBinary1(data, 213); }
		}

		public TunnelState? smf119scIPSecTunState {
			get { 
				var raw = MfData.ConvertUnsignedBinary1(data, 214);
				return TunnelStates.value(raw); 
			}
		}

		public int? smf119scIPSecTunStateRawValue {
			get { return MfData.ConvertUnsignedBinary1(data, 214); }
		}

		/// <summary>
		/// The encapsulation mode at 216 and the authentication protocol at 217 are one-byte codes,
		/// unlike the two-byte algorithm codes that follow.
		/// </summary>
		public IPSecEncapsulationMode? smf119scIPSecEncapMode {
			get { 
				var raw = MfData.ConvertUnsignedBinary1(data, 216);
				return IPSecEncapsulationModes.value(raw); 
			}
		}

		public int? smf119scIPSecEncapModeRawValue {
			get { return MfData.ConvertUnsignedBinary1(data, 216); }
		}

		public IPSecAuthProto? smf119scIPSecAuthProto {
			get { 
				var raw = MfData.ConvertUnsignedBinary1(data, 217);
				return IPSecAuthProtos.value(raw); 
			}
		}

		public int? smf119scIPSecAuthProtoRawValue {
			get { return MfData.ConvertUnsignedBinary1(data, 217); }
		}

		/// <summary>
		/// Same lookup as the IKE authentication algorithm at 92, applied to the IPSec tunnel field
		/// at 218.
		/// </summary>
		public MessageAuthAlgorithm? smf119scIPSecAuthAlg {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 218);
				return MessageAuthAlgorithms.value(raw); 
			}
		}

		public int? smf119scIPSecAuthAlgRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 218); }
		}

		public EncryptionAlgorithm? smf119scIPSecEncAlg {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 220);
				return EncryptionAlgorithms.value(raw); 
			}
		}

		public int? smf119scIPSecEncAlgRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 220); }
		}

		/// <summary>
		/// The PFS group code uses the Diffie-Hellman group lookup, so it decodes to the same
		/// IPSecDHGroup type as the IKE field at 96.
		/// </summary>
		public IPSecDHGroup? smf119scIPSecPFSGroup {
			get { 
				var raw = MfData.ConvertUnsignedBinary2(data, 222);
				return IPSecDHGroups.value(raw); 
			}
		}

		public int? smf119scIPSecPFSGroupRawValue {
			get { return MfData.ConvertUnsignedBinary2(data, 222); }
		}

		/// <summary>
		/// Four-byte unsigned value at 224, returned as read.
		/// </summary>
		public uint? smf119scIPSecLifesize {
			get { return MfData.ConvertUnsignedBinary4(data, 224); }
		}

		/// <summary>
		/// Duration from the four bytes at 228, decoded the same way as the IKE lifetime at 104.
		/// </summary>
		public Duration? smf119scIPSecLifetime {
			get { return MfData.Binary4Minutes(data, 228); }
		}

		/// <summary>
		/// Derived from the Duration getter above, not read directly from the buffer.
		/// </summary>
		public double? smf119scIPSecLifetimeSeconds {
			get { return MfData.ToSeconds(smf119scIPSecLifetime); }
		}

		public uint? smf119scIPSecLifetimeRawValue {
			get { return MfData.ConvertUnsignedBinary4(data, 228); }
		}

		/// <summary>
		/// Last field of the section, covering bytes 232 to 235, with the same Duration, Seconds
		/// and raw trio.
		/// </summary>
		public Duration? smf119scIPSecVpnLifeExpire {
			get { return MfData.Binary4Minutes(data, 232); }
		}

		public double? smf119scIPSecVpnLifeExpireSeconds {
			get { return MfData.ToSeconds(smf119scIPSecVpnLifeExpire); }
		}

		public uint? smf119scIPSecVpnLifeExpireRawValue {
			get { return MfData.ConvertUnsignedBinary4(data, 232); }
		}

		/// <summary>
		/// Only entry point for building the section. It passes the buffer, offset and length
		/// straight to the private constructor and performs no length check of its own.
		/// </summary>
		public static ZertDetailIPSecSection create(byte[] Data, int offset, int length) {
			return new ZertDetailIPSecSection(Data, offset, length);
		}

	}

}
