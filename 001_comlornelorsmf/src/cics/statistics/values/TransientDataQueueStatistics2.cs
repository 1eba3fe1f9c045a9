using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    #region A17Dsrlss
    /// <summary>
    /// Each A17Dsrls member carries this attribute, which holds its code in the record data.
    /// </summary>
    internal class A17DsrlsAttr : Attribute
    {
        internal A17DsrlsAttr(Int32 value)
        {
            this.value = value;
        }
        public Int32 value { get; private set; }
    }
    /// <summary>
    /// Builds the two-way map for A17Dsrls in the static constructor. Any fault in the attributes
    /// surfaces as a TypeInitializationException on first use.
    /// </summary>
    public static class A17Dsrlss
    {
        private static Dictionary<A17Dsrls, A17DsrlsAttr> attributes = new Dictionary<A17Dsrls, A17DsrlsAttr>();
        private static Dictionary<Int32, A17Dsrls> valueMap = new Dictionary<Int32, A17Dsrls>();
        static A17Dsrlss()
        {
            foreach (A17Dsrls e in Enum.GetValues(typeof(A17Dsrls)))
            {
                MemberInfo Mi = typeof(A17Dsrls).GetField(Enum.GetName(typeof(A17Dsrls), e));
                A17DsrlsAttr attributeValue = (A17DsrlsAttr)(Attribute.GetCustomAttribute(Mi, typeof(A17DsrlsAttr)));
                // Add rejects a repeated enum value, so aliased members cannot be declared.
                attributes.Add(e, attributeValue);
                // The later member overwrites an earlier one that has the same data code.
                valueMap[attributeValue.value] = e;
            }
        }
        /// <summary>
        /// Data Value for this enumeration
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns>Raw Data Value</returns>
        public static Int32 GetDataValue(this A17Dsrls enumValue)
        {
            return attributes[enumValue].value;
        }
        /// <summary>
        /// Enumeration Value for this data value
        /// </summary>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public static A17Dsrls? value(Int32? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            A17Dsrls mappedValue;
            if (valueMap.TryGetValue(dataValue.Value, out mappedValue))
                return mappedValue;

            // The order matters here: a declared code 0 maps first, and only an unmapped 0 becomes
            // null.
            if (dataValue.Value == 0) return null; // 0 means not set, so return null

            // If it hasn't been found or matched, return documented value
            return A17Dsrls.NOT_DEFINED;

        }

    }
    #endregion

    #region A17FileChangeAgents
    internal class A17FileChangeAgentAttr : Attribute
    {
        internal A17FileChangeAgentAttr(Int32 value)
        {
            this.value = value;
        }
        public Int32 value { get; private set; }
    }
    /// <summary>
    /// Gives the two-way mapping for A17FileChangeAgent. Unknown nonzero codes map to NOT_DEFINED
    /// and null input maps to null.
    /// </summary>
    public static class A17FileChangeAgents
    {
        private static Dictionary<A17FileChangeAgent, A17FileChangeAgentAttr> attributes = new Dictionary<A17FileChangeAgent, A17FileChangeAgentAttr>();
        private static Dictionary<Int32, A17FileChangeAgent> valueMap = new Dictionary<Int32, A17FileChangeAgent>();
        static A17FileChangeAgents()
        {
            foreach (A17FileChangeAgent e in Enum.GetValues(typeof(A17FileChangeAgent)))
            {
                MemberInfo Mi = typeof(A17FileChangeAgent).GetField(Enum.GetName(typeof(A17FileChangeAgent), e));
                A17FileChangeAgentAttr attributeValue = (A17FileChangeAgentAttr)(Attribute.GetCustomAttribute(Mi, typeof(A17FileChangeAgentAttr)));
                attributes.Add(e, attributeValue);
                valueMap[attributeValue.value] = e;
            }
        }
        /// <summary>
        /// Data Value for this enumeration
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns>Raw Data Value</returns>
        public static Int32 GetDataValue(this A17FileChangeAgent enumValue)
        {
            // A value that is not a declared member has no entry here, so the indexer throws.
            return attributes[enumValue].value;
        }
        /// <summary>
        /// Enumeration Value for this data value
        /// </summary>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public static A17FileChangeAgent? value(Int32? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            A17FileChangeAgent mappedValue;
            if (valueMap.TryGetValue(dataValue.Value, out mappedValue))
                return mappedValue;

            if (dataValue.Value == 0) return null; // 0 means not set, so return null

            // If it hasn't been found or matched, return documented value
            return A17FileChangeAgent.NOT_DEFINED;

        }

    }
    #endregion

    #region A17FileInstallAgents
    internal class A17FileInstallAgentAttr : Attribute
    {
        internal A17FileInstallAgentAttr(Int32 value)
        {
            this.value = value;
        }
        public Int32 value { get; private set; }
    }
    /// <summary>
    /// Gives the two-way mapping for A17FileInstallAgent, with the same null, zero and NOT_DEFINED
    /// rules.
    /// </summary>
    public static class A17FileInstallAgents
    {
        private static Dictionary<A17FileInstallAgent, A17FileInstallAgentAttr> attributes = new Dictionary<A17FileInstallAgent, A17FileInstallAgentAttr>();
        private static Dictionary<Int32, A17FileInstallAgent> valueMap = new Dictionary<Int32, A17FileInstallAgent>();
        static A17FileInstallAgents()
        {
            foreach (A17FileInstallAgent e in Enum.GetValues(typeof(A17FileInstallAgent)))
            {
                MemberInfo Mi = typeof(A17FileInstallAgent).GetField(Enum.GetName(typeof(A17FileInstallAgent), e));
                A17FileInstallAgentAttr attributeValue = (A17FileInstallAgentAttr)(Attribute.GetCustomAttribute(Mi, typeof(A17FileInstallAgentAttr)));
                attributes.Add(e, attributeValue);
                valueMap[attributeValue.value] = e;
            }
        }
        /// <summary>
        /// Data Value for this enumeration
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns>Raw Data Value</returns>
        public static Int32 GetDataValue(this A17FileInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }
        /// <summary>
        /// Enumeration Value for this data value
        /// </summary>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public static A17FileInstallAgent? value(Int32? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            A17FileInstallAgent mappedValue;
            // Declared codes, including 0, are returned before the zero check.
            if (valueMap.TryGetValue(dataValue.Value, out mappedValue))
                return mappedValue;

            if (dataValue.Value == 0) return null; // 0 means not set, so return null

            // If it hasn't been found or matched, return documented value
            return A17FileInstallAgent.NOT_DEFINED;

        }

    }
    #endregion
}
