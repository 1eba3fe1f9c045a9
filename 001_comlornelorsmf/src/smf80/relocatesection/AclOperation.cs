/*
 * Wraps a one-byte ACL operation code read from offset 0 of the data.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class AclOperation : SmfData
    {
        /// <summary>
        /// Unlike the relocate-section classes, this builds directly on SmfData with an explicit
        /// length, and instances come only through create.
        /// </summary>
        private AclOperation(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        internal static class Field
        {
            public static FieldInfo aclOperation = new FieldInfo(0, 1);
        }

        public static AclOperation create(byte[] Data, int offset, int length)
        {
            return new AclOperation(Data, offset, length);
        }

        public int? aclOperation
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }
    }
}
