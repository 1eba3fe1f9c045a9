/*
 * Decodes a product section laid out over offsets 0 through 103, giving each field as a nullable
 * typed property that an MfData converter recomputes on every read. Text fields use EBCDIC, times,
 * dates and intervals use packed decimal, counts use unsigned or signed binary, and timestamps and
 * offsets use 8-byte clock values. Instances come only from create, because the constructor is
 * private, and properties can be read in any order. Several fields have RawValue companions that
 * give the undecoded number, and Seconds companions that convert the decoded Duration. Flag
 * properties read the field they depend on first, return null when it is null, and otherwise test
 * one mask constant.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf72
{
    public class ProductSection : com.lornelor.smf.rmf.ProductSection
    {
        /// <summary>
        /// Offset and length pairs for each field, relative to the section. The getters use the
        /// same offsets as literals, so a layout change has to be made in both places. Only the
        /// smf72fla entry is read here, for its length of 2 when flags are tested.
        /// </summary>
        internal static class Field
        {
			public static FieldInfo smf72mfv = new FieldInfo( 0, 2);
			public static FieldInfo smf72prd = new FieldInfo( 2, 8);
			public static FieldInfo smf72ist = new FieldInfo(10, 4);
			public static FieldInfo smf72dat = new FieldInfo(14, 4);
			public static FieldInfo smf72int = new FieldInfo(18, 4);
			public static FieldInfo smf72mfl = new FieldInfo(22, 2);
			public static FieldInfo smf72sam = new FieldInfo(24, 4);
			public static FieldInfo smf72rv2 = new FieldInfo(28, 2);
			public static FieldInfo smf72fla = new FieldInfo(30, 2);
			public static FieldInfo smf72rls = new FieldInfo(32, 4);
			public static FieldInfo smf72cyc = new FieldInfo(36, 4);
			public static FieldInfo smf72mvs = new FieldInfo(40, 8);
			public static FieldInfo smf72iml = new FieldInfo(48, 1);
			public static FieldInfo smf72prf = new FieldInfo(49, 1);
			public static FieldInfo smf72ptn = new FieldInfo(50, 1);
			public static FieldInfo smf72srl = new FieldInfo(51, 1);
			public static FieldInfo smf72iet = new FieldInfo(52, 8);
			public static FieldInfo smf72lgo = new FieldInfo(60, 8);
			public static FieldInfo smf72rao = new FieldInfo(68, 4);
			public static FieldInfo smf72ral = new FieldInfo(72, 2);
			public static FieldInfo smf72ran = new FieldInfo(74, 2);
			public static FieldInfo smf72oil = new FieldInfo(76, 2);
			public static FieldInfo smf72syn = new FieldInfo(78, 2);
			public static FieldInfo smf72gie = new FieldInfo(80, 8);
			public static FieldInfo smf72xnm = new FieldInfo(88, 8);
			public static FieldInfo smf72snm = new FieldInfo(96, 8);
        }

		/// <summary>
		/// Masks that the smf72fla getters test with index argument 0. The extended masks below use
		/// index 1, which is why SMF72IIP can share the value 0x40 with SMF72ISS.
		/// </summary>
		public const uint SMF72CNV = 0x80;		// RSM conversion
		public const uint SMF72ISS = 0x40;        // Shared storage segments collected
		public const uint SMF72M3R = 0x20;		// Measured CPU Busy for I/O Supervisor
		public const uint SMF72ISM = 0x10;		// Interval based on ISM and was hardware collected
		public const uint SMF72RCL = 0x08;		// IEAOPTxx RMF mode was changed to LPAR
		public const uint SMF72RCH = 0x04;		// IEAOPTxx RMF mode was changed to non-LPAR
		public const uint SMF72AltVM = 0x02;    // Real storage objects collected are virtual storage objects

        // flags at offset 30 - extended
        public const uint SMF72IIP = 0x40;  		// IIP collected
        public const uint SMF72EED = 0x20;			// Cache subsystem data collected

		public const uint SMF72BOO = 0x07;        // IPL = clear and commence

		// data gatherer options field
		public const uint SMF72QES = 0x80;			// Queuing, resource delay, domain, state, and sysplex data section collected
		public const uint SMF72CNE = 0x40;			// Cryptographic facility data section collected
		public const uint SMF72DRC = 0x20;			// DSR/ENQ contention data section collected
		public const uint SMF72EME = 0x10;			// Enqueue data collected
		public const uint SMF72PRI = 0x08;			// PCIE data section collected
		public const uint SMF72PRP = 0x04;			// PCIE data section collected
		public const uint SMF72PED = 0x02;			// Extended period data collected
		public const uint SMF72PE2 = 0x01;			// Extended period data collected

        /// <summary>
        /// Because the constructor is private, this is the only way to build an instance. The
        /// buffer, offset and length are handed to the base class, and the getters then read
        /// this.data at the offsets listed in Field.
        /// </summary>
        public static ProductSection create(byte[] Data, int offset, int length) { return new ProductSection(Data, offset, length);}
		private ProductSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? smf72mfv { get { return MfData.ConvertPacked2(this.data, 0); } }
        public string smf72prd { get { return MfData.ConvertEbcdic(this.data, 2, 8); } }
        /// <summary>
        /// Decoded from the 4-byte packed field at 10. The raw companion reads the same bytes as a
        /// packed number and widens it to Int64, and stays null when ConvertPacked4 returns null.
        /// </summary>
        public LocalTime? smf72ist { get { return MfData.Packed_HHMMSS(this.data, 10); } }
        public Int64? smf72istRawValue { get { int? i = MfData.ConvertPacked4(this.data, 10); if(i.HasValue) return (long)i; else return null; } }
        public LocalDate? smf72dat { get { return MfData.SMFDate(this.data, 14); } }
        public int? smf72datRawValue { get { return MfData.ConvertPacked4(this.data, 14); } }
        /// <summary>
        /// Interval taken from the 4-byte packed field at 18. smf72intSeconds decodes it again
        /// through this property on each read.
        /// </summary>
        public Duration? smf72int { get { return MfData.Packed_MMSSTTT(this.data, 18); } }
        public double? smf72intSeconds { get { return MfData.ToSeconds(smf72int); } }
        public int? smf72intRawValue { get { return MfData.ConvertPacked4(this.data, 18); } }
        public int? smf72mfl { get { return MfData.ConvertUnsignedBinary2(this.data, 22); } }
        public UInt32? smf72sam { get { return MfData.ConvertUnsignedBinary4(this.data, 24); } }
        public int? smf72rv2 { get { return MfData.ConvertUnsignedBinary2(this.data, 28); } }

        public int? smf72fla { get { return MfData.ConvertUnsignedBinary2(this.data, 30); } }
        /// <summary>
        /// Each getter reads smf72fla and returns null when it is null. Otherwise it passes the
        /// value, the mask, the 2-byte field length and index 0 to ConvertFlag together with
        /// this.data.
        /// </summary>
        public bool? smf72cnv { get { int? _fla = smf72fla; if(_fla == null) return null; return MfData.ConvertFlag(this.data, smf72fla.Value, ProductSection.SMF72CNV, ProductSection.Field.smf72fla.length, 0); } }
        public bool? smf72iss { get { int? _fla = smf72fla; if(_fla == null) return null; return MfData.ConvertFlag(this.data, smf72fla.Value, ProductSection.SMF72ISS, ProductSection.Field.smf72fla.length, 0); } }
        public bool? smf72m3r { get { int? _fla = smf72fla; if(_fla == null) return null; return MfData.ConvertFlag(this.data, smf72fla.Value, ProductSection.SMF72M3R, ProductSection.Field.smf72fla.length, 0); } }
        public bool? smf72ism { get { int? _fla = smf72fla; if(_fla == null) return null; return MfData.ConvertFlag(this.data, smf72fla.Value, ProductSection.SMF72ISM, ProductSection.Field.smf72fla.length, 0); } }
        public bool? smf72rcl { get { int? _fla = smf72fla; if(_fla == null) return null; return MfData.ConvertFlag(this.data, smf72fla.Value, ProductSection.SMF72RCL, ProductSection.Field.smf72fla.length, 0); } }
        public bool? smf72rch { get { int? _fla = smf72fla; if(_fla == null) return null; return MfData.ConvertFlag(this.data, smf72fla.Value, ProductSection.SMF72RCH, ProductSection.Field.smf72fla.length, 0); } }
        public bool? smf72altVm { get { int? _fla = smf72fla; if(_fla == null) return null; return MfData.ConvertFlag(this.data, smf72fla.Value, ProductSection.SMF72AltVM, ProductSection.Field.smf72fla.length, 0); } }

        /// <summary>
        /// Same pattern as above, but with index 1, for the extended masks.
        /// </summary>
        public bool? smf72iip { get { int? _fla = smf72fla; if(_fla == null) return null; return MfData.ConvertFlag(this.data, smf72fla.Value, ProductSection.SMF72IIP, ProductSection.Field.smf72fla.length, 1); } }
        public bool? smf72eed { get { int? _fla = smf72fla; if(_fla == null) return null; return MfData.ConvertFlag(this.data, smf72fla.Value, ProductSection.SMF72EED, ProductSection.Field.smf72fla.length, 1); } }

		public string smf72rls { get { return MfData.ConvertEbcdic(this.data, 32, 4); } }
        /// <summary>
        /// Same packed interval decoding as smf72int, here at offset 36, with matching Seconds and
        /// RawValue companions.
        /// </summary>
        public Duration? smf72cyc { get { return MfData.Packed_MMSSTTT(this.data, 36); } }
		public double? smf72cycSeconds { get { return MfData.ToSeconds(smf72cyc); } }
		public int? smf72cycRawValue { get { return MfData.ConvertPacked4(this.data, 36); } }
        public string smf72mvs { get { return MfData.ConvertEbcdic(this.data, 40, 8); } }
		public int? smf72iml { get { return MfData.ConvertUnsignedBinary1(this.data, 48); } }

		/// <summary>
		/// Single byte at 49. Its flag getters use the ConvertFlag overload that takes only the
		/// value and a mask, both widened to long, with no length or index.
		/// </summary>
		public int? smf72prf { get { return MfData.ConvertUnsignedBinary1(this.data, 49); } }
        public bool? smf72qes { get { int? _prf = smf72prf; if(_prf == null) return null; return MfData.ConvertFlag(this.data, (long)smf72prf.Value, (long)SMF72QES); } }
		public bool? smf72cne { get { int? _prf = smf72prf; if(_prf == null) return null; return MfData.ConvertFlag(this.data, (long)smf72prf.Value, (long)SMF72CNE); } }
		public bool? smf72drc { get { int? _prf = smf72prf; if(_prf == null) return null; return MfData.ConvertFlag(this.data, (long)smf72prf.Value, (long)SMF72DRC); } }
		public bool? smf72eme { get { int? _prf = smf72prf; if(_prf == null) return null; return MfData.ConvertFlag(this.data, (long)smf72prf.Value, (long)SMF72EME); } }
		public bool? smf72pri { get { int? _prf = smf72prf; if(_prf == null) return null; return MfData.ConvertFlag(this.data, (long)smf72prf.Value, (long)SMF72PRI); } }
		public bool? smf72prp { get { int? _prf = smf72prf; if(_prf == null) return null; return MfData.ConvertFlag(this.data, (long)smf72prf.Value, (long)SMF72PRP); } }
		public bool? smf72ped { get { int? _prf = smf72prf; if(_prf == null) return null; return MfData.ConvertFlag(this.data, (long)smf72prf.Value, (long)SMF72PED); } }
		public bool? smf72pe2 { get { int? _prf = smf72prf; if(_prf == null) return null; return MfData.ConvertFlag(this.data, (long)smf72prf.Value, (long)SMF72PE2); } }

		public int? smf72ptn { get { return MfData.ConvertUnsignedBinary1(this.data, 50); } }
		public int? smf72srl { get { return MfData.ConvertUnsignedBinary1(this.data, 51); } }
		/// <summary>
		/// Timestamp from the 8 bytes at 52. The raw companion gives the same bytes as an unsigned
		/// 64-bit number.
		/// </summary>
		public ZonedDateTime? smf72iet { get { return MfData.Binary8xStckTime(this.data, 52); } }
		public ulong? smf72ietRawValue { get { return MfData.ConvertUnsignedBinary8(this.data, 52); } }
		/// <summary>
		/// Offset from the 8 bytes at 60. Its raw value is read signed, unlike the unsigned raw
		/// timestamps at 52 and 80.
		/// </summary>
		public Offset? smf72lgo { get { return MfData.Binary8_STCK_GMT_Offset(this.data, 60); } }
		public Int64? smf72lgoRawValue { get { return MfData.ConvertSignedBinary8(this.data, 60); } }
		/// <summary>
		/// Read as a signed 4-byte value, while the two fields after it are unsigned 2-byte values.
		/// </summary>
		public Int32? smf72rao { get { return MfData.ConvertSignedBinary4(this.data, 68); } }
		public int? smf72ral { get { return MfData.ConvertUnsignedBinary2(this.data, 72); } }
		public int? smf72ran { get { return MfData.ConvertUnsignedBinary2(this.data, 74); } }
		/// <summary>
		/// Duration built by Binary2Seconds from the unsigned 2-byte value at 76. smf72syn at 78 is
		/// decoded the same way, and each has Seconds and RawValue companions.
		/// </summary>
		public Duration? smf72oil { get { return MfData.Binary2Seconds(this.data, 76); } }
		public double? smf72oilSeconds { get { return MfData.ToSeconds(smf72oil); } }
		public int? smf72oilRawValue { get { return MfData.ConvertUnsignedBinary2(this.data, 76); } }
		public Duration? smf72syn { get { return MfData.Binary2Seconds(this.data, 78); } }
		public double? smf72synSeconds { get { return MfData.ToSeconds(smf72syn); } }
		public int? smf72synRawValue { get { return MfData.ConvertUnsignedBinary2(this.data, 78); } }
		/// <summary>
		/// Decoded like smf72iet, from the 8 bytes at 80.
		/// </summary>
		public ZonedDateTime? smf72gie { get { return MfData.Binary8xStckTime(this.data, 80); } }
		public UInt64? smf72gieRawValue { get { return MfData.ConvertUnsignedBinary8(this.data, 80); } }
		/// <summary>
		/// The two 8-byte EBCDIC fields at 88 and 96 close the layout at byte 103.
		/// </summary>
		public string smf72xnm { get { return MfData.ConvertEbcdic(this.data, 88, 8); } }
		public string smf72snm { get { return MfData.ConvertEbcdic(this.data, 96, 8); } }
    }
}
