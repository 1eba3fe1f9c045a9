/*
 * Exposes a fixed 96-byte binary record as read-only properties that decode values from the
 * SmfData byte array each time they are read. The first five bytes hold a two-byte length, a
 * two-byte id and a one-byte version, and the rest is 22 four-byte unsigned counters. The nested
 * Field table repeats the getters' offsets and lengths, so the two must be kept in step. Instances
 * come only from the static create method.
 */
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class CfRequestStatistics : SmfData
    {
        public const uint S8IDE = 128; // dec 128 - x'80'
        public const uint S8VERS = 1;
        /// <summary>
        /// S8CLEN equals the end of the last field: s8sprest starts at offset 92 and is 4 bytes
        /// long, so 92 + 4 = 96.
        /// </summary>
        public const uint S8CLEN = 96;
        /// <summary>
        /// Each entry gives a byte offset and length. Bytes 5 to 7 are not mapped by any entry.
        /// From offset 8 there are 22 contiguous four-byte fields, since (92 − 8) / 4 + 1 = 22.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo s8len = new FieldInfo(0, 2);
            public static FieldInfo s8id = new FieldInfo(2, 2);
            public static FieldInfo s8dvers = new FieldInfo(4, 1);
            public static FieldInfo s8ocopen = new FieldInfo(8, 4);
            public static FieldInfo s8occlos = new FieldInfo(12, 4);
            public static FieldInfo s8ocset = new FieldInfo(16, 4);
            public static FieldInfo s8ocdele = new FieldInfo(20, 4);
            public static FieldInfo s8ocstat = new FieldInfo(24, 4);
            public static FieldInfo s8rqpoin = new FieldInfo(28, 4);
            public static FieldInfo s8rqhigh = new FieldInfo(32, 4);
            public static FieldInfo s8rqread = new FieldInfo(36, 4);
            public static FieldInfo s8rqrddl = new FieldInfo(40, 4);
            public static FieldInfo s8rqunlk = new FieldInfo(44, 4);
            public static FieldInfo s8rqload = new FieldInfo(48, 4);
            public static FieldInfo s8rqwrit = new FieldInfo(52, 4);
            public static FieldInfo s8rqrewr = new FieldInfo(56, 4);
            public static FieldInfo s8rqdele = new FieldInfo(60, 4);
            public static FieldInfo s8rqdelm = new FieldInfo(64, 4);
            public static FieldInfo s8iqinqu = new FieldInfo(68, 4);
            public static FieldInfo s8spprep = new FieldInfo(72, 4);
            public static FieldInfo s8spreta = new FieldInfo(76, 4);
            public static FieldInfo s8spcomm = new FieldInfo(80, 4);
            public static FieldInfo s8spback = new FieldInfo(84, 4);
            public static FieldInfo s8spinqu = new FieldInfo(88, 4);
            public static FieldInfo s8sprest = new FieldInfo(92, 4);
        }

        /// <summary>
        /// Each getter hard-codes its offset rather than reading Field, and decodes again on every
        /// call with nothing cached. Two-byte and one-byte values return int?, four-byte counters
        /// return uint?.
        /// </summary>
        public int? s8len { get { return ConvertUnsignedBinary2(data, 0); } }
        public int? s8id { get { return ConvertUnsignedBinary2(data, 2); } }
        public int? s8dvers { get { return ConvertUnsignedBinary1(data, 4); } }
        public uint? s8ocopen { get { return ConvertUnsignedBinary4(data, 8); } }
        public uint? s8occlos { get { return ConvertUnsignedBinary4(data, 12); } }
        public uint? s8ocset { get { return ConvertUnsignedBinary4(data, 16); } }
        public uint? s8ocdele { get { return ConvertUnsignedBinary4(data, 20); } }
        public uint? s8ocstat { get { return ConvertUnsignedBinary4(data, 24); } }
        public uint? s8rqpoin { get { return ConvertUnsignedBinary4(data, 28); } }
        public uint? s8rqhigh { get { return ConvertUnsignedBinary4(data, 32); } }
        public uint? s8rqread { get { return ConvertUnsignedBinary4(data, 36); } }
        public uint? s8rqrddl { get { return ConvertUnsignedBinary4(data, 40); } }
        public uint? s8rqunlk { get { return ConvertUnsignedBinary4(data, 44); } }
        public uint? s8rqload { get { return ConvertUnsignedBinary4(data, 48); } }
        public uint? s8rqwrit { get { return ConvertUnsignedBinary4(data, 52); } }
        public uint? s8rqrewr { get { return ConvertUnsignedBinary4(data, 56); } }
        public uint? s8rqdele { get { return ConvertUnsignedBinary4(data, 60); } }
        public uint? s8rqdelm { get { return ConvertUnsignedBinary4(data, 64); } }
        public uint? s8iqinqu { get { return ConvertUnsignedBinary4(data, 68); } }
        public uint? s8spprep { get { return ConvertUnsignedBinary4(data, 72); } }
        public uint? s8spreta { get { return ConvertUnsignedBinary4(data, 76); } }
        public uint? s8spcomm { get { return ConvertUnsignedBinary4(data, 80); } }
        public uint? s8spback { get { return ConvertUnsignedBinary4(data, 84); } }
        public uint? s8spinqu { get { return ConvertUnsignedBinary4(data, 88); } }
        public uint? s8sprest { get { return ConvertUnsignedBinary4(data, 92); } }

        /// <summary>
        /// The private constructor forwards the buffer, offset and length unchanged to SmfData.
        /// </summary>
        private CfRequestStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        /// <summary>
        /// create only constructs the object. It does not check the length against S8CLEN or the id
        /// against S8IDE.
        /// </summary>
        public static CfRequestStatistics create(byte[] Data, int offset, int length)
        {
            return new CfRequestStatistics(Data, offset, length);
        }
    }
}
