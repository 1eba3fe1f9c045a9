/*
 * Reads a section made of a flags byte at offset 0 and a fixed 253-byte EBCDIC resource name at
 * offsets 1 through 253, 254 bytes in all.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;
    public class GenericName : RelocateSection
    {
        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0, 1);
            public static FieldInfo name = new FieldInfo(1, 253);
        }

        public GenericName(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        public int? flags
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }
        /// <summary>
        /// Bits 128 and 64 of the flags byte each have a property; both return null when the byte
        /// value is null. A byte value of 0xC0 sets both bits.
        /// </summary>
        public const uint RESOURCENAMEISGENERIC = 128;
        public bool? resourceNameIsGeneric
        {
            get { return flags is null ? (bool?)null : MfData.ConvertFlag(data, flags.Value, RESOURCENAMEISGENERIC); }
        }
        public const uint OLDNAME = 64;
        public bool? oldName
        {
            get { return flags is null ? (bool?)null : MfData.ConvertFlag(data, flags.Value, OLDNAME); }
        }
        public string name
        {
            get { return MfData.ConvertEbcdic(data, 1, 253); }
        }
    }
}
