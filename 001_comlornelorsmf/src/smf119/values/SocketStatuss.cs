using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    // The SocketStatus enum is in SocketStatus.cs.

    /// <summary>
    /// Lookup between SocketStatus members and record codes. It is filled once in the static
    /// constructor.
    /// </summary>
    public static class SocketStatuss
    {
        private static Dictionary<SocketStatus, SocketStatusAttr> attributes;
        private static Dictionary<int, SocketStatus> valueMap;
        static SocketStatuss()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<SocketStatus, SocketStatusAttr>();
            valueMap = new Dictionary<int, SocketStatus>();
            // Every member needs a SocketStatusAttr. Add also requires the members to have
            // distinct underlying values, so no aliases are allowed here.
            foreach (SocketStatus e in Enum.GetValues(typeof(SocketStatus)))
            {
                System.Reflection.MemberInfo info = typeof(SocketStatus).GetField(Enum.GetName(typeof(SocketStatus), e));
                SocketStatusAttr attr = (SocketStatusAttr)Attribute.GetCustomAttribute(info, typeof(SocketStatusAttr));

                attributes.Add(e, attr);
                // A later member with a repeated code would replace an earlier one in this table.
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this SocketStatus enumValue)
        {
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static SocketStatus? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            SocketStatus result;
            // Codes 0, 1 and -16 are found here. 0 is mapped, so the zero test below never
            // applies. A code such as 2 gives NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return SocketStatus.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class SocketStatusAttr : Attribute
    {
        internal SocketStatusAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
