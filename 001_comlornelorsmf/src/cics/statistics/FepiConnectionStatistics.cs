/*
 * Maps one fixed binary section onto read-only properties over the SmfData base buffer. The layout
 * is a header of two 2-byte values and one 1-byte value, then three 8-byte EBCDIC strings, then
 * seven 4-byte unsigned counters. Each getter decodes its bytes again on every read, and instances
 * are built only through create. The nested Field table mirrors the offsets and widths that the
 * getters use.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class FepiConnectionStatistics : SmfData
    {
        public const UInt32 A23IDR = 17;
        public const UInt32 A23VERS = 0x01;

        /// <summary>
        /// Bytes 5 to 7 are not read; the strings begin at offset 8.
        /// </summary>
        public int? a23len { get { return SmfData.ConvertUnsignedBinary2(data, 0); } }
        public int? a23id { get { return SmfData.ConvertUnsignedBinary2(data, 2); } }
        public int? a23dvers { get { return SmfData.ConvertUnsignedBinary1(data, 4); } }

        public string a23pool { get { return SmfData.ConvertEbcdic(data, 8, 8); } }
        public string a23targ { get { return SmfData.ConvertEbcdic(data, 16, 8); } }
        public string a23node { get { return SmfData.ConvertEbcdic(data, 24, 8); } }

        /// <summary>
        /// The seven counters sit back to back from 32 to 59, each 4 bytes wide, ending at 32 + 7 ×
        /// 4 = 60.
        /// </summary>
        public uint? a23acq { get { return SmfData.ConvertUnsignedBinary4(data, 32); } }
        public uint? a23cnv { get { return SmfData.ConvertUnsignedBinary4(data, 36); } }
        public uint? a23usi { get { return SmfData.ConvertUnsignedBinary4(data, 40); } }

        public uint? a23chout { get { return SmfData.ConvertUnsignedBinary4(data, 44); } }
        public uint? a23chin { get { return SmfData.ConvertUnsignedBinary4(data, 48); } }
        public uint? a23rtout { get { return SmfData.ConvertUnsignedBinary4(data, 52); } }
        public uint? a23error { get { return SmfData.ConvertUnsignedBinary4(data, 56); } }

        /// <summary>
        /// Passes its arguments straight to the private constructor, which forwards them to the
        /// base.
        /// </summary>
        public static FepiConnectionStatistics create(byte[] Data, int offset, int length)
        {
            return new FepiConnectionStatistics(Data, offset, length);
        }
        private FepiConnectionStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {

        }

        /// <summary>
        /// Keep these entries in step with the getters above whenever an offset or width changes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo a23len = new FieldInfo(0, 2);
            public static FieldInfo a23id = new FieldInfo(2, 2);
            public static FieldInfo a23dvers = new FieldInfo(4, 1);

            public static FieldInfo a23pool = new FieldInfo(8, 8);
            public static FieldInfo a23targ = new FieldInfo(16, 8);
            public static FieldInfo a23node = new FieldInfo(24, 8);

            public static FieldInfo a23acq = new FieldInfo(32, 4);
            public static FieldInfo a23cnv = new FieldInfo(36, 4);
            public static FieldInfo a23usi = new FieldInfo(40, 4);

            public static FieldInfo a23chout = new FieldInfo(44, 4);
            public static FieldInfo a23chin = new FieldInfo(48, 4);
            public static FieldInfo a23rtout = new FieldInfo(52, 4);
            public static FieldInfo a23error = new FieldInfo(56, 4);
        }
    }
}
