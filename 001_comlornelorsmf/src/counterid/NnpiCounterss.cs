namespace com.lornelor.smf.counterid
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;

	/// <summary>
	/// Marks each enum member with the raw numeric code that appears in the record data.
	/// </summary>
	[System.AttributeUsage(AttributeTargets.Field)]
	internal class NnpiCountersAttr : Attribute
	{
		internal NnpiCountersAttr(int value)
		{
			this.value = value;
		}
		public int value { get; private set; }
	}

	/// <summary>
	/// NNPI counter ID's
	/// </summary>
	public static class NnpiCounterss
	{
		private static Dictionary<NnpiCounters, NnpiCountersAttr> attributes;
		private static Dictionary<int, NnpiCounters> valueMap;

		/// <summary>
		/// Builds both lookup maps from the attributes. Every member must carry one, or the cast
		/// gives null and the build fails.
		/// </summary>
		static NnpiCounterss()
		{
			attributes = new Dictionary<NnpiCounters, NnpiCountersAttr>();
			valueMap = new Dictionary<int, NnpiCounters>();
			foreach(NnpiCounters e in Enum.GetValues(typeof(NnpiCounters)))
			{
				MemberInfo info = typeof(NnpiCounters).GetField(Enum.GetName(typeof(NnpiCounters), e));
				NnpiCountersAttr attribute = (NnpiCountersAttr)Attribute.GetCustomAttribute(info, typeof(NnpiCountersAttr));
				attributes.Add(e, attribute);
				// Indexer assignment, so a duplicate code keeps the last member in the reverse
				// lookup and does not throw.
				valueMap[attribute.value] = e;
			}
		}

		/// <summary>
		/// Get the value of a NnpiCounters enum
		/// </summary>
		/// <param name="enumValue">A NnpiCounters value</param>
		/// <returns>Corresponding data value</returns>
		public static int GetDataValue(this NnpiCounters enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Get the NnpiCounters value from a data value
		/// </summary>
		/// <param name="dataValue">Value of the data</param>
		/// <returns>Enum corresponding to the data, or null</returns>
		public static NnpiCounters? value(int? dataValue)
		{

			if(!dataValue.HasValue )
			{
				return null;
			}
			NnpiCounters value;
			if(valueMap.TryGetValue(dataValue.Value, out value))
			{
				return value;
			}
			// Some enums can legitimately be notdefined
			if(dataValue.Value == 0 )
			{
				return null;
			}
			return NnpiCounters.NOT_DEFINED;
		}
	}
}
