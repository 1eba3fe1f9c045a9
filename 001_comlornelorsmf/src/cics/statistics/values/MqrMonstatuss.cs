using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one MqrMonstatus member.
    /// </summary>
    internal class MqrMonstatusAttr : Attribute
    {
        internal MqrMonstatusAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between MqrMonstatus members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class MqrMonstatuss
    {
        private static Dictionary<MqrMonstatus, MqrMonstatusAttr> attributes = new Dictionary<MqrMonstatus, MqrMonstatusAttr>();
        private static Dictionary<int, MqrMonstatus> valueMap = new Dictionary<int, MqrMonstatus>();
        static MqrMonstatuss()
        {
            foreach (MqrMonstatus value in Enum.GetValues(typeof(MqrMonstatus)))
            {
                MemberInfo info = typeof(MqrMonstatus).GetField(Enum.GetName(typeof(MqrMonstatus), value));
                MqrMonstatusAttr attr = (MqrMonstatusAttr)Attribute.GetCustomAttribute(info, typeof(MqrMonstatusAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this MqrMonstatus enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static MqrMonstatus? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            MqrMonstatus value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return MqrMonstatus.NOT_DEFINED;
        }
    }
}
