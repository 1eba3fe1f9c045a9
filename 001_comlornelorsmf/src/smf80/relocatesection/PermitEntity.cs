/*
 * Decodes a variable-length entry made of two flag bytes, a one-byte length and an EBCDIC name
 * whose size that length gives. The static entitylength reads the same length byte straight from a
 * raw buffer at offset+2, before any object exists, while instances come only from create.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    // 252 bytes per entry, but some entries are shorter
    public class PermitEntity : SmfData
    {
        public const uint PROCESSINGERROR = 0x80;

        private PermitEntity(byte[] Data, int offset, int length) : base(Data, offset, length){ }

        /// <summary>
        /// Example: with offset 100, the length byte is data[102], and the name then starts at 103.
        /// </summary>
        public static int? entitylength(byte[] data, int offset)
        {
            return MfData.ConvertUnsignedBinary1(data, offset+2);
        }

        internal static class Field
        {
            public static FieldInfo flag1 = new FieldInfo(0,1);
            public static FieldInfo flag2 = new FieldInfo(1,1);
            public static FieldInfo entityLength = new FieldInfo(2,1);
            /// <summary>
            /// 249 is the largest name size: 252 minus the 3 header bytes.
            /// </summary>
            public static FieldInfo entityName = new FieldInfo(3,249);
        }

        public int? flag1 { get { return MfData.ConvertUnsignedBinary1(data, 0);}}
        public bool? processingError { get { return flag1 == null ? (bool?)null : MfData.ConvertFlag(data, (int)flag1, PROCESSINGERROR);} }
        public int? flag2 { get { return MfData.ConvertUnsignedBinary1(data, 1);}}
        public int? entityLength() {return MfData.ConvertUnsignedBinary1(data, 2);}
        /// <summary>
        /// Reads as many bytes as entityLength gives, so shorter entries decode too.
        /// </summary>
        public string entityName { get { return MfData.ConvertEbcdic(data, 3, entityLength());}}

        public static PermitEntity create(byte[] Data, int offset, int length)
        {
            return new PermitEntity(Data, offset, length);
        }
    }
}
