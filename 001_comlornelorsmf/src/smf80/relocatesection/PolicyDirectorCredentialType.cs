/*
 * Reads a one-byte flags value from a relocate section and derives one nullable flag from it with
 * the 0x01 mask.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    public class PolicyDirectorCredentialType : RelocateSection
    {
        public const uint AUTHENTICATED = 0x01;

        public PolicyDirectorCredentialType(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0,1);
        }

        public int? flags { get { return MfData.ConvertUnsignedBinary1(data, 0);}}
        /// <summary>
        /// A null flags read yields null rather than false, and ConvertFlag is then not called.
        /// </summary>
        public bool? authenticated { get { return flags == null ? (bool?)null : MfData.ConvertFlag(data, (int)flags, AUTHENTICATED);} }
    }
}
