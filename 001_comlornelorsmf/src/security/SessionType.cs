namespace com.lornelor.smf.security
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;

	/// <summary>
	/// Holds the raw data code for one enum member.
	/// </summary>
	[System.AttributeUsage(AttributeTargets.Field)]
	internal class SessionTypeAttr : Attribute
	{
		internal SessionTypeAttr(int value)
		{
			this.value = value;
		}
		public int value { get; private set; }
	}

	public static class SessionTypes
	{
		private static Dictionary<SessionType, SessionTypeAttr> attributes;
		private static Dictionary<int, SessionType> valueMap;

		/// <summary>
		/// Fills both maps. Each member must have the attribute, or the cast gives null and the
		/// build fails.
		/// </summary>
		static SessionTypes()
		{
			attributes = new Dictionary<SessionType, SessionTypeAttr>();
			valueMap = new Dictionary<int, SessionType>();
			foreach(SessionType e in Enum.GetValues(typeof(SessionType)))
			{
				MemberInfo info = typeof(SessionType).GetField(Enum.GetName(typeof(SessionType), e));
				SessionTypeAttr attribute = (SessionTypeAttr)Attribute.GetCustomAttribute(info, typeof(SessionTypeAttr));
				attributes.Add(e, attribute);
				// If two members share a code, the later one wins in the reverse lookup.
				valueMap[attribute.value] = e;
			}
		}

		/// <summary>
		/// Get the value of a SessionType enum
		/// </summary>
		/// <param name="enumValue">A SessionType value</param>
		/// <returns>Corresponding data value</returns>
		public static int GetDataValue(this SessionType enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Get the SessionType value from a data value
		/// </summary>
		/// <param name="dataValue">Value of the data</param>
		/// <returns>Enum corresponding to the data, or null</returns>
		public static SessionType? value(int? dataValue)
		{

			if(!dataValue.HasValue )
			{
				return null;
			}
			SessionType value;
			if(valueMap.TryGetValue(dataValue.Value, out value))
			{
				return value;
			}
			// Some enums can legitimately be notdefined
			if(dataValue.Value == 0 )
			{
				return null;
			}
			return SessionType.NOT_DEFINED;
		}
	}
}
