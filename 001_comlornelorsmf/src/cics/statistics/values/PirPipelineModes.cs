/*
 * Maps PirPipelineMode members to the integers declared by PirPipelineModeAttr, and maps those
 * integers back. The static constructor fills both lookup tables once, on first use of the class.
 * The two public methods only read them.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PirPipelineModeAttr : System.Attribute
    {
        internal PirPipelineModeAttr(int value)
        { this.value = value; }

        public int value { get; private set; }
    }

    public static class PirPipelineModes
    {
        private static Dictionary<PirPipelineMode, PirPipelineModeAttr> attributes = new Dictionary<PirPipelineMode, PirPipelineModeAttr>();
        private static Dictionary<int, PirPipelineMode> valueMap = new Dictionary<int, PirPipelineMode>();

        /// <summary>
        /// An exception here, such as one from a member lacking the attribute, surfaces as
        /// TypeInitializationException on every later use of the class.
        /// </summary>
        static PirPipelineModes()
        {
            foreach (PirPipelineMode enumValue in Enum.GetValues(typeof(PirPipelineMode)))
            {
                MemberInfo memberInfo = typeof(PirPipelineMode).GetField(Enum.GetName(typeof(PirPipelineMode), enumValue));
                PirPipelineModeAttr attr = (PirPipelineModeAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PirPipelineModeAttr));
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PirPipelineMode enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Nullable<PirPipelineMode> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            PirPipelineMode enumValue;
            // A mapped number returns its member even when it is 0.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            // An unmatched 0 means absent and returns null; any other unmatched number returns
            // NOT_DEFINED.
            return dataValue.Value == 0 ? null : PirPipelineMode.NOT_DEFINED as Nullable<PirPipelineMode>;
        }
    }
}
