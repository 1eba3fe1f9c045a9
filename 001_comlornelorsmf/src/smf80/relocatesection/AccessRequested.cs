/*
 * Decodes the one-byte requested-access field into a single Access. Util.bits2enum collects every
 * set bit as an Access, and that set is then reduced to one value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.lornelor.common;
using com.lornelor.smf.fenbetix;
using com.lornelor.smf.smf80.keywords;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class AccessRequested : RelocateSection
    {
        public AccessRequested(byte[] Data, int offset, bool extended)
            : base(Data, offset, extended)
        {
        }

        internal static class Field
        {
            public static FieldInfo value = new FieldInfo(0, 1);
        }

        private static Access?[] accessBits = new Access?[] { 
            Access.ALTER, Access.CONTROL, Access.UPDATE, Access.READ,
            Access.NONE, null, Access.WRITE, null };

        public Access? value()
        {
            HashSet<Access> accesstypes = Util.bits2enum(data, Field.value.offset, Field.value.length, accessBits);

            if (accesstypes.Count == 1)
            {
                return accesstypes.First();
            }
            if (accesstypes.Count == 0)
            {
                return null;
            }
            // READ and WRITE together are the only two-value combination folded into READWRITE.
            // Any other combination, such as READ with UPDATE, falls through to the exception,
            // whose message shows the raw byte in hex.
            if (accesstypes.Count == 2
                && accesstypes.Contains(Access.READ)
                && accesstypes.Contains(Access.WRITE))
            {
                return Access.READWRITE;
            }

            throw new ArgumentException(string.Format("Unexpected bits set: 0x{0:X2}", MfData.ConvertUnsignedBinary1(data, Field.value.offset)));
        }
    }
}
