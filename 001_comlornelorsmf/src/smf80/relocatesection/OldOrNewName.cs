/*
 * Reads a one-byte flags value from a relocate section and exposes two masks, 0x01 and 0x02, as
 * separate nullable flags tested against the same byte.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    public class OldOrNewName : RelocateSection
    {
        public const uint OLDNAME = 0x01;
        public const uint NEWNAME = 0x02;

        public OldOrNewName(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0,1);
        }

        public int? flags { get { return MfData.ConvertUnsignedBinary1(data, 0); } }
        /// <summary>
        /// Both getters return null when flags reads as null.
        /// </summary>
        public bool? oldName { get { return flags == null ? (bool?)null : MfData.ConvertFlag(data,(int) flags, OLDNAME); }}
        public bool? newName { get { return flags == null ? (bool?)null : MfData.ConvertFlag(data, (int)flags, NEWNAME); } }
    }
}
