/*
 * Exposes a 24-byte header section as nine read-only properties. It follows the Subtype17Header
 * pattern and adds a third group of one 4-byte signed value and two 2-byte unsigned values. Each
 * getter decodes a fixed offset in the base class's data buffer through an MfData converter.
 * Instances are built only through the static create factory.
 */
using com.lornelor.common;
using System;

namespace com.lornelor.smf.smf42
{
    public class Subtype18Header : SmfData
    {
        /// <summary>
        /// Matches the end of the last entry: smf42im9 starts at offset 22 with length 2, so it
        /// ends at 24.
        /// </summary>
        public const uint SMF42LI = 24;

        /// <summary>
        /// Private so that callers must go through create; the buffer, offset and length are passed
        /// unchanged to SmfData.
        /// </summary>
        private Subtype18Header(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// The getters do not use this table. Each getter has its own literal offset, which must
        /// stay equal to the matching entry here.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf42im1 = new FieldInfo(0, 4);
            public static FieldInfo smf42im2 = new FieldInfo(4, 2);
            public static FieldInfo smf42im3 = new FieldInfo(6, 2);
            public static FieldInfo smf42im4 = new FieldInfo(8, 4);
            public static FieldInfo smf42im5 = new FieldInfo(12, 2);
            public static FieldInfo smf42im6 = new FieldInfo(14, 2);
            public static FieldInfo smf42im7 = new FieldInfo(16, 4);
            public static FieldInfo smf42im8 = new FieldInfo(20, 2);
            public static FieldInfo smf42im9 = new FieldInfo(22, 2);
        }

        public Int32? smf42im1
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 0);
            }
        }

        public Int32? smf42im2
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 4);
            }
        }

        public Int32? smf42im3
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 6);
            }
        }

        public Int32? smf42im4
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 8);
            }
        }

        public Int32? smf42im5
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 12);
            }
        }

        public Int32? smf42im6
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 14);
            }
        }

        /// <summary>
        /// The third group starts at 16, directly after smf42im6 ends (14 + 2).
        /// </summary>
        public Int32? smf42im7
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 16);
            }
        }

        public Int32? smf42im8
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 20);
            }
        }

        public Int32? smf42im9
        {
            get
            {
                // The last read covers bytes 22 and 23, the final two bytes counted by SMF42LI.
                return MfData.ConvertUnsignedBinary2(data, 22);
            }
        }

        public static Subtype18Header create(Byte[] Data, int offset, int length)
        {
            return new Subtype18Header(Data, offset, length);
        }
    }
}
