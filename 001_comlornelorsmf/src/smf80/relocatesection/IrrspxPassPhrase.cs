/*
 * Reads the one-byte flags value of a relocate section and derives one nullable flag from it with
 * the 0x80 mask.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    public class IrrspxPassPhrase : RelocateSection
    {
        public const uint PASSPHRASESPECIFIED = 0x80;

        public IrrspxPassPhrase(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        internal static class Field
        {
             public static FieldInfo flags = new FieldInfo(0,1);
        }

        public int? flags { get { return MfData.ConvertUnsignedBinary1(data, 0);}}
        /// <summary>
        /// Returns null without calling ConvertFlag when the flags byte reads as null.
        /// </summary>
        public bool? passphraseSpecified { get {return flags == null ? (bool?)null : MfData.ConvertFlag(data,(int)flags,PASSPHRASESPECIFIED);} }
    }
}
