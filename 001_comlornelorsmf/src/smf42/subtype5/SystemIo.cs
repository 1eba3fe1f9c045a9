/*
 * Decodes a 16-byte section made of two identical 8-byte groups, each a signed 4-byte value
 * followed by two unsigned 2-byte values, read on every access from the SmfData base buffer.
 * Instances come from create, and Field records the same offsets and widths.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype5
{
    public class SystemIo : SmfData
    {
        // Length constants
        public const uint SMF4205H_LEN = 16;

        private SystemIo(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        // Property accessors

        public Int32? s42vsyo1 { get { return MfData.ConvertSignedBinary4(data, 0); } }
        public Int32? s42vsyl1 { get { return MfData.ConvertUnsignedBinary2(data, 4); } }
        public Int32? s42vsyn1 { get { return MfData.ConvertUnsignedBinary2(data, 6); } }
        /// <summary>
        /// The second group starts at 8 and repeats the first group's layout shifted by 8 bytes,
        /// ending at 16 to match SMF4205H_LEN.
        /// </summary>
        public Int32? s42vsyo2 { get { return MfData.ConvertSignedBinary4(data, 8); } }
        public Int32? s42vsyl2 { get { return MfData.ConvertUnsignedBinary2(data, 12); } }
        public Int32? s42vsyn2 { get { return MfData.ConvertUnsignedBinary2(data, 14); } }

        public static SystemIo create(byte[] Data, int offset, int length)
        {
            return new SystemIo(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo s42vsyo1 = new FieldInfo(0, 4);
            public static FieldInfo s42vsyl1 = new FieldInfo(4, 2);
            public static FieldInfo s42vsyn1 = new FieldInfo(6, 2);
            public static FieldInfo s42vsyo2 = new FieldInfo(8, 4);
            public static FieldInfo s42vsyl2 = new FieldInfo(12, 2);
            public static FieldInfo s42vsyn2 = new FieldInfo(14, 2);
        }
    }
}
