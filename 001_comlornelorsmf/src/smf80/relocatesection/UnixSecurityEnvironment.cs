/*
 * Reads one flag byte at offset 0 of this section's data and reports whether its X'80' bit, the
 * default Unix security environment indicator, is set.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class UnixSecurityEnvironment : RelocateSection
    {
        public UnixSecurityEnvironment(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {
        }

        public const uint DEFAULTUNIXSECURITYENVIRONMENT = 0x00000080;

        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0, 1);
        }

        public int? flags
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        /// <summary>
        /// Returns null when the flag byte itself is null; otherwise the byte and mask 0x80 go to
        /// MfData.ConvertFlag.
        /// </summary>
        public bool? defaultUnixSecurityEnvironment
        {
            get
            {
                if (flags == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, (long)flags, DEFAULTUNIXSECURITYENVIRONMENT);
            }
        }
    }
}
