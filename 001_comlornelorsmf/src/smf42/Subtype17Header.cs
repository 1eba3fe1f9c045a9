/*
 * Exposes a 16-byte header section as six read-only properties. Each property decodes a fixed
 * offset of the base class's data buffer through an MfData converter. The layout repeats one
 * 4-byte signed value followed by two 2-byte unsigned values. Instances come only from the static
 * create factory.
 */
using com.lornelor.common;
using System;

namespace com.lornelor.smf.smf42
{
    public class Subtype17Header : SmfData
    {
        /// <summary>
        /// Equals the end of the last field in Field: smf42hl6 starts at 14 and spans 2 bytes, so
        /// it ends at 16.
        /// </summary>
        public const uint SMF42LH = 16;

        private Subtype17Header(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Offset and length table for this section. The getters below do not read it and repeat
        /// these offsets as literals, so a layout change must be made in both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf42hl1 = new FieldInfo(0, 4);
            public static FieldInfo smf42hl2 = new FieldInfo(4, 2);
            public static FieldInfo smf42hl3 = new FieldInfo(6, 2);
            public static FieldInfo smf42hl4 = new FieldInfo(8, 4);
            public static FieldInfo smf42hl5 = new FieldInfo(12, 2);
            public static FieldInfo smf42hl6 = new FieldInfo(14, 2);
        }

        public Int32? smf42hl1
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 0);
            }
        }
        public Int32? smf42hl2
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 4);
            }
        }
        public Int32? smf42hl3
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 6);
            }
        }
        public Int32? smf42hl4
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 8);
            }
        }
        public Int32? smf42hl5
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 12);
            }
        }
        public Int32? smf42hl6
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 14);
            }
        }

        public static Subtype17Header create(Byte[] Data,  int offset, int length)
        {
            return new Subtype17Header(Data, offset, length);
        }
    }
}
