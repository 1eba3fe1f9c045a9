/*
 * Pairs each IPSecAuthProto member with its IPSecAuthProtoAttr code in both directions. Reflection
 * in the static constructor reads every code once into two dictionaries. GetDataValue goes from
 * member to code and value goes from code to member, tolerating null and unknown input.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    class IPSecAuthProtoAttr : Attribute
    {
        internal IPSecAuthProtoAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class IPSecAuthProtos
    {
        private static Dictionary<IPSecAuthProto, IPSecAuthProtoAttr> attributes;
        private static Dictionary<int, IPSecAuthProto> valueMap;

        static IPSecAuthProtos()
        {
            attributes = new Dictionary<IPSecAuthProto, IPSecAuthProtoAttr>();
            valueMap = new Dictionary<int, IPSecAuthProto>();

            // This loop runs once per program, before the first use of the class, so later lookups
            // see fully built tables.
            foreach (IPSecAuthProto testEnum in Enum.GetValues(typeof(IPSecAuthProto)))
            {
                var info = typeof(IPSecAuthProto).GetField(Enum.GetName(typeof(IPSecAuthProto), testEnum));
                IPSecAuthProtoAttr attr = (IPSecAuthProtoAttr)Attribute.GetCustomAttribute(info, typeof(IPSecAuthProtoAttr));
                attributes.Add(testEnum, attr);
                valueMap[attr.value] = testEnum;
            }
        }

        public static int GetDataValue(this IPSecAuthProto enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Returns null for null, the member for 50 or 51, null for the unmapped 0, and NOT_DEFINED
        /// for anything else, such as 52.
        /// </summary>
        public static IPSecAuthProto? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            IPSecAuthProto result;
            if (IPSecAuthProtos.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return IPSecAuthProto.NOT_DEFINED;
            }
        }
    }
}
