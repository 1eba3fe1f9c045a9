/*
 * Exposes part of a monitoring record as typed, read-only properties that decode fixed byte
 * offsets in the buffer `data` on every access, with no caching, so each read reflects the
 * buffer's current contents. The first block reads 13 four-byte unsigned counters laid end to end
 * from 2368 through 2416. From 2420 onward the layout switches to 12-byte clock slots: an
 * eight-byte interval, one byte that nothing here reads, and a three-byte unsigned count. Within a
 * slot, the Duration, Seconds and RawValue views all come from the same eight bytes, so they agree
 * with one another.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
	public partial class MonitoringTransactionStatistics : SmfData
	{
		/// <summary>
		/// Offsets here step by 4, matching the width ConvertUnsignedBinary4 reads: tmrwsrbl covers
		/// 2368–2371 and tmrjsrql starts at 2372. Inserting or moving a counter means shifting
		/// every following offset, including those of the clock slots further down, because each
		/// offset is a literal and nothing computes it from a base.
		/// </summary>
		public uint? tmrwsrbl { get { return MfData.ConvertUnsignedBinary4(data, 2368); } }
		public uint? tmrjsrql { get { return MfData.ConvertUnsignedBinary4(data, 2372); } }
		public uint? tmrjsrpl { get { return MfData.ConvertUnsignedBinary4(data, 2376); } }
		public uint? tmrmpptx { get { return MfData.ConvertUnsignedBinary4(data, 2380); } }
		public uint? tmrncget { get { return MfData.ConvertUnsignedBinary4(data, 2384); } }
		public uint? tmrastc { get { return MfData.ConvertUnsignedBinary4(data, 2388); } }
		/// <summary>
		/// These counters have no Seconds or RawValue view; each is the unsigned four-byte value as
		/// ConvertUnsignedBinary4 returns it, so when present it ranges from 0 to 4,294,967,295.
		/// </summary>
		public uint? tmrasrnc { get { return MfData.ConvertUnsignedBinary4(data, 2392); } }
		public uint? tmrasftc { get { return MfData.ConvertUnsignedBinary4(data, 2396); } }
		public uint? tmrasfrc { get { return MfData.ConvertUnsignedBinary4(data, 2400); } }
		public uint? tmrmpsre { get { return MfData.ConvertUnsignedBinary4(data, 2404); } }
		public uint? tmrmpsra { get { return MfData.ConvertUnsignedBinary4(data, 2408); } }
		public uint? tmrxsnla { get { return MfData.ConvertUnsignedBinary4(data, 2412); } }
		/// <summary>
		/// Last four-byte counter, ending at byte 2419; the first clock slot begins right after it
		/// at 2420, so there is no padding between the two blocks.
		/// </summary>
		public uint? tmrxsnlf { get { return MfData.ConvertUnsignedBinary4(data, 2416); } }
		/// <summary>
		/// Start of the 12-byte clock slots. The interval is decoded from bytes 2420–2427 by
		/// Binary8StckInterval; how those bits map to time is left to that helper, so any change to
		/// the clock unit belongs there rather than in these properties.
		/// </summary>
		public Duration? tmrdist { get { return MfData.Binary8StckInterval(data, 2420); } }
		/// <summary>
		/// Converts by calling the tmrdist getter, not by reading bytes, so each access decodes the
		/// slot again and the Seconds value always matches the Duration value; it carries whatever
		/// nullability ToSeconds gives for its input.
		/// </summary>
		public double? tmrdistSeconds { get { return MfData.ToSeconds(tmrdist); } }
		/// <summary>
		/// Reads the same eight bytes as tmrdist but as a signed 64-bit integer with no time
		/// conversion, which lets callers see the stored clock value directly or compare it with
		/// the decoded Duration.
		/// </summary>
		public Int64? tmrdistRawValue { get { return MfData.ConvertSignedBinary8(data, 2420); } }
		/// <summary>
		/// The count sits at slot start plus 9 (2420 + 9 = 2429) and spans three bytes, 2429–2431,
		/// ending exactly where the next slot starts at 2432. Byte 2428, between the interval and
		/// the count, is read by no property in this file.
		/// </summary>
		public int? tmrdistCount { get { return MfData.ConvertUnsignedBinary3(data, 2429); } }
		/// <summary>
		/// Second slot: 2420 + 12 = 2432. Later slots follow the same arithmetic: interval at base,
		/// count at base + 9, next base at base + 12. A wrong offset in one property quietly reads
		/// bytes from a neighbouring field rather than failing.
		/// </summary>
		public Duration? tmrcput { get { return MfData.Binary8StckInterval(data, 2432); } }
		public double? tmrcputSeconds { get { return MfData.ToSeconds(tmrcput); } }
		public Int64? tmrcputRawValue { get { return MfData.ConvertSignedBinary8(data, 2432); } }
		public int? tmrcputCount { get { return MfData.ConvertUnsignedBinary3(data, 2441); } }
		/// <summary>
		/// Worked example for adding a slot: base 2444 gives interval bytes 2444–2451, count bytes
		/// 2453–2455, and the following slot at 2456, which is what tmrofcpt uses.
		/// </summary>
		public Duration? tmroncpt { get { return MfData.Binary8StckInterval(data, 2444); } }
		public double? tmroncptSeconds { get { return MfData.ToSeconds(tmroncpt); } }
		public Int64? tmroncptRawValue { get { return MfData.ConvertSignedBinary8(data, 2444); } }
		public int? tmroncptCount { get { return MfData.ConvertUnsignedBinary3(data, 2453); } }
		public Duration? tmrofcpt { get { return MfData.Binary8StckInterval(data, 2456); } }
		public double? tmrofcptSeconds { get { return MfData.ToSeconds(tmrofcpt); } }
		public Int64? tmrofcptRawValue { get { return MfData.ConvertSignedBinary8(data, 2456); } }
		public int? tmrofcptCount { get { return MfData.ConvertUnsignedBinary3(data, 2465); } }
		public Duration? tmrsust { get { return MfData.Binary8StckInterval(data, 2468); } }
		public double? tmrsustSeconds { get { return MfData.ToSeconds(tmrsust); } }
		public Int64? tmrsustRawValue { get { return MfData.ConvertSignedBinary8(data, 2468); } }
		public int? tmrsustCount { get { return MfData.ConvertUnsignedBinary3(data, 2477); } }
		public Duration? tmrdwt { get { return MfData.Binary8StckInterval(data, 2480); } }
		public double? tmrdwtSeconds { get { return MfData.ToSeconds(tmrdwt); } }
		public Int64? tmrdwtRawValue { get { return MfData.ConvertSignedBinary8(data, 2480); } }
		public int? tmrdwtCount { get { return MfData.ConvertUnsignedBinary3(data, 2489); } }
		/// <summary>
		/// The properties of a slot are independent getters; they can be read in any order, and
		/// reading Count does not depend on the interval having been decoded first.
		/// </summary>
		public Duration? tmrqrdsp { get { return MfData.Binary8StckInterval(data, 2492); } }
		public double? tmrqrdspSeconds { get { return MfData.ToSeconds(tmrqrdsp); } }
		public Int64? tmrqrdspRawValue { get { return MfData.ConvertSignedBinary8(data, 2492); } }
		public int? tmrqrdspCount { get { return MfData.ConvertUnsignedBinary3(data, 2501); } }
		public Duration? tmrqrcpu { get { return MfData.Binary8StckInterval(data, 2504); } }
		public double? tmrqrcpuSeconds { get { return MfData.ToSeconds(tmrqrcpu); } }
		public Int64? tmrqrcpuRawValue { get { return MfData.ConvertSignedBinary8(data, 2504); } }
		public int? tmrqrcpuCount { get { return MfData.ConvertUnsignedBinary3(data, 2513); } }
		public Duration? tmrmsdsp { get { return MfData.Binary8StckInterval(data, 2516); } }
		public double? tmrmsdspSeconds { get { return MfData.ToSeconds(tmrmsdsp); } }
		public Int64? tmrmsdspRawValue { get { return MfData.ConvertSignedBinary8(data, 2516); } }
		public int? tmrmsdspCount { get { return MfData.ConvertUnsignedBinary3(data, 2525); } }
		/// <summary>
		/// None of these getters checks the length of `data` itself; what happens when the buffer
		/// ends before an offset is decided inside the MfData helpers.
		/// </summary>
		public Duration? tmrmscpu { get { return MfData.Binary8StckInterval(data, 2528); } }
		public double? tmrmscpuSeconds { get { return MfData.ToSeconds(tmrmscpu); } }
		public Int64? tmrmscpuRawValue { get { return MfData.ConvertSignedBinary8(data, 2528); } }
		public int? tmrmscpuCount { get { return MfData.ConvertUnsignedBinary3(data, 2537); } }
		public Duration? tmrrodsp { get { return MfData.Binary8StckInterval(data, 2540); } }
		public double? tmrrodspSeconds { get { return MfData.ToSeconds(tmrrodsp); } }
		public Int64? tmrrodspRawValue { get { return MfData.ConvertSignedBinary8(data, 2540); } }
		public int? tmrrodspCount { get { return MfData.ConvertUnsignedBinary3(data, 2549); } }
		public Duration? tmrrocpu { get { return MfData.Binary8StckInterval(data, 2552); } }
		public double? tmrrocpuSeconds { get { return MfData.ToSeconds(tmrrocpu); } }
		public Int64? tmrrocpuRawValue { get { return MfData.ConvertSignedBinary8(data, 2552); } }
		public int? tmrrocpuCount { get { return MfData.ConvertUnsignedBinary3(data, 2561); } }
		/// <summary>
		/// Count properties return int? while the four-byte counters above return uint?; a
		/// three-byte unsigned value tops out at 16,777,215, which fits in int with no risk of a
		/// negative result.
		/// </summary>
		public Duration? tmrky8ds { get { return MfData.Binary8StckInterval(data, 2564); } }
		public double? tmrky8dsSeconds { get { return MfData.ToSeconds(tmrky8ds); } }
		public Int64? tmrky8dsRawValue { get { return MfData.ConvertSignedBinary8(data, 2564); } }
		public int? tmrky8dsCount { get { return MfData.ConvertUnsignedBinary3(data, 2573); } }
		public Duration? tmrky8cp { get { return MfData.Binary8StckInterval(data, 2576); } }
		public double? tmrky8cpSeconds { get { return MfData.ToSeconds(tmrky8cp); } }
		public Int64? tmrky8cpRawValue { get { return MfData.ConvertSignedBinary8(data, 2576); } }
		public int? tmrky8cpCount { get { return MfData.ConvertUnsignedBinary3(data, 2585); } }
		public Duration? tmrky9ds { get { return MfData.Binary8StckInterval(data, 2588); } }
		public double? tmrky9dsSeconds { get { return MfData.ToSeconds(tmrky9ds); } }
		public Int64? tmrky9dsRawValue { get { return MfData.ConvertSignedBinary8(data, 2588); } }
		public int? tmrky9dsCount { get { return MfData.ConvertUnsignedBinary3(data, 2597); } }
		public Duration? tmrky9cp { get { return MfData.Binary8StckInterval(data, 2600); } }
		public double? tmrky9cpSeconds { get { return MfData.ToSeconds(tmrky9cp); } }
		public Int64? tmrky9cpRawValue { get { return MfData.ConvertSignedBinary8(data, 2600); } }
		public int? tmrky9cpCount { get { return MfData.ConvertUnsignedBinary3(data, 2609); } }
		/// <summary>
		/// RawValue is returned as a signed Int64, so a stored eight-byte value whose highest bit
		/// is set comes back as a negative number here.
		/// </summary>
		public Duration? tmrl8cpu { get { return MfData.Binary8StckInterval(data, 2612); } }
		public double? tmrl8cpuSeconds { get { return MfData.ToSeconds(tmrl8cpu); } }
		public Int64? tmrl8cpuRawValue { get { return MfData.ConvertSignedBinary8(data, 2612); } }
		public int? tmrl8cpuCount { get { return MfData.ConvertUnsignedBinary3(data, 2621); } }
		public Duration? tmrl9cpu { get { return MfData.Binary8StckInterval(data, 2624); } }
		public double? tmrl9cpuSeconds { get { return MfData.ToSeconds(tmrl9cpu); } }
		public Int64? tmrl9cpuRawValue { get { return MfData.ConvertSignedBinary8(data, 2624); } }
		public int? tmrl9cpuCount { get { return MfData.ConvertUnsignedBinary3(data, 2633); } }
		public Duration? tmrs8cpu { get { return MfData.Binary8StckInterval(data, 2636); } }
		public double? tmrs8cpuSeconds { get { return MfData.ToSeconds(tmrs8cpu); } }
		public Int64? tmrs8cpuRawValue { get { return MfData.ConvertSignedBinary8(data, 2636); } }
		public int? tmrs8cpuCount { get { return MfData.ConvertUnsignedBinary3(data, 2645); } }
		public Duration? tmrx8cpu { get { return MfData.Binary8StckInterval(data, 2648); } }
		public double? tmrx8cpuSeconds { get { return MfData.ToSeconds(tmrx8cpu); } }
		public Int64? tmrx8cpuRawValue { get { return MfData.ConvertSignedBinary8(data, 2648); } }
		public int? tmrx8cpuCount { get { return MfData.ConvertUnsignedBinary3(data, 2657); } }
		public Duration? tmrx9cpu { get { return MfData.Binary8StckInterval(data, 2660); } }
		public double? tmrx9cpuSeconds { get { return MfData.ToSeconds(tmrx9cpu); } }
		public Int64? tmrx9cpuRawValue { get { return MfData.ConvertSignedBinary8(data, 2660); } }
		public int? tmrx9cpuCount { get { return MfData.ConvertUnsignedBinary3(data, 2669); } }
		public Duration? tmrt8cpu { get { return MfData.Binary8StckInterval(data, 2672); } }
		public double? tmrt8cpuSeconds { get { return MfData.ToSeconds(tmrt8cpu); } }
		public Int64? tmrt8cpuRawValue { get { return MfData.ConvertSignedBinary8(data, 2672); } }
		public int? tmrt8cpuCount { get { return MfData.ConvertUnsignedBinary3(data, 2681); } }
		/// <summary>
		/// tmrqrdly at 2684 is slot 23 counted from 2420: (2684 − 2420) / 12 = 22, plus one. The
		/// same formula gives the slot index for any offset in this block and shows whether an
		/// offset is on a slot boundary, since the difference must divide evenly by 12.
		/// </summary>
		public Duration? tmrqrdly { get { return MfData.Binary8StckInterval(data, 2684); } }
		public double? tmrqrdlySeconds { get { return MfData.ToSeconds(tmrqrdly); } }
		public Int64? tmrqrdlyRawValue { get { return MfData.ConvertSignedBinary8(data, 2684); } }
		public int? tmrqrdlyCount { get { return MfData.ConvertUnsignedBinary3(data, 2693); } }
		public Duration? tmrotdly { get { return MfData.Binary8StckInterval(data, 2696); } }
		public double? tmrotdlySeconds { get { return MfData.ToSeconds(tmrotdly); } }
		public Int64? tmrotdlyRawValue { get { return MfData.ConvertSignedBinary8(data, 2696); } }
		public int? tmrotdlyCount { get { return MfData.ConvertUnsignedBinary3(data, 2705); } }
		public Duration? tmrxtdly { get { return MfData.Binary8StckInterval(data, 2708); } }
		public double? tmrxtdlySeconds { get { return MfData.ToSeconds(tmrxtdly); } }
		public Int64? tmrxtdlyRawValue { get { return MfData.ConvertSignedBinary8(data, 2708); } }
		public int? tmrxtdlyCount { get { return MfData.ConvertUnsignedBinary3(data, 2717); } }
		public Duration? tmrstdly { get { return MfData.Binary8StckInterval(data, 2720); } }
		public double? tmrstdlySeconds { get { return MfData.ToSeconds(tmrstdly); } }
		public Int64? tmrstdlyRawValue { get { return MfData.ConvertSignedBinary8(data, 2720); } }
		public int? tmrstdlyCount { get { return MfData.ConvertUnsignedBinary3(data, 2729); } }
		public Duration? tmrttdly { get { return MfData.Binary8StckInterval(data, 2732); } }
		public double? tmrttdlySeconds { get { return MfData.ToSeconds(tmrttdly); } }
		public Int64? tmrttdlyRawValue { get { return MfData.ConvertSignedBinary8(data, 2732); } }
		public int? tmrttdlyCount { get { return MfData.ConvertUnsignedBinary3(data, 2741); } }
		/// <summary>
		/// Because nothing is cached, code that reads many of these properties per record decodes
		/// the buffer each time; copying a value into a local avoids decoding it again when it is
		/// used more than once.
		/// </summary>
		public Duration? tmrdsmwt { get { return MfData.Binary8StckInterval(data, 2744); } }
		public double? tmrdsmwtSeconds { get { return MfData.ToSeconds(tmrdsmwt); } }
		public Int64? tmrdsmwtRawValue { get { return MfData.ConvertSignedBinary8(data, 2744); } }
		public int? tmrdsmwtCount { get { return MfData.ConvertUnsignedBinary3(data, 2753); } }
		public Duration? tmrcmdly { get { return MfData.Binary8StckInterval(data, 2756); } }
		public double? tmrcmdlySeconds { get { return MfData.ToSeconds(tmrcmdly); } }
		public Int64? tmrcmdlyRawValue { get { return MfData.ConvertSignedBinary8(data, 2756); } }
		public int? tmrcmdlyCount { get { return MfData.ConvertUnsignedBinary3(data, 2765); } }
		public Duration? tmrexwt { get { return MfData.Binary8StckInterval(data, 2768); } }
		public double? tmrexwtSeconds { get { return MfData.ToSeconds(tmrexwt); } }
		public Int64? tmrexwtRawValue { get { return MfData.ConvertSignedBinary8(data, 2768); } }
		public int? tmrexwtCount { get { return MfData.ConvertUnsignedBinary3(data, 2777); } }
		public Duration? tmrtcwt { get { return MfData.Binary8StckInterval(data, 2780); } }
		public double? tmrtcwtSeconds { get { return MfData.ToSeconds(tmrtcwt); } }
		public Int64? tmrtcwtRawValue { get { return MfData.ConvertSignedBinary8(data, 2780); } }
		public int? tmrtcwtCount { get { return MfData.ConvertUnsignedBinary3(data, 2789); } }
		public Duration? tmrfcwt { get { return MfData.Binary8StckInterval(data, 2792); } }
		public double? tmrfcwtSeconds { get { return MfData.ToSeconds(tmrfcwt); } }
		public Int64? tmrfcwtRawValue { get { return MfData.ConvertSignedBinary8(data, 2792); } }
		public int? tmrfcwtCount { get { return MfData.ConvertUnsignedBinary3(data, 2801); } }
		public Duration? tmrfcxwt { get { return MfData.Binary8StckInterval(data, 2804); } }
		public double? tmrfcxwtSeconds { get { return MfData.ToSeconds(tmrfcxwt); } }
		public Int64? tmrfcxwtRawValue { get { return MfData.ConvertSignedBinary8(data, 2804); } }
		public int? tmrfcxwtCount { get { return MfData.ConvertUnsignedBinary3(data, 2813); } }
		public Duration? tmrfcswt { get { return MfData.Binary8StckInterval(data, 2816); } }
		public double? tmrfcswtSeconds { get { return MfData.ToSeconds(tmrfcswt); } }
		public Int64? tmrfcswtRawValue { get { return MfData.ConvertSignedBinary8(data, 2816); } }
		public int? tmrfcswtCount { get { return MfData.ConvertUnsignedBinary3(data, 2825); } }
		public Duration? tmrjcwt { get { return MfData.Binary8StckInterval(data, 2828); } }
		public double? tmrjcwtSeconds { get { return MfData.ToSeconds(tmrjcwt); } }
		public Int64? tmrjcwtRawValue { get { return MfData.ConvertSignedBinary8(data, 2828); } }
		public int? tmrjcwtCount { get { return MfData.ConvertUnsignedBinary3(data, 2837); } }
		public Duration? tmrtswt { get { return MfData.Binary8StckInterval(data, 2840); } }
		public double? tmrtswtSeconds { get { return MfData.ToSeconds(tmrtswt); } }
		public Int64? tmrtswtRawValue { get { return MfData.ConvertSignedBinary8(data, 2840); } }
		public int? tmrtswtCount { get { return MfData.ConvertUnsignedBinary3(data, 2849); } }
		public Duration? tmrirwt { get { return MfData.Binary8StckInterval(data, 2852); } }
		public double? tmrirwtSeconds { get { return MfData.ToSeconds(tmrirwt); } }
		public Int64? tmrirwtRawValue { get { return MfData.ConvertSignedBinary8(data, 2852); } }
		public int? tmrirwtCount { get { return MfData.ConvertUnsignedBinary3(data, 2861); } }
		public Duration? tmrtdwt { get { return MfData.Binary8StckInterval(data, 2864); } }
		public double? tmrtdwtSeconds { get { return MfData.ToSeconds(tmrtdwt); } }
		public Int64? tmrtdwtRawValue { get { return MfData.ConvertSignedBinary8(data, 2864); } }
		public int? tmrtdwtCount { get { return MfData.ConvertUnsignedBinary3(data, 2873); } }
		/// <summary>
		/// The slots run without gaps up to 2924, so the count bytes of tmrfdmxt at 2921–2923 are
		/// followed directly by the tmrnqdly slot at 2924.
		/// </summary>
		public Duration? tmrpclt { get { return MfData.Binary8StckInterval(data, 2876); } }
		public double? tmrpcltSeconds { get { return MfData.ToSeconds(tmrpclt); } }
		public Int64? tmrpcltRawValue { get { return MfData.ConvertSignedBinary8(data, 2876); } }
		public int? tmrpcltCount { get { return MfData.ConvertUnsignedBinary3(data, 2885); } }
		public Duration? tmrfddly { get { return MfData.Binary8StckInterval(data, 2888); } }
		public double? tmrfddlySeconds { get { return MfData.ToSeconds(tmrfddly); } }
		public Int64? tmrfddlyRawValue { get { return MfData.ConvertSignedBinary8(data, 2888); } }
		public int? tmrfddlyCount { get { return MfData.ConvertUnsignedBinary3(data, 2897); } }
		public Duration? tmrfdtcl { get { return MfData.Binary8StckInterval(data, 2900); } }
		public double? tmrfdtclSeconds { get { return MfData.ToSeconds(tmrfdtcl); } }
		public Int64? tmrfdtclRawValue { get { return MfData.ConvertSignedBinary8(data, 2900); } }
		public int? tmrfdtclCount { get { return MfData.ConvertUnsignedBinary3(data, 2909); } }
		public Duration? tmrfdmxt { get { return MfData.Binary8StckInterval(data, 2912); } }
		public double? tmrfdmxtSeconds { get { return MfData.ToSeconds(tmrfdmxt); } }
		public Int64? tmrfdmxtRawValue { get { return MfData.ConvertSignedBinary8(data, 2912); } }
		public int? tmrfdmxtCount { get { return MfData.ConvertUnsignedBinary3(data, 2921); } }
		/// <summary>
		/// Slot 43, the last one in this file: (2924 − 2420) / 12 = 42, plus one. Its interval
		/// occupies bytes 2924–2931.
		/// </summary>
		public Duration? tmrnqdly { get { return MfData.Binary8StckInterval(data, 2924); } }
		public double? tmrnqdlySeconds { get { return MfData.ToSeconds(tmrnqdly); } }
		/// <summary>
		/// Reads bytes 2924–2931 as a signed value; byte 2931 is the highest offset read by any
		/// property in this file.
		/// </summary>
		public Int64? tmrnqdlyRawValue { get { return MfData.ConvertSignedBinary8(data, 2924); } }

	}
}
