// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Type
	/// </summary>
	internal class PgdProgramTypeAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code for one program type member. Both lookups depend on it.
		/// </summary>
		internal PgdProgramTypeAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgdProgramTypes
	{
		private static Dictionary<PgdProgramType, PgdProgramTypeAttr> attributes;
		private static Dictionary<int, PgdProgramType> valueMap;

		/// <summary>
		/// Each member must carry PgdProgramTypeAttr; a missing one gives null, and attribute.value
		/// then throws at initialisation.
		/// </summary>
		static PgdProgramTypes()
		{
			attributes = new Dictionary<PgdProgramType, PgdProgramTypeAttr>();
			valueMap = new Dictionary<int, PgdProgramType>();
			foreach(PgdProgramType enumValue in Enum.GetValues(typeof(PgdProgramType)))
			{
				System.Reflection.MemberInfo member = typeof(PgdProgramType).GetField(Enum.GetName(typeof(PgdProgramType), enumValue));
				PgdProgramTypeAttr attribute = (PgdProgramTypeAttr)Attribute.GetCustomAttribute(member, typeof(PgdProgramTypeAttr));
				attributes.Add(enumValue, attribute);
				// A shared code keeps only the member read last.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgdProgramType enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Null gives null, zero gives null unless mapped, and unknown codes give NOT_DEFINED.
		/// </summary>
		public static PgdProgramType? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgdProgramType?)null;
			}

			// Done first, so an explicit member for code 0 wins over the absent rule.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgdProgramType?)null;
			}

			return(PgdProgramType.NOT_DEFINED);
		}

	}
}
