/*
 * Exposes a single one-byte flags value, read from offset 0 of a relocate section, as a nullable
 * integer; no bits of it are decoded here.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    public class IrrspxKeyUsage : RelocateSection
    {
        public IrrspxKeyUsage(byte[] Data, int offset, bool extended) : base(Data, offset, extended){}

        internal static class Field
        {
            public static FieldInfo flags1 = new FieldInfo(0,1);
        }

        public int? flags1 { get { return MfData.ConvertUnsignedBinary1(data, 0);}}
    }
}
