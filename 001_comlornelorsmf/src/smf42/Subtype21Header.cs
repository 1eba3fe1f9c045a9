/*
 * Maps a fixed 24-byte header onto the SmfData buffer as three repeats of one 8-byte pattern, read
 * at offsets 0, 8 and 16: a signed 4-byte value followed by two unsigned 2-byte values. Properties
 * decode from the buffer on each access, and the Field table mirrors their offsets and widths. The
 * private constructor leaves create as the way to build one.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
    public class Subtype21Header : SmfData
    {
        /// <summary>
        /// Three 8-byte groups give 3 × 8 = 24, so the last field, 2 bytes wide at offset 22, ends
        /// exactly at this length.
        /// </summary>
        public const UInt32 SMF42LL = 24;
        private Subtype21Header(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public Int32? smf42ln1 { get { return MfData.ConvertSignedBinary4(data, 0); } }
        public Int32? smf42ln2 { get { return MfData.ConvertUnsignedBinary2(data, 4); } }
        public Int32? smf42ln3 { get { return MfData.ConvertUnsignedBinary2(data, 6); } }
        public Int32? smf42ln4 { get { return MfData.ConvertSignedBinary4(data, 8); } }
        public Int32? smf42ln5 { get { return MfData.ConvertUnsignedBinary2(data, 12); } }
        public Int32? smf42ln6 { get { return MfData.ConvertUnsignedBinary2(data, 14); } }
        public Int32? smf42ln7 { get { return MfData.ConvertSignedBinary4(data, 16); } }
        public Int32? smf42ln8 { get { return MfData.ConvertUnsignedBinary2(data, 20); } }
        public Int32? smf42ln9 { get { return MfData.ConvertUnsignedBinary2(data, 22); } }

        internal static class Field
        {
            public static FieldInfo smf42ln1 = new FieldInfo(0, 4);
            public static FieldInfo smf42ln2 = new FieldInfo(4, 2);
            public static FieldInfo smf42ln3 = new FieldInfo(6, 2);
            public static FieldInfo smf42ln4 = new FieldInfo(8, 4);
            public static FieldInfo smf42ln5 = new FieldInfo(12, 2);
            public static FieldInfo smf42ln6 = new FieldInfo(14, 2);
            public static FieldInfo smf42ln7 = new FieldInfo(16, 4);
            public static FieldInfo smf42ln8 = new FieldInfo(20, 2);
            public static FieldInfo smf42ln9 = new FieldInfo(22, 2);
        }

        public static Subtype21Header create(byte[] Data, int offset, int length)
        {
            return new Subtype21Header(Data, offset, length);
        }
    }
}
