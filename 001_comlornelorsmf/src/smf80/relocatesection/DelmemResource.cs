/*
 * Reads a section made of a flags byte at offset 0 and an EBCDIC resource name starting at offset
 * 1, and converts both from the inherited data buffer on each access.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;
    public class DelmemResource : RelocateSection
    {
        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0, 1);
            public static FieldInfo name = new FieldInfo(1, 0);
        }
        public DelmemResource(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        public int? flags
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }
        /// <summary>
        /// Bit 128 marks the entry; other bits of the flags byte are not exposed. A null byte value
        /// gives null.
        /// </summary>
        public const uint NOTPROCESSED = 128;
        public bool? notProcessed
        {
            get { return flags is null ? (bool?)null : MfData.ConvertFlag(data, flags.Value, NOTPROCESSED); }
        }
        public string name
        {
            get { return MfData.ConvertEbcdic(data, 1, 0); }
        }
    }
}
