/*
 * Gives typed, named read access to one fixed-layout section of a record held in a byte array. The
 * private constructor passes the buffer, the section's start offset and its length to SmfData, and
 * the static create method is the only way for other code to get an instance. Each property has a
 * FieldInfo entry of the same name in the nested Field class, and it decodes those bytes on every
 * get without caching anything. The two flag properties first decode the one-byte r723rflg field
 * and then hand it, with one of the mask constants, to ConvertFlag.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype3
{
    /// <summary>
    /// Derives from SmfData, which holds the data buffer and every Convert helper called by the
    /// properties below; none of them is declared in this class.
    /// </summary>
    public class WorkManagerResourceManagerStateSection : SmfData
    {
        /// <summary>
        /// Bit masks over the one-byte r723rflg value: 0x80 is the top bit, 0x40 the next one down,
        /// and 0x3F the low six bits. Together they cover 0xFF with no overlap, so each bit of the
        /// byte belongs to exactly one mask.
        /// </summary>
        public const UInt32 R723RDBE = 0x80;
        public const UInt32 R723REXE = 0x40;
        public const UInt32 R723RRS1 = 0x3F;

        /// <summary>
        /// Private, so instances come only from create. The body is empty and all setup happens in
        /// the SmfData constructor.
        /// </summary>
        private WorkManagerResourceManagerStateSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Four bytes at offset 0, decoded as EBCDIC text through the r723rtyp entry in Field.
        /// </summary>
        public string r723rtyp { get { return ConvertEbcdic(data, Field.r723rtyp); } }
        /// <summary>
        /// A single unsigned byte at offset 4, widened to int?. Bytes 5 to 7 belong to no field,
        /// which is why the next one starts at 8.
        /// </summary>
        public int? r723rflg { get { return ConvertUnsignedBinary1(data, Field.r723rflg); } }
        /// <summary>
        /// If r723rflg returns null, the result is null rather than false. Otherwise the decoded
        /// byte is cast to long and passed to ConvertFlag with the 0x80 mask. The getter reads
        /// r723rflg twice, once for the null test and once for the value, so the byte is decoded
        /// two times per call.
        /// </summary>
        public bool? r723rdbe { get { return r723rflg == null ? null : (bool?)ConvertFlag(data, (long)r723rflg, R723RDBE); } }
        /// <summary>
        /// Same pattern as r723rdbe but with the 0x40 mask. The two flags are separate bits of one
        /// byte, so both can be true at once.
        /// </summary>
        public bool? r723rexe { get { return r723rflg == null ? null : (bool?)ConvertFlag(data, (long)r723rflg, R723REXE); } }
        /// <summary>
        /// First of thirty-eight four-byte unsigned fields, laid end to end from offset 8 through
        /// 159 (8 + 38 × 4 = 160). Each one is read by ConvertUnsignedBinary4 into a nullable
        /// UInt32.
        /// </summary>
        public UInt32? r723ress { get { return ConvertUnsignedBinary4(data, Field.r723ress); } }
        public UInt32? r723ract { get { return ConvertUnsignedBinary4(data, Field.r723ract); } }
        public UInt32? r723rrdy { get { return ConvertUnsignedBinary4(data, Field.r723rrdy); } }
        public UInt32? r723ridl { get { return ConvertUnsignedBinary4(data, Field.r723ridl); } }
        public UInt32? r723rwlo { get { return ConvertUnsignedBinary4(data, Field.r723rwlo); } }
        public UInt32? r723rwio { get { return ConvertUnsignedBinary4(data, Field.r723rwio); } }
        public UInt32? r723rwco { get { return ConvertUnsignedBinary4(data, Field.r723rwco); } }
        public UInt32? r723rwds { get { return ConvertUnsignedBinary4(data, Field.r723rwds); } }
        public UInt32? r723rwsl { get { return ConvertUnsignedBinary4(data, Field.r723rwsl); } }
        public UInt32? r723rwsn { get { return ConvertUnsignedBinary4(data, Field.r723rwsn); } }
        public UInt32? r723rwss { get { return ConvertUnsignedBinary4(data, Field.r723rwss); } }
        public UInt32? r723rwtm { get { return ConvertUnsignedBinary4(data, Field.r723rwtm); } }
        public UInt32? r723rwo { get { return ConvertUnsignedBinary4(data, Field.r723rwo); } }
        public UInt32? r723rwms { get { return ConvertUnsignedBinary4(data, Field.r723rwms); } }
        public UInt32? r723rssl { get { return ConvertUnsignedBinary4(data, Field.r723rssl); } }
        public UInt32? r723rsss { get { return ConvertUnsignedBinary4(data, Field.r723rsss); } }
        public UInt32? r723rssn { get { return ConvertUnsignedBinary4(data, Field.r723rssn); } }
        public UInt32? r723rwst { get { return ConvertUnsignedBinary4(data, Field.r723rwst); } }
        public UInt32? r723rwrt { get { return ConvertUnsignedBinary4(data, Field.r723rwrt); } }
        public UInt32? r723rwwr { get { return ConvertUnsignedBinary4(data, Field.r723rwwr); } }
        public UInt32? r723rapp { get { return ConvertUnsignedBinary4(data, Field.r723rapp); } }
        public UInt32? r723rwnl { get { return ConvertUnsignedBinary4(data, Field.r723rwnl); } }
        public UInt32? r723rw01 { get { return ConvertUnsignedBinary4(data, Field.r723rw01); } }
        public UInt32? r723rw02 { get { return ConvertUnsignedBinary4(data, Field.r723rw02); } }
        public UInt32? r723rw03 { get { return ConvertUnsignedBinary4(data, Field.r723rw03); } }
        public UInt32? r723rw04 { get { return ConvertUnsignedBinary4(data, Field.r723rw04); } }
        public UInt32? r723rw05 { get { return ConvertUnsignedBinary4(data, Field.r723rw05); } }
        public UInt32? r723rw06 { get { return ConvertUnsignedBinary4(data, Field.r723rw06); } }
        public UInt32? r723rw07 { get { return ConvertUnsignedBinary4(data, Field.r723rw07); } }
        public UInt32? r723rw08 { get { return ConvertUnsignedBinary4(data, Field.r723rw08); } }
        public UInt32? r723rw09 { get { return ConvertUnsignedBinary4(data, Field.r723rw09); } }
        public UInt32? r723rw10 { get { return ConvertUnsignedBinary4(data, Field.r723rw10); } }
        public UInt32? r723rw11 { get { return ConvertUnsignedBinary4(data, Field.r723rw11); } }
        public UInt32? r723rw12 { get { return ConvertUnsignedBinary4(data, Field.r723rw12); } }
        public UInt32? r723rw13 { get { return ConvertUnsignedBinary4(data, Field.r723rw13); } }
        public UInt32? r723rw14 { get { return ConvertUnsignedBinary4(data, Field.r723rw14); } }
        public UInt32? r723rw15 { get { return ConvertUnsignedBinary4(data, Field.r723rw15); } }
        public UInt32? r723rbpm { get { return ConvertUnsignedBinary4(data, Field.r723rbpm); } }
        /// <summary>
        /// Two-byte unsigned values at 160 and 162, returned as int? rather than as a 16-bit type.
        /// </summary>
        public int? r723rdnx { get { return ConvertUnsignedBinary2(data, Field.r723rdnx); } }
        public int? r723rdnn { get { return ConvertUnsignedBinary2(data, Field.r723rdnn); } }
        /// <summary>
        /// Eight-byte field at 164, read as UInt64. It is the last entry in the table and ends at
        /// byte 172.
        /// </summary>
        public UInt64? r723rrs3 { get { return ConvertUnsignedBinary8(data, Field.r723rrs3); } }

        /// <summary>
        /// The public entry point for building a section. It forwards its three arguments unchanged
        /// to the private constructor.
        /// </summary>
        public static WorkManagerResourceManagerStateSection create(byte[] Data, int offset, int length)
        {
            return new WorkManagerResourceManagerStateSection(Data, offset, length);
        }

        /// <summary>
        /// Maps each property to a FieldInfo of (offset, length) in bytes. Offsets start at 0, and
        /// the section's own start in Data is passed separately through the constructor. Each
        /// length matches the converter its property calls: 1 for ConvertUnsignedBinary1, 2 for
        /// ConvertUnsignedBinary2, 4 for ConvertUnsignedBinary4 and 8 for ConvertUnsignedBinary8.
        /// Moving or resizing an entry changes what its property returns.
        /// </summary>
        static internal class Field
        {
            public static FieldInfo r723rtyp = new FieldInfo(  0,  4);
            /// <summary>
            /// Length 1 followed by a gap: r723ress starts at 8, leaving bytes 5, 6 and 7 unmapped.
            /// </summary>
            public static FieldInfo r723rflg = new FieldInfo(  4,  1);
            /// <summary>
            /// Start of the thirty-eight back-to-back four-byte entries. Inserting one here would
            /// shift every later offset.
            /// </summary>
            public static FieldInfo r723ress = new FieldInfo(  8,  4);
            public static FieldInfo r723ract = new FieldInfo( 12,  4);
            public static FieldInfo r723rrdy = new FieldInfo( 16,  4);
            public static FieldInfo r723ridl = new FieldInfo( 20,  4);
            public static FieldInfo r723rwlo = new FieldInfo( 24,  4);
            public static FieldInfo r723rwio = new FieldInfo( 28,  4);
            public static FieldInfo r723rwco = new FieldInfo( 32,  4);
            public static FieldInfo r723rwds = new FieldInfo( 36,  4);
            public static FieldInfo r723rwsl = new FieldInfo( 40,  4);
            public static FieldInfo r723rwsn = new FieldInfo( 44,  4);
            public static FieldInfo r723rwss = new FieldInfo( 48,  4);
            public static FieldInfo r723rwtm = new FieldInfo( 52,  4);
            public static FieldInfo r723rwo  = new FieldInfo( 56,  4);
            public static FieldInfo r723rwms = new FieldInfo( 60,  4);
            public static FieldInfo r723rssl = new FieldInfo( 64,  4);
            public static FieldInfo r723rsss = new FieldInfo( 68,  4);
            public static FieldInfo r723rssn = new FieldInfo( 72,  4);
            public static FieldInfo r723rwst = new FieldInfo( 76,  4);
            public static FieldInfo r723rwrt = new FieldInfo( 80,  4);
            public static FieldInfo r723rwwr = new FieldInfo( 84,  4);
            public static FieldInfo r723rapp = new FieldInfo( 88,  4);
            public static FieldInfo r723rwnl = new FieldInfo( 92,  4);
            public static FieldInfo r723rw01 = new FieldInfo( 96,  4);
            public static FieldInfo r723rw02 = new FieldInfo(100,  4);
            public static FieldInfo r723rw03 = new FieldInfo(104,  4);
            public static FieldInfo r723rw04 = new FieldInfo(108,  4);
            public static FieldInfo r723rw05 = new FieldInfo(112,  4);
            public static FieldInfo r723rw06 = new FieldInfo(116,  4);
            public static FieldInfo r723rw07 = new FieldInfo(120,  4);
            public static FieldInfo r723rw08 = new FieldInfo(124,  4);
            public static FieldInfo r723rw09 = new FieldInfo(128,  4);
            public static FieldInfo r723rw10 = new FieldInfo(132,  4);
            public static FieldInfo r723rw11 = new FieldInfo(136,  4);
            public static FieldInfo r723rw12 = new FieldInfo(140,  4);
            public static FieldInfo r723rw13 = new FieldInfo(144,  4);
            public static FieldInfo r723rw14 = new FieldInfo(148,  4);
            public static FieldInfo r723rw15 = new FieldInfo(152,  4);
            public static FieldInfo r723rbpm = new FieldInfo(156,  4);
            /// <summary>
            /// These two two-byte entries fill bytes 160 to 163, so r723rrs3 can start at 164.
            /// </summary>
            public static FieldInfo r723rdnx = new FieldInfo(160,  2);
            public static FieldInfo r723rdnn = new FieldInfo(162,  2);
            public static FieldInfo r723rrs3 = new FieldInfo(164,  8);
        }
    }
}
