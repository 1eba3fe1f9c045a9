/*
 * Holds the attribute giving each W2rAtomservRestype member its code, and a converter in both
 * directions. The static constructor fills two maps once from those attributes. GetDataValue reads
 * the member-keyed map, and value reads the code-keyed map.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class W2rAtomservRestypeAttr : Attribute
    {
        internal W2rAtomservRestypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class W2rAtomservRestypes
    {
        private static Dictionary<W2rAtomservRestype, W2rAtomservRestypeAttr> attributes = new Dictionary<W2rAtomservRestype, W2rAtomservRestypeAttr>();
        private static Dictionary<int, W2rAtomservRestype> valueMap = new Dictionary<int, W2rAtomservRestype>();
        static W2rAtomservRestypes()
        {
            foreach (W2rAtomservRestype value in Enum.GetValues(typeof(W2rAtomservRestype)))
            {
                MemberInfo info = typeof(W2rAtomservRestype).GetField(Enum.GetName(typeof(W2rAtomservRestype), value));
                // Every member must be tagged. An untagged member makes attr null, and the code
                // below throws during type initialization.
                W2rAtomservRestypeAttr attr = (W2rAtomservRestypeAttr)Attribute.GetCustomAttribute(info, typeof(W2rAtomservRestypeAttr));

                attributes.Add(value, attr);
                // The indexer lets a repeated code overwrite the earlier entry, so the member
                // enumerated later owns that code.
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this W2rAtomservRestype enumValue)
        {
            return attributes[enumValue].value;
        }

        public static W2rAtomservRestype? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            W2rAtomservRestype value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Example: value(3) is TSQUEUE, value(0) is null and value(4) is NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return W2rAtomservRestype.NOT_DEFINED;
        }
    }
}
