/*
 * Reads a one-byte flags value from a relocate section and exposes the 0x01 mask as a nullable
 * flag.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    public class LastLinkDeleted : RelocateSection
    {
        public const uint LASTLINKDELETED  = 0x01;
        public LastLinkDeleted(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0,1);
        }

        public int? flags { get { return MfData.ConvertUnsignedBinary1(data, 0);}}
        /// <summary>
        /// A null flags read gives null here, not false.
        /// </summary>
        public bool? lastLinkDeleted {get { return flags == null ? (bool?)null : MfData.ConvertFlag(data, (int)flags, LASTLINKDELETED);}}
    }
}
