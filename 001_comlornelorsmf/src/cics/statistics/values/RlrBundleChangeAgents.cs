using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one RlrBundleChangeAgent member.
    /// </summary>
    internal class RlrBundleChangeAgentAttr : Attribute
    {
        internal RlrBundleChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between RlrBundleChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class RlrBundleChangeAgents
    {
        private static Dictionary<RlrBundleChangeAgent, RlrBundleChangeAgentAttr> attributes = new Dictionary<RlrBundleChangeAgent, RlrBundleChangeAgentAttr>();
        private static Dictionary<int, RlrBundleChangeAgent> valueMap = new Dictionary<int, RlrBundleChangeAgent>();
        static RlrBundleChangeAgents()
        {
            foreach (RlrBundleChangeAgent value in Enum.GetValues(typeof(RlrBundleChangeAgent)))
            {
                MemberInfo info = typeof(RlrBundleChangeAgent).GetField(Enum.GetName(typeof(RlrBundleChangeAgent), value));
                RlrBundleChangeAgentAttr attr = (RlrBundleChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(RlrBundleChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this RlrBundleChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static RlrBundleChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            RlrBundleChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return RlrBundleChangeAgent.NOT_DEFINED;
        }
    }
}
