using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    #region A14Accms
    /// <summary>
    /// Each A14Accm member carries this attribute, which holds the code that appears in the record
    /// data.
    /// </summary>
    internal class A14AccmAttr : Attribute
    {
        internal A14AccmAttr(Int32 value)
        {
            this.value = value;
        }
        public Int32 value { get; private set; }
    }
    /// <summary>
    /// Builds a two-way map between A14Accm members and their data codes, once, in the static
    /// constructor.
    /// </summary>
    public static class A14Accms
    {
        private static Dictionary<A14Accm, A14AccmAttr> attributes = new Dictionary<A14Accm, A14AccmAttr>();
        private static Dictionary<Int32, A14Accm> valueMap = new Dictionary<Int32, A14Accm>();
        static A14Accms()
        {
            // Every enum member must carry the attribute. Without it, attributeValue is null and
            // reading its value throws, which breaks the type initializer.
            foreach (A14Accm e in Enum.GetValues(typeof(A14Accm)))
            {
                MemberInfo Mi = typeof(A14Accm).GetField(Enum.GetName(typeof(A14Accm), e));
                A14AccmAttr attributeValue = (A14AccmAttr)(Attribute.GetCustomAttribute(Mi, typeof(A14AccmAttr)));
                // Add throws if two member names share one underlying value, because
                // Enum.GetValues then yields that value twice.
                attributes.Add(e, attributeValue);
                // The indexer overwrites an existing entry, so if two members share a data code,
                // the later member wins on lookup.
                valueMap[attributeValue.value] = e;
            }
        }
        /// <summary>
        /// Data Value for this enumeration
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns>Raw Data Value</returns>
        public static Int32 GetDataValue(this A14Accm enumValue)
        {
            // Throws KeyNotFoundException for a cast integer that is not a declared member.
            return attributes[enumValue].value;
        }
        /// <summary>
        /// Enumeration Value for this data value
        /// </summary>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public static A14Accm? value(Int32? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            A14Accm mappedValue;
            // The lookup runs before the zero check, so a member whose code is 0 is returned for 0
            // instead of null.
            if (valueMap.TryGetValue(dataValue.Value, out mappedValue))
                return mappedValue;

            // An unmapped 0 gives null, while any other unmapped code gives NOT_DEFINED. For
            // example, an unmapped 7 gives NOT_DEFINED and an unmapped 0 gives null.
            if (dataValue.Value == 0) return null; // 0 means not set, so return null

            // If it hasn't been found or matched, return documented value
            return A14Accm.NOT_DEFINED;

        }

    }
    #endregion

    #region A14ChangeAgents
    internal class A14ChangeAgentAttr : Attribute
    {
        internal A14ChangeAgentAttr(Int32 value)
        {
            this.value = value;
        }
        public Int32 value { get; private set; }
    }
    /// <summary>
    /// Gives the same two-way mapping for A14ChangeAgent. Its rules for duplicates, missing
    /// attributes and zero match those of A14Accms.
    /// </summary>
    public static class A14ChangeAgents
    {
        private static Dictionary<A14ChangeAgent, A14ChangeAgentAttr> attributes = new Dictionary<A14ChangeAgent, A14ChangeAgentAttr>();
        private static Dictionary<Int32, A14ChangeAgent> valueMap = new Dictionary<Int32, A14ChangeAgent>();
        static A14ChangeAgents()
        {
            foreach (A14ChangeAgent e in Enum.GetValues(typeof(A14ChangeAgent)))
            {
                MemberInfo Mi = typeof(A14ChangeAgent).GetField(Enum.GetName(typeof(A14ChangeAgent), e));
                A14ChangeAgentAttr attributeValue = (A14ChangeAgentAttr)(Attribute.GetCustomAttribute(Mi, typeof(A14ChangeAgentAttr)));
                attributes.Add(e, attributeValue);
                valueMap[attributeValue.value] = e;
            }
        }
        /// <summary>
        /// Data Value for this enumeration
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns>Raw Data Value</returns>
        public static Int32 GetDataValue(this A14ChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }
        /// <summary>
        /// Enumeration Value for this data value
        /// </summary>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public static A14ChangeAgent? value(Int32? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            A14ChangeAgent mappedValue;
            // A mapped code is returned before the zero check, so a member declared with code 0
            // still maps.
            if (valueMap.TryGetValue(dataValue.Value, out mappedValue))
                return mappedValue;

            if (dataValue.Value == 0) return null; // 0 means not set, so return null

            // If it hasn't been found or matched, return documented value
            return A14ChangeAgent.NOT_DEFINED;

        }

    }
    #endregion

    #region A14Eflgss
    internal class A14EflgsAttr : Attribute
    {
        internal A14EflgsAttr(Int32 value)
        {
            this.value = value;
        }
        public Int32 value { get; private set; }
    }
    /// <summary>
    /// Gives the two-way mapping for A14Eflgs. Each data code maps to exactly one member, so codes
    /// combined from several flags fall through to NOT_DEFINED unless a member declares that exact
    /// code.
    /// </summary>
    public static class A14Eflgss
    {
        private static Dictionary<A14Eflgs, A14EflgsAttr> attributes = new Dictionary<A14Eflgs, A14EflgsAttr>();
        private static Dictionary<Int32, A14Eflgs> valueMap = new Dictionary<Int32, A14Eflgs>();
        static A14Eflgss()
        {
            foreach (A14Eflgs e in Enum.GetValues(typeof(A14Eflgs)))
            {
                MemberInfo Mi = typeof(A14Eflgs).GetField(Enum.GetName(typeof(A14Eflgs), e));
                A14EflgsAttr attributeValue = (A14EflgsAttr)(Attribute.GetCustomAttribute(Mi, typeof(A14EflgsAttr)));
                attributes.Add(e, attributeValue);
                valueMap[attributeValue.value] = e;
            }
        }
        /// <summary>
        /// Data Value for this enumeration
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns>Raw Data Value</returns>
        public static Int32 GetDataValue(this A14Eflgs enumValue)
        {
            return attributes[enumValue].value;
        }
        /// <summary>
        /// Enumeration Value for this data value
        /// </summary>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public static A14Eflgs? value(Int32? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            A14Eflgs mappedValue;
            if (valueMap.TryGetValue(dataValue.Value, out mappedValue))
                return mappedValue;

            // An unmapped 0 gives null rather than NOT_DEFINED.
            if (dataValue.Value == 0) return null; // 0 means not set, so return null

            // If it hasn't been found or matched, return documented value
            return A14Eflgs.NOT_DEFINED;

        }

    }
    #endregion

    #region A14InstallAgents
    internal class A14InstallAgentAttr : Attribute
    {
        internal A14InstallAgentAttr(Int32 value)
        {
            this.value = value;
        }
        public Int32 value { get; private set; }
    }
    /// <summary>
    /// Gives the two-way mapping for A14InstallAgent, built the same way as the other maps in this
    /// file.
    /// </summary>
    public static class A14InstallAgents
    {
        private static Dictionary<A14InstallAgent, A14InstallAgentAttr> attributes = new Dictionary<A14InstallAgent, A14InstallAgentAttr>();
        private static Dictionary<Int32, A14InstallAgent> valueMap = new Dictionary<Int32, A14InstallAgent>();
        static A14InstallAgents()
        {
            foreach (A14InstallAgent e in Enum.GetValues(typeof(A14InstallAgent)))
            {
                MemberInfo Mi = typeof(A14InstallAgent).GetField(Enum.GetName(typeof(A14InstallAgent), e));
                A14InstallAgentAttr attributeValue = (A14InstallAgentAttr)(Attribute.GetCustomAttribute(Mi, typeof(A14InstallAgentAttr)));
                attributes.Add(e, attributeValue);
                valueMap[attributeValue.value] = e;
            }
        }
        /// <summary>
        /// Data Value for this enumeration
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns>Raw Data Value</returns>
        public static Int32 GetDataValue(this A14InstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }
        /// <summary>
        /// Enumeration Value for this data value
        /// </summary>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public static A14InstallAgent? value(Int32? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            A14InstallAgent mappedValue;
            if (valueMap.TryGetValue(dataValue.Value, out mappedValue))
                return mappedValue;

            // Only unmapped nonzero codes reach NOT_DEFINED.
            if (dataValue.Value == 0) return null; // 0 means not set, so return null

            // If it hasn't been found or matched, return documented value
            return A14InstallAgent.NOT_DEFINED;

        }

    }
    #endregion
}
