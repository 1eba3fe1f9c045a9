using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one EcrEbInstallAgent member.
    /// </summary>
    internal class EcrEbInstallAgentAttr : Attribute
    {
        internal EcrEbInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between EcrEbInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class EcrEbInstallAgents
    {
        private static Dictionary<EcrEbInstallAgent, EcrEbInstallAgentAttr> attributes = new Dictionary<EcrEbInstallAgent, EcrEbInstallAgentAttr>();
        private static Dictionary<int, EcrEbInstallAgent> valueMap = new Dictionary<int, EcrEbInstallAgent>();
        static EcrEbInstallAgents()
        {
            foreach (EcrEbInstallAgent value in Enum.GetValues(typeof(EcrEbInstallAgent)))
            {
                MemberInfo info = typeof(EcrEbInstallAgent).GetField(Enum.GetName(typeof(EcrEbInstallAgent), value));
                EcrEbInstallAgentAttr attr = (EcrEbInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(EcrEbInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this EcrEbInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static EcrEbInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            EcrEbInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return EcrEbInstallAgent.NOT_DEFINED;
        }
    }
}
