/*
 * Reads one flag byte at the start of this section's data and exposes one bit of it, the
 * allowed-program-signature indicator, as a nullable boolean.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class RPgmSignVerFlags : RelocateSection
    {
        /*
-------- ----------------      ---------------------------------------------
byte                           X'80'          Module may contain an allowed
                                                          program signature.
                                 X'7F'          Reserved.
*/

        public const uint MODULEALLOWED = 0x00000080;

        public RPgmSignVerFlags(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0, 1);
        }



        /// <summary>
        /// The byte is read again from offset 0 on each access; nothing is cached, so moduleAllowed
        /// converts it twice, once for the null check and once for the mask test.
        /// </summary>
        public int? flags
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        public bool? moduleAllowed
        {
            get
            {
                // A null flag value is passed on as null, so callers can tell a byte that could
                // not be read from a bit that is clear.
                if (flags == null)
                {
                    return null;
                }
                return MfData.ConvertFlag(data, (long)flags, MODULEALLOWED);
            }
        }
    }
}
