/*
 * Reads one fixed-layout binary section from the SmfData base buffer through read-only properties.
 * The layout is a header, three 8-byte EBCDIC strings at 8, 16 and 24, and six 4-byte unsigned
 * counters starting at 32. Every getter converts its bytes when called, so nothing is cached.
 * Instances come only from create, and the nested Field table restates the layout.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class FepiTargetStatistics : SmfData
    {
        public const UInt32 A24IDR = 18;
        public const UInt32 A24VERS = 0x01;

        /// <summary>
        /// The header has the same shape as in the other sections: 2, 2 and 1 bytes at offsets 0, 2
        /// and 4, with bytes 5 to 7 unread.
        /// </summary>
        public int? a24len { get { return SmfData.ConvertUnsignedBinary2(data, 0); } }
        public int? a24id { get { return SmfData.ConvertUnsignedBinary2(data, 2); } }
        public int? a24dvers { get { return SmfData.ConvertUnsignedBinary1(data, 4); } }

        public string a24targ { get { return SmfData.ConvertEbcdic(data, 8, 8); } }
        public string a24pool { get { return SmfData.ConvertEbcdic(data, 16, 8); } }
        public string a24appl { get { return SmfData.ConvertEbcdic(data, 24, 8); } }

        /// <summary>
        /// The six counters end at 32 + 6 × 4 = 56, the byte after a24tiout.
        /// </summary>
        public uint? a24ndct { get { return SmfData.ConvertUnsignedBinary4(data, 32); } }
        public uint? a24alloc { get { return SmfData.ConvertUnsignedBinary4(data, 36); } }
        public uint? a24totwt { get { return SmfData.ConvertUnsignedBinary4(data, 40); } }
        public uint? a24wait { get { return SmfData.ConvertUnsignedBinary4(data, 44); } }
        public uint? a24pkwt { get { return SmfData.ConvertUnsignedBinary4(data, 48); } }
        public uint? a24tiout { get { return SmfData.ConvertUnsignedBinary4(data, 52); } }

        public static FepiTargetStatistics create(byte[] Data, int offset, int length)
        {
            return new FepiTargetStatistics(Data, offset, length);
        }
        private FepiTargetStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {

        }

        /// <summary>
        /// Each entry restates the offset and width its getter passes to the converter, so keep
        /// both in step.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo a24len = new FieldInfo(0, 2);
            public static FieldInfo a24id = new FieldInfo(2, 2);
            public static FieldInfo a24dvers = new FieldInfo(4, 1);

            public static FieldInfo a24targ = new FieldInfo(8, 8);
            public static FieldInfo a24pool = new FieldInfo(16, 8);
            public static FieldInfo a24appl = new FieldInfo(24, 8);

            public static FieldInfo a24ndct = new FieldInfo(32, 4);
            public static FieldInfo a24alloc = new FieldInfo(36, 4);
            public static FieldInfo a24totwt = new FieldInfo(40, 4);
            public static FieldInfo a24wait = new FieldInfo(44, 4);
            public static FieldInfo a24pkwt = new FieldInfo(48, 4);
            public static FieldInfo a24tiout = new FieldInfo(52, 4);
        }
    }
}
