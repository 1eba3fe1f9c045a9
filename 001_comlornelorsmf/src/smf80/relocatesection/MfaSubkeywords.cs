/*
 * Reads two one-byte flags values, at offsets 0 and 1, from a relocate section and returns them as
 * nullable integers without decoding any bits.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    public class MfaSubkeywords : RelocateSection
    {
        public MfaSubkeywords(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        internal static class Field
        {
            public static FieldInfo flags1 = new FieldInfo(0,1);
            public static FieldInfo flags2 = new FieldInfo(1,1);
        }

        public int? flags1 { get { return MfData.ConvertUnsignedBinary1(data, 0);}}
        public int? flags2 { get { return MfData.ConvertUnsignedBinary1(data, 1);}}
    }
}
