/*
 * Converts between SSHAuthMethod members and the codes on their SSHAuthMethodAttr markers. A
 * static constructor reads every member's code by reflection once and stores it both ways.
 * GetDataValue turns a member into its code, and value turns a nullable code back into a member.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    class SSHAuthMethodAttr : Attribute
    {
        internal SSHAuthMethodAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class SSHAuthMethods
    {
        private static Dictionary<SSHAuthMethod, SSHAuthMethodAttr> attributes;
        private static Dictionary<int, SSHAuthMethod> valueMap;

        static SSHAuthMethods()
        {
            attributes = new Dictionary<SSHAuthMethod, SSHAuthMethodAttr>();
            valueMap = new Dictionary<int, SSHAuthMethod>();

            foreach (SSHAuthMethod testEnum in Enum.GetValues(typeof(SSHAuthMethod)))
            {
                var info = typeof(SSHAuthMethod).GetField(Enum.GetName(typeof(SSHAuthMethod), testEnum));
                // A member without the marker would give null here and stop the static constructor
                // with an exception.
                SSHAuthMethodAttr attr = (SSHAuthMethodAttr)Attribute.GetCustomAttribute(info, typeof(SSHAuthMethodAttr));
                attributes.Add(testEnum, attr);
                valueMap[attr.value] = testEnum;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an integer cast to SSHAuthMethod that names no member.
        /// </summary>
        public static int GetDataValue(this SSHAuthMethod enumValue)
        {
            return attributes[enumValue].value;
        }

        public static SSHAuthMethod? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            SSHAuthMethod result;
            // Example: 8 gives KEYB_INT, 12 gives GSSAPI_KEX, and 13 gives NOT_DEFINED.
            if (SSHAuthMethods.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }

            else
            {
                return SSHAuthMethod.NOT_DEFINED;
            }
        }
    }
}
