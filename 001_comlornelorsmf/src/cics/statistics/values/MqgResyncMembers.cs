using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one MqgResyncMember member.
    /// </summary>
    internal class MqgResyncMemberAttr : Attribute
    {
        internal MqgResyncMemberAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between MqgResyncMember members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class MqgResyncMembers
    {
        private static Dictionary<MqgResyncMember, MqgResyncMemberAttr> attributes = new Dictionary<MqgResyncMember, MqgResyncMemberAttr>();
        private static Dictionary<int, MqgResyncMember> valueMap = new Dictionary<int, MqgResyncMember>();
        static MqgResyncMembers()
        {
            foreach (MqgResyncMember value in Enum.GetValues(typeof(MqgResyncMember)))
            {
                MemberInfo info = typeof(MqgResyncMember).GetField(Enum.GetName(typeof(MqgResyncMember), value));
                MqgResyncMemberAttr attr = (MqgResyncMemberAttr)Attribute.GetCustomAttribute(info, typeof(MqgResyncMemberAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this MqgResyncMember enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static MqgResyncMember? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            MqgResyncMember value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return MqgResyncMember.NOT_DEFINED;
        }
    }
}
