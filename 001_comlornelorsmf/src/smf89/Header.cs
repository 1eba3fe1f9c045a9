/*
 * Decodes three fixed-layout byte sections into typed values, each section a class built on
 * SmfData. Each getter hands the inherited data array and a fixed offset to an MfData converter,
 * so nothing is decoded or cached until a property is read. Each class pairs its getters with an
 * internal Field table of offset and length pairs, and a private constructor so instances only
 * come from the static create method. Flag getters read a base byte or halfword, return null when
 * that read is null, and otherwise pass the value and a mask constant to MfData.ConvertFlag. Time
 * and date fields expose both a converted view and a RawValue view of the same bytes.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf89
{
    /// <summary>
    /// Decodes an 80-byte layout: the last entry, smf89tcn, starts at 78 and is 2 bytes long. Every
    /// getter reads from the inherited data member, so the bytes passed to create must cover all 80
    /// bytes for any field to decode.
    /// </summary>
    public class Header : SmfData
    {
        /// <summary>
        /// Each FieldInfo pairs a byte offset with a length. The entries mirror the getters below,
        /// for example smf89tme at 6 with length 4 matches Binary4x100STime(data, 6), so a layout
        /// change must update both places.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The first two bytes, read as an unsigned halfword by the smf89len getter.
            /// </summary>
            public static FieldInfo smf89len = new FieldInfo(0, 2);
            public static FieldInfo smf89seg = new FieldInfo(2, 2);
            public static FieldInfo smf89flg = new FieldInfo(4, 1);
            public static FieldInfo smf89rty = new FieldInfo(5, 1);
            /// <summary>
            /// These four bytes are read twice by the getters, once as a LocalTime and once as an
            /// unsigned raw number.
            /// </summary>
            public static FieldInfo smf89tme = new FieldInfo(6, 4);
            /// <summary>
            /// Read as a LocalDate by SMFDate and, separately, as packed decimal by ConvertPacked4.
            /// </summary>
            public static FieldInfo smf89dte = new FieldInfo(10, 4);
            public static FieldInfo smf89sid = new FieldInfo(14, 4);
            public static FieldInfo smf89wid = new FieldInfo(18, 4);
            /// <summary>
            /// A two-byte field whose low bits are tested by SMF89STPUSAGE and SMF89STPPRODREG.
            /// </summary>
            public static FieldInfo smf89stp = new FieldInfo(22, 2);
            public static FieldInfo smf89sdl = new FieldInfo(24, 4);
            /// <summary>
            /// From here the layout repeats a group of one four-byte field followed by two two-byte
            /// fields, each group 8 bytes long: 28, 36, 44, 56, 64 and 72. The four-byte field at
            /// 52 breaks the pattern between the 44 and 56 groups.
            /// </summary>
            public static FieldInfo smf89pro = new FieldInfo(28, 4);
            public static FieldInfo smf89prl = new FieldInfo(32, 2);
            public static FieldInfo smf89prn = new FieldInfo(34, 2);
            public static FieldInfo smf89sio = new FieldInfo(36, 4);
            public static FieldInfo smf89sil = new FieldInfo(40, 2);
            public static FieldInfo smf89sin = new FieldInfo(42, 2);
            public static FieldInfo smf89udo = new FieldInfo(44, 4);
            public static FieldInfo smf89udl = new FieldInfo(48, 2);
            public static FieldInfo smf89udn = new FieldInfo(50, 2);
            public static FieldInfo smf89udr = new FieldInfo(52, 4);
            public static FieldInfo smf89cno = new FieldInfo(56, 4);
            public static FieldInfo smf89cnl = new FieldInfo(60, 2);
            public static FieldInfo smf89cnn = new FieldInfo(62, 2);
            public static FieldInfo smf89tro = new FieldInfo(64, 4);
            public static FieldInfo smf89trl = new FieldInfo(68, 2);
            public static FieldInfo smf89trn = new FieldInfo(70, 2);
            public static FieldInfo smf89tco = new FieldInfo(72, 4);
            public static FieldInfo smf89tcl = new FieldInfo(76, 2);
            public static FieldInfo smf89tcn = new FieldInfo(78, 2);
        }

        /// <summary>
        /// Passes the buffer, offset and length straight to SmfData. Being private, it forces
        /// callers through create.
        /// </summary>
        private Header(byte[] Data, int offset, int length)
            :base(Data, offset, length)
        { }

        #region Flags

        /// <summary>
        /// The two masks are single distinct bits, 0x1 and 0x2, so the two flag getters test
        /// separate bits of the smf89stp value.
        /// </summary>
        public const UInt32 SMF89STPUSAGE = 0b00000001;
        public const UInt32 SMF89STPPRODREG = 0b00000010;

        #endregion

        // Properties for all the fields

        public Nullable<Int32> smf89len { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        /// <summary>
        /// Unsigned halfword at bytes 2 and 3.
        /// </summary>
        public Nullable<Int32> smf89seg { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        /// <summary>
        /// A single unsigned byte widened to Int32.
        /// </summary>
        public Nullable<Int32> smf89flg { get { return MfData.ConvertUnsignedBinary1(data, 4); } }

        public Nullable<Int32> smf89rty { get { return MfData.ConvertUnsignedBinary1(data, 5); } }
        /// <summary>
        /// Converts the four bytes at 6 into a LocalTime. The RawValue getter below exposes the
        /// same bytes unconverted, so a caller can still see the stored number.
        /// </summary>
        public Nullable<LocalTime> smf89tme { get { return MfData.Binary4x100STime(data, 6); } }
        public Nullable<UInt32> smf89tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, 6); } }
        /// <summary>
        /// SMFDate builds a LocalDate from bytes 10 to 13. smf89dteRawValue decodes the same bytes
        /// as packed decimal, not binary.
        /// </summary>
        public Nullable<LocalDate> smf89dte { get { return MfData.SMFDate(data, 10); } }
        public Nullable<Int32> smf89dteRawValue { get { return MfData.ConvertPacked4(data, 10); } }
        /// <summary>
        /// Four EBCDIC bytes converted to a .NET String; smf89wid does the same for bytes 18 to 21.
        /// </summary>
        public String smf89sid { get { return MfData.ConvertEbcdic(data, 14, 4); } }
        public String smf89wid { get { return MfData.ConvertEbcdic(data, 18, 4); } }
        public Nullable<Int32> smf89stp { get { return MfData.ConvertUnsignedBinary2(data, 22); } }
        /// <summary>
        /// Reads smf89stp into sub only to test for null. The call then decodes smf89stp a second
        /// time, widens it to Int64 and passes it with the usage mask to ConvertFlag.
        /// </summary>
        public Nullable<Boolean> smf89stpusage { 
            get
            {
                Nullable<Int32> sub = this.smf89stp;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(smf89stp.Value), SMF89STPUSAGE);
                }
            }
        }
        /// <summary>
        /// Same pattern as smf89stpusage, with the SMF89STPPRODREG mask (0x2) instead of 0x1.
        /// </summary>
        public Nullable<Boolean> smf89stpprodreg
        {
            get
            {
                Nullable<Int32> sub = this.smf89stp;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(smf89stp.Value), SMF89STPPRODREG);
                }
            }
        }
        /// <summary>
        /// Four-byte fields in this header are read as signed Int32, apart from smf89udr, which is
        /// read unsigned.
        /// </summary>
        public Nullable<Int32> smf89sdl { get { return MfData.ConvertSignedBinary4(data, 24); } }
        public Nullable<Int32> smf89pro { get { return MfData.ConvertSignedBinary4(data, 28); } }
        public Nullable<Int32> smf89prl { get { return MfData.ConvertUnsignedBinary2(data, 32); } }
        public Nullable<Int32> smf89prn { get { return MfData.ConvertUnsignedBinary2(data, 34); } }
        public Nullable<Int32> smf89sio { get { return MfData.ConvertSignedBinary4(data, 36); } }
        public Nullable<Int32> smf89sil { get { return MfData.ConvertUnsignedBinary2(data, 40); } }
        public Nullable<Int32> smf89sin { get { return MfData.ConvertUnsignedBinary2(data, 42); } }
        public Nullable<Int32> smf89udo { get { return MfData.ConvertSignedBinary4(data, 44); } }
        public Nullable<Int32> smf89udl { get { return MfData.ConvertUnsignedBinary2(data, 48); } }
        public Nullable<Int32> smf89udn { get { return MfData.ConvertUnsignedBinary2(data, 50); } }
        /// <summary>
        /// The only four-byte field here returned as UInt32, so values above Int32.MaxValue stay
        /// positive.
        /// </summary>
        public Nullable<UInt32> smf89udr { get { return MfData.ConvertUnsignedBinary4(data, 52); } }


        /// <summary>
        /// Group at 56: a signed four-byte value, then unsigned halfwords at 60 and 62.
        /// </summary>
        public Nullable<Int32> smf89cno { get { return MfData.ConvertSignedBinary4(data, 56); } }
        public Nullable<Int32> smf89cnl { get { return MfData.ConvertUnsignedBinary2(data, 60); } }
        public Nullable<Int32> smf89cnn { get { return MfData.ConvertUnsignedBinary2(data, 62); } }

        /// <summary>
        /// Group at 64, laid out the same as the group at 56.
        /// </summary>
        public Nullable<Int32> smf89tro { get { return MfData.ConvertSignedBinary4(data, 64); } }
        public Nullable<Int32> smf89trl { get { return MfData.ConvertUnsignedBinary2(data, 68); } }
        public Nullable<Int32> smf89trn { get { return MfData.ConvertUnsignedBinary2(data, 70); } }

        /// <summary>
        /// Last group; smf89tcn ends at byte 79, the end of this header.
        /// </summary>
        public Nullable<Int32> smf89tco { get { return MfData.ConvertSignedBinary4(data, 72); } }
        public Nullable<Int32> smf89tcl { get { return MfData.ConvertUnsignedBinary2(data, 76); } }
        public Nullable<Int32> smf89tcn { get { return MfData.ConvertUnsignedBinary2(data, 78); } }

        // Create

        public static Header create(Byte[] Data, Int32 offset, Int32 length)
        { return new Header(Data, offset, length); }

    }

    /// <summary>
    /// Decodes a 136-byte layout made of two 56-byte EBCDIC blocks, a flag byte at 112, and two
    /// eight-byte floating-point fields at 120 and 128. No field covers bytes 113 to 119.
    /// </summary>
    public class ProductIntersectionData : SmfData
    {
        internal static class Field
        {
            /// <summary>
            /// smf89cnp spans 0 to 55 and overlaps its five sub-fields: 16 + 16 + 8 + 8 + 8 = 56
            /// bytes, starting at 0, 16, 32, 40 and 48. The whole block and its parts can be read
            /// independently.
            /// </summary>
            public static FieldInfo smf89cnp = new FieldInfo(0, 56);
            public static FieldInfo smf89cpo = new FieldInfo(0, 16);
            public static FieldInfo smf89cpn = new FieldInfo(16, 16);
            public static FieldInfo smf89cpv = new FieldInfo(32, 8);
            public static FieldInfo smf89cpq = new FieldInfo(40, 8);
            public static FieldInfo smf89cpi = new FieldInfo(48, 8);

            /// <summary>
            /// The second 56-byte block repeats the first one's split, shifted by 56: 56, 72, 88,
            /// 96 and 104.
            /// </summary>
            public static FieldInfo smf89cni = new FieldInfo(56, 56);
            public static FieldInfo smf89ipo = new FieldInfo(56, 16);
            public static FieldInfo smf89ipn = new FieldInfo(72, 16);
            public static FieldInfo smf89ipv = new FieldInfo(88, 8);
            public static FieldInfo smf89ipq = new FieldInfo(96, 8);
            public static FieldInfo smf89ipi = new FieldInfo(104, 8);

            /// <summary>
            /// The single byte tested by the six mask constants below.
            /// </summary>
            public static FieldInfo smf89cfg = new FieldInfo(112, 1);

            /// <summary>
            /// Eight-byte fields, each read as a Duration, as seconds, and as a raw double.
            /// </summary>
            public static FieldInfo smf89cct = new FieldInfo(120, 8);
            public static FieldInfo smf89czt = new FieldInfo(128, 8);
        }
        /// <summary>
        /// Private, so instances come only from create.
        /// </summary>
        private ProductIntersectionData(byte[] Data, int offset, int length)
    : base(Data, offset, length)
        { }
        #region Flags

        /// <summary>
        /// The six masks cover the top six bits, 0x80 down to 0x04, of the smf89cfg byte. Bits 0x02
        /// and 0x01 have no constant or getter.
        /// </summary>
        public const UInt32 SMF89CUC = 0x80;
        public const UInt32 SMF89CUP = 0x40;
        public const UInt32 SMF89CFC = 0x20;
        public const UInt32 SMF89CTC = 0x10;
        public const UInt32 SMF89CGO = 0x08;
        public const UInt32 SMF89CHTR = 0x04;

        #endregion

        /// <summary>
        /// Returns the full 56-byte block as one string; the next five getters slice the same
        /// bytes.
        /// </summary>
        public String smf89cnp { get { return MfData.ConvertEbcdic(data, 0, 56); } }
        public String smf89cpo { get { return MfData.ConvertEbcdic(data, 0, 16); } }
        public String smf89cpn { get { return MfData.ConvertEbcdic(data, 16, 16); } }
        public String smf89cpv { get { return MfData.ConvertEbcdic(data, 32, 8); } }
        public String smf89cpq { get { return MfData.ConvertEbcdic(data, 40, 8); } }
        public String smf89cpi { get { return MfData.ConvertEbcdic(data, 48, 8); } }

        /// <summary>
        /// Second block, read whole from offset 56; the getters after it read its slices.
        /// </summary>
        public String smf89cni { get { return MfData.ConvertEbcdic(data, 56, 56); } }
        public String smf89ipo { get { return MfData.ConvertEbcdic(data, 56, 16); } }
        public String smf89ipn { get { return MfData.ConvertEbcdic(data, 72, 16); } }
        public String smf89ipv { get { return MfData.ConvertEbcdic(data, 88, 8); } }
        public String smf89ipq { get { return MfData.ConvertEbcdic(data, 96, 8); } }
        public String smf89ipi { get { return MfData.ConvertEbcdic(data, 104, 8); } }

        /// <summary>
        /// Unsigned byte at 112. Each flag getter below decodes it again rather than sharing one
        /// read.
        /// </summary>
        public Nullable<Int32> smf89cfg { get { return MfData.ConvertUnsignedBinary1(data, 112); } }
        /// <summary>
        /// All six flag getters follow one shape: null when smf89cfg is null, otherwise ConvertFlag
        /// on the byte widened to Int64 with that getter's mask. Here the mask is 0x80.
        /// </summary>
        public Nullable<Boolean> smf89cuc 
        { 
            get
            {
                Nullable<Int32> sub = smf89cfg;
                if (!sub.HasValue)
                {
                   return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(this.smf89cfg.Value), SMF89CUC); 
                }
            }
        }
        /// <summary>
        /// Tests bit 0x40 of smf89cfg.
        /// </summary>
        public Nullable<Boolean> smf89cup
        {
            get
            {
                Nullable<Int32> sub = smf89cfg;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(this.smf89cfg.Value), SMF89CUP);
                }
            }
        }
        /// <summary>
        /// Tests bit 0x20 of smf89cfg.
        /// </summary>
        public Nullable<Boolean> smf89cfc
        {
            get
            {
                Nullable<Int32> sub = smf89cfg;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(this.smf89cfg.Value), SMF89CFC);
                }
            }
        }
        /// <summary>
        /// Tests bit 0x10 of smf89cfg.
        /// </summary>
        public Nullable<Boolean> smf89ctc
        {
            get
            {
                Nullable<Int32> sub = smf89cfg;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(this.smf89cfg.Value), SMF89CTC);
                }
            }
        }
        /// <summary>
        /// Tests bit 0x08 of smf89cfg.
        /// </summary>
        public Nullable<Boolean> smf89cgo
        {
            get
            {
                Nullable<Int32> sub = smf89cfg;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(this.smf89cfg.Value), SMF89CGO);
                }
            }

        }
        /// <summary>
        /// Tests bit 0x04, the lowest bit given a constant.
        /// </summary>
        public Nullable<Boolean> smf89chtr
        {
            get
            {
                Nullable<Int32> sub = smf89cfg;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(this.smf89cfg.Value), SMF89CHTR);
                }
            }
        }

        /// <summary>
        /// LongFpHex_x100S turns the eight bytes at 120 into a NodaTime Duration; smf89czt applies
        /// the same conversion at 128.
        /// </summary>
        public Nullable<Duration> smf89cct { get { return MfData.LongFpHex_x100S(data, 120); } }
        public Nullable<Duration> smf89czt { get { return MfData.LongFpHex_x100S(data, 128); } }

        /// <summary>
        /// Derived from the Duration getter, not from the bytes, so the seconds always follow
        /// whatever that conversion produced.
        /// </summary>
        public Nullable<double> smf89cctSeconds { get { return MfData.ToSeconds(this.smf89cct); } }
        public Nullable<double> smf89cztSeconds { get { return MfData.ToSeconds(this.smf89czt); } }

        /// <summary>
        /// The same eight bytes as an unscaled double from ConvertLongFPHex, without the Duration
        /// conversion.
        /// </summary>
        public Nullable<double> smf89cctRawValue { get { return MfData.ConvertLongFPHex(data, 120); } }
        public Nullable<double> smf89cztRawValue { get { return MfData.ConvertLongFPHex(data, 128); } }

        // Create

        public static ProductIntersectionData create(Byte[] Data, Int32 offset, Int32 length)
        { return new ProductIntersectionData(Data, offset, length); }

    }

    /// <summary>
    /// Decodes a layout that ends at byte 61: an EBCDIC name, two time and date pairs, a flag byte,
    /// two eight-byte offsets, and trailing halfword counts.
    /// </summary>
    public class ProductSection : SmfData
    {
        internal static class Field
        {
            /// <summary>
            /// Eight EBCDIC bytes, then a four-byte unsigned value at 8 and eight more EBCDIC bytes
            /// at 12.
            /// </summary>
            public static FieldInfo smf89pnm = new FieldInfo(0, 8);
            public static FieldInfo smf89rvn = new FieldInfo(8, 4);
            public static FieldInfo smf89osl = new FieldInfo(12, 8);
            /// <summary>
            /// Two time and date pairs, at 20 and 24, then at 28 and 32. Each is read like the
            /// Header time and date, with raw counterparts.
            /// </summary>
            public static FieldInfo smf89ist = new FieldInfo(20, 4);
            public static FieldInfo smf89isd = new FieldInfo(24, 4);
            public static FieldInfo smf89iet = new FieldInfo(28, 4);
            public static FieldInfo smf89ied = new FieldInfo(32, 4);
            /// <summary>
            /// The flag byte tested by the five mask constants, followed by a one-byte EBCDIC field
            /// at 37 and a one-byte number at 38.
            /// </summary>
            public static FieldInfo smf89pfl = new FieldInfo(36, 1);
            public static FieldInfo smf89cr = new FieldInfo(37, 1);
            public static FieldInfo smf89zep = new FieldInfo(38, 1);
            /// <summary>
            /// Eight-byte signed fields, each decoded both as a NodaTime Offset and raw.
            /// </summary>
            public static FieldInfo smf89hof = new FieldInfo(40, 8);
            public static FieldInfo smf89dto = new FieldInfo(48, 8);
            /// <summary>
            /// Unsigned halfwords near the end of the section.
            /// </summary>
            public static FieldInfo smf89CoreModeCp = new FieldInfo(56, 2);
            public static FieldInfo smf89CoreModeZcbp = new FieldInfo(58, 2);
            public static FieldInfo smf89CoreModeZaap = new FieldInfo(58, 2);
            public static FieldInfo smf89CoreModeZiip = new FieldInfo(60, 2);
        }

        /// <summary>
        /// Private; construction goes through create.
        /// </summary>
        private ProductSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }
        #region Flags
        
        /// <summary>
        /// Masks 0x80 down to 0x08 cover the top five bits of smf89pfl; the low three bits have no
        /// getter.
        /// </summary>
        public const UInt32 SMF89P1A = 0x80;
        public const UInt32 SMF89ZNA = 0x40;
        public const UInt32 SMF89LGA = 0x20;
        public const UInt32 SMF89SolutionEdition = 0x10;
        public const UInt32 SMF89_zCBP = 0x08;

        #endregion

        public String smf89pnm { get { return MfData.ConvertEbcdic(data, 0, 8); } }
        /// <summary>
        /// Read unsigned, so the full 32-bit range is returned without sign.
        /// </summary>
        public Nullable<UInt32> smf89rvn { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        /// <summary>
        /// Eight EBCDIC bytes starting right after the four-byte field at 8.
        /// </summary>
        public String smf89osl { get { return MfData.ConvertEbcdic(data, 12,8); }}

        /// <summary>
        /// The same time conversion as Header.smf89tme, applied at offset 20.
        /// </summary>
        public Nullable<LocalTime> smf89ist { get { return MfData.Binary4x100STime(data, 20); } }
        public Nullable<UInt32> smf89istRawValue { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        public Nullable<LocalDate> smf89isd { get { return MfData.SMFDate(data, 24); } }
        public Nullable<Int32> smf89isdRawValue { get { return MfData.ConvertPacked4(data, 24); } }

        /// <summary>
        /// The second time and date pair, at 28 and 32, decoded the same way as the first.
        /// </summary>
        public Nullable<LocalTime> smf89iet { get { return MfData.Binary4x100STime(data, 28); } }
        public Nullable<UInt32> smf89ietRawValue { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
        public Nullable<LocalDate> smf89ied { get { return MfData.SMFDate(data, 32); } }
        public Nullable<Int32> smf89iedRawValue { get { return MfData.ConvertPacked4(data, 32); } }

        /// <summary>
        /// Unsigned byte at 36, the base value for the five flag getters below.
        /// </summary>
        public Nullable<Int32> smf89pfl { get { return MfData.ConvertUnsignedBinary1(data, 36); } }
        /// <summary>
        /// Returns null when smf89pfl is null; otherwise ConvertFlag with mask 0x80 on the byte
        /// widened to Int64.
        /// </summary>
        public Nullable<Boolean> smf89p1a 
        {
            get
            {
                Nullable<Int32> sub = this.smf89pfl;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(this.smf89pfl.Value), SMF89P1A);
                }
            }
        }
        /// <summary>
        /// Same as smf89p1a, with mask 0x40.
        /// </summary>
        public Nullable<Boolean> smf89zna
        {
            get
            {
                Nullable<Int32> sub = this.smf89pfl;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(this.smf89pfl.Value), SMF89ZNA);
                }
            }
        }
        /// <summary>
        /// Same pattern, with mask 0x20.
        /// </summary>
        public Nullable<Boolean> smf89lga
        {
            get
            {
                Nullable<Int32> sub = this.smf89pfl;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(this.smf89pfl.Value), SMF89LGA);
                }
            }
        }
        /// <summary>
        /// Same pattern, with mask 0x10.
        /// </summary>
        public Nullable<Boolean> smf89solutionEdition
        {
            get
            {
                Nullable<Int32> sub = this.smf89pfl;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(this.smf89pfl.Value), SMF89SolutionEdition);
                }
            }
        }
        /// <summary>
        /// Same pattern, with mask 0x08, the lowest defined bit of smf89pfl.
        /// </summary>
        public Nullable<Boolean> smf89Zcbp 
        {
            get
            {
                Nullable<Int32> sub = this.smf89pfl;
                if (!sub.HasValue)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(data, (Int64)(this.smf89pfl.Value), SMF89_zCBP);
                }
            }
        }

        /// <summary>
        /// One EBCDIC byte returned as a String rather than a char.
        /// </summary>
        public String smf89cr { get { return MfData.ConvertEbcdic(data, 37, 1); } }
        /// <summary>
        /// One unsigned byte widened to Int32.
        /// </summary>
        public Nullable<Int32> smf89zep { get { return MfData.ConvertUnsignedBinary1(data, 38); } }

        /// <summary>
        /// Binary8_STCK_GMT_Offset turns the eight bytes into a NodaTime Offset. The raw getter
        /// reads the same bytes as a signed Int64.
        /// </summary>
        public Nullable<Offset> smf89hof { get { return MfData.Binary8_STCK_GMT_Offset(data, 40); } }
        public Nullable<Int64> smf89hofRawValue { get { return MfData.ConvertSignedBinary8(data, 40); } }

        /// <summary>
        /// Same two views as smf89hof, applied at offset 48.
        /// </summary>
        public Nullable<Offset> smf89dto { get { return MfData.Binary8_STCK_GMT_Offset(data, 48); } }
        public Nullable<Int64> smf89dtoRawValue { get { return MfData.ConvertSignedBinary8(data, 48); } }

        /// <summary>
        /// Each core-mode value is an unsigned halfword widened to Int32.
        /// </summary>
        public Nullable<Int32> smf89CoreModeCp { get { return MfData.ConvertUnsignedBinary2(data, 56); } }
        public Nullable<Int32> smf89CoreModeZcbp { get { return MfData.ConvertUnsignedBinary2(data, 58); } }
        public Nullable<Int32> smf89CoreModeZaap { get { return MfData.ConvertUnsignedBinary2(data, 58); } }
        public Nullable<Int32> smf89CoreModeZiip { get { return MfData.ConvertUnsignedBinary2(data, 60); } }

        // Create

        public static ProductSection create(Byte[] Data, Int32 offset, Int32 length)
        { return new ProductSection(Data, offset, length); }

    }

}
