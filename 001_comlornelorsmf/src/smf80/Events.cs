/*
 * Translates numeric event codes into Event members, and Event members into description text,
 * using the EventAttr on each member. The static constructor reads every member's attribute once
 * and fills valueMap, which valueOf then consults. Description reads the attribute again by
 * reflection on every call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.smf80
{
    public static class Events
	{
		private static Dictionary<int, Event> valueMap;

		static Events()
		{
			// Every Event member needs an EventAttr; otherwise GetAttr returns null and the type
			// fails to initialise. If two members share a code, the later one in Enum.GetValues
			// order, which is by underlying value, overwrites the earlier.
			valueMap = new Dictionary<int, Event>();
			var values = Enum.GetValues(typeof(Event));
			foreach(Event e in values)
			{
				valueMap[GetAttr(e).value] = e;
			}
		}


		/// <summary>
		/// Null gives null, a mapped code gives its member, an unmapped 0 gives null, and any other
		/// unmapped code gives UNKNOWN. Zero is checked after the lookup, so a member coded 0 would
		/// still be returned.
		/// </summary>
		public static Event? valueOf(int? dataValue)
		{
			if (dataValue == null)
				return null;
			Event mapValue;
			if (valueMap.TryGetValue((int)dataValue, out mapValue))
				return mapValue;
			if (dataValue == 0)
				return null;
			return Event.UNKNOWN;
		}

		public static String Description(this Event enumValue)
		{
			EventAttr attr = GetAttr(enumValue);
			return attr.description;
		}

		private static EventAttr GetAttr(Event enumValue)
		{
			return (EventAttr)Attribute.GetCustomAttribute(ForValue(enumValue), typeof(EventAttr));
		}

		/// <summary>
		/// Finds the enum's field by its name. This works only for defined members, because
		/// Enum.GetName returns null for any other value.
		/// </summary>
		private static MemberInfo ForValue(Event enumValue)
		{
			return typeof(Event).GetField(Enum.GetName(typeof(Event), enumValue));
		}
	}
}
