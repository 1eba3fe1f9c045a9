using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf42
 {
    /// <summary>
    /// Subtype 16 is the header record which underlies some subsequent
    /// records.  Seems a little odd to have a subtype record for this
    /// since we are not expecting it to be externally visible.
    /// </summary>
    public class Subtype16Header : SmfData
    {
        /// <summary>
        /// SMF42LG is 0x20 (32) bytes, which is exactly the end of the last field in Field:
        /// smf2agd6 starts at offset 30 and is 2 bytes long. A field added beyond offset 31 needs
        /// this length raised to match.
        /// </summary>
        public const uint SMF42LG = 0x20;    // length of standard header - at least the fields we have so far



        /// <summary>
        /// Offsets here are relative to the start of this section, not to the whole record. The
        /// getters add nothing to them, so the base class must be handed the section start. The
        /// smf42gd and smf2agd fields repeat the same 4, 2, 2, 4, 2, 2 width pattern, one group at
        /// 0 and one at 16.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf42gd1 = new FieldInfo(0, 4);
            public static FieldInfo smf42gd2 = new FieldInfo(4, 2);
            public static FieldInfo smf42gd3 = new FieldInfo(6, 2);
            public static FieldInfo smf42gd4 = new FieldInfo(8, 4);
            public static FieldInfo smf42gd5 = new FieldInfo(12, 2);
            public static FieldInfo smf42gd6 = new FieldInfo(14, 2);
            public static FieldInfo smf2agd1 = new FieldInfo(16, 4);
            public static FieldInfo smf2agd2 = new FieldInfo(20, 2);
            public static FieldInfo smf2agd3 = new FieldInfo(22, 2);
            public static FieldInfo smf2agd4 = new FieldInfo(24, 4);
            public static FieldInfo smf2agd5 = new FieldInfo(28, 2);
            public static FieldInfo smf2agd6 = new FieldInfo(30, 2);


        }

        /// <summary>
        /// The constructor is private so that instances come only from create, which hides the base
        /// class factory of the same name.
        /// </summary>
        private Subtype16Header(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // smf42gd1 at 0x00
        public int? smf42gd1
        {
            get
            {
                // Four-byte fields are read as signed big-endian integers, while the two-byte ones
                // below are read unsigned. Swapping the converter changes how values with the high
                // bit set come out.
                return MfData.ConvertSignedBinary4(data, (int)Subtype16Header.Field.smf42gd1.offset);
            }
        }

        // smf42gd2 at 0x04
        public int? smf42gd2
        {
            get
            {
                // An unsigned two-byte value always fits in int, so returning int? here loses
                // nothing.
                return MfData.ConvertUnsignedBinary2(data, (int)Subtype16Header.Field.smf42gd2.offset);
            }
        }

        // smf42gd3 at 0x06
        public int? smf42gd3
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Subtype16Header.Field.smf42gd3.offset);
            }
        }

        // smf42gd4 at 0x08
        public int? smf42gd4
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, (int)Subtype16Header.Field.smf42gd4.offset);
            }
        }

        // smf42gd5 at 0x0C
        public int? smf42gd5
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Subtype16Header.Field.smf42gd5.offset);
            }
        }

        // smf42gd6 at 0x0E
        public int? smf42gd6
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Subtype16Header.Field.smf42gd6.offset);
            }
        }

        // smf2agd1 at 0x10
        public int? smf2agd1
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, (int)Subtype16Header.Field.smf2agd1.offset);
            }
        }

        // smf2agd2 at 0x14
        public int? smf2agd2
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Subtype16Header.Field.smf2agd2.offset);
            }
        }

        // smf2agd3 at 0x16
        public int? smf2agd3
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Subtype16Header.Field.smf2agd3.offset);
            }
        }

        // smf2agd4 at 0x18
        public int? smf2agd4
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, (int)Subtype16Header.Field.smf2agd4.offset);
            }
        }

        // smf2agd5 at 0x1C
        public int? smf2agd5
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Subtype16Header.Field.smf2agd5.offset);
            }
        }

        // smf2agd6 at 0x1E
        public int? smf2agd6
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Subtype16Header.Field.smf2agd6.offset);
            }
        }

        /// <summary>
        /// The new modifier hides SmfData.create, so a caller holding only the base type gets the
        /// base result, not this subclass.
        /// </summary>
        public static new Subtype16Header create(byte[] Data, int offset, int length)
        {
            return new Subtype16Header(Data, offset, length);
        }
    }
}
