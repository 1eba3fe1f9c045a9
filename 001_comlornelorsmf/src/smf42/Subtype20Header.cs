/*
 * Maps a fixed 16-byte header onto the SmfData buffer: each nullable property decodes one field at
 * a fixed offset through an MfData converter, the nested Field table repeats those offsets and
 * widths, and the private constructor leaves the static create factory as the way to build one.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
    public class Subtype20Header : SmfData
    {
        /// <summary>
        /// Matches the six fields' total width: 4 + 2 + 2 + 4 + 2 + 2 = 16 bytes.
        /// </summary>
        public const UInt32 SMF42LK = 16;
        private Subtype20Header(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public Int32? smf42kn1 { get { return MfData.ConvertSignedBinary4(data, 0); } }
        public Int32? smf42kn2 { get { return MfData.ConvertUnsignedBinary2(data, 4); } }
        public Int32? smf42kn3 { get { return MfData.ConvertUnsignedBinary2(data, 6); } }
        public Int32? smf42kn4 { get { return MfData.ConvertSignedBinary4(data, 8); } }
        public Int32? smf42kn5 { get { return MfData.ConvertUnsignedBinary2(data, 12); } }
        public Int32? smf42kn6 { get { return MfData.ConvertUnsignedBinary2(data, 14); } }

        internal static class Field
        {
            /// <summary>
            /// Each entry is (offset, length) and must stay in step with the getter of the same
            /// name.
            /// </summary>
            public static FieldInfo smf42kn1 = new FieldInfo(0, 4);
            public static FieldInfo smf42kn2 = new FieldInfo(4, 2);
            public static FieldInfo smf42kn3 = new FieldInfo(6, 2);
            public static FieldInfo smf42kn4 = new FieldInfo(8, 4);
            public static FieldInfo smf42kn5 = new FieldInfo(12, 2);
            public static FieldInfo smf42kn6 = new FieldInfo(14, 2);
        }

        public static Subtype20Header create(byte[] Data, int offset, int length)
        {
            return new Subtype20Header(Data, offset, length);
        }
    }
}
