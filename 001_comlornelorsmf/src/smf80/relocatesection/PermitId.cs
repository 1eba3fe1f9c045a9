/*
 * Decodes a 9-byte entry: a flags byte at offset 0 and an 8-byte EBCDIC name at offset 1, with one
 * flag derived using the 0x80 mask. Objects are built only through create.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    public class PermitId : SmfData
    {
        public const uint PROCESSINGERROR = 0x80;

        private PermitId(byte[] Data, int offset, int length) : base(Data, offset, length){}

        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0,1);
            public static FieldInfo name = new FieldInfo(1,8);
        }

        public int? flags { get { return MfData.ConvertUnsignedBinary1(data,0);}}
        /// <summary>
        /// Returns null when flags reads as null.
        /// </summary>
        public bool? processingError { get {return flags == null ? (bool?)null : MfData.ConvertFlag(data, (int)flags, PROCESSINGERROR); }}
        public string name {get {return MfData.ConvertEbcdic(data,1,8);}}

        public static PermitId create(byte[] Data, int offset, int length)
        {
            return new PermitId(Data, offset, length);
        }
    }
}
