/*
 * Declares the DynamicApfSource codes and the two-way lookup between them and stored integers.
 * Each enum member carries its code in a DynamicApfSourceAttr. DynamicApfSources reads those
 * attributes by reflection once, in its static constructor. It then answers GetDataValue (member
 * to code) and value (code to member).
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf90
{
    class DynamicApfSourceAttr : Attribute
    {
        internal DynamicApfSourceAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// The declared codes are multiples of 4, from 4 to 20, plus -16 for NOT_DEFINED.
    /// </summary>
    public enum DynamicApfSource
    {
        [DynamicApfSourceAttr(4)]
        CSVAPF4,
        [DynamicApfSourceAttr(8)]
        SET_CSVAPF,
        [DynamicApfSourceAttr(12)]
        IEAAPF02,
        [DynamicApfSourceAttr(16)]
        MLAPF,
        [DynamicApfSourceAttr(20)]
        CSVDYNEX,
        /// <summary>
        /// NOT_DEFINED's -16 goes into valueMap like the others, so value(-16) reaches it through
        /// the lookup, not through the fallback.
        /// </summary>
        [DynamicApfSourceAttr(-16)]
        NOT_DEFINED
    }

    public static class DynamicApfSources
    {
        static Dictionary<DynamicApfSource, DynamicApfSourceAttr> attributes;
        static Dictionary<int, DynamicApfSource> valueMap;

        static DynamicApfSources()
        {
            attributes = new Dictionary<DynamicApfSource, DynamicApfSourceAttr>();
            valueMap = new Dictionary<int, DynamicApfSource>();

            foreach (DynamicApfSource type in Enum.GetValues(typeof(DynamicApfSource)))
            {
                System.Reflection.MemberInfo memInfo = typeof(DynamicApfSource).GetField(Enum.GetName(typeof(DynamicApfSource), type));
                // Each member must carry the attribute, or attr.value throws while the type
                // initializes.
                DynamicApfSourceAttr attr = (DynamicApfSourceAttr)Attribute.GetCustomAttribute(memInfo, typeof(DynamicApfSourceAttr));
                attributes.Add(type, attr);
                // Indexer assignment: a repeated code would keep the last member.
                valueMap[attr.value] = type;
            }
        }

        /// <summary>
        /// Only declared members are keys; an undeclared cast value throws KeyNotFoundException.
        /// </summary>
        public static int GetDataValue(this DynamicApfSource enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Worked cases: 8 gives SET_CSVAPF, and 0 is not a declared code so it gives null. 6 is
        /// unknown and nonzero, so it gives NOT_DEFINED. Null gives null.
        /// </summary>
        public static DynamicApfSource? value(int? dataValue)
        {
            if (dataValue.HasValue)
            {
                if (valueMap.TryGetValue(dataValue.Value, out DynamicApfSource result))
                {
                    return result;
                }
                else if (dataValue.Value == 0)
                {
                    return null;
                }
                else
                {
                    return DynamicApfSource.NOT_DEFINED;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
