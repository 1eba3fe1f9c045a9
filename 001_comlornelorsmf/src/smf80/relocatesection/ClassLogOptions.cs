/*
 * Exposes a nine-byte section as an eight-byte EBCDIC class name at offset 0 followed by a
 * one-byte flags value at offset 8, both read from the inherited data buffer on each access.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;
    public class ClassLogOptions : RelocateSection
    {
        internal static class Field
        {
            public static FieldInfo className = new FieldInfo(0, 8);
            public static FieldInfo flags = new FieldInfo(8, 1);
        }

        public ClassLogOptions(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        public string className
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }
        public int? flags
        {
            get { return MfData.ConvertUnsignedBinary1(data, 8); }
        }
    }
}
