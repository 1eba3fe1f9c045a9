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
	internal class PoeClassAttr : Attribute
	{
		internal PoeClassAttr(int value)
		{
			this.value = value;
		}
		public int value { get; private set; }
	}

	public static class PoeClasss
	{
		private static Dictionary<PoeClass, PoeClassAttr> attributes;
		private static Dictionary<int, PoeClass> valueMap;

		/// <summary>
		/// Fills the member-to-attribute and code-to-member maps. Each member needs the attribute,
		/// or the build fails.
		/// </summary>
		static PoeClasss()
		{
			attributes = new Dictionary<PoeClass, PoeClassAttr>();
			valueMap = new Dictionary<int, PoeClass>();
			foreach(PoeClass e in Enum.GetValues(typeof(PoeClass)))
			{
				MemberInfo info = typeof(PoeClass).GetField(Enum.GetName(typeof(PoeClass), e));
				PoeClassAttr attribute = (PoeClassAttr)Attribute.GetCustomAttribute(info, typeof(PoeClassAttr));
				attributes.Add(e, attribute);
				// Duplicate codes do not throw here; the last member listed wins.
				valueMap[attribute.value] = e;
			}
		}

		/// <summary>
		/// Get the value of a PoeClass enum
		/// </summary>
		/// <param name="enumValue">A PoeClass value</param>
		/// <returns>Corresponding data value</returns>
		public static int GetDataValue(this PoeClass enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Get the PoeClass value from a data value
		/// </summary>
		/// <param name="dataValue">Value of the data</param>
		/// <returns>Enum corresponding to the data, or null</returns>
		public static PoeClass? value(int? dataValue)
		{

			if(!dataValue.HasValue )
			{
				return null;
			}
			PoeClass value;
			if(valueMap.TryGetValue(dataValue.Value, out value))
			{
				return value;
			}
			// Some enums can legitimately be notdefined
			if(dataValue.Value == 0 )
			{
				return null;
			}
			return PoeClass.NOT_DEFINED;
		}
	}
}
