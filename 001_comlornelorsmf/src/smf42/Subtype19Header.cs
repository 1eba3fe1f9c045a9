using System;
using System.Linq;
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
    /// <summary>
    /// Header of 32 bytes holding four offset, length and count triplets, each eight bytes long: a
    /// 4-byte offset, a 2-byte length and a 2-byte count.
    /// </summary>
    public class Subtype19Header : SmfData
    {
        /// <summary>
        /// Header length: four triplets of 8 bytes give 32, which matches the end of smf2ajn6 at 30
        /// plus 2.
        /// </summary>
        public const UInt32 SMF42LJ = 32;
        /// <summary>
        /// Offsets and lengths mirror the literals in the getters below; keep both in step.
        /// </summary>
        internal static class Field
        {
            // layout from 4.2 MACLIB,  SMFKR42

            public static FieldInfo smf42jn1 = new FieldInfo(0, 4); // SMF42JN1 Offset (+0) from start of record to self-defining adjunct data area
            /// <summary>
            /// Two-byte unsigned length; this can be zero, so callers should not divide by it or
            /// step through sections by it without checking.
            /// </summary>
            public static FieldInfo smf42jn2 = new FieldInfo(4, 2); // SMF42JN2 Length of each self-defining adjunct data section (currently 0)
            public static FieldInfo smf42jn3 = new FieldInfo(6, 2); // SMF42JN3 Number of self-defining adjunct data sections for this record

            public static FieldInfo smf42jn4 = new FieldInfo(8, 4); // SMF42JN4 Offset (+8) from start of record to self-defining adjunct extension data area
            public static FieldInfo smf42jn5 = new FieldInfo(12, 2); // SMF42JN5 Length of each self-defining adjunct extension data section (currently 0)
            public static FieldInfo smf42jn6 = new FieldInfo(14, 2); // SMF42JN6 Number of self-defining adjunct extension data sections for this record

            /// <summary>
            /// The second pair of triplets uses the SMF2A prefix but follows the same 4/2/2 pattern
            /// as the first pair.
            /// </summary>
            public static FieldInfo smf2ajn1 = new FieldInfo(16, 4); // SMF2AJN1  Offset (+16) from start of record to product-defined adjunct data area
            public static FieldInfo smf2ajn2 = new FieldInfo(20, 2); // SMF2AJN2  Length of each product-defined adjunct data section
            public static FieldInfo smf2ajn3 = new FieldInfo(22, 2); // SMF2AJN3  Number of product-defined adjunct data sections for this record
            public static FieldInfo smf2ajn4 = new FieldInfo(24, 4); // SMF2AJN4  Offset (+24) from start of record to product-defined adjunct extension data area
            public static FieldInfo smf2ajn5 = new FieldInfo(28, 2); // SMF2AJN5  Length of each product-defined adjunct extension data section
            public static FieldInfo smf2ajn6 = new FieldInfo(30, 2); // SMF2AJN6  Number of product-defined adjunct extension data sections for this record
        }

        private Subtype19Header(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        /// <summary>
        /// Offsets are read as signed four-byte values, while lengths and counts are unsigned
        /// two-byte values widened to Int32; the widening is lossless because the largest value,
        /// 65535, fits in Int32.
        /// </summary>
        public Int32? smf42jn1 { get { return ConvertSignedBinary4(data, 0); } }
        public Int32? smf42jn2 { get { return (Int32?)ConvertUnsignedBinary2(data, 4); } }
        public Int32? smf42jn3 { get { return (Int32?)ConvertUnsignedBinary2(data, 6); } }
        public Int32? smf42jn4 { get { return ConvertSignedBinary4(data, 8); } }
        public Int32? smf42jn5 { get { return (Int32?)ConvertUnsignedBinary2(data, 12); } }
        public Int32? smf42jn6 { get { return (Int32?)ConvertUnsignedBinary2(data, 14); } }

        public Int32? smf2ajn1 { get { return ConvertSignedBinary4(data, 16); } }
        public Int32? smf2ajn2 { get { return (Int32?)ConvertUnsignedBinary2(data, 20); } }
        public Int32? smf2ajn3 { get { return (Int32?)ConvertUnsignedBinary2(data, 22); } }
        public Int32? smf2ajn4 { get { return ConvertSignedBinary4(data, 24); } }
        public Int32? smf2ajn5 { get { return (Int32?)ConvertUnsignedBinary2(data, 28); } }
        public Int32? smf2ajn6 { get { return (Int32?)ConvertUnsignedBinary2(data, 30); } }
        
        /// <summary>
        /// Factory entry point; the constructor is private.
        /// </summary>
        public static Subtype19Header create(byte[] Data, int offset, int length)
        {
            return new Subtype19Header(Data, offset, length);
        }
    }
}
