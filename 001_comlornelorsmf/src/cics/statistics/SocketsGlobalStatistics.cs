/*
 * Exposes one fixed-layout block of socket-domain global statistics as typed, nullable properties
 * over the byte buffer held by the SmfData base. Callers get an instance only through create, and
 * every getter recomputes its value from the buffer on each access, so nothing is cached. Most
 * counters are 4-byte unsigned reads. Queue times and time stamps are 8-byte reads, each with a
 * raw companion. Several 1-byte flags are mapped to enums or booleans. The nested Field table
 * repeats each offset and length for use without an instance, so it must be kept in step with the
 * getters.
 */
using System.Linq;
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;

namespace com.lornelor.smf.cics.statistics
{
	/// <summary>
	/// Adds no instance state beyond what SmfData holds. Each property is a pure read at a
	/// hard-coded offset, so reading properties in any order, or repeatedly, gives the same result
	/// for the same buffer.
	/// </summary>
	public class SocketsGlobalStatistics : SmfData
	{
		/// <summary>
		/// Record identifier constant for this statistics block. It is not referenced by any getter
		/// here, so changing it does not alter how the bytes are decoded.
		/// </summary>
		public const uint SOGIDR = 107; // SOG_ID

		/// <summary>
		/// The ON value is what sogStoppingPersistenceOn passes to ConvertEquateValue together with
		/// the byte at offset 95. The OFF value is not referenced by any code shown here.
		/// </summary>
		public const uint SOG_STOPPING_PERSISTENCE_ON = 1; // SOG_STOPPING_PERSISTENCE_ON
		public const uint SOG_STOPPING_PERSISTENCE_OFF = 2; // SOG_STOPPING_PERSISTENCE_OFF

		/// <summary>
		/// The ON value is what sogPausingListeningOn passes to ConvertEquateValue together with
		/// the byte at offset 94. Both pairs of constants share the codes 1 and 2 but apply to
		/// different bytes.
		/// </summary>
		public const uint SOG_PAUSING_LISTENING_ON = 1; // SOG_PAUSING_LISTENING_ON
		public const uint SOG_PAUSING_LISTENING_OFF = 2; // SOG_PAUSING_LISTENING_OFF

		/// <summary>
		/// Private, so construction goes through create. The buffer, offset and length are passed
		/// to the base unchanged and are not checked here.
		/// </summary>
		private SocketsGlobalStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		// DFHSOGDS – SOG_SOCKETS_GLOBAL_STATISTICS
		// SMF107_SOCKETS_GLOBAL_STATS
		// https://www.ibm.com/docs/en/cics-ts/6.x?topic=statistics-initial-values-socket-domain-fields
		// https://www.ibm.com/docs/en/cics-ts/6.x?topic=statistics-final-values-socket-domain-fields

		public int? sogdsLen { get { return data.ConvertUnsignedBinary2(0); } } // SOGDS_LEN
		/// <summary>
		/// Offsets 0, 2 and 4 give a 2-byte length, a 2-byte id and a 1-byte version. Bytes 5 to 7
		/// are skipped, so the first counter starts at 8.
		/// </summary>
		public int? sogdsId { get { return data.ConvertUnsignedBinary2(2); } } // SOGDS_ID
		public int? sogdsVers { get { return data.ConvertUnsignedBinary1(4); } } // SOGDSVERS

		/// <summary>
		/// The five counters run back to back from 8 to 27. Bytes 28 to 35 are then skipped before
		/// sogInbSocketsCreated at 36.
		/// </summary>
		public uint? sogMaxsocketsLimit { get { return data.ConvertUnsignedBinary4(8); } } // SOG_MAXSOCKETS_LIMIT
		public uint? sogCurrInboundSockets { get { return data.ConvertUnsignedBinary4(12); } } // SOG_CURR_INBOUND_SOCKETS
		public uint? sogPeakInboundSockets { get { return data.ConvertUnsignedBinary4(16); } } // SOG_PEAK_INBOUND _SOCKETS
		public uint? sogCurrOutbSockets { get { return data.ConvertUnsignedBinary4(20); } } // SOG_CURR_OUTB_SOCKETS
		public uint? sogPeakOutbSockets { get { return data.ConvertUnsignedBinary4(24); } } // SOG_PEAK_OUTB_SOCKETS

		/// <summary>
		/// These three counters sit at 36, 40 and 44, each 4 bytes. They are followed directly by
		/// the max-sockets group at 48.
		/// </summary>
		public uint? sogInbSocketsCreated { get { return data.ConvertUnsignedBinary4(36); } } // SOG_INB_SOCKETS_CREATED
		public uint? sogOutbSocketsCreated { get { return data.ConvertUnsignedBinary4(40); } } // SOG_OUTB_SOCKETS_CREATED
		public uint? sogOutbSocketsClosed { get { return data.ConvertUnsignedBinary4(44); } } // SOG_OUTB_SOCKETS_CLOSED

		public uint? sogTimesAtMaxSockets { get { return data.ConvertUnsignedBinary4(48); } } // SOG_TIMES_AT_MAX_SOCKETS
		public uint? sogDelayedAtMaxSockets { get { return data.ConvertUnsignedBinary4(52); } } // SOG_DELAYED_AT_MAX_SOCKETS
		/// <summary>
		/// Reads 8 bytes at 56 as a STCK-style interval. The next field starts at 64 because 56
		/// plus 8 is 64.
		/// </summary>
		public NodaTime.Duration? sogQtimeAtMaxSockets { get { return data.Binary8StckInterval(56); } } // SOG_QTIME_AT_MAX_SOCKETS
		/// <summary>
		/// Derived from sogQtimeAtMaxSockets, so it is null whenever that property is null. It
		/// reads no bytes of its own.
		/// </summary>
		public double? sogQtimeAtMaxSocketsSeconds { get { return sogQtimeAtMaxSockets.ToSeconds(); } } // used sogQtimeAtMaxSockets
		/// <summary>
		/// Reads the same 8 bytes at 56 as a signed value. This exposes the undecoded interval next
		/// to its Duration form, whatever the conversion yields.
		/// </summary>
		public long? sogQtimeAtMaxSocketsRawValue { get { return data.ConvertSignedBinary8(56); } }
		public uint? sogTimedoutAtMaxSockets { get { return data.ConvertUnsignedBinary4(64); } } // SOG_TIMEDOUT_AT_MAX_SOCKETS
		public uint? sogCurrDelayedAtMax { get { return data.ConvertUnsignedBinary4(68); } } // SOG_CURR_DELAYED_AT_MAX
		public uint? sogPeakDelayedAtMax { get { return data.ConvertUnsignedBinary4(72); } } // SOG_PEAK_DELAYED_AT_MAX
		/// <summary>
		/// An 8-byte interval at 76, ending at 83. Bytes 84 to 91 are skipped before the flag bytes
		/// at 92.
		/// </summary>
		public NodaTime.Duration? sogCurrentQtimeAtMax { get { return data.Binary8StckInterval(76); } } // SOG_CURRENT_QTIME_AT_MAX
		public double? sogCurrentQtimeAtMaxSeconds { get { return sogCurrentQtimeAtMax.ToSeconds(); } } // used sogCurrentQtimeAtMax
		public long? sogCurrentQtimeAtMaxRawValue { get { return data.ConvertSignedBinary8(76); } }

		/// <summary>
		/// Reads one byte at 92 and hands it to SogSslCaches.value to obtain the enum. A null byte
		/// is passed through to that mapping rather than checked here.
		/// </summary>
		public SogSslCache? sogSslcache { get { int? b = data.ConvertUnsignedBinary1(92); return SogSslCaches.value(b); } } // SOG_SSLCACHE
		/// <summary>
		/// Reads the same byte as sogSslcache without mapping. This lets callers see the stored
		/// code even when the mapping gives no enum value.
		/// </summary>
		public int? sogSslcacheRawValue { get { return data.ConvertUnsignedBinary1(92); } }

		/// <summary>
		/// The same byte-to-enum pattern as sogSslcache, but at offset 93 and through
		/// SogSotunings.value.
		/// </summary>
		public SogSotuning? sogSotuning { get { int? b = data.ConvertUnsignedBinary1(93); return SogSotunings.value(b); } } // SOG_SOTUNING
		public int? sogSotuningRawValue { get { return data.ConvertUnsignedBinary1(93); } }

		/// <summary>
		/// Kept as a plain int. The boolean view of this byte is sogPausingListeningOn.
		/// </summary>
		public int? sogPausingHttpListening { get { return data.ConvertUnsignedBinary1(94); } } // SOG_PAUSING_HTTP_LISTENING
		/// <summary>
		/// Kept as a plain int. The boolean view of this byte is sogStoppingPersistenceOn.
		/// </summary>
		public int? sogStoppingPersistence { get { return data.ConvertUnsignedBinary1(95); } } // SOG_STOPPING_PERSISTENCE
		public uint? sogTimesAtAcceptLimit { get { return data.ConvertUnsignedBinary4(100); } } // SOG_TIMES_AT_ACCEPT_LIMIT
		/// <summary>
		/// An 8-byte time stamp at 104 decoded to a LocalDateTime. Because the counter at 100
		/// occupies 100 to 103, bytes 96 to 99 are the only gap after the flag bytes.
		/// </summary>
		public NodaTime.LocalDateTime? sogTimeLastPausedHttpListening { get { return data.Binary8xStckLocalTime(104); } } // SOG_TIME_LAST_PAUSED_HTTP_LISTENING
		/// <summary>
		/// Unlike the interval companions, this raw time stamp is read unsigned. It covers the same
		/// 8 bytes at 104.
		/// </summary>
		public ulong? sogTimeLastPausedHttpListeningRawValue { get { return data.ConvertUnsignedBinary8(104); } }
		public uint? sogTimesStoppedPersistent { get { return data.ConvertUnsignedBinary4(112); } } // SOG_TIMES_STOPPED_PERSISTENT
		/// <summary>
		/// Sits at 116 to 123, directly after the counter at 112. The raw companion reads the same
		/// range unsigned.
		/// </summary>
		public NodaTime.LocalDateTime? sogTimeLastStoppedPersistent { get { return data.Binary8xStckLocalTime(116); } } // SOG_TIME_LAST_STOPPED_PERSISTENT
		public ulong? sogTimeLastStoppedPersistentRawValue { get { return data.ConvertUnsignedBinary8(116); } }
		/// <summary>
		/// Starts at 124 with no gap after the time stamp ending at 123. The counter at 128 ends at
		/// 131, and bytes 132 to 139 are skipped.
		/// </summary>
		public uint? sogTimesMadeNonPersistent { get { return data.ConvertUnsignedBinary4(124); } } // SOG_TIMES_MADE_NON_PERSISTENT
		public uint? sogTimesConnDisconnectedAtMax { get { return data.ConvertUnsignedBinary4(128); } } // SOG_TIMES_CONN_DISCONNECTED_AT_MAX
		/// <summary>
		/// Five consecutive 4-byte counters from 140 to 159 cover the persistent and non-persistent
		/// inbound split and outbound reuse.
		/// </summary>
		public uint? sogPeakPersInbSockets { get { return data.ConvertUnsignedBinary4(140); } } // SOG_PEAK_PERS_INB_SOCKETS
		public uint? sogPeakNpersInbSockets { get { return data.ConvertUnsignedBinary4(144); } } // SOG_PEAK_NPERS_INB_SOCKETS
		public uint? sogCurrNpersInbSockets { get { return data.ConvertUnsignedBinary4(148); } } // SOG_CURR_NPERS_INB_SOCKETS
		public uint? sogNpersInbSocketsCreated { get { return data.ConvertUnsignedBinary4(152); } } // SOG_NPERS_INB_SOCKETS_CREATED
		public uint? sogTimesOutbReused { get { return data.ConvertUnsignedBinary4(156); } } // SOG_TIMES_OUTB_REUSED

		/// <summary>
		/// Six 4-byte values from 160 to 183 are grouped as max, current and peak for requests and
		/// for waiters. Bytes 184 to 187 are skipped after them.
		/// </summary>
		public uint? sogS8tlshsRequestsMax { get { return data.ConvertUnsignedBinary4(160); } } // SOG_S8TLSHS_REQUESTS_MAX
		public uint? sogS8tlshsRequestsCur { get { return data.ConvertUnsignedBinary4(164); } } // SOG_S8TLSHS_REQUESTS_CUR
		public uint? sogS8tlshsRequestsPeak { get { return data.ConvertUnsignedBinary4(168); } } // SOG_S8TLSHS_REQUESTS_PEAK
		public uint? sogS8tlshsWaitersMax { get { return data.ConvertUnsignedBinary4(172); } } // SOG_S8TLSHS_WAITERS_MAX
		public uint? sogS8tlshsWaitersCur { get { return data.ConvertUnsignedBinary4(176); } } // SOG_S8TLSHS_WAITERS_CUR
		public uint? sogS8tlshsWaitersPeak { get { return data.ConvertUnsignedBinary4(180); } } // SOG_S8TLSHS_WAITERS_PEAK

		/// <summary>
		/// Three inbound counters at 188, 192 and 196. A 4-byte gap at 200 separates them from the
		/// matching outbound trio.
		/// </summary>
		public uint? sogTimesCicstls12InbUsed { get { return data.ConvertUnsignedBinary4(188); } } // SOG_TIMES_CICSTLS12_INB_USED
		public uint? sogTimesCicstls13InbUsed { get { return data.ConvertUnsignedBinary4(192); } } // SOG_TIMES_CICSTLS13_INB_USED
		public uint? sogTimesCicstlsallInbUsed { get { return data.ConvertUnsignedBinary4(196); } } // SOG_TIMES_CICSTLSALL_INB_USED
		// 4 bytes unused from 200

		public uint? sogTimesCicstls12OutbUsed { get { return data.ConvertUnsignedBinary4(204); } } // SOG_TIMES_CICSTLS12_OUTB_USED
		/// <summary>
		/// This outbound trio mirrors the inbound one at 188 to 199, shifted by 16 bytes.
		/// </summary>
		public uint? sogTimesCicstls13OutbUsed { get { return data.ConvertUnsignedBinary4(208); } } // SOG_TIMES_CICSTLS13_OUTB_USED
		public uint? sogTimesCicstlsallOutbUsed { get { return data.ConvertUnsignedBinary4(212); } } // SOG_TIMES_CICSTLSALL_OUTB_USED
		// 216 to 268: SSL/TLS protocol usage and handshakes
		public uint? sogTimesAtssl3InbUsed { get { return data.ConvertUnsignedBinary4(216); } } // SOG_TIMES_ATSSL3_INB_USED
		public uint? sogTimesAttls10InbUsed { get { return data.ConvertUnsignedBinary4(220); } } // SOG_TIMES_ATTLS10_INB_USED
		public uint? sogTimesAttls11InbUsed { get { return data.ConvertUnsignedBinary4(224); } } // SOG_TIMES_ATTLS11_INB_USED
		public uint? sogTimesAttls12InbUsed { get { return data.ConvertUnsignedBinary4(228); } } // SOG_TIMES_ATTLS12_INB_USED
		public uint? sogTimesAttls13InbUsed { get { return data.ConvertUnsignedBinary4(232); } } // SOG_TIMES_ATTLS13_INB_USED

		public uint? sogTimesAtssl3OutbUsed { get { return data.ConvertUnsignedBinary4(236); } } // SOG_TIMES_ATSSL3_OUTB_USED
		public uint? sogTimesAttls10OutbUsed { get { return data.ConvertUnsignedBinary4(240); } } // SOG_TIMES_ATTLS10_OUTB_USED
		public uint? sogTimesAttls11OutbUsed { get { return data.ConvertUnsignedBinary4(244); } } // SOG_TIMES_ATTLS11_OUTB_USED
		public uint? sogTimesAttls12OutbUsed { get { return data.ConvertUnsignedBinary4(248); } } // SOG_TIMES_ATTLS12_OUTB_USED
		public uint? sogTimesAttls13OutbUsed { get { return data.ConvertUnsignedBinary4(252); } } // SOG_TIMES_ATTLS13_OUTB_USED
		/// <summary>
		/// Four handshake counters end the layout at 268 to 271. No property reads past offset 271.
		/// </summary>
		public uint? sogHandshakesFullInb { get { return data.ConvertUnsignedBinary4(256); } } // SOG_HANDSHAKES_FULL_INB
		public uint? sogHandshakesAbbrevInb { get { return data.ConvertUnsignedBinary4(260); } } // SOG_HANDSHAKES_ABBREV_INB
		public uint? sogHandshakesFullOutb { get { return data.ConvertUnsignedBinary4(264); } } // SOG_HANDSHAKES_FULL_OUTB
		public uint? sogHandshakesAbbrevOutb { get { return data.ConvertUnsignedBinary4(268); } } // SOG_HANDSHAKES_ABBREV_OUTB

		/// <summary>
		/// Returns null when the flag byte is null, which keeps .Value from being read on a null.
		/// Otherwise it passes the int byte and the uint ON constant to ConvertEquateValue.
		/// </summary>
		public bool? sogStoppingPersistenceOn { get { return sogStoppingPersistence == null ? (bool?)null : data.ConvertEquateValue(sogStoppingPersistence.Value, SOG_STOPPING_PERSISTENCE_ON); } }

		/// <summary>
		/// Uses the same null guard and call pattern as sogStoppingPersistenceOn, but on the byte
		/// at 94 against SOG_PAUSING_LISTENING_ON.
		/// </summary>
		public bool? sogPausingListeningOn { get { return sogPausingHttpListening == null ? (bool?)null : data.ConvertEquateValue(sogPausingHttpListening.Value, SOG_PAUSING_LISTENING_ON); } }

		/// <summary>
		/// The only way to build an instance. Its arguments are forwarded to the private
		/// constructor and reach SmfData unchanged.
		/// </summary>
		public static SocketsGlobalStatistics create(byte[] Data, int offset, int length)
		{
			return new SocketsGlobalStatistics(Data, offset, length);
		}
		/// <summary>
		/// Offset and length descriptors that duplicate the getters' literal offsets. A field moved
		/// in one place but not the other will disagree silently, because neither side refers to
		/// the other.
		/// </summary>
		internal static class Field
		{
			// DFHSOGDS – SOG_SOCKETS_GLOBAL_STATISTICS
			//  https://www.ibm.com/docs/en/cics-ts/6.x?topic=statistics-initial-values-socket-domain-fields
			//  https://www.ibm.com/docs/en/cics-ts/6.x?topic=statistics-final-values-socket-domain-fields

			// SOGDSECT
			public static FieldInfo sogdsLen = new FieldInfo(offset: 0, length: 2); // SOGDS_LEN
			public static FieldInfo sogdsId = new FieldInfo(offset: 2, length: 2); // SOGDS_ID
			public static FieldInfo sogdsVers = new FieldInfo(offset: 4, length: 1); // SOGDSVERS
																	  // SOGDS_FILLER 1
			public static FieldInfo sogMaxsocketsLimit = new FieldInfo(offset: 8, length: 4); // SOG_MAXSOCKETS_LIMIT
			public static FieldInfo sogCurrInboundSockets = new FieldInfo(offset: 12, length: 4); // SOG_CURR_INBOUND_SOCKETS
			public static FieldInfo sogPeakInboundSockets = new FieldInfo(offset: 16, length: 4); // SOG_PEAK_INBOUND _SOCKETS
			public static FieldInfo sogCurrOutbSockets = new FieldInfo(offset: 20, length: 4); // SOG_CURR_OUTB_SOCKETS
			public static FieldInfo sogPeakOutbSockets = new FieldInfo(offset: 24, length: 4); // SOG_PEAK_OUTB_SOCKETS
			// SOGDS_FILLER 2
			public static FieldInfo sogInbSocketsCreated = new FieldInfo(offset: 36, length: 4); // SOG_INB_SOCKETS_CREATED
			public static FieldInfo sogOutbSocketsCreated = new FieldInfo(offset: 40, length: 4); // SOG_OUTB_SOCKETS_CREATED
			public static FieldInfo sogOutbSocketsClosed = new FieldInfo(offset: 44, length: 4); // SOG_OUTB_SOCKETS_CLOSED
			public static FieldInfo sogTimesAtMaxSockets = new FieldInfo(offset: 48, length: 4); // SOG_TIMES_AT_MAX_SOCKETS
			public static FieldInfo sogDelayedAtMaxSockets = new FieldInfo(offset: 52, length: 4); // SOG_DELAYED_AT_MAX_SOCKETS
			/// <summary>
			/// The length of 8 here, and at 76, matches the 8-byte interval reads in the getters.
			/// </summary>
			public static FieldInfo sogQtimeAtMaxSockets = new FieldInfo(offset: 56, length: 8); // SOG_QTIME_AT_MAX_SOCKETS
			public static FieldInfo sogTimedoutAtMaxSockets = new FieldInfo(offset: 64, length: 4); // SOG_TIMEDOUT_AT_MAX_SOCKETS
			public static FieldInfo sogCurrDelayedAtMax = new FieldInfo(offset: 68, length: 4); // SOG_CURR_DELAYED_AT_MAX
			public static FieldInfo sogPeakDelayedAtMax = new FieldInfo(offset: 72, length: 4); // SOG_PEAK_DELAYED_AT_MAX
			public static FieldInfo sogCurrentQtimeAtMax = new FieldInfo(offset: 76, length: 8); // SOG_CURRENT_QTIME_AT_MAX
			// SOGDS_6_FILLER_1
			public static FieldInfo sogSslcache = new FieldInfo(offset: 92, length: 1); // SOG_SSLCACHE
			public static FieldInfo sogSotuning = new FieldInfo(offset: 93, length: 1); // SOG_SOTUNING
			public static FieldInfo sogPausingHttpListening = new FieldInfo(offset: 94, length: 1); // SOG_PAUSING_HTTP_LISTENING
			public static FieldInfo sogStoppingPersistence = new FieldInfo(offset: 95, length: 1); // SOG_STOPPING_PERSISTENCE
			// SOGDS_8_FILLER_1
			public static FieldInfo sogTimesAtAcceptLimit = new FieldInfo(offset: 100, length: 4); // SOG_TIMES_AT_ACCEPT_LIMIT
			public static FieldInfo sogTimeLastPausedHttpListening = new FieldInfo(offset: 104, length: 8); // SOG_TIME_LAST_PAUSED_HTTP_LISTENING
			public static FieldInfo sogTimesStoppedPersistent = new FieldInfo(offset: 112, length: 4); // SOG_TIMES_STOPPED_PERSISTENT
			public static FieldInfo sogTimeLastStoppedPersistent = new FieldInfo(offset: 116, length: 8); // SOG_TIME_LAST_STOPPED_PERSISTENT
			// SOGDS_X_FILLER
			public static FieldInfo sogTimesMadeNonPersistent = new FieldInfo(offset: 124, length: 4); // SOG_TIMES_MADE_NON_PERSISTENT
			public static FieldInfo sogTimesConnDisconnectedAtMax = new FieldInfo(offset: 128, length: 4); // SOG_TIMES_CONN_DISCONNECTED_AT_MAX
			// SOGDS_10_FILLER
			public static FieldInfo sogPeakPersInbSockets = new FieldInfo(offset: 140, length: 4); // SOG_PEAK_PERS_INB_SOCKETS
			public static FieldInfo sogPeakNpersInbSockets = new FieldInfo(offset: 144, length: 4); // SOG_PEAK_NPERS_INB_SOCKETS
			public static FieldInfo sogCurrNpersInbSockets = new FieldInfo(offset: 148, length: 4); // SOG_CURR_NPERS_INB_SOCKETS
			public static FieldInfo sogNpersInbSocketsCreated = new FieldInfo(offset: 152, length: 4); // SOG_NPERS_INB_SOCKETS_CREATED
			public static FieldInfo sogTimesOutbReused = new FieldInfo(offset: 156, length: 4); // SOG_TIMES_OUTB_REUSED
			public static FieldInfo sogS8tlshsRequestsMax = new FieldInfo(offset: 160, length: 4); // SOG_S8TLSHS_REQUESTS_MAX
			public static FieldInfo sogS8tlshsRequestsCur = new FieldInfo(offset: 164, length: 4); // SOG_S8TLSHS_REQUESTS_CUR
			public static FieldInfo sogS8tlshsRequestsPeak = new FieldInfo(offset: 168, length: 4); // SOG_S8TLSHS_REQUESTS_PEAK
			public static FieldInfo sogS8tlshsWaitersMax = new FieldInfo(offset: 172, length: 4); // SOG_S8TLSHS_WAITERS_MAX
			public static FieldInfo sogS8tlshsWaitersCur = new FieldInfo(offset: 176, length: 4); // SOG_S8TLSHS_WAITERS_CUR
			public static FieldInfo sogS8tlshsWaitersPeak = new FieldInfo(offset: 180, length: 4); // SOG_S8TLSHS_WAITERS_PEAK
																				 // SOGDS_12_FILLER
			public static FieldInfo sogTimesCicstls12InbUsed = new FieldInfo(offset: 188, length: 4); // SOG_TIMES_CICSTLS12_INB_USED
			public static FieldInfo sogTimesCicstls13InbUsed = new FieldInfo(offset: 192, length: 4); // SOG_TIMES_CICSTLS13_INB_USED
			public static FieldInfo sogTimesCicstlsallInbUsed = new FieldInfo(offset: 196, length: 4); // SOG_TIMES_CICSTLSALL_INB_USED
																						// 4 bytes unused from 200
			public static FieldInfo sogTimesCicstls12OutbUsed = new FieldInfo(offset: 204, length: 4); // SOG_TIMES_CICSTLS12_OUTB_USED
			public static FieldInfo sogTimesCicstls13OutbUsed = new FieldInfo(offset: 208, length: 4); // SOG_TIMES_CICSTLS13_OUTB_USED
			public static FieldInfo sogTimesCicstlsallOutbUsed = new FieldInfo(offset: 212, length: 4); // SOG_TIMES_CICSTLSALL_OUTB_USED
																			 // SOG_TIMES_ATSSL3_INB_USED down to 268 are protocols and use of TLS
			public static FieldInfo sogTimesAtssl3InbUsed = new FieldInfo(offset: 216, length: 4); // SOG_TIMES_ATSSL3_INB_USED
			public static FieldInfo sogTimesAttls10InbUsed = new FieldInfo(offset: 220, length: 4); // SOG_TIMES_ATTLS10_INB_USED
			public static FieldInfo sogTimesAttls11InbUsed = new FieldInfo(offset: 224, length: 4); // SOG_TIMES_ATTLS11_INB_USED
			public static FieldInfo sogTimesAttls12InbUsed = new FieldInfo(offset: 228, length: 4); // SOG_TIMES_ATTLS12_INB_USED
			public static FieldInfo sogTimesAttls13InbUsed = new FieldInfo(offset: 232, length: 4); // SOG_TIMES_ATTLS13_INB_USED

			public static FieldInfo sogTimesAtssl3OutbUsed = new FieldInfo(offset: 236, length: 4); // SOG_TIMES_ATSSL3_OUTB_USED
			public static FieldInfo sogTimesAttls10OutbUsed = new FieldInfo(offset: 240, length: 4); // SOG_TIMES_ATTLS10_OUTB_USED
			public static FieldInfo sogTimesAttls11OutbUsed = new FieldInfo(offset: 244, length: 4); // SOG_TIMES_ATTLS11_OUTB_USED
			public static FieldInfo sogTimesAttls12OutbUsed = new FieldInfo(offset: 248, length: 4); // SOG_TIMES_ATTLS12_OUTB_USED
			public static FieldInfo sogTimesAttls13OutbUsed = new FieldInfo(offset: 252, length: 4); // SOG_TIMES_ATTLS13_OUTB_USED
			/// <summary>
			/// The last descriptor, at 268 with length 4, ends at 271, the same end as the last
			/// getter.
			/// </summary>
			public static FieldInfo sogHandshakesFullInb = new FieldInfo(offset: 256, length: 4); // SOG_HANDSHAKES_FULL_INB
			public static FieldInfo sogHandshakesAbbrevInb = new FieldInfo(offset: 260, length: 4); // SOG_HANDSHAKES_ABBREV_INB
			public static FieldInfo sogHandshakesFullOutb = new FieldInfo(offset: 264, length: 4); // SOG_HANDSHAKES_FULL_OUTB
			public static FieldInfo sogHandshakesAbbrevOutb = new FieldInfo(offset: 268, length: 4); // SOG_HANDSHAKES_ABBREV_OUTB
		}
	}
}
