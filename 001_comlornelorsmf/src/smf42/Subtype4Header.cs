/*
 * Decodes a fixed 24-byte block of nine binary fields from a caller-supplied buffer slice. The
 * fields form three runs, each a signed 4-byte value followed by two unsigned 2-byte values, at
 * offsets 0, 8 and 16. Each property decodes its bytes from the base class's data on every read,
 * and the nested Field table repeats the same offset and length pairs.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
    public class Subtype4Header : SmfData
    {
		public const uint SMF42L4 = 24;

        /// <summary>
        /// The value 24 is where the last field ends (offset 22 plus 2 bytes), so it matches the
        /// span the getters read.
        /// </summary>
        public const uint SMF42S4_LEN = 24;

        /// <summary>
        /// Being private, this constructor leaves create as the only way to build an instance.
        /// </summary>
        private Subtype4Header(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public Int32? smf42cco        {
            get
            {
               return ConvertSignedBinary4(this.data, 0);
            }
        }

        /// <summary>
        /// An unsigned 2-byte value peaks at 65535, which fits in Int32 without overflow.
        /// </summary>
        public Int32? smf42ccl        {
            get
            {
               return ConvertUnsignedBinary2(this.data, 4);
            }
        }

        public Int32? smf42ccn        {
            get
            {
               return ConvertUnsignedBinary2(this.data, 6);
            }
        }

        public Int32? smf42exo        {
            get
            {
               return ConvertSignedBinary4(this.data, 8);
            }
        }

        public Int32? smf42exl        {
            get
            {
               return ConvertUnsignedBinary2(this.data, 12);
            }
        }

        public Int32? smf42exn        {
            get
            {
               return ConvertUnsignedBinary2(this.data, 14);
            }
        }

        public Int32? smf42vco        {
            get
            {
               return ConvertSignedBinary4(this.data, 16);
            }
        }

        public Int32? smf42vcl        {
            get
            {
               return ConvertUnsignedBinary2(this.data, 20);
            }
        }

        public Int32? smf42vcn        {
            get
            {
               return ConvertUnsignedBinary2(this.data, 22);
            }
        }
        /// <summary>
        /// Every entry here must match its getter's offset and width; changing only one side makes
        /// them disagree.
        /// </summary>
        internal static class Field
        {
            #region Fields
            public static FieldInfo smf42cco = new FieldInfo( 0, 4);
            public static FieldInfo smf42ccl = new FieldInfo( 4, 2);
            public static FieldInfo smf42ccn = new FieldInfo( 6, 2);
            public static FieldInfo smf42exo = new FieldInfo( 8, 4);
            public static FieldInfo smf42exl = new FieldInfo(12, 2);
            public static FieldInfo smf42exn = new FieldInfo(14, 2);
            public static FieldInfo smf42vco = new FieldInfo(16, 4);
            public static FieldInfo smf42vcl = new FieldInfo(20, 2);
            public static FieldInfo smf42vcn = new FieldInfo(22, 2);
            #endregion fields
        }
        public static Subtype4Header create(byte[] Data, int offset, int length)
        {
            return new Subtype4Header(Data, offset, length);
        }
    }
}
