/*
 * Exposes a two-byte section that holds only class-name flags, read on demand from the data buffer
 * inherited from RelocateSection.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.cmddata
{
    public class Rdelete : RelocateSection
    {
        public Rdelete(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {

        }

        internal static class Field
        {
            public static FieldInfo classNameFlags = new FieldInfo(0, 2);
        }

        public int? classNameFlags { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
    }
}
