/*
 * Decodes an add-category relocate section: a flag byte at offset 0, whose 0x80 bit is reported as
 * processingError, followed by the category name in EBCDIC.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class AddCategory : RelocateSection
    {
        public AddCategory(byte[] Data, int offset, bool extended)
            : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0, 1);
            public static FieldInfo categoryName = new FieldInfo(1, 1);
        }

        public const uint PROCESSINGERROR = 0x80;

        public int? flags
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        public bool? processingError
        {
            get
            {
                // Null flags propagate as null; otherwise the flag byte and the 0x80 mask go to
                // MfData.ConvertFlag.
                if (flags == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, flags.Value, PROCESSINGERROR);
            }
        }

        public string categoryName
        {
            get
            {
                // Reads the EBCDIC name from offset 1 to the end of the section data.
                return MfData.ConvertEbcdic(data, 1, data.Length - 1);
            }
        }
    }
}
