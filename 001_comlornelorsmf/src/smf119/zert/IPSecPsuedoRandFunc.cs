/*
 * Defines the IPSecPseudoRandFuncAttr code marker and the conversions between IPSecPseudoRandFunc
 * members and those codes. The static constructor reflects over every member once to fill a
 * member-to-attribute dictionary and a code-to-member dictionary. GetDataValue and value then
 * answer from those tables alone.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    class IPSecPseudoRandFuncAttr : Attribute
    {
        internal IPSecPseudoRandFuncAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class IPSecPseudoRandFuncs
    {
        private static Dictionary<IPSecPseudoRandFunc, IPSecPseudoRandFuncAttr> attributes;
        private static Dictionary<int, IPSecPseudoRandFunc> valueMap;

        static IPSecPseudoRandFuncs()
        {
            attributes = new Dictionary<IPSecPseudoRandFunc, IPSecPseudoRandFuncAttr>();
            valueMap = new Dictionary<int, IPSecPseudoRandFunc>();

            foreach (IPSecPseudoRandFunc testEnum in Enum.GetValues(typeof(IPSecPseudoRandFunc)))
            {
                // Gets the field by the member's name, because attributes on an enum member are
                // attached to its field, not its value.
                var info = typeof(IPSecPseudoRandFunc).GetField(Enum.GetName(typeof(IPSecPseudoRandFunc), testEnum));
                IPSecPseudoRandFuncAttr attr = (IPSecPseudoRandFuncAttr)Attribute.GetCustomAttribute(info, typeof(IPSecPseudoRandFuncAttr));
                attributes.Add(testEnum, attr);
                // If two members carry the same code, only the later one is kept here, while
                // attributes keeps both.
                valueMap[attr.value] = testEnum;
            }
        }

        public static int GetDataValue(this IPSecPseudoRandFunc enumValue)
        {
            return attributes[enumValue].value;
        }

        public static IPSecPseudoRandFunc? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            IPSecPseudoRandFunc result;
            // For unmapped codes, 0 returns null and any other value returns NOT_DEFINED.
            if (IPSecPseudoRandFuncs.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return IPSecPseudoRandFunc.NOT_DEFINED;
            }
        }
    }
}
