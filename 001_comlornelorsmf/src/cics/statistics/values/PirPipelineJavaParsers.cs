/*
 * Converts PirPipelineJavaParser members to and from the integers recorded in their
 * PirPipelineJavaParserAttr. A static constructor walks the enum once by reflection and stores
 * both directions. As a result, GetDataValue and value each need only one dictionary read.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PirPipelineJavaParserAttr : System.Attribute
    {
        internal PirPipelineJavaParserAttr(int value)
        { this.value = value; }

        /// <summary>
        /// Private setter: only the constructor assigns the integer, so it stays fixed.
        /// </summary>
        public int value { get; private set; }
    }

    public static class PirPipelineJavaParsers
    {
        private static Dictionary<PirPipelineJavaParser, PirPipelineJavaParserAttr> attributes = new Dictionary<PirPipelineJavaParser, PirPipelineJavaParserAttr>();
        private static Dictionary<int, PirPipelineJavaParser> valueMap = new Dictionary<int, PirPipelineJavaParser>();

        static PirPipelineJavaParsers()
        {
            foreach (PirPipelineJavaParser enumValue in Enum.GetValues(typeof(PirPipelineJavaParser)))
            {
                // The member's name is needed because the attribute sits on the enum's field,
                // which is reached through GetField.
                MemberInfo memberInfo = typeof(PirPipelineJavaParser).GetField(Enum.GetName(typeof(PirPipelineJavaParser), enumValue));
                PirPipelineJavaParserAttr attr = (PirPipelineJavaParserAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PirPipelineJavaParserAttr));
                attributes.Add(enumValue, attr);
                // This uses the indexer rather than Add, so a repeated number is overwritten by
                // the member later in Enum.GetValues order.
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PirPipelineJavaParser enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Nullable<PirPipelineJavaParser> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                // A null input returns null.
                return null;
            }
            PirPipelineJavaParser enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            return dataValue.Value == 0 ? null : PirPipelineJavaParser.NOT_DEFINED as Nullable<PirPipelineJavaParser>;
        }
    }
}
