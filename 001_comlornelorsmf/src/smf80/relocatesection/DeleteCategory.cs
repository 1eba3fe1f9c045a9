/*
 * Reads a section made of a flags byte at offset 0 followed by a variable-length EBCDIC category
 * name. The name's length is derived from the size of the inherited data buffer rather than from a
 * fixed field length.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;
    public class DeleteCategory : RelocateSection
    {
        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0, 1);
            public static FieldInfo categoryName = new FieldInfo(1, 1);
        }
        public DeleteCategory(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        public int? flags
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }
        /// <summary>
        /// Only bit 128 of the flags byte is decoded; a null byte value makes processingError null.
        /// </summary>
        public const uint PROCESSINGERROR = 128;
        public bool? processingError
        {
            get { return flags is null ? (bool?)null : MfData.ConvertFlag(data, flags.Value, PROCESSINGERROR); }
        }
        /// <summary>
        /// Reads the EBCDIC name from offset 1 to the end of the section data.
        /// </summary>
        public string categoryName
        {
            // With a data buffer of 9 bytes, the length passed is 9 - 1 = 8, covering offsets 1
            // through 8.
            get { return MfData.ConvertEbcdic(data, 1, data.Length - 1); }
        }
    }
}
