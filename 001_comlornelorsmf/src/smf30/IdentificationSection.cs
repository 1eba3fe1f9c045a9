/*
 * Exposes the identification section of an SMF 30 record as typed, read-only properties over a
 * byte buffer held by the SmfData base class. Each getter decodes its bytes on every access
 * through an MfData helper at a fixed offset, so nothing is cached, and a nullable result comes
 * straight from that helper. Most time and date fields come in pairs: one getter converts to a
 * NodaTime value, and a RawValue getter returns the same bytes as an unconverted integer.
 * Instances are built only through create. The nested Field table repeats each offset and length
 * for code that needs the layout itself.
 */
using com.lornelor.common;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf30
{
    public class IdentificationSection : SmfData
    {
        /// <summary>
        /// Mask for the top bit of the smf30jf1 flag byte, tested by smf30pgf.
        /// </summary>
        public const uint SMF30PGF = 0x80;
        /// <summary>
        /// Section lengths for two layouts. 0x00fa is 250, the end of smf30cor (186 + 64). 0x0116
        /// is 278, the end of smf30Deadline (272 + 6). So the Jclid, job token, hold-until and
        /// deadline fields lie only within the longer layout.
        /// </summary>
        public const uint SMF30ID_Len_V1 = 0x00fa;
        public const uint SMF30ID_Len_V2 = 0x0116;
        /// <summary>
        /// Private, so create is the only way to build an instance. The getters index data from 0,
        /// so every offset below is relative to the start of this section.
        /// </summary>
        private IdentificationSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        /// <summary>
        /// The first five fields are consecutive 8-byte EBCDIC texts that together cover offsets 0
        /// through 39.
        /// </summary>
        public string smf30jbn
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }
        public string smf30pgm
        {
            get { return MfData.ConvertEbcdic(data, 8, 8); }
        }
        public string smf30stm
        {
            get { return MfData.ConvertEbcdic(data, 16, 8); }
        }
        public string smf30uif
        {
            get { return MfData.ConvertEbcdic(data, 24, 8); }
        }
        public string smf30jnm
        {
            get { return MfData.ConvertEbcdic(data, 32, 8); }
        }
        /// <summary>
        /// Two-byte unsigned value at offset 40, returned as int? so the full 0 to 65535 range
        /// fits.
        /// </summary>
        public int? smf30stn
        {
            get { return MfData.ConvertUnsignedBinary2(data, 40); }
        }
        public string smf30cls
        {
            get { return MfData.ConvertEbcdic(data, 42, 1); }
        }
        /// <summary>
        /// Single flag byte at offset 43, which smf30pgf reads to derive its bit.
        /// </summary>
        public int? smf30jf1
        {
            get { return MfData.ConvertUnsignedBinary1(data, 43); }
        }
        /// <summary>
        /// Reads the flag byte first and returns null when it has no value. Otherwise it passes
        /// that byte value and SMF30PGF (0x80) to MfData.ConvertFlag.
        /// </summary>
        public bool? smf30pgf
        {
            get
            {
                int? flags = smf30jf1;
                if (!flags.HasValue) return null;
                return MfData.ConvertFlag(data, flags.Value, SMF30PGF);
            }
        }
        public int? smf30pgn
        {
            get { return MfData.ConvertUnsignedBinary2(data, 44); }
        }
        public int? smf30jpt
        {
            get { return MfData.ConvertUnsignedBinary2(data, 46); }
        }
        /// <summary>
        /// The time fields at offsets 48, 52 and 56 each have a RawValue twin that reads the same
        /// four bytes as a uint. The twin is useful when the converted time is null or looks
        /// unexpected.
        /// </summary>
        public LocalTime? smf30ast
        {
            get { return MfData.Binary4x100STime(data, 48); }
        }
        public uint? smf30astRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 48); }
        }
        public LocalTime? smf30pps
        {
            get { return MfData.Binary4x100STime(data, 52); }
        }
        public uint? smf30ppsRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 52); }
        }
        public LocalTime? smf30sit
        {
            get { return MfData.Binary4x100STime(data, 56); }
        }
        public uint? smf30sitRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 56); }
        }
        /// <summary>
        /// The dates at offsets 60, 68 and 76 each directly follow a time at 56, 64 and 72. Their
        /// RawValue twins read the four bytes through ConvertPacked4 rather than as binary.
        /// </summary>
        public LocalDate? smf30std
        {
            get { return MfData.SMFDate(data, 60); }
        }
        public int? smf30stdRawValue
        {
            get { return MfData.ConvertPacked4(data, 60); }
        }
        public LocalTime? smf30rst
        {
            get { return MfData.Binary4x100STime(data, 64); }
        }
        public uint? smf30rstRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 64); }
        }
        public LocalDate? smf30rsd
        {
            get { return MfData.SMFDate(data, 68); }
        }
        public int? smf30rsdRawValue
        {
            get { return MfData.ConvertPacked4(data, 68); }
        }
        public LocalTime? smf30ret
        {
            get { return MfData.Binary4x100STime(data, 72); }
        }
        public uint? smf30retRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 72); }
        }
        public LocalDate? smf30red
        {
            get { return MfData.SMFDate(data, 76); }
        }
        public int? smf30redRawValue
        {
            get { return MfData.ConvertPacked4(data, 76); }
        }
        /// <summary>
        /// This text field is 20 bytes wide, so the next field starts at offset 100 rather than 88.
        /// </summary>
        public string smf30usr
        {
            get { return MfData.ConvertEbcdic(data, 80, 20); }
        }
        public string smf30grp
        {
            get { return MfData.ConvertEbcdic(data, 100, 8); }
        }
        public string smf30rud
        {
            get { return MfData.ConvertEbcdic(data, 108, 8); }
        }
        public string smf30tid
        {
            get { return MfData.ConvertEbcdic(data, 116, 8); }
        }
        public string smf30tsn
        {
            get { return MfData.ConvertEbcdic(data, 124, 8); }
        }
        public string smf30psn
        {
            get { return MfData.ConvertEbcdic(data, 132, 8); }
        }
        public string smf30cl8
        {
            get { return MfData.ConvertEbcdic(data, 140, 8); }
        }
        /// <summary>
        /// The eight-byte value is converted through Binary8xStckTime into a ZonedDateTime. The
        /// matching RawValue getter gives the same bytes as an unconverted ulong.
        /// </summary>
        public ZonedDateTime? smf30iss
        {
            get { return MfData.Binary8xStckTime(data, 148); }
        }
        public ulong? smf30issRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 148); }
        }
        public ZonedDateTime? smf30iet
        {
            get { return MfData.Binary8xStckTime(data, 156); }
        }
        public ulong? smf30ietRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 156); }
        }
        public uint? smf30ssn
        {
            get { return MfData.ConvertUnsignedBinary4(data, 164); }
        }
        public string smf30exn
        {
            get { return MfData.ConvertEbcdic(data, 168, 16); }
        }
        public int? smf30asi
        {
            get { return MfData.ConvertUnsignedBinary2(data, 184); }
        }
        /// <summary>
        /// Each Token getter builds a new Token over the section's bytes on every call, so two
        /// calls return distinct objects. The 64-byte smf30cor ends at offset 250.
        /// </summary>
        public Token smf30cor
        {
            get { return new Token(data, 186, 64); }
        }
        public Token smf30Jclid1
        {
            get { return new Token(data, 250, 4); }
        }
        public Token smf30Jclid2
        {
            get { return new Token(data, 254, 4); }
        }
        public Token smf30JobToken
        {
            get { return new Token(data, 258, 8); }
        }
        /// <summary>
        /// The six-byte value at offset 266 is converted by Binary6HiStckeTime. Its raw twin
        /// returns the same six bytes through ConvertUnsignedBigInteger as a BigInteger.
        /// </summary>
        public ZonedDateTime? smf30HoldUntil
        {
            get { return MfData.Binary6HiStckeTime(data, 266); }
        }
        public BigInteger? smf30HoldUntilRawValue
        {
            get { return MfData.ConvertUnsignedBigInteger(data, 266, 6); }
        }
        public ZonedDateTime? smf30Deadline
        {
            get { return MfData.Binary6HiStckeTime(data, 272); }
        }
        public BigInteger? smf30DeadlineRawValue
        {
            get { return MfData.ConvertUnsignedBigInteger(data, 272, 6); }
        }
        /// <summary>
        /// The only construction path. It passes the buffer, offset and length unchanged to the
        /// base constructor.
        /// </summary>
        public static IdentificationSection create(byte[] Data, int offset, int length)
        {
            return new IdentificationSection(Data, offset, length);
        }
        /// <summary>
        /// Offset and length of each field, matching the getter offsets above, so a layout change
        /// must be made in both places. The entries are contiguous: each one starts where the
        /// previous one ends, running from 0 to 278.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf30jbn = new FieldInfo(0, 8);
            public static FieldInfo smf30pgm = new FieldInfo(8, 8);
            public static FieldInfo smf30stm = new FieldInfo(16, 8);
            public static FieldInfo smf30uif = new FieldInfo(24, 8);
            public static FieldInfo smf30jnm = new FieldInfo(32, 8);
            public static FieldInfo smf30stn = new FieldInfo(40, 2);
            public static FieldInfo smf30cls = new FieldInfo(42, 1);
            public static FieldInfo smf30jf1 = new FieldInfo(43, 1);
            public static FieldInfo smf30pgn = new FieldInfo(44, 2);
            public static FieldInfo smf30jpt = new FieldInfo(46, 2);
            public static FieldInfo smf30ast = new FieldInfo(48, 4);
            public static FieldInfo smf30pps = new FieldInfo(52, 4);
            public static FieldInfo smf30sit = new FieldInfo(56, 4);
            public static FieldInfo smf30std = new FieldInfo(60, 4);
            public static FieldInfo smf30rst = new FieldInfo(64, 4);
            public static FieldInfo smf30rsd = new FieldInfo(68, 4);
            public static FieldInfo smf30ret = new FieldInfo(72, 4);
            public static FieldInfo smf30red = new FieldInfo(76, 4);
            public static FieldInfo smf30usr = new FieldInfo(80, 20);
            public static FieldInfo smf30grp = new FieldInfo(100, 8);
            public static FieldInfo smf30rud = new FieldInfo(108, 8);
            public static FieldInfo smf30tid = new FieldInfo(116, 8);
            public static FieldInfo smf30tsn = new FieldInfo(124, 8);
            public static FieldInfo smf30psn = new FieldInfo(132, 8);
            public static FieldInfo smf30cl8 = new FieldInfo(140, 8);
            public static FieldInfo smf30iss = new FieldInfo(148, 8);
            public static FieldInfo smf30iet = new FieldInfo(156, 8);
            public static FieldInfo smf30ssn = new FieldInfo(164, 4);
            public static FieldInfo smf30exn = new FieldInfo(168, 16);
            public static FieldInfo smf30asi = new FieldInfo(184, 2);
            public static FieldInfo smf30cor = new FieldInfo(186, 64);
            public static FieldInfo smf30Jclid1 = new FieldInfo(250, 4);
            public static FieldInfo smf30Jclid2 = new FieldInfo(254, 4);
            public static FieldInfo smf30JobToken = new FieldInfo(258, 8);
            public static FieldInfo smf30HoldUntil = new FieldInfo(266, 6);
            public static FieldInfo smf30Deadline = new FieldInfo(272, 6);
        }
    }
}
