/*
 * Maps a fixed-layout block of bytes onto typed read-only properties: EBCDIC names and
 * identifiers, unsigned binary values, four-byte times and dates, capacity values with their flag
 * byte, and an eight-byte interval. Most getters convert directly from data at a literal offset
 * through MfData. The bit getters first read their flag byte and return null when that read is
 * null. Time, date and interval fields have RawValue companions that read the same bytes with a
 * plain numeric conversion, and the Seconds getter is derived from the converted Duration.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf89
{
	public class SystemIdSection : SmfData
	{
		/// <summary>
		/// Offsets and lengths are counted from the start of data. The getters repeat them as
		/// literals, so any change here must be mirrored below. Bytes 74–75 and 195 fall between
		/// fields and are not read.
		/// </summary>
		internal static class Field {
			public static FieldInfo smf89syn = new FieldInfo (0, 8);
			/// <summary>
			/// The four-byte fields at 8, 12, 16 and 20 alternate between a time (read by
			/// Binary4x100STime) and a date (read by SMFDate).
			/// </summary>
			public static FieldInfo smf89ust = new FieldInfo (8, 4);
			public static FieldInfo smf89usd = new FieldInfo (12, 4);
			public static FieldInfo smf89uet = new FieldInfo (16, 4);
			public static FieldInfo smf89ued = new FieldInfo (20, 4);
			public static FieldInfo smf89csu = new FieldInfo (24, 4);
			public static FieldInfo smf89sru = new FieldInfo (28, 4);
			public static FieldInfo smf89cmn = new FieldInfo (32, 2);
			public static FieldInfo smf89cvn = new FieldInfo (34, 1);
			public static FieldInfo smf89lpi = new FieldInfo (35, 1);
			public static FieldInfo smf89ser = new FieldInfo (36, 3);
			public static FieldInfo smf89lp3 = new FieldInfo (39, 1);
			public static FieldInfo smf89rpp = new FieldInfo (40, 4);
			public static FieldInfo smf89spn = new FieldInfo (44, 8);
			public static FieldInfo smf89cpt = new FieldInfo (52, 6);
			public static FieldInfo smf89cpm = new FieldInfo (58, 3);
			public static FieldInfo smf89cps = new FieldInfo (61, 12);
			public static FieldInfo smf89sif = new FieldInfo (73, 1);
			public static FieldInfo smf89mnf = new FieldInfo (76, 16);
			public static FieldInfo smf89tid = new FieldInfo (92, 4);
			public static FieldInfo smf89mdl = new FieldInfo (96, 16);
			public static FieldInfo smf89sqc = new FieldInfo (112, 16);
			public static FieldInfo smf89pom = new FieldInfo (128, 4);
			public static FieldInfo smf89cpc = new FieldInfo (132, 4);
			public static FieldInfo smf89ccc = new FieldInfo (136, 2);
			public static FieldInfo smf89scc = new FieldInfo (138, 2);
			public static FieldInfo smf89maf = new FieldInfo (140, 30);
			public static FieldInfo smf89lpn = new FieldInfo (170, 8);

			public static FieldInfo smf89CapacityChangeCnt = new FieldInfo (178, 2);
			public static FieldInfo smf89RctpcpuaActual = new FieldInfo (180, 4);
			public static FieldInfo smf89RctpcpuaNominal = new FieldInfo (184, 4);
			public static FieldInfo smf89RctpcpuaScalingFactor = new FieldInfo (188, 4);

			public static FieldInfo smf89CapacityAdjustmentInd = new FieldInfo (192, 1);
			public static FieldInfo smf89CapacityChangeRsn = new FieldInfo (193, 1);
			public static FieldInfo smf89CapacityFlags = new FieldInfo (194, 1);

			public static FieldInfo smf89znf = new FieldInfo (196, 4);
			public static FieldInfo smf89snf = new FieldInfo (200, 4);
			public static FieldInfo smf89seq = new FieldInfo (204, 2);
			public static FieldInfo smf89solutionId = new FieldInfo (206, 64);

			public static FieldInfo smf89siRpbDuration = new FieldInfo (270, 8);

		}

		// length 278 bytes

		public const uint SMF89LP1 = 240;
		/// <summary>
		/// Together with SMF89LP1 (240) above, these masks split the smf89lpi byte: LP1 takes the
		/// high four bits and LP2 the low four, while LPV and LPM are single bits inside the high
		/// half. For example, a byte of 195 gives 192 under LP1, which contains both LPV and LPM,
		/// and 3 under LP2.
		/// </summary>
		public const uint SMF89LPV = 128;
		public const uint SMF89LPM = 64;
		public const uint SMF89LP2 = 15;

		public const uint SMF89LNV = 128;
		public const uint SMF89LCR = 64;

		/// <summary>
		/// These are single bits of the smf89CapacityFlags byte at 194. A byte of 160 has
		/// SMF89_Event_Driven_Interval_Rec (128) and SMF89_PCD_Rsvd_Exists (32) set, and
		/// SMF89_Capacity_Data_err (64) clear.
		/// </summary>
		public const uint SMF89_Event_Driven_Interval_Rec = 128;
		public const uint SMF89_Capacity_Data_err = 64;
		public const uint SMF89_PCD_Rsvd_Exists = 32;

		private SystemIdSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		public string smf89syn {
			get { return (MfData.ConvertEbcdic (data, 0, 8)); }
		}

		/// <summary>
		/// Binary4x100STime converts these four bytes. smf89ustRawValue reads the same bytes as an
		/// unsigned integer for callers who need the undecoded number.
		/// </summary>
		public Nullable<LocalTime> smf89ust {
			get { return MfData.Binary4x100STime (data, 8); }
		}

		public uint? smf89ustRawValue {
			get { return MfData.ConvertUnsignedBinary4 (data, 8); }
		}

		/// <summary>
		/// SMFDate converts the four bytes at 12. smf89usdRawValue reads the same bytes through
		/// ConvertPacked4 instead, yielding an int? rather than a date.
		/// </summary>
		public Nullable<LocalDate> smf89usd {
			get { return MfData.SMFDate (data, 12); }
		}

		public int? smf89usdRawValue {
			get { return MfData.ConvertPacked4 (data, 12); }
		}

		public Nullable<LocalTime> smf89uet {
			get { return MfData.Binary4x100STime (data, 16); }
		}

		public uint? smf89uetRawValue {
			get { return MfData.ConvertUnsignedBinary4 (data, 16); }
		}

		public Nullable<LocalDate> smf89ued {
			get { return MfData.SMFDate (data, 20); }
		}

		public int? smf89uedRawValue {
			get { return MfData.ConvertPacked4 (data, 20); }
		}

		public uint? smf89csu {
			get { return MfData.ConvertUnsignedBinary4 (data, 24); }
		}

		public uint? smf89sru {
			get { return MfData.ConvertUnsignedBinary4 (data, 28); }
		}

		public int? smf89cmn {
			get { return MfData.ConvertUnsignedBinary2 (data, 32); }
		}

		public int? smf89cvn {
			get { return MfData.ConvertUnsignedBinary1 (data, 34); }
		}

		public int? smf89lpi {
			get { return MfData.ConvertUnsignedBinary1 (data, 35); }
		}

		public bool? smf89lpv {
			get {
				// A null smf89lpi read gives null rather than false, as in every bit getter in
				// this class. Otherwise the byte and SMF89LPV go to ConvertFlag.
				int? flags = smf89lpi;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89lpi, SMF89LPV);
			}
		}

		public bool? smf89lpm {
			get {
				int? flags = smf89lpi;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89lpi, SMF89LPM);
			}
		}

		/// <summary>
		/// This three-byte unsigned value occupies bytes 36 through 38. The single byte after it at
		/// 39 is smf89lp3, which is separate from the smf89lpi byte at 35.
		/// </summary>
		public int? smf89ser {
			get { return MfData.ConvertUnsignedBinary3 (data, 36); }
		}

		public int? smf89lp3 {
			get { return MfData.ConvertUnsignedBinary1 (data, 39); }
		}

		public uint? smf89rpp {
			get { return MfData.ConvertUnsignedBinary4 (data, 40); }
		}

		public string smf89spn {
			get { return (MfData.ConvertEbcdic (data, 44, 8)); }
		}

		public string smf89cpt {
			get { return (MfData.ConvertEbcdic (data, 52, 6)); }
		}

		public string smf89cpm {
			get { return (MfData.ConvertEbcdic (data, 58, 3)); }
		}

		public string smf89cps {
			get { return (MfData.ConvertEbcdic (data, 61, 12)); }
		}

		public int? smf89sif {
			get { return MfData.ConvertUnsignedBinary1 (data, 73); }
		}

		public bool? smf89lnv {
			get {
				// The smf89sif byte at 73 is distinct from smf89lpi at 35. So SMF89LNV and
				// SMF89LPV share the value 128 but test different bytes.
				int? flags = smf89sif;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89sif, SMF89LNV);
			}
		}

		public bool? smf89lcr {
			get {
				int? flags = smf89sif;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89sif, SMF89LCR);
			}
		}

		public string smf89mnf {
			get { return (MfData.ConvertEbcdic (data, 76, 16)); }
		}

		public string smf89tid {
			get { return (MfData.ConvertEbcdic (data, 92, 4)); }
		}

		public string smf89mdl {
			get { return (MfData.ConvertEbcdic (data, 96, 16)); }
		}

		public string smf89sqc {
			get { return (MfData.ConvertEbcdic (data, 112, 16)); }
		}

		public string smf89pom {
			get { return (MfData.ConvertEbcdic (data, 128, 4)); }
		}

		public uint? smf89cpc {
			get { return MfData.ConvertUnsignedBinary4 (data, 132); }
		}

		public int? smf89ccc {
			get { return MfData.ConvertUnsignedBinary2 (data, 136); }
		}

		public int? smf89scc {
			get { return MfData.ConvertUnsignedBinary2 (data, 138); }
		}

		/// <summary>
		/// This is the only field here returned undecoded: 30 raw bytes from 140 through 169, read
		/// through ConvertData.
		/// </summary>
		public byte[] smf89maf {
			get { return MfData.ConvertData (data, 140, 30); }
		}

		public string smf89lpn {
			get { return (MfData.ConvertEbcdic (data, 170, 8)); }
		}

		public int? smf89CapacityChangeCnt {
			get { return MfData.ConvertUnsignedBinary2 (data, 178); }
		}

		/// <summary>
		/// Three consecutive four-byte unsigned values sit at 180, 184 and 188. Each is read
		/// independently, and no getter here combines them.
		/// </summary>
		public uint? smf89RctpcpuaActual {
			get { return MfData.ConvertUnsignedBinary4 (data, 180); }
		}

		public uint? smf89RctpcpuaNominal {
			get { return MfData.ConvertUnsignedBinary4 (data, 184); }
		}

		public uint? smf89RctpcpuaScalingFactor {
			get { return MfData.ConvertUnsignedBinary4 (data, 188); }
		}

		/// <summary>
		/// Bytes 192, 193 and 194 are separate one-byte values. Only smf89CapacityFlags at 194 is
		/// broken into bits, by the getters below.
		/// </summary>
		public int? smf89CapacityAdjustmentInd {
			get { return MfData.ConvertUnsignedBinary1 (data, 192); }
		}

		public int? smf89CapacityChangeRsn {
			get { return MfData.ConvertUnsignedBinary1 (data, 193); }
		}

		public int? smf89CapacityFlags {
			get { return MfData.ConvertUnsignedBinary1 (data, 194); }
		}

		public bool? smf89EventDrivenIntervalRec {
			get {
				int? flags = smf89CapacityFlags;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89CapacityFlags, SMF89_Event_Driven_Interval_Rec);
			}
		}

		public bool? smf89CapacityDataErr {
			get {
				int? flags = smf89CapacityFlags;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89CapacityFlags, SMF89_Capacity_Data_err);
			}
		}

		public bool? smf89PcdRsvdExists {
			get {
				int? flags = smf89CapacityFlags;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89CapacityFlags, SMF89_PCD_Rsvd_Exists);
			}
		}

		public uint? smf89znf {
			get { return MfData.ConvertUnsignedBinary4 (data, 196); }
		}

		public uint? smf89snf {
			get { return MfData.ConvertUnsignedBinary4 (data, 200); }
		}

		public int? smf89seq {
			get { return MfData.ConvertUnsignedBinary2 (data, 204); }
		}

		public string smf89solutionId {
			get { return (MfData.ConvertEbcdic (data, 206, 64)); }
		}

		/// <summary>
		/// Binary8StckInterval converts the eight bytes at 270 into a NodaTime Duration.
		/// </summary>
		public Nullable<Duration> smf89siRpbDuration {
			get { return MfData.Binary8StckInterval (data, 270); }
		}

		/// <summary>
		/// This value is derived from the converted Duration rather than from the bytes, so it
		/// follows whatever smf89siRpbDuration returns, null included.
		/// </summary>
		public Nullable<double> smf89siRpbDurationSeconds {
			get { return MfData.ToSeconds (smf89siRpbDuration); }
		}

		/// <summary>
		/// This reads the same eight bytes as a signed 64-bit integer, without the interval
		/// conversion.
		/// </summary>
		public Nullable<long> smf89siRpbDurationRawValue {
			get { return MfData.ConvertSignedBinary8 (data, 270); }
		}

		public static SystemIdSection create(byte[] Data, int offset, int length)
		{
			return new SystemIdSection(Data, offset, length);
		}
	}
}
