/*
 * Declares the SSHKexMethodAttr code marker and SSHKexMethods, which converts between SSHKexMethod
 * members and those codes. The static constructor reads each member's marker through reflection
 * and fills one dictionary per direction. GetDataValue and value read these dictionaries and never
 * write to them.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Fixed integer code for one member, set only by the internal constructor.
    /// </summary>
    class SSHKexMethodAttr : Attribute
    {
        internal SSHKexMethodAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class SSHKexMethods
    {
        private static Dictionary<SSHKexMethod, SSHKexMethodAttr> attributes;
        private static Dictionary<int, SSHKexMethod> valueMap;

        static SSHKexMethods()
        {
            attributes = new Dictionary<SSHKexMethod, SSHKexMethodAttr>();
            valueMap = new Dictionary<int, SSHKexMethod>();

            foreach (SSHKexMethod testEnum in Enum.GetValues(typeof(SSHKexMethod)))
            {
                // Attributes on an enum member are attached to its static field, so the field is
                // fetched by the member's name.
                var info = typeof(SSHKexMethod).GetField(Enum.GetName(typeof(SSHKexMethod), testEnum));
                SSHKexMethodAttr attr = (SSHKexMethodAttr)Attribute.GetCustomAttribute(info, typeof(SSHKexMethodAttr));
                attributes.Add(testEnum, attr);
                valueMap[attr.value] = testEnum;
            }
        }

        public static int GetDataValue(this SSHKexMethod enumValue)
        {
            return attributes[enumValue].value;
        }

        public static SSHKexMethod? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            SSHKexMethod result;
            // A code with no member returns null if it is 0 and NOT_DEFINED otherwise.
            if (SSHKexMethods.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }

            else
            {
                return SSHKexMethod.NOT_DEFINED;
            }
        }
    }
}
