/*
 * Exposes the RMF product section of an SMF type 74 record as read-only, nullable properties over
 * a byte buffer held by the base class. The nested Field table gives each field's offset and
 * length relative to the start of the section. Each getter decodes its bytes from data with an
 * MfData conversion when it is read, so nothing is parsed or cached up front. Flag getters first
 * read the flag field that holds them and return null when it has no value, then test one mask
 * constant. Several time fields come as a decoded value, a seconds figure and a raw number.
 */
using com.lornelor.common;
using NodaTime;
using System;
using System.Linq;

namespace com.lornelor.smf.smf74
{
    /// <summary>
    /// The buffer, offset and length go to rmf.ProductSection unchanged, and every getter here
    /// reads from the data member that base class provides.
    /// </summary>
    public class ProductSection : rmf.ProductSection
    {
        /// <summary>
        /// Offsets run back to back with no gaps: each field starts where the one before ends
        /// (smf74prd at 2 after the 2-byte smf74mfv, smf74ist at 10 after 8 bytes of smf74prd), and
        /// the last field, smf74snm, ends at byte 104.
        /// </summary>
        internal static class Field
        {
            // First header byte is mapped field smf74mty of SMF74R1E; skipping here
            public static FieldInfo smf74mfv = new FieldInfo(0, 2);
            // Product ID
            public static FieldInfo smf74prd = new FieldInfo(2, 8);
            // Interval start time, hundredths of seconds since midnight
            public static FieldInfo smf74ist = new FieldInfo(10, 4);
            // Interval start date, as 0cyydddF
            public static FieldInfo smf74dat = new FieldInfo(14, 4);
            // Interval length, hundredths of seconds (65535*256)
            public static FieldInfo smf74int = new FieldInfo(18, 4);
            // Product section length
            public static FieldInfo smf74mfl = new FieldInfo(22, 2);
            public static FieldInfo smf74sam = new FieldInfo(24, 4);
            // Product Section Version
            public static FieldInfo smf74rv2 = new FieldInfo(28, 2);
            // Flags
            public static FieldInfo smf74fla = new FieldInfo(30, 2);
            // Release level of writer, for example V2R11
            public static FieldInfo smf74rls = new FieldInfo(32, 4);
            // Spin Interval
            public static FieldInfo smf74cyc = new FieldInfo(36, 4);
            // SYSNAME
            public static FieldInfo smf74mvs = new FieldInfo(40, 8);
            // Platform Indicator
            public static FieldInfo smf74iml = new FieldInfo(48, 1);
            // Writer options
            public static FieldInfo smf74prf = new FieldInfo(49, 1);
            // Processor Type Number
            public static FieldInfo smf74ptn = new FieldInfo(50, 1);
            // SE LPAR System Mode
            public static FieldInfo smf74srl = new FieldInfo(51, 1);
            // Interval End Timestamp
            public static FieldInfo smf74iet = new FieldInfo(52, 8);
            // GMT Offset
            public static FieldInfo smf74lgo = new FieldInfo(60, 8);
            // Apportioning delta percentages
            public static FieldInfo smf74rao = new FieldInfo(68, 4);
            // Average number running
            public static FieldInfo smf74ral = new FieldInfo(72, 2);
            // Average number in ready queue
            public static FieldInfo smf74ran = new FieldInfo(74, 2);
            // Idle loop time in seconds X’8000’->0 seconds
            public static FieldInfo smf74oil = new FieldInfo(76, 2);
            // Syncronous time
            public static FieldInfo smf74syn = new FieldInfo(78, 2);
            // Global interval end
            public static FieldInfo smf74gie = new FieldInfo(80, 8);
            // XCF sysplex name
            public static FieldInfo smf74xnm = new FieldInfo(88, 8);
            // SNA name of SE or HMC from which this record came
            public static FieldInfo smf74snm = new FieldInfo(96, 8);
        }

        // SMF74 Flag byte 1 bit definitions
        public const uint SMF74CNV = 0x80;
        /// <summary>
        /// The masks from SMF74CNV to SMF74AltVM belong to the first byte of the two-byte smf74fla
        /// word, and each is a single bit.
        /// </summary>
        public const uint SMF74ISS = 0x40;
        public const uint SMF74M3R = 0x20;
        public const uint SMF74ISM = 0x10;
        public const uint SMF74RCL = 0x08;
        public const uint SMF74RCH = 0x04;
        public const uint SMF74AltVM = 0x02;
        // SMF74 Flag byte 2 bit definitions
        public const uint SMF74IIP = 0x40;
        /// <summary>
        /// SMF74IIP and SMF74EED repeat bit values that the first-byte masks also use, so the
        /// getters tell them apart only by the trailing 1 they pass to ConvertFlag.
        /// </summary>
        public const uint SMF74EED = 0x20;
        // Bottom 3 bits are variable processor page frame size
        public const uint SMF74BOO = 0x07;

        // SMF74PRF bit definitions
        public const uint SMF74QES = 0x80;
        /// <summary>
        /// These one-byte masks are tested against smf74prf through the ConvertFlag overload that
        /// takes no length, unlike the smf74fla masks.
        /// </summary>
        public const uint SMF74CNE = 0x40;
        public const uint SMF74DRC = 0x20;
        public const uint SMF74EME = 0x10;
        public const uint SMF74PRI = 0x08;
        public const uint SMF74PRP = 0x04;
        public const uint SMF74PED = 0x02;
        public const uint SMF74PE2 = 0x01;

        /// <summary>
        /// The constructor is private, so code outside the class gets an instance only through
        /// create.
        /// </summary>
        private ProductSection (byte[] Data, int offset, int length) : base (Data, offset, length) 
        {
        }

        // First header byte is mapped field smf74mty of SMF74R1E; skipping here

        public int? smf74mfv { get { return MfData.ConvertPacked2(data, Field.smf74mfv.offset); } }

        public string smf74prd { get { return MfData.ConvertEbcdic(data, Field.smf74prd.offset, Field.smf74prd.length); } }

        /// <summary>
        /// Two getters over the same four bytes: the first decodes them as a time of day, and the
        /// RawValue one returns the plain packed number.
        /// </summary>
        public LocalTime? smf74ist { get { return MfData.Packed_HHMMSS(data, Field.smf74ist.offset); } }
        public long? smf74istRawValue { get { return MfData.ConvertPacked4(data, Field.smf74ist.offset); } }
        
        public LocalDate? smf74dat { get { return MfData.SMFDate(data, Field.smf74dat.offset); } }
        /// <summary>
        /// This raw reader is typed int? while smf74istRawValue above is long?, although both read
        /// four packed bytes with ConvertPacked4.
        /// </summary>
        public int? smf74datRawValue { get { return MfData.ConvertPacked4(data, Field.smf74dat.offset); } }
        
        public Duration? smf74int { get { return MfData.Packed_MMSSTTT(data, Field.smf74int.offset); } }
        /// <summary>
        /// Derived from the smf74int getter, so each read decodes the duration again before it
        /// converts it to seconds.
        /// </summary>
        public double? smf74intSeconds { get { return MfData.ToSeconds(smf74int); } }
        public int? smf74intRawValue { get { return MfData.ConvertPacked4(data, Field.smf74int.offset); } }
        
        public int? smf74mfl { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74mfl.offset); } }
        public uint? smf74sam { get { return MfData.ConvertUnsignedBinary4(data, Field.smf74sam.offset); } }
        public int? smf74rv2 { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74rv2.offset); } }
        /// <summary>
        /// This two-byte word is the input to every flag getter from smf74cnv to smf74eed, and each
        /// of those getters reads it again when it is called.
        /// </summary>
        public int? smf74fla { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74fla.offset); } }
        public bool? smf74cnv 
        { get {
                // When the flag word has no value, the flag is reported as null instead of false.
                if (!smf74fla.HasValue)
                    return null;
                // ConvertFlag gets the buffer, the flag word, the bit mask and the field length of
                // 2.
                return MfData.ConvertFlag(data, smf74fla.Value, SMF74CNV, Field.smf74fla.length);
            } 
        }
        public bool? smf74iss 
        { get {
                if (!smf74fla.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74fla.Value, SMF74ISS, Field.smf74fla.length);
            } 
        }
        public bool? smf74m3r 
        { get {
                if (!smf74fla.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74fla.Value, SMF74M3R, Field.smf74fla.length);
            } 
        }
        public bool? smf74ism 
        { get {
                if (!smf74fla.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74fla.Value, SMF74ISM, Field.smf74fla.length);
            } 
        }
        public bool? smf74rcl 
        { get {
                if (!smf74fla.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74fla.Value, SMF74RCL, Field.smf74fla.length);
            } 
        }
        public bool? smf74rch 
        { get {
                if (!smf74fla.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74fla.Value, SMF74RCH, Field.smf74fla.length);
            } 
        }
        public bool? smf74altVm 
        { get {
                if (!smf74fla.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74fla.Value, SMF74AltVM, Field.smf74fla.length);
            } 
        }
        public bool? smf74iip 
        { get {
                if (!smf74fla.HasValue)
                    return null;
                // The trailing 1 sets this call apart from the first-byte flags and matches the
                // constants grouped under flag byte 2.
                return MfData.ConvertFlag(data, smf74fla.Value, SMF74IIP, Field.smf74fla.length, 1);
            } 
        }
        public bool? smf74eed 
        { get {
                if (!smf74fla.HasValue)
                    return null;
                // The SMF74BOO bits of the second flag byte get no getter.
                return MfData.ConvertFlag(data, smf74fla.Value, SMF74EED, Field.smf74fla.length, 1);
            } 
        }
        // Three bits pf/ processor page frame size are skipped

        public string smf74rls { get { return MfData.ConvertEbcdic(data, Field.smf74rls.offset, Field.smf74rls.length); } }
        
        /// <summary>
        /// The spin interval follows the same pattern as smf74int: a packed duration, seconds
        /// derived from it, and the raw packed number.
        /// </summary>
        public Duration? smf74cyc { get { return MfData.Packed_MMSSTTT(data, Field.smf74cyc.offset); } }
        public double? smf74cycSeconds { get { return MfData.ToSeconds(smf74cyc); } }
        public int? smf74cycRawValue { get { return MfData.ConvertPacked4(data, Field.smf74cyc.offset); } }

        public string smf74mvs { get { return MfData.ConvertEbcdic(data, Field.smf74mvs.offset, Field.smf74mvs.length); } }
        public int? smf74iml { get { return MfData.ConvertUnsignedBinary1(data, Field.smf74iml.offset); } }
        /// <summary>
        /// This one-byte writer-options field is the input to the flag getters from smf74qes to
        /// smf74pe2.
        /// </summary>
        public int? smf74prf { get { return MfData.ConvertUnsignedBinary1(data, Field.smf74prf.offset); } }
        public bool? smf74qes 
        { get {
                // As with smf74fla, a missing smf74prf value gives null for every flag taken from
                // it.
                if (!smf74prf.HasValue)
                    return null;
                // No length argument is passed here because smf74prf is a single byte.
                return MfData.ConvertFlag(data, smf74prf.Value, SMF74QES);
            } 
        }
        public bool? smf74cne 
        { get {
                if (!smf74prf.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74prf.Value, SMF74CNE);
            } 
        }
        public bool? smf74drc 
        { get {
                if (!smf74prf.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74prf.Value, SMF74DRC);
            } 
        }
        public bool? smf74eme 
        { get {
                if (!smf74prf.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74prf.Value, SMF74EME);
            } 
        }
        public bool? smf74pri 
        { get {
                if (!smf74prf.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74prf.Value, SMF74PRI);
            } 
        }
        public bool? smf74prp 
        { get {
                if (!smf74prf.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74prf.Value, SMF74PRP);
            } 
        }
        public bool? smf74ped 
        { get {
                if (!smf74prf.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74prf.Value, SMF74PED);
            } 
        }
        public bool? smf74pe2 
        { get {
                if (!smf74prf.HasValue)
                    return null;
                return MfData.ConvertFlag(data, smf74prf.Value, SMF74PE2);
            } 
        }

        public int? smf74ptn { get { return MfData.ConvertUnsignedBinary1(data, Field.smf74ptn.offset); } }
        public int? smf74srl { get { return MfData.ConvertUnsignedBinary1(data, Field.smf74srl.offset); } }

        /// <summary>
        /// The eight bytes are decoded as an STCK-format timestamp, and the RawValue getter returns
        /// the same bytes as an unsigned 64-bit number.
        /// </summary>
        public ZonedDateTime? smf74iet { get { return MfData.Binary8xStckTime(data, Field.smf74iet.offset); } }
        public ulong? smf74ietRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.smf74iet.offset); } }

        /// <summary>
        /// The offset is decoded from eight STCK-format bytes, and its raw value is read as signed,
        /// so an offset in either direction keeps its sign.
        /// </summary>
        public Offset? smf74lgo { get { return MfData.Binary8_STCK_GMT_Offset(data, Field.smf74lgo.offset); } }
        public long? smf74lgoRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf74lgo.offset); } }
        public int? smf74rao { get { return MfData.ConvertSignedBinary4(data, Field.smf74rao.offset); } }
        public int? smf74ral { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74ral.offset); } }
        public int? smf74ran { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74ran.offset); } }
        /// <summary>
        /// Decoded as a two-byte seconds field into a Duration, with a seconds figure derived from
        /// it and the unsigned raw value beside it.
        /// </summary>
        public Duration? smf74oil { get { return MfData.Binary2Seconds(data, Field.smf74oil.offset); } }
        public double? smf74oilSeconds { get { return MfData.ToSeconds(smf74oil); } }
        public int? smf74oilRawValue { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74oil.offset); } }
        /// <summary>
        /// Same three-way pattern as smf74oil, applied to the two bytes at offset 78.
        /// </summary>
        public Duration? smf74syn { get { return MfData.Binary2Seconds(data, Field.smf74syn.offset); } }
        public double? smf74synSeconds { get { return MfData.ToSeconds(smf74syn); } }
        public int? smf74synRawValue { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74syn.offset); } }

        /// <summary>
        /// Same decoding as smf74iet, applied to the eight bytes at offset 80.
        /// </summary>
        public ZonedDateTime? smf74gie { get { return MfData.Binary8xStckTime(data, Field.smf74gie.offset); } }
        public ulong? smf74gieRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.smf74gie.offset); } }

        public string smf74xnm { get { return MfData.ConvertEbcdic(data, Field.smf74xnm.offset, Field.smf74xnm.length); } }
        public string smf74snm { get { return MfData.ConvertEbcdic(data, Field.smf74snm.offset, Field.smf74snm.length); } }

        /// <summary>
        /// The only way to build an instance from outside the class; it passes its arguments
        /// straight to the private constructor.
        /// </summary>
        public static ProductSection create(byte[] Data, int offset, int length)
        {
            return new ProductSection(Data, offset, length);
        }
    }
}
