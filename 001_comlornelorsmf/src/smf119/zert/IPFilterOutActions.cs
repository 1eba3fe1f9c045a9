/*
 * Decodes and encodes IPFilterOutAction values using the integer code on each member's
 * IPFilterOutActionAttr. The static constructor builds both lookup tables once, and the runtime
 * runs it before the first call to either method. The tables are only read afterward.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    class IPFilterOutActionAttr : Attribute
    {
        internal IPFilterOutActionAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class IPFilterOutActions
    {
        private static Dictionary<IPFilterOutAction, IPFilterOutActionAttr> attributes;
        private static Dictionary<int, IPFilterOutAction> valueMap;

        static IPFilterOutActions()
        {
            attributes = new Dictionary<IPFilterOutAction, IPFilterOutActionAttr>();
            valueMap = new Dictionary<int, IPFilterOutAction>();

            foreach (IPFilterOutAction testEnum in Enum.GetValues(typeof(IPFilterOutAction)))
            {
                // Looks up the enum field by name so its attributes can be read;
                // Attribute.GetCustomAttribute returns null if the marker is absent.
                var info = typeof(IPFilterOutAction).GetField(Enum.GetName(typeof(IPFilterOutAction), testEnum));
                IPFilterOutActionAttr attr = (IPFilterOutActionAttr)Attribute.GetCustomAttribute(info, typeof(IPFilterOutActionAttr));
                attributes.Add(testEnum, attr);
                valueMap[attr.value] = testEnum;
            }
        }

        /// <summary>
        /// Returns the code, for example 3 for Deny and -16 for NOT_DEFINED.
        /// </summary>
        public static int GetDataValue(this IPFilterOutAction enumValue)
        {
            return attributes[enumValue].value;
        }

        public static IPFilterOutAction? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            IPFilterOutAction result;
            // Unmapped codes split two ways: 0 becomes null, just like a null input, and any other
            // code, such as 4, becomes NOT_DEFINED.
            if (IPFilterOutActions.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return IPFilterOutAction.NOT_DEFINED;
            }
        }
    }
}
