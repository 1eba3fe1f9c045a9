/*
 * Links IPFilterAction members to the integer codes declared in their IPFilterActionAttr
 * attributes. Reflection runs once in the static constructor, filling a member-to-attribute map
 * for GetDataValue and a code-to-member map for value.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    [AttributeUsage(AttributeTargets.Field)]
    internal class IPFilterActionAttr : System.Attribute
    {
        internal IPFilterActionAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class IPFilterActions
    {
        private static Dictionary<IPFilterAction, IPFilterActionAttr> attributes;
        private static Dictionary<int, IPFilterAction> valueMap;

        static IPFilterActions()
        {
            attributes = new Dictionary<IPFilterAction, IPFilterActionAttr>();
            valueMap = new Dictionary<int, IPFilterAction>();

            foreach (IPFilterAction value in Enum.GetValues(typeof(IPFilterAction)))
            {
                FieldInfo fi = typeof(IPFilterAction).GetField(Enum.GetName(typeof(IPFilterAction), value));

                // A member without the attribute leaves attr null, and the next lines then throw
                // while the type initializes.
                IPFilterActionAttr attr = (IPFilterActionAttr)Attribute.GetCustomAttribute(fi, typeof(IPFilterActionAttr));
                attributes.Add(value, attr);
                // Overwrites rather than adds, so a code shared by two members resolves to
                // whichever is enumerated last.
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this IPFilterAction enumValue)
        {
            // Only an int cast to IPFilterAction that is not a declared member is absent from the
            // map; the indexer then throws KeyNotFoundException.
            return attributes[enumValue].value;
        }

        public static IPFilterAction? value(int? dataValue)
        {
            if (!dataValue.HasValue)
            {
                return null;
            }

            IPFilterAction result;
            if (valueMap.TryGetValue(dataValue.Value, out result))
            {
                return result;
            }

            // Zero is treated as absent when no member claims it, returning null; for example
            // value(0) is null but value(3) is NOT_DEFINED if 3 is unmapped.
            if (dataValue.Value == 0)
            {
                return null;
            }

            else
            {
                return IPFilterAction.NOT_DEFINED;
            }
        }
    }
}
