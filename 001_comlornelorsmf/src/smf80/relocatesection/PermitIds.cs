/*
 * Splits the section's value into fixed nine-byte permit entries, parsing them on the first call
 * and caching the list.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
using System;
using System.Collections.Generic;
using com.lornelor.common;

public class PermitIds : RelocateSection
    {
        private const Int32 ENTRYLENGTH = 9;

        List<PermitId> m_entries;

        public PermitIds(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {

        }

        public override string ToString()
        {
            return entries().ToString();
        }
        public List<PermitId> entries()
        {
            // Later calls return the cached list without reading the bytes again.
            if (m_entries != null) return m_entries;

            var list = new List<PermitId>();
            Byte[] d = smf80dta();
            // Integer division drops a partial tail: 20 bytes give entries at 0 and 9, and the
            // last 2 bytes are ignored.
            for (int i = 0; i < d.Length / ENTRYLENGTH; i++)
            {
                list.Add(PermitId.create(d, i * ENTRYLENGTH, ENTRYLENGTH));
            }
            return m_entries = list;
        }
        public override string getType()
        {
            return "Relocate12";
        }
    }
}
