/*
 * Decodes a one-byte access value from a relocate section into an Access. The high bits of the
 * byte first decide whether it carries the directory-authority meanings or the ordinary access
 * meanings. Its set bits are then mapped through the matching table by Util.bit2enum.
 */
using com.lornelor.common;
using com.lornelor.smf.fenbetix;
using com.lornelor.smf.smf80.keywords;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class AccessAllowed : RelocateSection
    {
        public AccessAllowed(byte[] Data, int offset, bool extended)
            : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo value = new FieldInfo(0, 1);
        }

        /// <summary>
        /// The directory-authority form needs the 0x80 bit plus any bit of 0x70. For example, 0xC0
        /// gives true, while 0x80 alone gives false because 0x80 &amp; 0x70 is zero.
        /// </summary>
        private bool isDirauth()
        {
            int accessint = MfData.ConvertUnsignedBinary1(data, 0).Value;
            if((accessint & 0x70) != 0 && (accessint & 0x80) != 0 )
            {
                return true;
            }
            if(accessint == 0)
            {
                // indeterminate, but return dirauth since it would work in either case
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Entries are null where a bit has no Access meaning in that form.
        /// </summary>
        private static Access?[] accessBits = new Access?[] { 
            Access.ALTER, Access.CONTROL, Access.UPDATE, Access.READ,
            Access.NONE, Access.EXECUTE, null, null };

        private static Access?[] dirauthBits = new Access?[] {
            null, Access.MANDATORY_ACCESS_CHECK, Access.REVERSE_MANDATORY_ACCESS_CHECK, Access.EQUAL_MANDATORY_ACCESS_CHECK,
            null, null, null, null };

        public Access? value()
        {
            if (isDirauth())
            {
                return Util.bit2enum(data, Field.value.offset, Field.value.length, dirauthBits);

            }
            return Util.bit2enum(data, Field.value.offset, Field.value.length, accessBits);
        }
    }
}
