/*
 * Decodes one fixed binary section, held in the SmfData base buffer, into read-only properties.
 * The layout is a short header, one 8-byte EBCDIC string at 8, and ten consecutive 4-byte unsigned
 * counters. Values are converted on every property read rather than stored. Because the
 * constructor is private, create is the only way to make an instance, and the nested Field table
 * restates each property's offset and width.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class FepiPoolStatistics : SmfData
    {
        public const UInt32 A22IDR = 16;
        public const UInt32 A22VERS = 0x01;

        /// <summary>
        /// The header uses offsets 0, 2 and 4; bytes 5 to 7 are skipped.
        /// </summary>
        public int? a22len { get { return SmfData.ConvertUnsignedBinary2(data, 0); } }
        public int? a22id { get { return SmfData.ConvertUnsignedBinary2(data, 2); } }
        public int? a22dvers { get { return SmfData.ConvertUnsignedBinary1(data, 4); } }

        public string a22pool { get { return SmfData.ConvertEbcdic(data, 8, 8); } }

        /// <summary>
        /// Ten 4-byte counters run from 16 to 55 without gaps: 16 + 10 × 4 = 56, so a22tiout at 52
        /// is the last.
        /// </summary>
        public uint? a22trgct { get { return SmfData.ConvertUnsignedBinary4(data, 16); } }
        public uint? a22ndct { get { return SmfData.ConvertUnsignedBinary4(data, 20); } }
        public uint? a22conct { get { return SmfData.ConvertUnsignedBinary4(data, 24); } }
        public uint? a22conpk { get { return SmfData.ConvertUnsignedBinary4(data, 28); } }
        public uint? a22alloc { get { return SmfData.ConvertUnsignedBinary4(data, 32); } }
        public uint? a22pkall { get { return SmfData.ConvertUnsignedBinary4(data, 36); } }
        public uint? a22wait { get { return SmfData.ConvertUnsignedBinary4(data, 40); } }
        public uint? a22totwt { get { return SmfData.ConvertUnsignedBinary4(data, 44); } }
        public uint? a22pkwt { get { return SmfData.ConvertUnsignedBinary4(data, 48); } }
        public uint? a22tiout { get { return SmfData.ConvertUnsignedBinary4(data, 52); } }

        /// <summary>
        /// Forwards the buffer, offset and length unchanged through the private constructor to the
        /// base.
        /// </summary>
        public static FepiPoolStatistics create(byte[] Data, int offset, int length)
        {
            return new FepiPoolStatistics(Data, offset, length);
        }
        private FepiPoolStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {

        }

        /// <summary>
        /// These entries must match the getters' offsets and widths; changing one without the other
        /// leaves the two disagreeing.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo a22len = new FieldInfo(0, 2);
            public static FieldInfo a22id = new FieldInfo(2, 2);
            public static FieldInfo a22dvers = new FieldInfo(4, 1);

            public static FieldInfo a22pool = new FieldInfo(8, 8);

            public static FieldInfo a22trgct = new FieldInfo(16, 4);
            public static FieldInfo a22ndct = new FieldInfo(20, 4);
            public static FieldInfo a22conct = new FieldInfo(24, 4);
            public static FieldInfo a22conpk = new FieldInfo(28, 4);
            public static FieldInfo a22alloc = new FieldInfo(32, 4);
            public static FieldInfo a22pkall = new FieldInfo(36, 4);
            public static FieldInfo a22wait = new FieldInfo(40, 4);
            public static FieldInfo a22totwt = new FieldInfo(44, 4);
            public static FieldInfo a22pkwt = new FieldInfo(48, 4);
            public static FieldInfo a22tiout = new FieldInfo(52, 4);
        }
    }
}
