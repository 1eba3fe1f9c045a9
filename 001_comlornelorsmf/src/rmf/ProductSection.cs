using System;
using com.lornelor.common;
using NodaTime;

// sources:
// - section 4.2 (R723PRDR) of "SMF Manual (MVS SMF)", version 15.0
//   https://www.ibm.com/support/knowledgecenter/SSLTBW_1.13.0/com.ibm.zos.v1r13.ierite0/mvsintdd.htm


namespace com.lornelor.smf.rmf
{
	/// <summary>
	/// Typed view over the product section bytes. Each property decodes its field on every read,
	/// except the derived date-time properties, which cache their result.
	/// </summary>
	public class ProductSection : SmfData
	{
		public const uint rmfCNV = (0x80); // 1000 0000
		public const uint rmfISS = (0x40); // 0100 0000
		public const uint rmfM3R = (0x20); // 0010 0000
		public const uint rmfISM = (0x10); // 0001 0000
		/// <summary>
		/// The profiler masks below reuse the same bit values as the flag masks above. The two
		/// groups apply to different bytes: the masks above apply to RMFFLA, and these apply to
		/// RMFPRF.
		/// </summary>
		public const uint rmfQES = (0x80); // 1000 0000
		public const uint rmfCNE = (0x40); // 0100 0000
		public const uint rmfDRC = (0x20); // 0010 0000
		public const uint rmfEME = (0x10); // 0001 0000
		public const uint rmfPRI = (0x8); // 0000 1000
		public const uint rmfPRP = (0x4); // 0000 0100
		public const uint rmfPED = (0x2); // 0000 0010
		public const uint rmfPE2 = (0x1); // 0000 0001

		protected ProductSection(byte[] Data, int offset, int length ) : base(Data, offset, length) {}

		private LocalDateTime? _RMFStartDateTime = null;
		public LocalDateTime RMFStartDateTime
		{
			get
			{
				// The result is cached on first read, so later changes to the underlying bytes are
				// not reflected here.
				if ( _RMFStartDateTime == null )
				{
					// Combines the packed date with the packed start time. If either field is
					// missing, .Value throws InvalidOperationException, so this property and every
					// property derived from it throw rather than return a default.
					_RMFStartDateTime = rmfdat.Value.At(rmfist.Value);
				}
				return _RMFStartDateTime.Value;
			}
		}


		private LocalDateTime? _RoundedStartDateTime = null;
		public LocalDateTime RoundedStartDateTime
		{
			get
			{
				if (_RoundedStartDateTime == null)
				{
					// Rounds to the nearest minute: adding 30 seconds and then dropping seconds
					// and sub-seconds sends 10:14:29.9 to 10:14:00 and 10:14:30.0 to 10:15:00. The
					// constructor also drops any fraction, so the result always lands on a whole
					// minute.
					var rounded = RMFStartDateTime.PlusSeconds(30);
					// Rebuilding from its parts, rather than truncating in place, also carries the
					// day when 23:59:45 rounds up to 00:00:00 of the next date, because
					// PlusSeconds has already rolled the date.
					_RoundedStartDateTime = new LocalDateTime(rounded.Year, rounded.Month, rounded.Day, rounded.Hour, rounded.Minute, 0);
				}
				return _RoundedStartDateTime.Value;
			}
		}

		private LocalDateTime? _EndDateTime = null;
		public LocalDateTime RMFEndDateTime
		{
			get
			{
				if (_EndDateTime == null)
				{
					// End equals start plus the whole interval length (RMFINT, MMSSTTT). For
					// example, start 10:00:00 with an interval of 1500000 (15 min 00.000 s) gives
					// 10:15:00. The end can fall on the next date.
					_EndDateTime = RMFStartDateTime.PlusTicks(rmfint.Value.BclCompatibleTicks);
				}
				return _EndDateTime.Value;
			}
		}

		private OffsetDateTime? _GMTDateTime = null;
		public OffsetDateTime RMFGMTDateTime
		{
			get
			{
				if (_GMTDateTime == null)
				{
					// Attaches the GMT offset to the local start time without shifting the clock
					// value. The result is local time paired with its offset, so the UTC instant
					// equals local time minus the offset.
					_GMTDateTime = RMFStartDateTime.WithOffset(rmflgo.Value);
				}
				return _GMTDateTime.Value;
			}
		}

		private LocalDateTime? _RMFMidInterval = null;
		public LocalDateTime RMFMidInterval
		{
			get
			{
				if (_RMFMidInterval == null)
				{
					// Midpoint of the interval: a 15-minute interval starting at 10:00:00 gives
					// 10:07:30. Integer division drops half a tick when the tick count is odd.
					_RMFMidInterval = RMFStartDateTime.PlusTicks(rmfint.Value.BclCompatibleTicks / 2);
				}
				return _RMFMidInterval.Value;
			}
		}

		internal static class Field
		{
			/// <summary>
			/// Offsets are relative to the section start passed to the constructor, not to the
			/// whole record; the trailing comment gives each offset in decimal.
			/// </summary>
			public static FieldInfo rmfmfv = new FieldInfo(0x0,2); // 0
			public static FieldInfo rmfprd = new FieldInfo(0x2,8); // 2
			public static FieldInfo rmfist = new FieldInfo(0xa,4); // 10
			public static FieldInfo rmfdat = new FieldInfo(0xe,4); // 14
			public static FieldInfo rmfint = new FieldInfo(0x12,4); // 18
			public static FieldInfo rmfmfl = new FieldInfo(0x16,2); // 22
			public static FieldInfo rmfsam = new FieldInfo(0x18,4); // 24
			public static FieldInfo rmfrv2 = new FieldInfo(0x1c,2); // 28
			public static FieldInfo rmffla = new FieldInfo(0x1e,2); // 30
			public static FieldInfo rmfrls = new FieldInfo(0x20,4); // 32
			public static FieldInfo rmfcyc = new FieldInfo(0x24,4); // 36
			public static FieldInfo rmfmvs = new FieldInfo(0x28,8); // 40
			public static FieldInfo rmfiml = new FieldInfo(0x30,1); // 48
			public static FieldInfo rmfprf = new FieldInfo(0x31,1); // 49
			public static FieldInfo rmfptn = new FieldInfo(0x32,1); // 50
			public static FieldInfo rmfsrl = new FieldInfo(0x33,1); // 51
			public static FieldInfo rmfiet = new FieldInfo(0x34,8); // 52
			public static FieldInfo rmflgo = new FieldInfo(0x3c,8); // 60
			public static FieldInfo rmfrao = new FieldInfo(0x44,4); // 68
			public static FieldInfo rmfral = new FieldInfo(0x48,2); // 72
			public static FieldInfo rmfran = new FieldInfo(0x4a,2); // 74
			public static FieldInfo rmfoil = new FieldInfo(0x4c,2); // 76
			/// <summary>
			/// Fields past RMFSRL may be absent in older section versions (see RMFMFV). Reading
			/// them from a short section depends on how SmfData handles out-of-range offsets.
			/// </summary>
			public static FieldInfo rmfsyn = new FieldInfo(0x4e,2); // 78
			public static FieldInfo rmfgie = new FieldInfo(0x50,8); // 80
			public static FieldInfo rmfxnm = new FieldInfo(0x58,8); // 88
			public static FieldInfo rmfsnm = new FieldInfo(0x60,8); // 96
		}

		// 4.2.2 FIELD DESCRIPTIONS - OFFSET FIELDS
		// Offset Name Length Format Description 
		// 0 (X'0')
		// RMFMFV 2 Binary SMF Product Section version number. Must be converted to hex to use for offset definition.
		// 
		// For RMF, X'0090' identifies SMF Product Section version 1.0, X'0092' identifies SMF Product Section version 1.2, and
		// X'0094' identifies SMF Product Section version 1.4. 
		// 
		// These different versions might include new fields or change the meaning of existing fields. Access the fields only if
		// they are present in the record produced for your MVS environment. You can determine the SMF product version by
		// checking field RMFMFV. See “4.2.3 Detailed Field Descriptions for the SMF Product Section of the SMF Record.”
		//
		// 2 (X'2')
		// RMFPRD 8 EBCDIC Product:
		//   'RMF ' RMF 
		// 10 (X'A') RMFIST 4 Packed SMF Interval Start. Contains the time when the RMF gatherers started processing for this interval.
		// 14 (X'E') RMFDAT 4 Packed SMF Interval Date
		// 18 (X'12') RMFINT 4 Packed Total Length of the SMF Interval. Format MMSSTTT (minutes, seconds, thousandths of a second)
		// 22 (X'16')
		// RMFMFL 2 Binary Length of the RMF Control and Communication Area (CCA)
		// 24 (X'18') RMFSAM 4 Binary Number of samples taken since last reset 
		// 28 (X'1C') RMFRV2 2 Binary Reserved00................
		// Reserved. For IBM use only. (X'0'), (X'C') RMFFLA 2 Binary Flags (bit on = true) 
		// 30 (X'1E') 1....... RMFCNV RMFCNV flag indicates whether CONVERT=YES was specified or taken as default. This field
		// applies to RMF Version 2 and above only.
		// .1...... RMFISS RMFISS flag indicates whether the ISS service (or ISSBLID and ISSENID) was used for the current
		// interval.
		// ..1..... RMFM3R RMFM3R flag indicates whether the MONITOR III real time support has been used. This field applies to
		// RMF Version 2 and above only.
		// ...1.... RMFISM RMFISM flag indicates whether the ISMF interface was used. This field applies to RMF Version 2 and
		// above only.
		// .......0 RMFRRS Reserved. For IBM use only.
		// 
		// RMFRLS 4 EBCDIC z/OS release
		// 36 (X'24')
		// RMFCYC 4 Packed Measurement interval length in format MMSSTTT (minutes, seconds, thousandths of a second)
		// 40 (X'28')
		// RMFMVS 8 EBCDIC z/OS version identifier 
		// 48 (X'30')
		// RMFIML 1 Binary Reserved. For IBM use only.
		// 49 (X'31') RMFPRF 1 Binary Profiler type. If only first pass or only second pass was found this is a reduced record and therefore
		// should not be used. If there was only one pass the process that should create only one pass SMF data was not used and
		// the type of records should be evaluated. 
		// Flag:
		// 1000 0000 RMFQES (first pass), if 'RMFPE2' is not set
		// 0100 0000 RMFCNE indicates that the first pass data will be converted to the second pass (convert to)
		// 0010 0000 RMFDRC second pass, no conversion, raw data to convert
		// 0001 0000 RMFEME reduced first pass
		// 0000 1000 RMFPRI first pass only in 1 SMF Record (single pass process)
		// 0000 0100 RMFPRP second-pass record or cumulative second-pass record
		// 0000 0010 RMFPED reduced dataset
		// 0000 0001 RMFPE2 only second pass in 1 SMF Record (single pass process)
		// 50 (X'32') RMFPTN 1 Binary Profiler tape number within the tape set. Do not use profiler data that has PTN's that are not in
		// sequence.
		// 51 (X'33') RMFSRL 1 Binary SMF Product Section release level
		// 52 (X'34')
		// RMFIET 8 Binary RMF first sample Time in STCK format (set for program products only)
		// 60 (X'3C')
		// RMFLGO 8
		// Signed Binary Offset of the local time to GMT. Local time is derived by adding the offset to STCK time. It is the difference
		// (in microseconds) between local time and GMT time. It is positive if local time is ahead of GMT time; it is negative if local
		// time is behind GMT time.
		// 68 (X'44') RMFRAO 4 Signed Binary Reserved. For IBM use only.
		// 72 (X'48') RMFRAL 2 Binary Physical length of RMF Control and Communication Area (CCA)
		// 74 (X'4A') RMFRAN 2 Binary Logical length of RMF Control and Communication Area (CCA). 
		// 76 (X'4C') RMFOIL 2 Binary RMF first interval length. Format SSTT (seconds, hundredths of a second)
		// 78 (X'4E') RMFSYN 2 Binary SMF interval length at RMF start
		// 80 (X'50')
		// RMFGIE 8 Binary GMT STCK format of RMF first sample time (set for program products only)
		// 88 (X'58') RMFXNM 8 EBCDIC Originating console name
		// 96 (X'60') RMFSNM 8 EBCDIC Originating system name

		#region field conversions
		public int? rmfmfv
		{
			get { return data.ConvertUnsignedBinary2(Field.rmfmfv.offset); }
		}
		public string rmfprd
		{
			get { return data.ConvertEbcdic(Field.rmfprd.offset, Field.rmfprd.length); }
		}
		public LocalTime? rmfist
		{
			get { return data.Packed_HHMMSS(Field.rmfist.offset); }
		}
		public long? rmfistRawValue
		{
			get
			{
				// Packed HHMMSS plus hundredths has a largest value of 23595900, so a 4-byte
				// packed read holds it; the int is then widened to long? with null kept as null.
				var rawInt = data.ConvertPacked4(Field.rmfist.offset); // maximum is 23595900 which fits in 4-byte int with room to spare
				return rawInt != null ? (long?)rawInt : null;
			}
		}
		public LocalDate? rmfdat
		{
			get { return data.SMFDate(Field.rmfdat.offset); }
		}
		public int? rmfdatRawValue
		{
			get { return data.ConvertPacked4(Field.rmfdat.offset); }
		}
		public Duration? rmfint
		{
			get { return data.Packed_MMSSTTT(Field.rmfint.offset); }
		}
		public double? rmfintSeconds
		{
			// Seconds as a double from the interval Duration; for example, 1500000 (MMSSTTT) gives
			// 900.0.
			get { return MfData.ToSeconds(rmfint); }
		}
		public int? rmfintRawValue
		{
			get { return data.ConvertPacked4(Field.rmfint.offset); }
		}
		public int? rmfmfl
		{
			get { return data.ConvertUnsignedBinary2(Field.rmfmfl.offset); }
		}
		public uint? rmfsam
		{
			get { return data.ConvertUnsignedBinary4(Field.rmfsam.offset); }
		}
		public int? rmfrv2
		{
			get { return data.ConvertUnsignedBinary2(Field.rmfrv2.offset); }
		}

		public int? rmffla
		{
			get { return data.ConvertUnsignedBinary2(Field.rmffla.offset); }
		}
		public bool rmfcnv
		{
			// A missing flags word reads as false for every flag here. The flags in Token return
			// null in the same case instead.
			get { return rmffla == null ? false : data.ConvertFlag(rmffla.Value, rmfCNV, Field.rmffla.length, 0); }
		}
		public bool rmfiss
		{
			get { return rmffla == null ? false :  data.ConvertFlag(rmffla.Value, rmfISS, Field.rmffla.length, 0); }
		}
		public bool rmfm3r
		{
			get { return rmffla == null ? false :  data.ConvertFlag(rmffla.Value, rmfM3R, Field.rmffla.length, 0); }
		}
		public bool rmfism
		{
			get { return rmffla == null ? false :  data.ConvertFlag(rmffla.Value, rmfISM, Field.rmffla.length, 0); }
		}
		public string rmfrls
		{
			get { return data.ConvertEbcdic(Field.rmfrls.offset, Field.rmfrls.length); }
		}
		public Duration? rmfcyc
		{
			get { return data.Packed_MMSSTTT(Field.rmfcyc.offset); }
		}
		public double? rmfcycSeconds
		{
			get { return MfData.ToSeconds(rmfcyc); }
		}
		public int? rmfcycRawValue
		{
			// MMSSTTT reaches at most 5999999 (59 min 59.999 s), which fits a 4-byte packed field.
			get { return data.ConvertPacked4(Field.rmfcyc.offset); } // maximum is 5999999 which fits in 4-byte packed field
		}
		public string rmfmvs
		{
			get { return data.ConvertEbcdic(Field.rmfmvs.offset, Field.rmfmvs.length); }
		}
		public int? rmfiml
		{
			get { return data.ConvertUnsignedBinary1(Field.rmfiml.offset); }
		}
		public int? rmfprf
		{
			get { return data.ConvertUnsignedBinary1(Field.rmfprf.offset); }
		}
		public bool rmfqes
		{
			// A missing profiler byte reads as false for every profiler flag, so false cannot tell
			// "bit clear" apart from "field absent".
			get { return rmfprf == null ? false :  data.ConvertFlag(rmfprf.Value, rmfQES); }
		}
		public bool rmfcne
		{
			get { return rmfprf == null ? false :  data.ConvertFlag(rmfprf.Value, rmfCNE); }
		}
		public bool rmfdrc
		{
			get { return rmfprf == null ? false :  data.ConvertFlag(rmfprf.Value, rmfDRC); }
		}
		public bool rmfeme
		{
			get { return rmfprf == null ? false :  data.ConvertFlag(rmfprf.Value, rmfEME); }
		}
		public bool rmfpri
		{
			get { return rmfprf == null ? false :  data.ConvertFlag(rmfprf.Value, rmfPRI); }
		}
		public bool rmfprp
		{
			get { return rmfprf == null ? false :  data.ConvertFlag(rmfprf.Value, rmfPRP); }
		}
		public bool rmfped
		{
			get { return rmfprf == null ? false :  data.ConvertFlag(rmfprf.Value, rmfPED); }
		}
		public bool rmfpe2
		{
			get { return rmfprf == null ? false :  data.ConvertFlag(rmfprf.Value, rmfPE2); }
		}
		public int? rmfptn
		{
			get { return data.ConvertUnsignedBinary1(Field.rmfptn.offset); }
		}
		public int? rmfsrl
		{
			get { return data.ConvertUnsignedBinary1(Field.rmfsrl.offset); }
		}
		public ZonedDateTime? rmfiet
		{
			get { return data.Binary8xStckTime(Field.rmfiet.offset); }
		}
		public ulong? rmfietRawValue
		{
			get { return data.ConvertUnsignedBinary8(Field.rmfiet.offset); }
		}
		public Offset? rmflgo
		{
			get { return data.Binary8_STCK_GMT_Offset(Field.rmflgo.offset); }
		}
		public long? rmflgoRawValue
		{
			// Kept as the full signed 8-byte value, in microseconds, so a negative offset (local
			// behind GMT) keeps its sign.
			get { return data.ConvertSignedBinary8(Field.rmflgo.offset); } // 4-byte signed int has enough range to cover the possible range, but seems more intuitive as 8 bytes
		}
		public int? rmfrao
		{
			get { return data.ConvertSignedBinary4(Field.rmfrao.offset); } // declared as signed, but contents should be unsigned, and behave as expected
		}
		public int? rmfral
		{
			get { return data.ConvertUnsignedBinary2(Field.rmfral.offset); }
		}
		public int? rmfran
		{
			get { return data.ConvertUnsignedBinary2(Field.rmfran.offset); }
		}
		public Duration? rmfoil
		{
			// RMFOIL holds seconds and hundredths in a binary halfword; Binary2Seconds turns it
			// into a Duration.
			get { return data.Binary2Seconds(Field.rmfoil.offset); }
		}
		public double? rmfoilSeconds
		{
			get { return MfData.ToSeconds(rmfoil); }
		}
		public int? rmfoilRawValue
		{
			get { return data.ConvertUnsignedBinary2(Field.rmfoil.offset); }
		}
		public Duration? rmfsyn
		{
			get { return data.Binary2Seconds(Field.rmfsyn.offset); }
		}
		public double? rmfsynSeconds
		{
			get { return MfData.ToSeconds(rmfsyn); }
		}
		public int? rmfsynRawValue
		{
			get { return data.ConvertUnsignedBinary2(Field.rmfsyn.offset); }
		}
		public ZonedDateTime? rmfgie
		{
			get { return data.Binary8xStckTime(Field.rmfgie.offset); }
		}
		public ulong? rmfgieRawValue
		{
			get { return data.ConvertUnsignedBinary8(Field.rmfgie.offset); }
		}
		public string rmfxnm
		{
			get { return data.ConvertEbcdic(Field.rmfxnm.offset, Field.rmfxnm.length); }
		}
		public string rmfsnm
		{
			get { return data.ConvertEbcdic(Field.rmfsnm.offset, Field.rmfsnm.length); }
		}

		#endregion field conversions

		/// <summary>
		/// Factory kept alongside the protected constructor, so subclasses can still derive while
		/// callers go through create.
		/// </summary>
		public static ProductSection create(byte[] Data, int offset, int length)
		{
			return new ProductSection(Data, offset, length);
		}
	}
}
