/*
 * Translates between BoostEvent members and the integer codes that BoostEventAttr attaches to
 * them. A static constructor reads every member's attribute by reflection once and fills two
 * dictionaries, one per direction, and GetDataValue and value then only look them up. The
 * attribute value, not the enum's own number, is the code: IPL_BOOSTS_START is 0 as an enum but 1
 * as data.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.smf90
{
    class BoostEventAttr : Attribute
    {
        internal BoostEventAttr(int value) {this.value = value;}
        public int value { get; private set; }
    }

    public static class BoostEvents
    {
        private static Dictionary<BoostEvent, BoostEventAttr> attributes;
        private static Dictionary<int, BoostEvent> valueMap;

        /// <summary>
        /// Every BoostEvent member must carry BoostEventAttr. A missing attribute leaves attr null,
        /// and reading attr.value then throws, which fails type initialization and breaks every
        /// later use of BoostEvents.
        /// </summary>
        static BoostEvents()
        {
            attributes = new Dictionary<BoostEvent, BoostEventAttr>();
            valueMap = new Dictionary<int, BoostEvent>();
            foreach (BoostEvent enumValue in Enum.GetValues(typeof(BoostEvent)))
            {
                MemberInfo enumField = typeof(BoostEvent).GetField(Enum.GetName(typeof(BoostEvent), enumValue));
                BoostEventAttr attr = (BoostEventAttr)Attribute.GetCustomAttribute(enumField, typeof(BoostEventAttr));
                attributes.Add(enumValue, attr);
                // Unlike Add, the indexer lets a repeated data value overwrite the earlier member
                // instead of throwing.
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this BoostEvent enumValue)
        {
            return attributes[enumValue].value;
        }



        /// <summary>
        /// Example: 3 gives SHUTDOWN_BOOSTS_START, and -16 gives NOT_DEFINED through the map. 0 has
        /// no entry and gives null, while an unmapped 42 gives NOT_DEFINED.
        /// </summary>
        public static BoostEvent? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            if(valueMap.TryGetValue(dataValue.Value, out BoostEvent enumValue))
            {
                return enumValue;
            }
            else if (dataValue.Value == 0)
            {
                return null;
            }
            else
            {
                return BoostEvent.NOT_DEFINED;
            }
        }

    }


}
