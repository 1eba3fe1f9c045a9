/*
 * Decodes a three-byte section of single-byte flag fields, each converted from the inherited data
 * buffer whenever it is read. The constructor only forwards its arguments to RelocateSection.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.cmddata
{
    public class Rvary : RelocateSection
    {
        public Rvary(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {

        }

        /// <summary>
        /// The three fields occupy bytes 0, 1 and 2 in order, with a width of 1 each, so the
        /// section is 3 bytes long.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 1);
            public static FieldInfo violationsFlags = new FieldInfo(1, 1);
            public static FieldInfo keywordsSpecifiedFlags2 = new FieldInfo(2, 1);
        }

        public int? keywordsSpecifiedFlags { get { return MfData.ConvertUnsignedBinary1(data, 0); } }
        public int? violationsFlags { get { return MfData.ConvertUnsignedBinary1(data, 1); } }
        public int? keywordsSpecifiedFlags2 { get { return MfData.ConvertUnsignedBinary1(data, 2); } }
    }
}
