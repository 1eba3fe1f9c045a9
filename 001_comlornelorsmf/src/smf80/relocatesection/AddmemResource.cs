/*
 * Decodes an ADDMEM resource relocate section: a flag byte at offset 0 with two status bits, 0x80
 * for not processed and 0x40 for insufficient authority, followed by an EBCDIC name starting at
 * offset 1.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class AddmemResource : RelocateSection
    {
        public AddmemResource(byte[] Data, int offset, bool extended)
            : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0, 1);
            public static FieldInfo name = new FieldInfo(1, 0);
        }

        public const uint NOTPROCESSED = 0x80;
        public const uint INSUFFICIENTAUTHORITY = 0x40;
        
        public int? flags
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        public bool? notProcessed
        {
            get
            {
                // Each flag getter returns null when the flag byte cannot be read. Otherwise it
                // passes its own mask to MfData.ConvertFlag, so each of the two bits is tested on
                // its own.
                if (flags == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, flags.Value, NOTPROCESSED);
            }
        }

        public bool? insufficientAuthority
        {
            get
            {
                if (flags == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, flags.Value, INSUFFICIENTAUTHORITY);
            }
        }

        public string name
        {
            get
            {
                return MfData.ConvertEbcdic(data, 1, 0);
            }
        }
    }
}
