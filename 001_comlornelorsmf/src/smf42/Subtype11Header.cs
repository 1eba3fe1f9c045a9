/*
 * Reads a fixed 8-byte header from a byte buffer: one signed 4-byte value at 0 and two unsigned
 * 2-byte values at 4 and 6. Each value is converted by its getter on every access, and the nested
 * Field table records the same offsets and lengths.
 */
using System;
using System.Numerics;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
    public class Subtype11Header : SmfData
    {
        public const uint SMF42LB = 8;
        public const uint SMF42SB_LEN = 8;
        /// <summary>
        /// The constructor is private, so instances come only through create.
        /// </summary>
        Subtype11Header(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }
        public Int32? smf42xro { get { return ConvertSignedBinary4(this.data, 0); } }
        public int? smf42xrl { get { return ConvertUnsignedBinary2(this.data, 4); } }
        public int? smf42xrn { get { return ConvertUnsignedBinary2(this.data, 6); } }
      
        public static Subtype11Header create(byte[] Data, int offset, int length) { return new Subtype11Header(Data, offset, length); }
        
        internal static class Field
        {
            public static FieldInfo smf42xro = new FieldInfo(0, 4);
            public static FieldInfo smf42xrl = new FieldInfo(4, 2);
            public static FieldInfo smf42xrn = new FieldInfo(6, 2);
        }
    }
}
