/*
 * Decodes a segment entry: a flag byte at offset 0, an eight-character EBCDIC segment name at 1, a
 * one-byte length at 9, and two EBCDIC strings of varying size whose split point depends on that
 * length.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class Segment : RelocateSection
    {
        public Segment(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {
        }

        public const uint DELETESEGMENT = 0x00000040;

        public int? flags
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        /// <summary>
        /// The flag byte and mask 0x40 go to MfData.ConvertFlag; a null flag byte gives null.
        /// </summary>
        public bool? deleteSegment
        {
            get
            {
                if (flags == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, (long)flags, DELETESEGMENT);
            }
        }

        public string segmentName
        {
            get
            {
                return MfData.ConvertEbcdic(data, 1, 8);
            }
        }

        /// <summary>
        /// Offset 9 is read as a one-byte length here; the subkeyword text of that length follows
        /// at offset 10, and the rest of the data after it is the subkeyword value.
        /// </summary>
        public int? subkeywLen
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 9);
            }
        }

        /// <summary>
        /// Both string properties depend on the length byte and both return null when it is null.
        /// </summary>
        public string subKeyword
        {
            get
            {
                if (subkeywLen == null)
                {
                    return null;
                }
                return MfData.ConvertEbcdic(data, 10, (int)subkeywLen);
            }
        }

        /// <summary>
        /// Takes everything after the subkeyword up to the end of the data: with 24 bytes of data
        /// and subkeywLen 5, the subkeyword is bytes 10 to 14 and the value starts at 15 with
        /// length 9.
        /// </summary>
        public string subKeywordValue
        {
            get
            {
                if (subkeywLen == null)
                {
                    return null;
                }
                return MfData.ConvertEbcdic(data, 10 + (int)subkeywLen, data.Length - 10 - (int)subkeywLen);
            }
        }

        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0, 1);
            public static FieldInfo segmentName = new FieldInfo(1, 8);
            public static FieldInfo subkeywLen = new FieldInfo(9, 1);
            public static FieldInfo subKeyword = new FieldInfo(9, 1);
            public static FieldInfo subKeywordValue = new FieldInfo(9, 1);
        }
    }
}
