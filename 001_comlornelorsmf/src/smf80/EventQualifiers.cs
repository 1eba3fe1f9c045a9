using System;
using System.Reflection;

namespace com.lornelor.smf.smf80
{
    /// <summary>
    /// Maps the event qualifier code of a record to an EventQualifier. A qualifier's meaning
    /// depends on its event, and no per-event table of qualifier codes is held here: code 0 is
    /// SUCCESS for every event, and any other code gives UNKNOWN (not defined).
    /// </summary>
    public static class EventQualifiers
    {
        /// <summary>
        /// Null when the event or the qualifier is missing.
        /// </summary>
        public static EventQualifier? valueOf(int? evt, int? evq)
        {
            if (evt == null || evq == null)
                return null;
            if (evq == 0)
                return EventQualifier.SUCCESS;
            return EventQualifier.UNKNOWN;
        }

        /// <summary>
        /// The text of the member's EventQualifierDescriptionAttr.
        /// </summary>
        public static String Description(this EventQualifier enumValue)
        {
            MemberInfo info = typeof(EventQualifier).GetField(Enum.GetName(typeof(EventQualifier), enumValue));
            EventQualifierDescriptionAttr attr = (EventQualifierDescriptionAttr)Attribute.GetCustomAttribute(info, typeof(EventQualifierDescriptionAttr));
            return attr.Description;
        }
    }
}
