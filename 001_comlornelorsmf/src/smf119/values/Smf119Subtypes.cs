using System;
using System.Collections.Generic;
using System.Linq;

namespace com.lornelor.smf.smf119.values
{
    // The Smf119Subtype enum is in Smf119Subtype.cs.

    /// <summary>
    /// Lookup between Smf119Subtype members and the numeric subtype codes in records. The two
    /// tables are filled once by the static constructor and only read afterwards.
    /// </summary>
    public static class Smf119Subtypes
    {
        /// <summary>
        /// One entry per member, holding the attribute that carries its record code.
        /// </summary>
        private static Dictionary<Smf119Subtype, Smf119SubtypeAttr> attributes;
        /// <summary>
        /// Reverse table from record code to member. Code -16 maps to NOT_DEFINED, and there is no
        /// entry for 0.
        /// </summary>
        private static Dictionary<int, Smf119Subtype> valueMap;
        static Smf119Subtypes()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<Smf119Subtype, Smf119SubtypeAttr>();
            valueMap = new Dictionary<int, Smf119Subtype>();
            // Every member must carry a Smf119SubtypeAttr. A member without one gives a null attr,
            // and the constructor then fails on attr.value.
            foreach (Smf119Subtype e in Enum.GetValues(typeof(Smf119Subtype)))
            {
                // The field is found by name. This only works because no two Smf119Subtype members
                // share an underlying value.
                System.Reflection.MemberInfo info = typeof(Smf119Subtype).GetField(Enum.GetName(typeof(Smf119Subtype), e));
                Smf119SubtypeAttr attr = (Smf119SubtypeAttr)Attribute.GetCustomAttribute(info, typeof(Smf119SubtypeAttr));

                // Add throws on a duplicate key, so adding an alias member (X = Y) here would make
                // the type fail to initialize. The aliased enums in this folder use the indexer
                // instead.
                attributes.Add(e, attr);
                // If two members were given the same code, the one enumerated later would win in
                // this table.
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this Smf119Subtype enumValue)
        {
            // The record code is the attribute value, not the enum's underlying number.
            // NOT_DEFINED is underlying 52 but code -16. A value cast from an undeclared int throws
            // KeyNotFoundException.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static Smf119Subtype? value(int? dataValue)
        {
            // A missing field stays missing.
            if (!dataValue.HasValue)
                return null;

            // Do not cast the raw code to the enum. Underlying numbers are implicit and only
            // happen to equal the code for some members.
            Smf119Subtype result;
            // Known codes, including -16, resolve here. 0 has no member, so it falls to the next
            // test and comes back null. Any other unknown code, such as 99, comes back as
            // NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return Smf119Subtype.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class Smf119SubtypeAttr : Attribute
    {
        /// <summary>
        /// Only code in this assembly can apply the attribute, because the constructor is internal.
        /// </summary>
        internal Smf119SubtypeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
