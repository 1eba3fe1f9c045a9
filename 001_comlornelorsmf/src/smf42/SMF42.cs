/*
 * Two fixed-layout header views read fields out of a byte buffer through converters inherited from
 * SmfData. Their constructors are private, so the static create methods are the only way to build
 * one, and each passes the buffer, offset and length straight to the base class. Every getter
 * reads at a fixed position of data and returns a nullable int. The nested Field class repeats the
 * same position and width for each getter, so the two must be changed together.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
    public class Subtype6Header : SmfData
    {
        /// <summary>
        /// Equals the eight bytes the getters span: 4 at position 0, then 2 at 4 and 2 at 6.
        /// </summary>
        public const uint SMF42S6_LEN = 8;
        public const uint SMF42LN = 36;
        public const uint SMF42L6 = 8;

        private Subtype6Header(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// The 4-byte value is read signed. The two 2-byte values after it are read unsigned, and
        /// they still fit in int? because their maximum is 65535.
        /// </summary>
        public int? smf42jho { get { return ConvertSignedBinary4(data, 0); } }
        public int? smf42jhl { get { return ConvertUnsignedBinary2(data, 4); } }
        public int? smf42jhn { get { return ConvertUnsignedBinary2(data, 6); } }

        /// <summary>
        /// This is the only way to construct the type, because the constructor is private.
        /// </summary>
        public static Subtype6Header create(byte[] Data, int offset, int length)
        {
            return new Subtype6Header(Data, offset, length);
        }


        /// <summary>
        /// Each FieldInfo holds the same position and width as the getter of the same name; for
        /// example, smf42jhl is (4, 2), matching ConvertUnsignedBinary2(data, 4).
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf42jho = new FieldInfo(0, 4);
            public static FieldInfo smf42jhl = new FieldInfo(4, 2);
            public static FieldInfo smf42jhn = new FieldInfo(6, 2);
        }
    }
    public class Subtype9Header : SmfData
    {
        /// <summary>
        /// The 16 bytes are two 8-byte groups, each a 4-byte signed value followed by two 2-byte
        /// unsigned values.
        /// </summary>
        public const uint SMF42S9_LEN = 16;
        public const uint SMF42L9 = 16;

        private Subtype9Header(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        public int? smf42abo { get { return ConvertSignedBinary4(data, 0); } }
        public int? smf42abl { get { return ConvertUnsignedBinary2(data, 4); } }
        public int? smf42abn { get { return ConvertUnsignedBinary2(data, 6); } }
        /// <summary>
        /// The second group repeats the first group's layout, shifted by 8: 4 bytes at 8, then 2 at
        /// 12 and 2 at 14.
        /// </summary>
        public int? smf42smo { get { return ConvertSignedBinary4(data, 8); } }
        public int? smf42sml { get { return ConvertUnsignedBinary2(data, 12); } }
        public int? smf42smn { get { return ConvertUnsignedBinary2(data, 14); } }

        public static Subtype9Header create(byte[] Data, int offset, int length)
        {
            return new Subtype9Header(Data, offset, length);
        }


        internal static class Field
        {
            public static FieldInfo smf42abo = new FieldInfo(0, 4);
            public static FieldInfo smf42abl = new FieldInfo(4, 2);
            public static FieldInfo smf42abn = new FieldInfo(6, 2);
            public static FieldInfo smf42smo = new FieldInfo(8, 4);
            public static FieldInfo smf42sml = new FieldInfo(12, 2);
            public static FieldInfo smf42smn = new FieldInfo(14, 2);
        }
    }
}
