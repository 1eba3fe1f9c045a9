using System;
using System.Numerics;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf77
{
	// SMF Header
	public class Header : SmfData
	{
		/* Data should be the SMF record
		 * start and length are for the header part of the record
		 */
		private Header(byte[] Data, int offset, int length) :
			base(Data, offset, length)
		{ }

		// Alternate constructor if you just have the header data
		private Header(byte[] Data) :
			base(Data)
		{ }

		public int? smf77len { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77len.offset); } }   // overall record length
		public int? smf77seg { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77seg.offset); } }   // segment description
		public int? smf77flg { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf77flg.offset); } }   // header flags
		/// <summary>
		/// Every header flag returns null when the flag byte cannot be read, instead of reporting
		/// false. Callers must tell "unknown" apart from "not set".
		/// </summary>
		public bool? smf77rrf { get { return smf77flg == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77flg, Header.SMF77RRF); } }   // Log Stream Data Transfer
		public bool? smf77sut { get { return smf77flg == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77flg, Header.SMF77SUT); } }   // Utility Session
		public bool? smf77v4 { get { return smf77flg == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77flg, Header.SMF77V4); } }   // Time portion SOJ to AOF
		public bool? smf77esa { get { return smf77flg == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77flg, Header.SMF77ESA); } }   // System is MVS/ESA
		public bool? smf77vxa { get { return smf77flg == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77flg, Header.SMF77VXA); } }   // System is DFP/ESA 3.1
		public bool? smf77os { get { return smf77flg == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77flg, Header.SMF77OS); } }   // MVS/OS
		public bool? smf77bfy { get { return smf77flg == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77flg, Header.SMF77BFY); } }   // System is 64-bit mode
		public int? smf77rty { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf77rty.offset); } }   // Same as smf SMF77TYP, record type 77
		/// <summary>
		/// The time is converted from a 4-byte binary value counted in hundredths of a second. The
		/// raw value next to it keeps the unconverted count.
		/// </summary>
		public LocalTime? smf77tme { get { return MfData.Binary4x100STime(this.data, Field.smf77tme.offset); } }   // Time
		public uint? smf77tmeRawValue { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf77tme.offset); } }   // Time Raw Value
		/// <summary>
		/// The date is decoded from a 4-byte packed field. The raw value exposes the same bytes as
		/// a packed integer.
		/// </summary>
		public LocalDate? smf77dte { get { return MfData.SMFDate(this.data, Field.smf77dte.offset); } }   // Date
		public int? smf77dteRawValue { get { return MfData.ConvertPacked4(this.data, Field.smf77dte.offset); } }   // Date Raw Value
		/// <summary>
		/// The EBCDIC text is converted using the field length from Field, so changing a FieldInfo
		/// length changes the text returned.
		/// </summary>
		public string smf77sid { get { return MfData.ConvertEbcdic(this.data, Field.smf77sid.offset, Field.smf77sid.length); } }   // System ID
		public string smf77ssi { get { return MfData.ConvertEbcdic(this.data, Field.smf77ssi.offset, Field.smf77ssi.length); } }   // Sub-system ID
		public int? smf77sty { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77sty.offset); } }   // Subtype, 1->MDS171
		public int? smf77trn { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77trn.offset); } }   // Section Count
		/// <summary>
		/// Section offsets are read as signed 4-byte values, while lengths and counts are unsigned
		/// 2-byte values (0 to 65535).
		/// </summary>
		public int? smf77prs { get { return MfData.ConvertSignedBinary4(this.data, Field.smf77prs.offset); } }   // Offset to first product section
		/// <summary>
		/// The length and count together give the extent of the product sections. For example, 2
		/// sections of 104 bytes starting at smf77prs cover 208 bytes.
		/// </summary>
		public int? smf77prl { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77prl.offset); } }   // Length of each product section
		public int? smf77prn { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77prn.offset); } }   // Number of product sections
		public int? smf77eqs { get { return MfData.ConvertSignedBinary4(this.data, Field.smf77eqs.offset); } }   // Offset to first product-specific section
		public int? smf77eql { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77eql.offset); } }   // Length of each product-specific section
		public int? smf77eqn { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77eqn.offset); } }   // Number of product-specific sections
		public int? smf77eds { get { return MfData.ConvertSignedBinary4(this.data, Field.smf77eds.offset); } }   // Offset to product-section-specific subsection
		public int? smf77edl { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77edl.offset); } }   // Length of each product-section-specific subsection
		public int? smf77edn { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77edn.offset); } }   // Number of product-section-specific subsections

		// SMF 77 Header Flags
		public const uint SMF77RRF = 0x80;   // Log stream transfer; recording statistics at start of offload processing; for SMF 88
		public const uint SMF77SUT = 0x40;   // Statistics recorded at utility session termination, including event date/time
		public const uint SMF77V4 = 0x10;	 // Time portion SOJ to AOF
		public const uint SMF77ESA = 0x8;	 // System is MVS/ESA
		public const uint SMF77VXA = 0x4;	 // System is DFP/ESA 3.1
		public const uint SMF77OS = 0x2;	 // MVS/OS
		public const uint SMF77BFY = 0x1;	 // System is 64-bit mode

		// Factory method
		public static Header create(byte[] Data, int offset, int length)
		{
			return new Header(Data, offset, length);
		}

		// Alternate Factory method - header data only passed
		public static Header create(byte[] Data)
		{
			return new Header(Data);
		}

		// Field locations in MVS control blocks
		internal static class Field
		{
			public static FieldInfo smf77len = new FieldInfo(0, 2);   // Record length
			public static FieldInfo smf77seg = new FieldInfo(2, 2);   // Segment description
			public static FieldInfo smf77flg = new FieldInfo(4, 1);   // Header flags
			public static FieldInfo smf77rty = new FieldInfo(5, 1);   // Record type - 77
			public static FieldInfo smf77tme = new FieldInfo(6, 4);   // Time
			public static FieldInfo smf77dte = new FieldInfo(10, 4);   // Date
			public static FieldInfo smf77sid = new FieldInfo(14, 4);  // MVS System ID
			public static FieldInfo smf77ssi = new FieldInfo(18, 4);  // Subsystem ID
			public static FieldInfo smf77sty = new FieldInfo(22, 2);  // Subtype.  1->MDS171
			/// <summary>
			/// Offset 26 is skipped, so smf77prs starts at 28.
			/// </summary>
			public static FieldInfo smf77trn = new FieldInfo(24, 2);  // Section count
			public static FieldInfo smf77prs = new FieldInfo(28, 4);   // Offset to first product-section
			public static FieldInfo smf77prl = new FieldInfo(32, 2);   // Length of each product-section
			public static FieldInfo smf77prn = new FieldInfo(34, 2);   // Number of product sections
			public static FieldInfo smf77eqs = new FieldInfo(36, 4);   // Offset to first product-section-specific subsection
			public static FieldInfo smf77eql = new FieldInfo(40, 2);   // Length of each product-section-specific subsection
			public static FieldInfo smf77eqn = new FieldInfo(42, 2);   // Number of product-section-specific subsections
			public static FieldInfo smf77eds = new FieldInfo(44, 4);   // Offset to product-section-specific subsection
			public static FieldInfo smf77edl = new FieldInfo(48, 2);   // Length of each product-section-specific subsection
			public static FieldInfo smf77edn = new FieldInfo(50, 2);   // Number of product-section-specific subsections
		}
	}

	// SMF Body
	public class ProductSection : com.lornelor.smf.rmf.ProductSection
	{
		/* Data should be the SMF record
		 * start and length are for the header part of the record
		 */
		private ProductSection(byte[] Data, int offset, int length) :
			base(Data, offset, length)
		{ }

		// product section elements - for z/OS 2.1
		public int? smf77mfv { get { return MfData.ConvertPacked2(data, Field.smf77mfv.offset); } }   // Primary record version number
		public string smf77prd { get { return MfData.ConvertEbcdic(this.data, Field.smf77prd.offset, Field.smf77prd.length); } }   // Product and/or optional function
		/// <summary>
		/// The packed time is decoded as hours, minutes and seconds. The raw packed value is kept
		/// alongside it for callers that need the undecoded digits.
		/// </summary>
		public LocalTime? smf77ist { get { return MfData.Packed_HHMMSS(this.data, Field.smf77ist.offset); } }   // #MMSS+ Native TOD, when summary data captured
		/// <summary>
		/// The packed value is widened from int? to long?, and null is kept as null.
		/// </summary>
		public long? smf77istRawValue { get { var i = MfData.ConvertPacked4(this.data, Field.smf77ist.offset); return i == null ? null : (long?)i; } }
		public LocalDate? smf77dat { get { return MfData.SMFDate(this.data, Field.smf77dat.offset); } }   //+ Native Date, when summary data captured
		public int? smf77datRawValue { get { return MfData.ConvertPacked4(this.data, Field.smf77dat.offset); } }
		/// <summary>
		/// The packed interval is decoded as minutes, seconds and thousandths into a Duration.
		/// </summary>
		public Duration? smf77int { get { return MfData.Packed_MMSSTTT(this.data, Field.smf77int.offset); } }   // #MMSS+ Interval length
		/// <summary>
		/// The seconds value is derived from the converted Duration, so it follows whatever
		/// smf77int yields. For example, a 15-minute interval gives 900.0.
		/// </summary>
		public double? smf77intSeconds { get { return MfData.ToSeconds(this.smf77int); } }
		public int? smf77intRawValue { get { return MfData.ConvertPacked4(this.data, Field.smf77int.offset); } }
		public int? smf77mfl { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77mfl.offset); } }  // Length of this extension
		public uint? smf77sam { get { return MfData.ConvertUnsignedBinary4(data, Field.smf77sam.offset); } } // Summary argument 
		public int? smf77rv2 { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77rv2.offset); } }  // Reserved
		public int? smf77fla { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77fla.offset); } }  // Flag bytes

		/// <summary>
		/// The two-byte flag field is tested with the final argument selecting the byte. Bits 0x80
		/// to 0x02 are read from the first byte (0), so the byte is chosen here, not by the mask
		/// value.
		/// </summary>
		public bool? smf77cnv { get { return smf77fla == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)smf77fla, SMF77CNV, Field.smf77fla.length, 0); } }  // Conversion record
		public bool? smf77iss { get { return smf77fla == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)smf77fla, SMF77ISS, Field.smf77fla.length, 0); } }  // Interval end is due to end of IPL
		public bool? smf77m3r { get { return smf77fla == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)smf77fla, SMF77M3R, Field.smf77fla.length, 0); } } // Measure III collection reinitialized at contingency stage
		public bool? smf77ism { get { return smf77fla == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)smf77fla, SMF77ISM, Field.smf77fla.length, 0); } }  // Interval end due to Mainframe Sustainability Statistics command
		public bool? smf77rcl { get { return smf77fla == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)smf77fla, SMF77RCL, Field.smf77fla.length, 0); } }
		public bool? smf77rch { get { return smf77fla == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)smf77fla, SMF77RCH, Field.smf77fla.length, 0); } }
		public bool? smf77altVm { get { return smf77fla == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)smf77fla, SMF77AltVM, Field.smf77fla.length, 0); } }  // Serveral activities during this interval are running on alternate subsystem
		/// <summary>
		/// This reads the second flag byte (final argument 1). So SMF77IIP = 0x40 tests a different
		/// bit than SMF77ISS, even though both constants are 0x40.
		/// </summary>
		public bool? smf77iip { get { return smf77fla == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)smf77fla, SMF77IIP, Field.smf77fla.length, 1); } }  // This partition has IIP processors
		/// <summary>
		/// This also reads the second flag byte. SMF77EED = 0x20 is not the same bit as SMF77M3R =
		/// 0x20, which sits in the first byte.
		/// </summary>
		public bool? smf77eed { get { return smf77fla == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)smf77fla, SMF77EED, Field.smf77fla.length, 1); } }  // Section recorded at Export Event Driven (for SMF88)

		public string smf77rls { get { return MfData.ConvertEbcdic(this.data, Field.smf77rls.offset, Field.smf77rls.length); } }   // Release information - z/OS, version and release levels, e.g. HBB7720
		/// <summary>
		/// This uses the same MMSSTTT packed decoding as smf77int.
		/// </summary>
		public Duration? smf77cyc { get { return MfData.Packed_MMSSTTT(data, Field.smf77cyc.offset); } } // #MMSS+ Nominal cycle length
		public double? smf77cycSeconds { get { return MfData.ToSeconds(this.smf77cyc); } }
		public int? smf77cycRawValue { get { return MfData.ConvertPacked4(this.data, Field.smf77cyc.offset); } }
		public string smf77mvs { get { return MfData.ConvertEbcdic(this.data, Field.smf77mvs.offset, Field.smf77mvs.length); } }    // Release info - release number, version/release level, e.g. 7720
		/// <summary>
		/// This is a single unsigned byte, so the value is 0 to 255.
		/// </summary>
		public int? smf77iml { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf77iml.offset); } }  // Extended MINTIME sample length in seconds
		public int? smf77prf { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf77prf.offset); } }  // Performance and Efficiency flag byte

		/// <summary>
		/// The performance flags are a single byte, so these use the one-byte ConvertFlag overload
		/// with the byte value and a mask from SMF77QES to SMF77PE2. A null flag byte gives null
		/// for every flag.
		/// </summary>
		public bool? smf77qes { get { return smf77prf == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77prf, SMF77QES); } }  // Interval end due to qualified event sample (SMFEWA190)
		public bool? smf77cne { get { return smf77prf == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77prf, SMF77CNE); } } // Number of counter buffer entries differs from prior interval
		public bool? smf77drc { get { return smf77prf == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77prf, SMF77DRC); } }  // End to interval due to a DRCLASS change
		public bool? smf77eme { get { return smf77prf == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77prf, SMF77EME); } }  // Section recorded at End-of-Memory (for SMF88)
		public bool? smf77pri { get { return smf77prf == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77prf, SMF77PRI); } }  // Interval end due to priority recording check
		public bool? smf77prp { get { return smf77prf == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77prf, SMF77PRP); } }  // Interval end due to recording cycle change
		public bool? smf77ped { get { return smf77prf == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77prf, SMF77PED); } }  // Interval end due to history rctn interval PED elapse
		public bool? smf77pe2 { get { return smf77prf == null ? null : (bool?)MfData.ConvertFlag(this.data, (long)smf77prf, SMF77PE2); } }  // Interval end due to DDAR PED elapse

		public int? smf77ptn { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf77ptn.offset); } }  // Or optional function, Number of ptns LPAR online and currently being monitored at interval end
		public int? smf77srl { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf77srl.offset); } }
		/// <summary>
		/// The 8-byte STCK TOD clock value is converted to a zoned date-time. The raw value is also
		/// exposed below, because callers cannot rebuild the exact clock units from the converted
		/// instant.
		/// </summary>
		public ZonedDateTime? smf77iet { get { return MfData.Binary8xStckTime(this.data, Field.smf77iet.offset); } }  // #STCK, Interval end TOD value
		public ulong? smf77ietRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.smf77iet.offset); } }  // Interval end raw TOD value
		/// <summary>
		/// The 8-byte signed STCK-unit offset is converted to a NodaTime Offset. Combined with
		/// smf77iet, it gives local time at interval end.
		/// </summary>
		public Offset? smf77lgo { get { return MfData.Binary8_STCK_GMT_Offset(data, Field.smf77lgo.offset); } }  // + Local Time Offset from GMT @ Interval end
		public long? smf77lgoRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf77lgo.offset); } }

		public int? smf77rao { get { return MfData.ConvertSignedBinary4(data, Field.smf77rao.offset); } }  // Real container size in megabytes at interval end, or optional function
		public int? smf77ral { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77ral.offset); } }  // Length of real container
		public int? smf77ran { get { return MfData.ConvertUnsignedBinary2(data, Field.smf77ran.offset); } }// Number of real container extensions

		/// <summary>
		/// The value is two unsigned bytes of whole seconds, so the range is 0 to 65535 seconds, a
		/// little over 18 hours.
		/// </summary>
		public Duration? smf77oil { get { return MfData.Binary2Seconds(data, Field.smf77oil.offset); } }  // #SS+ Leftover of time multitasked, in seconds,
		public double? smf77oilSeconds { get { return MfData.ToSeconds(this.smf77oil); } }
		public int? smf77oilRawValue { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77oil.offset); } }
		/// <summary>
		/// This has the same two-byte seconds range as smf77oil.
		/// </summary>
		public Duration? smf77syn { get { return MfData.Binary2Seconds(data, Field.smf77syn.offset); } }  // #SS+ Leftover of time synchronized, in seconds,
		public double? smf77synSeconds { get { return MfData.ToSeconds(this.smf77syn); } }
		public int? smf77synRawValue { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77syn.offset); } }

		/// <summary>
		/// This uses the same STCK conversion as smf77iet, so both end times can be compared
		/// directly.
		/// </summary>
		public ZonedDateTime? smf77gie { get { return MfData.Binary8xStckTime(this.data, Field.smf77gie.offset); } }  // #STCK, Gather interval end TOD value
		public ulong? smf77gieRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.smf77gie.offset); } }   // Gather interval raw TOD value
		public string smf77xnm { get { return MfData.ConvertEbcdic(this.data, Field.smf77xnm.offset, Field.smf77xnm.length); } }   // External product ID of source, if from a different product
		public string smf77snm { get { return MfData.ConvertEbcdic(this.data, Field.smf77snm.offset, Field.smf77snm.length); } }   // External product ID

		// SMF 77 Flags
		public const uint SMF77CNV = 0x80;  // Conversion record
		public const uint SMF77ISS = 0x40; // Interval end is due to end of IPL
		public const uint SMF77M3R = 0x20; // Measure III collection reinitialized at contingency stage
		public const uint SMF77ISM = 0x10; // Interval end due to Mainframe Sustainability Statistics command
		public const uint SMF77RCL = 0x8;
		public const uint SMF77RCH = 0x4;
		public const uint SMF77AltVM = 0x2; // Serveral activities during this interval are running on alternate subsystem
		public const uint SMF77IIP = 0x40; // This partition has IIP processors
		public const uint SMF77EED = 0x20; // Section recorded at Export Event Driven (for SMF88)

		// SMF Performance and Efficiency flags - SMF_77_PEFLAGS
		public const uint SMF77BOO = 0x07;
		public const uint SMF77QES = 0x80; // Interval end due to qualified event sample (SMFEWA190)
		public const uint SMF77CNE = 0x40; // Number of counter buffer entries differs from prior interval
		public const uint SMF77DRC = 0x20; // End to interval due to a DRCLASS change
		public const uint SMF77EME = 0x10; // Section recorded at End-of-Memory (for SMF88)
		public const uint SMF77PRI = 0x08; // Interval end due to priority recording check
		public const uint SMF77PRP = 0x04; // Interval end due to recording cycle change
		public const uint SMF77PED = 0x02; // Interval end due to history rctn interval PED elapse
		public const uint SMF77PE2 = 0x01; // Interval end due to DDAR PED elapse

		// Factory method
		public static ProductSection create(byte[] Data, int offset, int length)
		{
			// takes 3 arguments so we can read sections/subsections
			return new ProductSection(Data, offset, length);
		}

		// Field locations in MVS control blocks
		internal new static class Field
		{
			/// <summary>
			/// These offsets are relative to the start of the product section, not to the record
			/// header.
			/// </summary>
			public static FieldInfo smf77mfv = new FieldInfo(0, 2);   // Primary record version number
			public static FieldInfo smf77prd = new FieldInfo(2, 8);   // Product and/or optional function
			public static FieldInfo smf77ist = new FieldInfo(10, 4);   // #MMSS+ Native TOD, when summary data captured
			public static FieldInfo smf77dat = new FieldInfo(14, 4);   //+ Native Date, when summary data captured
			public static FieldInfo smf77int = new FieldInfo(18, 4);   // #MMSS+ Interval length
			public static FieldInfo smf77mfl = new FieldInfo(22, 2);   // Length of this extension
			public static FieldInfo smf77sam = new FieldInfo(24, 4);   // Summary argument 
			public static FieldInfo smf77rv2 = new FieldInfo(28, 2);   // Reserved
			public static FieldInfo smf77fla = new FieldInfo(30, 2);   // Flag bytes
			public static FieldInfo smf77rls = new FieldInfo(32, 4);   // Release information - z/OS, version and release levels, e.g. HBB7720
			public static FieldInfo smf77cyc = new FieldInfo(36, 4);  // #MMSS+ Nominal cycle length
			public static FieldInfo smf77mvs = new FieldInfo(40, 8);  // Release info - release number, version/release level, e.g. 7720
			public static FieldInfo smf77iml = new FieldInfo(48, 1);  // Extended MINTIME sample length in seconds
			public static FieldInfo smf77prf = new FieldInfo(49, 1);  // Performance and Efficiency flag byte
			public static FieldInfo smf77ptn = new FieldInfo(50, 1);  // Or optional function, Number of ptns LPAR online and currently being monitored at interval end
			public static FieldInfo smf77srl = new FieldInfo(51, 1);
			/// <summary>
			/// smf77iet and smf77lgo are adjacent 8-byte fields that together give the local
			/// interval end time.
			/// </summary>
			public static FieldInfo smf77iet = new FieldInfo(52, 8);  // #STCK, Interval end TOD value
			public static FieldInfo smf77lgo = new FieldInfo(60, 8);  // + Local Time Offset from GMT @ Interval end
			public static FieldInfo smf77rao = new FieldInfo(68, 4);  // Real container size in megabytes at interval end, or optional function
			public static FieldInfo smf77ral = new FieldInfo(72, 2);  // Length of real container
			public static FieldInfo smf77ran = new FieldInfo(74, 2);  // Number of real container extensions
			public static FieldInfo smf77oil = new FieldInfo(76, 2);  // #SS+ Leftover of time multitasked, in seconds
			public static FieldInfo smf77syn = new FieldInfo(78, 2);  // #SS+ Leftover of time synchronized, in seconds
			public static FieldInfo smf77gie = new FieldInfo(80, 8);  // #STCK, Gather interval end TOD value
			public static FieldInfo smf77xnm = new FieldInfo(88, 8);  // External product ID of source, if from a different product
			public static FieldInfo smf77snm = new FieldInfo(96, 8);  // External product ID
		}
	}

	// SMF 77 reassembly area
	public class ReassemblyArea : SmfData
	{
		/* Data should be the SMF record
		 * start and length are for the header part of the record
		 */
		private ReassemblyArea(byte[] Data, int offset, int length) :
			base(Data, offset, length)
		{ }

		public int? smf77rbr { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77rbr.offset); } }	// Bytes Required
		public int? smf77rsq { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77rsq.offset); } }	// last assigned sequence numer
		/// <summary>
		/// This is read as a signed 4-byte value, unlike the 2-byte unsigned sizes and counts
		/// around it.
		/// </summary>
		public int? smf77rio { get { return MfData.ConvertSignedBinary4(this.data, Field.smf77rio.offset); } }	// offset - ptr to next in area to write to
		public int? smf77ril { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77ril.offset); } }	// size of area
		public int? smf77rin { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77rin.offset); } }	// number of records

		// Factory method
		public static ReassemblyArea create(byte[] Data, int offset, int length)
		{
			return new ReassemblyArea(Data, offset, length);
		}

		// Field locations in MVS control blocks
		internal static class Field
		{
			public static FieldInfo smf77rbr = new FieldInfo(0, 2);	// Bytes Required
			public static FieldInfo smf77rsq = new FieldInfo(2, 2);	// last assigned sequence number
			public static FieldInfo smf77rio = new FieldInfo(4, 4);	// offset - ptr to next in area to write to
			public static FieldInfo smf77ril = new FieldInfo(8, 2);	// size of area
			public static FieldInfo smf77rin = new FieldInfo(10, 2);	// number of records
		}
	}

	// SMF 77 reassebly area block
	public class ReassemblyBlock : SmfData
	{
		/* Data should be the SMF record
		 * start and length are for the header part of the record
		 */
		private ReassemblyBlock(byte[] Data, int offset, int length) :
			base(Data, offset, length)
		{ }

		/// <summary>
		/// The length counts the bytes after this 2-byte field, so the whole block spans smf77rnn +
		/// 2 bytes. For example, a value of 30 means 32 bytes.
		/// </summary>
		public int? smf77rnn { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77rnn.offset); } }	// length of data after this length field to end of record will be set by data that went in to that block
		public int? smf77rpp { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf77rpp.offset); } }

		// Factory method
		public static ReassemblyBlock create(byte[] Data, int offset, int length)
		{
			return new ReassemblyBlock(Data, offset, length);
		}

		// Field locations in MVS control blocks
		internal static class Field
		{
			public static FieldInfo smf77rnn = new FieldInfo(0, 2);	// length of data after this length field to end of record will be set by data that went in to that block
			public static FieldInfo smf77rpp = new FieldInfo(2, 2);
		}
	}
}
