/*
 * Reads the ACL type of a relocate section as a single unsigned byte at offset 0, returned as an
 * int.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class AclType : RelocateSection
    {
        public AclType(byte[] Data, int offset, bool extended)
            : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo aclType = new FieldInfo(0, 1);
        }

        public int? aclType
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

    }
}
