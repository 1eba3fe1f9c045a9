/*
 * Maps D2gResyncMember members to the integers in their D2gResyncMemberAttr and back again. Both
 * lookup tables are filled once by reflection in the static constructor. Afterwards GetDataValue
 * reads the forward table and value reads the reverse one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // D2G_RESYNC_MEMBER attribute for enum values
    internal class D2gResyncMemberAttr : Attribute
    {
        internal D2gResyncMemberAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class D2gResyncMembers
    {
        private static Dictionary<D2gResyncMember, D2gResyncMemberAttr> attributes;
        private static Dictionary<int, D2gResyncMember> valueMap;

        static D2gResyncMembers()
        {
            attributes = new Dictionary<D2gResyncMember, D2gResyncMemberAttr>();
            valueMap = new Dictionary<int, D2gResyncMember>();
            // Every member, NOT_DEFINED too, must carry the attribute, or attr is null and
            // initialisation throws.
            foreach(D2gResyncMember enumValue in Enum.GetValues(typeof(D2gResyncMember)))
            {
                MemberInfo memInfo = typeof(D2gResyncMember).GetField(Enum.GetName(typeof(D2gResyncMember), enumValue));
                D2gResyncMemberAttr attr = (D2gResyncMemberAttr)Attribute.GetCustomAttribute(memInfo, typeof(D2gResyncMemberAttr));
                attributes.Add(enumValue, attr);
                // Duplicate data values don't throw here; the member enumerated last is what value
                // returns.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws for an integer cast to the enum that names no member.
        /// </summary>
        public static int GetDataValue(this D2gResyncMember enumValue)
        {
            return attributes[enumValue].value;
        }
        public static D2gResyncMember? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            D2gResyncMember enumValue;
            // A member carrying 0 is returned here first; the zero rule below only covers an
            // unmapped 0.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // For example, an unknown 8 maps to NOT_DEFINED.
            return D2gResyncMember.NOT_DEFINED;
        }

    }

} // namespace
