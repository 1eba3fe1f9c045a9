/*
 * Converts between IPSecAuthMethod members and their IPSecAuthMethodAttr codes. A static
 * constructor reads each member's code via reflection and stores it in two dictionaries:
 * member-to-attribute for GetDataValue and code-to-member for value. Neither table changes after
 * that.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Holds the code that the static constructor reads back.
    /// </summary>
    class IPSecAuthMethodAttr : Attribute
    {
        internal IPSecAuthMethodAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class IPSecAuthMethods
    {
        private static Dictionary<IPSecAuthMethod, IPSecAuthMethodAttr> attributes;
        private static Dictionary<int, IPSecAuthMethod> valueMap;

        static IPSecAuthMethods()
        {
            attributes = new Dictionary<IPSecAuthMethod, IPSecAuthMethodAttr>();
            valueMap = new Dictionary<int, IPSecAuthMethod>();

            foreach (IPSecAuthMethod testEnum in Enum.GetValues(typeof(IPSecAuthMethod)))
            {
                var info = typeof(IPSecAuthMethod).GetField(Enum.GetName(typeof(IPSecAuthMethod), testEnum));
                // If a member lacks its IPSecAuthMethodAttr, attr is null, attr.value throws, and
                // the class cannot initialize.
                IPSecAuthMethodAttr attr = (IPSecAuthMethodAttr)Attribute.GetCustomAttribute(info, typeof(IPSecAuthMethodAttr));
                attributes.Add(testEnum, attr);
                valueMap[attr.value] = testEnum;
            }
        }

        public static int GetDataValue(this IPSecAuthMethod enumValue)
        {
            return attributes[enumValue].value;
        }

        public static IPSecAuthMethod? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            IPSecAuthMethod result;
            // Worked cases: 4 gives ECDSA_256, 0 gives UNKNOWN because it is mapped, and 8 gives
            // NOT_DEFINED.
            if (IPSecAuthMethods.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return IPSecAuthMethod.NOT_DEFINED;
            }
        }
    }
}
