using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    internal class TLSHandshakeRoleAttr : Attribute
    {
        internal TLSHandshakeRoleAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class TLSHandshakeRoles
    {
        private static Dictionary<TLSHandshakeRole, TLSHandshakeRoleAttr> attributes;
        private static Dictionary<int, TLSHandshakeRole> valueMap;

        /// <summary>
        /// Both maps are built here once and only read afterwards. Each TLSHandshakeRole member
        /// needs a TLSHandshakeRoleAttr, or attr is null and the initializer fails for the whole
        /// class.
        /// </summary>
        static TLSHandshakeRoles()
        {
            attributes = new Dictionary<TLSHandshakeRole, TLSHandshakeRoleAttr>();
            valueMap = new Dictionary<int, TLSHandshakeRole>();
            foreach (TLSHandshakeRole value in Enum.GetValues(typeof(TLSHandshakeRole)))
            {
                var info = typeof(TLSHandshakeRole).GetField(Enum.GetName(typeof(TLSHandshakeRole), value));
                var attr = (TLSHandshakeRoleAttr)Attribute.GetCustomAttribute(info, typeof(TLSHandshakeRoleAttr));
                // Add throws when two role names alias the same enum value, so every member needs
                // its own numeric value.
                attributes.Add(value, attr);
                // Assigning through the indexer lets a repeated data value silently overwrite the
                // earlier member in the reverse map.
                valueMap[attr.value] = value;
            }
        }

        /// <summary>
        /// Returns the data value for an enum member of type TLSHandshakeRole.<br />
        /// If called on an enum member of a different type, will throw KeyNotFoundException
        /// </summary>
        /// <param name="enumValue">enum member from TLSHandshakeRole</param>
        /// <returns></returns>
        public static int GetDataValue(this TLSHandshakeRole enumValue)
        {
            // This throws KeyNotFoundException for a value cast from an int that is not a declared
            // member.
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Returns the TLSHandshakeRole enum member associated with the SMF data value.<br />
        /// If the SMF data value is 0, returns null.<br />
        /// If the SMF data value is not one of the Enum values for this category, returns Enum.NOT_DEFINED.
        /// If the SMF data is NULL, returns null.
        /// </summary>
        /// <param name="dataValue">Nullable integer value from SMF data</param>
        /// <returns></returns>
        public static TLSHandshakeRole? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            TLSHandshakeRole e;
            if (valueMap.TryGetValue((int)dataValue, out e))
            {
                return e;
            }
            else
            {
                // This only applies when the lookup misses, so a role explicitly mapped to 0 is
                // returned as that role and not as null.
                if (dataValue == 0)    // 0 is associated with different metaning in each category, so don't use it to determine NOT_DEFINED
                {
                    return null;
                }
                return TLSHandshakeRole.NOT_DEFINED;
            }
        }
    }
}
