/*
 * Exposes an ACL entry identifier from relocate-section data as a one-byte type at offset 0 and a
 * four-byte unsigned value at offset 1, matching the offsets listed in Field.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class AclEntryId : RelocateSection
    {
        public AclEntryId(byte[] Data, int offset, bool extended)
            : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo idType = new FieldInfo(0, 1);
            public static FieldInfo idValue = new FieldInfo(1, 4);
        }

        public int? idType
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        public uint? idValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 1);
            }
        }
    }
}
