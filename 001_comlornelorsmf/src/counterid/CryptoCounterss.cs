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
	internal class CryptoCountersAttr : Attribute
	{
		internal CryptoCountersAttr(int value)
		{
			this.value = value;
		}
		public int value { get; private set; }
	}

	/// <summary>
	/// Hardware Accelerator (Crypto) counter ID's
	/// </summary>
	public static class CryptoCounterss
	{
		private static Dictionary<CryptoCounters, CryptoCountersAttr> attributes;
		private static Dictionary<int, CryptoCounters> valueMap;

		/// <summary>
		/// Builds both lookup maps from the attributes. A member without the attribute makes the
		/// cast yield null and the build fails, so every member must carry one.
		/// </summary>
		static CryptoCounterss()
		{
			attributes = new Dictionary<CryptoCounters, CryptoCountersAttr>();
			valueMap = new Dictionary<int, CryptoCounters>();
			foreach(CryptoCounters e in Enum.GetValues(typeof(CryptoCounters)))
			{
				MemberInfo info = typeof(CryptoCounters).GetField(Enum.GetName(typeof(CryptoCounters), e));
				CryptoCountersAttr attribute = (CryptoCountersAttr)Attribute.GetCustomAttribute(info, typeof(CryptoCountersAttr));
				attributes.Add(e, attribute);
				// Indexer assignment rather than Add, so if two members share a code the later one
				// wins the reverse lookup instead of throwing.
				valueMap[attribute.value] = e;
			}
		}

		/// <summary>
		/// Get the value of a CryptoCounters enum
		/// </summary>
		/// <param name="enumValue">A CryptoCounters value</param>
		/// <returns>Corresponding data value</returns>
		public static int GetDataValue(this CryptoCounters enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Get the CryptoCounters value from a data value
		/// </summary>
		/// <param name="dataValue">Value of the data</param>
		/// <returns>Enum corresponding to the data, or null</returns>
		public static CryptoCounters? value(int? dataValue)
		{

			if(!dataValue.HasValue )
			{
				return null;
			}
			CryptoCounters value;
			if(valueMap.TryGetValue(dataValue.Value, out value))
			{
				return value;
			}
			// Some enums can legitimately be notdefined
			if(dataValue.Value == 0 )
			{
				return null;
			}
			return CryptoCounters.NOT_DEFINED;
		}
	}
}
