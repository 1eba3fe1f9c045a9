/*
 * Maps an 8-byte section of three binary fields read on each access through MfData: a signed
 * 4-byte value at offset 0, then two unsigned 2-byte values at 4 and 6.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
    public class Subtype10Header : SmfData
    {
        public const uint SMF42LA = 0x8;
        /// <summary>
        /// Equals the mapped size: smf42vsn at offset 6 plus 2 bytes gives 8.
        /// </summary>
        public const uint SMF42SA_LEN = 8;
        private Subtype10Header(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? smf42vsf
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, (int)Field.smf42vsf.Offset);
            }
        }
        public int? smf42vsl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42vsl.Offset);
            }
        }
        public int? smf42vsn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42vsn.Offset);
            }
        }
        public static Subtype10Header create(byte[] Data, int offset, int length)
        {
            return new Subtype10Header(Data, offset, length);
        }
        internal static class Field
        {
            public static FieldInfo smf42vsf = new FieldInfo(0, 4);
            public static FieldInfo smf42vsl = new FieldInfo(4, 2);
            public static FieldInfo smf42vsn = new FieldInfo(6, 2);
        }
    }
}
