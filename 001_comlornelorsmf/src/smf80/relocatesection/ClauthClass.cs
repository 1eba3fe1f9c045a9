/*
 * Reads a nine-byte section: a flags byte at offset 0 and an eight-byte EBCDIC name at offsets 1
 * to 8.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;
    public class ClauthClass : RelocateSection
    {
        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0, 1);
            public static FieldInfo name = new FieldInfo(1, 8);
        }
        public ClauthClass(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        public int? flags
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }
        /// <summary>
        /// Only bit 64 of the flags byte is exposed; a null byte value gives a null result rather
        /// than false.
        /// </summary>
        public const uint INSUFFICIENTAUTHORITY = 64;
        public bool? insufficientAuthority
        {
            get { return flags is null ? (bool?)null : MfData.ConvertFlag(data, flags.Value, INSUFFICIENTAUTHORITY); }
        }
        public string name
        {
            get { return MfData.ConvertEbcdic(data, 1, 8); }
        }
    }
}
