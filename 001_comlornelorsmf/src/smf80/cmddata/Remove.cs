/*
 * Reads a 26-byte section on demand from the inherited data buffer. Two single-byte flag fields
 * come first, followed by three 8-character text fields. The constructor just passes the buffer,
 * offset and extended flag to RelocateSection.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.cmddata
{
    public class Remove : RelocateSection
    {
        public Remove(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {

        }

        /// <summary>
        /// The text fields start at 2, 10 and 18 and are each 8 bytes wide. The properties repeat
        /// these offsets as literals.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 1);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(1, 1);
            public static FieldInfo userid = new FieldInfo(2, 8);
            public static FieldInfo group = new FieldInfo(10, 8);
            public static FieldInfo owner = new FieldInfo(18, 8);
        }

        public int? keywordsSpecifiedFlags { get { return MfData.ConvertUnsignedBinary1(data, 0); } }
        public int? keywordsFailedFlags { get { return MfData.ConvertUnsignedBinary1(data, 1); } }
        public string userid { get { return MfData.ConvertEbcdic(data, 2, 8); } }
        public string group { get { return MfData.ConvertEbcdic(data, 10, 8); } }
        public string owner { get { return MfData.ConvertEbcdic(data, 18, 8); } }
    }
}
