/*
 * Splits the section's value into variable-length permit entries, parsing them on the first call
 * and caching the list.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
using System;
using System.Collections.Generic;
using com.lornelor.common;

/// <summary>
/// Variable-length entries, each sized by its own name length field plus the name's offset.
/// </summary>
public class PermitEntities : RelocateSection
    {
        private const Int32 ENTRYLENGTH = 9;

        List<PermitEntity> m_entries;

        public PermitEntities(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {

        }

        public override string ToString()
        {
            return entries().ToString();
        }
        public List<PermitEntity> entries()
        {
            // Later calls return the same list object, so changes made to it persist.
            if (m_entries != null) return m_entries;

            var list = new List<PermitEntity>();
            Byte[] d = smf80dta();
            int o = 0;
            // Each entry's size is the fixed part before its name plus the name length read at o;
            // the loop stops once fewer than two bytes remain, so a lone trailing byte is ignored.
            while (o < d.Length - 1)
            {
                int len = PermitEntity.Field.entityName.offset + PermitEntity.entitylength(d, o).Value;
                list.Add(PermitEntity.create(d, o, len));
                o += len;
            }
            return m_entries = list;
        }
        public override string getType()
        {
            return "Relocate39";
        }
    }
}
