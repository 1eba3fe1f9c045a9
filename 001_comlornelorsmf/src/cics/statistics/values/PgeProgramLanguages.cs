/*
 * Pairs each PgeProgramLanguage member with the integer attached through PgeProgramLanguageAttr.
 * Reflection over the enum's fields happens once, in the static constructor. Afterwards
 * GetDataValue turns a member into its number, and value turns a number, possibly null, back into
 * a member.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PgeProgramLanguageAttr : System.Attribute
    {
        internal PgeProgramLanguageAttr(int value)
        { this.value = value; }

        public int value { get; private set; }
    }

    public static class PgeProgramLanguages
    {
        private static Dictionary<PgeProgramLanguage, PgeProgramLanguageAttr> attributes = new Dictionary<PgeProgramLanguage, PgeProgramLanguageAttr>();
        private static Dictionary<int, PgeProgramLanguage> valueMap = new Dictionary<int, PgeProgramLanguage>();

        /// <summary>
        /// Runs once before first use of the class; any exception thrown here surfaces as
        /// TypeInitializationException on every later call.
        /// </summary>
        static PgeProgramLanguages()
        {
            foreach (PgeProgramLanguage enumValue in Enum.GetValues(typeof(PgeProgramLanguage)))
            {
                MemberInfo memberInfo = typeof(PgeProgramLanguage).GetField(Enum.GetName(typeof(PgeProgramLanguage), enumValue));
                PgeProgramLanguageAttr attr = (PgeProgramLanguageAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PgeProgramLanguageAttr));
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// This is an extension method, so callers write member.GetDataValue(). It reads the
        /// attribute object cached by the static constructor instead of reflecting again.
        /// </summary>
        public static int GetDataValue(this PgeProgramLanguage enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Nullable<PgeProgramLanguage> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            PgeProgramLanguage enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            // Example: if no member is tagged 0 or 7, input 0 gives null while input 7 gives
            // NOT_DEFINED.
            return dataValue.Value == 0 ? null : PgeProgramLanguage.NOT_DEFINED as Nullable<PgeProgramLanguage>;
        }
    }
}
