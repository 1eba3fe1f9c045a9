/*
 * Converts between ExceptionType members and the integer codes their ExceptionTypeAttr attributes
 * carry. The static constructor reads every member's attribute by reflection once, filling a
 * forward table used by GetDataValue and a reverse table used by value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.lornelor.smf.cics.monitoring
{
    [AttributeUsage(AttributeTargets.All)]
    internal class ExceptionTypeAttr : Attribute
    {
        internal ExceptionTypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    // The ExceptionType enum (EXCMNTYP codes) is in ExceptionType.cs.

    public static class ExceptionTypes
    {
        private static Dictionary<ExceptionType, ExceptionTypeAttr> attributes;
        private static Dictionary<int, ExceptionType> valueMap;
        static ExceptionTypes()
        {
            attributes = new Dictionary<ExceptionType, ExceptionTypeAttr>();
            valueMap = new Dictionary<int, ExceptionType>();

            foreach (ExceptionType value in Enum.GetValues(typeof(ExceptionType)))
            {
                System.Reflection.MemberInfo info = typeof(ExceptionType)
                    .GetField(Enum.GetName(typeof(ExceptionType), value));
                ExceptionTypeAttr attribute = (ExceptionTypeAttr)Attribute.GetCustomAttribute(info,
                    typeof(ExceptionTypeAttr));
                attributes.Add(value, attribute);
                // The indexer is used instead of Add, so if two members share a code, the later
                // one enumerated wins here. Each member needs the attribute; without it, attribute
                // is null and the static constructor throws.
                valueMap[attribute.value] = value;
            }
        }

        public static int GetDataValue(this ExceptionType enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// A null input gives null, a known code gives its member, and any other nonzero code gives
        /// NOT_DEFINED.
        /// </summary>
        public static ExceptionType? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            else
            {
                if (valueMap.TryGetValue((int)dataValue, out ExceptionType enumValue))
                {
                    return enumValue;
                }
                else
                {
                    // This check runs only after the lookup fails, so a member mapped to code 0 is
                    // still returned.
                    if (dataValue == 0)
                    {
                        return null; // No exception data
                    }
                    else
                    {
                        return ExceptionType.NOT_DEFINED;
                    }
                }
            }
        }
    }

}
