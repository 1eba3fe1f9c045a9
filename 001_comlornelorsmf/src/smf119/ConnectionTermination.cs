using System;
using System.Net;
using System.Linq;
using NodaTime;

namespace com.lornelor.smf.smf119
{
	/// <summary>
	/// Typed view over one connection termination section. Flag properties return null when their
	/// flag byte is absent, and enum properties map the raw byte or word through the matching
	/// values lookup.
	/// </summary>
	public class ConnectionTermination : common.SmfData
	{
		/// <summary>
		/// Bit masks for the SMc flags byte at offset 228. For example, a flags value of 192 (128
		/// plus 64) reports both SmcRsnRmt and SmcCached as set.
		/// </summary>
		public const uint SMF119AP_TTSMCRSNRMT = 128;
		public const uint SMF119AP_TTSMCCached = 64;
		public const uint SMF119AP_TTSMCDRSNRMT = 32;
		public const uint SMF119AP_TTSMCDCACHED = 16;
		/// <summary>
		/// Masks for the second flags byte at offset 230. They share values 16 and 32 with the two
		/// SMcD masks above but apply to a different byte.
		/// </summary>
		public const uint SMF119AP_TTSMCVersion_1 = 16;
		public const uint SMF119AP_TTSMCVersion_2 = 32;
		/// <summary>
		/// Masks for the IP security flags byte at offset 231.
		/// </summary>
		public const uint SMF119AP_TTIPsecurityEnbl = 128;
		public const uint SMF119AP_TTIPv6securityEnbl = 64;
		public const uint SMF119AP_TTIPFltrIncl = 32;


		private ConnectionTermination(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		
		/* fixed length records will only have fields created for the fields which are actually in the data
		 * variable length records  will create all fields and return null for those which are not in the data
		 */

		// Remote link name of the connection.
		public string smf119apTtRname { get { return common.MfData.ConvertEbcdic(data, 0, 8); } }

		// Sysplex wide unique connection identifier
		public uint? smf119apTtConnId { get { return common.MfData.ConvertUnsignedBinary4(data, 8); } }

		// Secure socket layer connection status 
		public values.TLSConnectionStatus? smf119apTtTlsCs { get { return values.TLSConnectionStatuss.value(common.MfData.ConvertUnsignedBinary1(data, 12)); } }
		/// <summary>
		/// Raw byte behind smf119apTtTlsCs, useful when the lookup yields no enum value.
		/// </summary>
		public int? smf119apTtTlsCsRawValue { get { return common.MfData.ConvertUnsignedBinary1(data, 12); } }

		// Secure socket layer policy state 
		public values.TLSPolicyStatus? smf119apTtTlsPs { get { return values.TLSPolicyStatuss.value(common.MfData.ConvertUnsignedBinary1(data, 13)); } }
		public int? smf119apTtTlsPsRawValue { get { return common.MfData.ConvertUnsignedBinary1(data, 13); } }

		// Connection termination code
		public values.ConnectionTerminationCode? smf119apTtTermCode { get { return values.ConnectionTerminationCodes.value(common.MfData.ConvertUnsignedBinary1(data, 14)); } }
		public int? smf119apTtTermCodeRawValue { get { return common.MfData.ConvertUnsignedBinary1(data, 14); } }

		// SMc status
		public values.SmcStatus? smf119apTtSmcStatus { get { return values.SmcStatuss.value(common.MfData.ConvertUnsignedBinary1(data, 15)); } }
		public int? smf119apTtSmcStatusRawValue { get { return common.MfData.ConvertUnsignedBinary1(data, 15); } }

		// Main, server subtask ID
		public uint? smf119apTtSubtask { get { return common.MfData.ConvertUnsignedBinary4(data, 16); } }

		// Time the connection occurred
		public LocalTime? smf119apTtStime { get { return common.MfData.Binary4x100STime(data, 20); } }
		/// <summary>
		/// The Stime, Sdate, Etime and Edate raw properties expose the same bytes as their
		/// converted counterparts, ubin4 for times and packed4 for dates.
		/// </summary>
		public uint? smf119apTtStimeRawValue { get { return common.MfData.ConvertUnsignedBinary4(data, 20); } }

		// Date the connection occurred
		public LocalDate? smf119apTtSdate { get { return common.MfData.SMFDate(data, 24); } }
		public int? smf119apTtSdateRawValue { get { return common.MfData.ConvertPacked4(data, 24); } }

		// Time disconnection occurred
		public LocalTime? smf119apTtEtime { get { return common.MfData.Binary4x100STime(data, 28); } }
		public uint? smf119apTtEtimeRawValue { get { return common.MfData.ConvertUnsignedBinary4(data, 28); } }

		// Date disconnection occurred
		public LocalDate? smf119apTtEdate { get { return common.MfData.SMFDate(data, 32); } }
		public int? smf119apTtEdateRawValue { get { return common.MfData.ConvertPacked4(data, 32); } }

		// Remote IP address of socket for remote IP address reported in connection.
		// Provides enough space for an IPv6 address.
		public IPAddress smf119apTtRip { get { return common.MfData.ConvertInetV6Address(data, 36); } }

		// Remote IP address format of the socket.
		public int? smf119apTTRIPFmt { get { return common.MfData.ConvertUnsignedBinary2(data, 46); } }

		// Local IP address of the socket.
		// Provides enough space for an IPv6 address.
		public IPAddress smf119apTtLip { get { return common.MfData.ConvertInetV6Address(data, 52); } }

		// Local IP address format of the socket.
		public int? smf119apTtLipFmt { get { return common.MfData.ConvertUnsignedBinary2(data, 62); } }

		// Remote Port number of the socket
		public int? smf119apTtRPort { get { return common.MfData.ConvertUnsignedBinary2(data, 68); } }

		// Local Port number of the socket
		public int? smf119apTtLPort { get { return common.MfData.ConvertUnsignedBinary2(data, 70); } }

		// Inbound number of octets
		public ulong? smf119apTtInBytes { get { return common.MfData.ConvertUnsignedBinary8(data, 72); } }

		// Outbound number of octets
		public ulong? smf119apTtOutBytes { get { return common.MfData.ConvertUnsignedBinary8(data, 80); } }

		// Outbound window advertised (SWS)
		public uint? smf119apTtSWS { get { return common.MfData.ConvertUnsignedBinary4(data, 88); } }

		// Outbound amount  reduced from initial window
		public uint? smf119apTtMSWS { get { return common.MfData.ConvertUnsignedBinary4(data, 92); } }

		// Inbound congestion window at termination (CWS)
		public uint? smf119apTtCWS { get { return common.MfData.ConvertUnsignedBinary4(data, 96); } }

		// Inbound slow start threshold at termination in bytes (SMS)
		public uint? smf119apTtSMS { get { return common.MfData.ConvertUnsignedBinary4(data, 100); } }

		// Smoothed Round trip time
		public Duration? smf119apTtRTT { get { return common.MfData.Binary4MS(data, 104); } }
		/// <summary>
		/// Derived from the converted RTT, so it is null whenever smf119apTtRTT is null.
		/// </summary>
		public double? smf119apTtRTTSeconds { get { return common.MfData.ToSeconds(smf119apTtRTT); } }
		/// <summary>
		/// Binary4MS reads this same word as milliseconds. For example, a raw value of 1500 gives
		/// 1.5 seconds.
		/// </summary>
		public uint? smf119apTtRTTRawValue { get { return common.MfData.ConvertUnsignedBinary4(data, 104); } }

		// Round trip variance
		public Duration? smf119apTtRVA { get { return common.MfData.Binary4MS(data, 108); } }
		public double? smf119apTtRVASeconds { get { return common.MfData.ToSeconds(smf119apTtRVA); } }
		public uint? smf119apTtRVARawValue { get { return common.MfData.ConvertUnsignedBinary4(data, 108); } }

		// VTAM socket status
		public values.SocketStatus? smf119apTtStatus { get { return values.SocketStatuss.value(common.MfData.ConvertUnsignedBinary1(data, 112)); } }
		public int? smf119apTtStatusRawValue { get { return common.MfData.ConvertUnsignedBinary1(data, 112); } }

		// Type of service
		public int? smf119apTtToS { get { return common.MfData.ConvertUnsignedBinary1(data, 113); } }

		// Matching AT-TLS Policy Profile name.
		public string smf119apTtProf { get { return common.MfData.ConvertEbcdic(data, 116, 32); } } // 117-148, 32 char

		// Matching AT-TLS Policy policy name.
		public string smf119apTtPol { get { return common.MfData.ConvertEbcdic(data, 148, 32); } } // 149-180, 32 char

		// Inbound segments
		public ulong? smf119apTtInSeg { get { return common.MfData.ConvertUnsignedBinary8(data, 180); } }

		// Outbound segments
		public ulong? smf119apTtOutSeg { get { return common.MfData.ConvertUnsignedBinary8(data, 188); } }

		// STCK value when connection was created
		public ZonedDateTime? smf119apTtSStck { get { return common.MfData.Binary8xStckTime(data, 196); } }
		public ulong? smf119apTtSStckRawValue { get { return common.MfData.ConvertUnsignedBinary8(data, 196); } }

		// STCK value when connection was terminated
		public ZonedDateTime? smf119apTtEStck { get { return common.MfData.Binary8xStckTime(data, 204); } }
		public ulong? smf119apTtEStckRawValue { get { return common.MfData.ConvertUnsignedBinary8(data, 204); } }

		// Inbound duplicate ACKs Received
		public uint? smf119apTtDupAcksRcvd { get { return common.MfData.ConvertUnsignedBinary4(data, 212); } }

		// SMcID of Inbound link.
		public uint? smf119apTtLclSmcLinkId { get { return common.MfData.ConvertUnsignedBinary4(data, 216); } }

		// SMcID of Outbound link.
		public uint? smf119apTtRmtSmcLinkId { get { return common.MfData.ConvertUnsignedBinary4(data, 220); } }

		// SMc Termination Reason Code
		public values.SmcReason? smf119apTtSmcReason { get { return values.SmcReasons.value(common.MfData.ConvertSignedBinary4(data, 224)); } }
		public int? smf119apTtSmcReasonRawValue { get { return common.MfData.ConvertSignedBinary4(data, 224); } }

		// SMc Flags
		public int? smf119apTtSmcFlags { get { return common.MfData.ConvertUnsignedBinary1(data, 228); } }
		/// <summary>
		/// The null check keeps an absent flags byte as null rather than false. The cast widens the
		/// byte so it can be passed to ConvertFlag.
		/// </summary>
		public bool? smf119apTtSmcRsnRmt { get { return smf119apTtSmcFlags == null ? (bool?)null : common.MfData.ConvertFlag(data, (long)smf119apTtSmcFlags, SMF119AP_TTSMCRSNRMT); }}
		public bool? smf119apTtSmcCached { get { return smf119apTtSmcFlags == null ? (bool?)null : common.MfData.ConvertFlag(data, (long)smf119apTtSmcFlags, SMF119AP_TTSMCCached); }}
		public bool? smf119apTtSmcDRsnRmt { get { return smf119apTtSmcFlags == null ? (bool?)null : common.MfData.ConvertFlag(data, (long)smf119apTtSmcFlags, SMF119AP_TTSMCDRSNRMT); }}
		public bool? smf119apTtSmcDCached { get { return smf119apTtSmcFlags == null ? (bool?)null : common.MfData.ConvertFlag(data, (long)smf119apTtSmcFlags, SMF119AP_TTSMCDCACHED); }}

		// SMcD status
		public values.SmcStatus? smf119apTtSmcDStatus { get { return values.SmcStatuss.value(common.MfData.ConvertUnsignedBinary1(data, 229)); } }
		public int? smf119apTtSmcDStatusRawValue { get { return common.MfData.ConvertUnsignedBinary1(data, 229); } }

		// SMc Flags
		public int? smf119apTtSmcFlags2 { get { return common.MfData.ConvertUnsignedBinary1(data, 230); } }
		/// <summary>
		/// These read smf119apTtSmcFlags2, not smf119apTtSmcFlags, even though masks 16 and 32 also
		/// appear among the first-byte masks.
		/// </summary>
		public bool? smf119apTtSmcVersion1 { get { return smf119apTtSmcFlags2 == null ? (bool?)null : common.MfData.ConvertFlag(data, (long)smf119apTtSmcFlags2, SMF119AP_TTSMCVersion_1); }}
		public bool? smf119apTtSmcVersion2 { get { return smf119apTtSmcFlags2 == null ? (bool?)null : common.MfData.ConvertFlag(data, (long)smf119apTtSmcFlags2, SMF119AP_TTSMCVersion_2); }}

		// IP security flags
		public int? smf119apTtIpSecurityFlags { get { return common.MfData.ConvertUnsignedBinary1(data, 231); } }
		/// <summary>
		/// Each of these tests a single bit of the byte at offset 231.
		/// </summary>
		public bool? smf119apTtIpSecurityEnbl { get { return smf119apTtIpSecurityFlags == null ? (bool?)null : common.MfData.ConvertFlag(data, (long)smf119apTtIpSecurityFlags, SMF119AP_TTIPsecurityEnbl); }}
		public bool? smf119apTtIPv6SecurityEnbl { get { return smf119apTtIpSecurityFlags == null ? (bool?)null : common.MfData.ConvertFlag(data, (long)smf119apTtIpSecurityFlags, SMF119AP_TTIPv6securityEnbl); }}
		public bool? smf119apTtIpFltrIncl { get { return smf119apTtIpSecurityFlags == null ? (bool?)null : common.MfData.ConvertFlag(data, (long)smf119apTtIpSecurityFlags, SMF119AP_TTIPFltrIncl); }}

		// SMC send buffer size
		public uint? smf119apTtLclSmcBufSz { get { return common.MfData.ConvertUnsignedBinary4(data, 232); } }

		// SMC receive buffer size
		public uint? smf119apTtRmtSmcBufSz { get { return common.MfData.ConvertUnsignedBinary4(data, 236); } }

		// Mean TCP retransmission timer value
		public uint? smf119apTtXrt32 { get { return common.MfData.ConvertUnsignedBinary4(data, 240); } }

		// SMcD Termination Reason Code
		public values.SmcReason? smf119apTtSmcDReason { get { return values.SmcReasons.value(common.MfData.ConvertSignedBinary4(data, 244)); } }
		public int? smf119apTtSmcDReasonRawValue { get { return common.MfData.ConvertSignedBinary4(data, 244); } }

		// SMcD Termination Reason EID
		public string smf119apTtSmcV2Eid { get { return common.MfData.ConvertEbcdic(data, 248, 32); } } // 249-280, 32 char
		/// <summary>
		/// Reads exactly the same 32 bytes as smf119apTtSmcV2Eid, so both names always return the
		/// same text.
		/// </summary>
		public string smf119apTtSmcDEid { get { return common.MfData.ConvertEbcdic(data, 248, 32); } } // 249-280, 32 char

		// SMc V2 RV2 Reason Code
		public values.SmcReason? smf119apTtSmvRV2Reason { get { return values.SmcReasons.value(common.MfData.ConvertSignedBinary4(data, 280)); } }
		/// <summary>
		/// Raw word behind smf119apTtSmvRV2Reason, read as signed like the other reason codes.
		/// </summary>
		public int? smf119apTtSmvRV2ReasonRawValue { get { return common.MfData.ConvertSignedBinary4(data, 280); } }
		/// <summary>
		/// The SMcD V2 reason follows at offset 284, directly after the RV2 reason word.
		/// </summary>
		public values.SmcReason? smf119apTtSmcDV2Reason { get { return values.SmcReasons.value(common.MfData.ConvertSignedBinary4(data, 284)); } }
		public int? smf119apTtSmcDV2ReasonRawValue { get { return common.MfData.ConvertSignedBinary4(data, 284); } }

		/// <summary>
		/// Only way to build an instance, since the constructor is private.
		/// </summary>
		public static ConnectionTermination create(byte[] Data, int offset, int length) { return new ConnectionTermination(Data, offset, length); }

		/// <summary>
		/// Offsets and lengths of each field, matching the properties above. The comments give
		/// one-based byte ranges.
		/// </summary>
		internal static class Field
		{
			// Remote link name of the connection
			public static common.FieldInfo smf119apTtRname = new common.FieldInfo(0, 8); // 1-8, 8 char
			// Sysplex wide unique connection identifier
			public static common.FieldInfo smf119apTtConnId = new common.FieldInfo(8, 4); // 9-12, ubin4
			// Secure socket layer connection status 
			public static common.FieldInfo smf119apTtTlsCs = new common.FieldInfo(12, 1); // 13, ubin1
			// Secure socket layer policy state 
			public static common.FieldInfo smf119apTtTlsPs = new common.FieldInfo(13, 1); // 14, ubin1
			// Connection termination code
			public static common.FieldInfo smf119apTtTermCode = new common.FieldInfo(14, 1); // 15, ubin1
			// SMc status
			public static common.FieldInfo smf119apTtSmcStatus = new common.FieldInfo(15, 1); // 16, ubin1
			// Main, server subtask ID
			public static common.FieldInfo smf119apTtSubtask = new common.FieldInfo(16, 4); // 17-20, ubin4
			// Time the connection occurred
			public static common.FieldInfo smf119apTtStime = new common.FieldInfo(20, 4); // 21-24, ubin4
			// Date the connection occurred
			public static common.FieldInfo smf119apTtSdate = new common.FieldInfo(24, 4); // 25-28, packed4
			// Time disconnection occurred
			public static common.FieldInfo smf119apTtEtime = new common.FieldInfo(28, 4); // 29-32, ubin4
			// Date disconnection occured
			public static common.FieldInfo smf119apTtEdate = new common.FieldInfo(32, 4); // 33-36, packed4
			// Remote IP address of socket for remote IP address reported in connection.
			// Provides enough space for an IPv6 address.
			public static common.FieldInfo smf119apTtRip = new common.FieldInfo(36, 16); // 37-52, 16 byte
			/// <summary>
			/// Sits inside the remote address area (36 to 51), just as the property reads it at
			/// offset 46.
			/// </summary>
			public static common.FieldInfo smf119apTTRIPFmt = new common.FieldInfo(46, 2); // 47-48, ubin2
			// Local IP address of the socket.
			// Provides enough space for an IPv6 address.
			public static common.FieldInfo smf119apTtLip = new common.FieldInfo(52, 16); // 53-68, 16 byte
			/// <summary>
			/// Sits inside the local address area (52 to 67), just as the property reads it at
			/// offset 62.
			/// </summary>
			public static common.FieldInfo smf119apTtLipFmt = new common.FieldInfo(62, 2); // 63-64, ubin2
			// Remote Port number of the socket
			public static common.FieldInfo smf119apTtRPort = new common.FieldInfo(68, 2); // 69-70, ubin2
			// Local Port number of the socket
			public static common.FieldInfo smf119apTtLPort = new common.FieldInfo(70, 2); // 71-72, ubin2
			// Inbound number of octets
			public static common.FieldInfo smf119apTtInBytes = new common.FieldInfo(72, 8); // 73-80, ubin8 (8b)
			// Outbound number of octets
			public static common.FieldInfo smf119apTtOutBytes = new common.FieldInfo(80, 8); // 81-88, ubin8 (8b)
			// Outbound window advertised (SWS)
			public static common.FieldInfo smf119apTtSWS = new common.FieldInfo(88, 4); // 89-92, ubin4
			// Outbound amount  reduced from initial window
			public static common.FieldInfo smf119apTtMSWS = new common.FieldInfo(92, 4); // 93-96, ubin4
			// Inbound congestion window at termination (CWS)
			public static common.FieldInfo smf119apTtCWS = new common.FieldInfo(96, 4); // 97-100, ubin4
			// Inbound slow start threshold at termination in bytes (SMS)
			public static common.FieldInfo smf119apTtSMS = new common.FieldInfo(100, 4); // 101-104, ubin4
			// Smoothed Round trip time
			public static common.FieldInfo smf119apTtRTT = new common.FieldInfo(104, 4); // 105-108, ubin4
			// Round trip variance
			public static common.FieldInfo smf119apTtRVA = new common.FieldInfo(108, 4); // 109-112, ubin4
			// VTAM socket status
			public static common.FieldInfo smf119apTtStatus = new common.FieldInfo(112, 1); // 113, ubin1
			// Type of service
			public static common.FieldInfo smf119apTtToS = new common.FieldInfo(113, 1); // 114, ubin1
			// Matching AT-TLS Policy Profile name.
			public static common.FieldInfo smf119apTtProf = new common.FieldInfo(116, 32); // 117-148, 32 char
			// Matching AT-TLS Policy policy name.
			public static common.FieldInfo smf119apTtPol = new common.FieldInfo(148, 32); // 149-180, 32 char
			// Inbound segments
			public static common.FieldInfo smf119apTtInSeg = new common.FieldInfo(180, 8); // 181-188, ubin8 (8b)
			// Outbound segments
			public static common.FieldInfo smf119apTtOutSeg = new common.FieldInfo(188, 8); // 189-196, ubin8 (8b)
			// STCK value when connection was created
			public static common.FieldInfo smf119apTtSStck = new common.FieldInfo(196, 8); // 197-204, ubin8 (8b)
			// STCK value when connection was terminated
			public static common.FieldInfo smf119apTtEStck = new common.FieldInfo(204, 8); // 205-212, ubin8 (8b)
			// Inbound duplicate ACKs Received
			public static common.FieldInfo smf119apTtDupAcksRcvd = new common.FieldInfo(212, 4); // 213-216, ubin4
			// SMcID of Inbound link.
			public static common.FieldInfo smf119apTtLclSmcLinkId = new common.FieldInfo(216, 4); // 217-220, ubin4
			// SMcID of Outbound link.
			public static common.FieldInfo smf119apTtRmtSmcLinkId = new common.FieldInfo(220, 4); // 221-224, ubin4
			// SMc Termination Reason Code
			public static common.FieldInfo smf119apTtSmcReason = new common.FieldInfo(224, 4); // 225-228, sbin4
			// SMc Flags
			public static common.FieldInfo smf119apTtSmcFlags = new common.FieldInfo(228, 1); // 229, ubin1
			// SMcD status
			public static common.FieldInfo smf119apTtSmcDStatus = new common.FieldInfo(229, 1); // 230, ubin1
			// SMc Flags
			public static common.FieldInfo smf119apTtSmcFlags2 = new common.FieldInfo(230, 1); // 231, ubin1
			// IP security flags
			public static common.FieldInfo smf119apTtIpSecurityFlags = new common.FieldInfo(231, 1); // 232, ubin1
			// SMC send buffer size
			public static common.FieldInfo smf119apTtLclSmcBufSz = new common.FieldInfo(232, 4); // 233-236, ubin4
			// SMC receive buffer size
			public static common.FieldInfo smf119apTtRmtSmcBufSz = new common.FieldInfo(236, 4); // 237-240, ubin4
			// Mean TCP retransmission timer value
			public static common.FieldInfo smf119apTtXrt32 = new common.FieldInfo(240, 4); // 241-244, ubin4
			// SMcD Termination Reason Code
			public static common.FieldInfo smf119apTtSmcDReason = new common.FieldInfo(244, 4); // 245-248, sbin4
			// SMcD Termination Reason EID
			public static common.FieldInfo smf119apTtSmcV2Eid = new common.FieldInfo(248, 32); // 249-280, 32 char
			/// <summary>
			/// Same offset and length as smf119apTtSmcV2Eid, so the two entries describe one area.
			/// </summary>
			public static common.FieldInfo smf119apTtSmcDEid = new common.FieldInfo(248, 32); // 249-280, 32 char
			// SMc V2 RV2 Reason Code
			public static common.FieldInfo smf119apTtSmvRV2Reason = new common.FieldInfo(280, 4); // 281-284, sbin4
			/// <summary>
			/// Last field of the section. It ends at byte 288, one based.
			/// </summary>
			public static common.FieldInfo smf119apTtSmcDV2Reason = new common.FieldInfo(284, 4); // 285-288, sbin4
		}
	}
}
