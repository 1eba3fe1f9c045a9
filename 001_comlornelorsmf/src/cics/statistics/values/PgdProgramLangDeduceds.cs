// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Language as deduced
	/// </summary>
	internal class PgdProgramLangDeducedAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code for one deduced language member. It is used for both lookup
		/// directions.
		/// </summary>
		internal PgdProgramLangDeducedAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgdProgramLangDeduceds
	{
		private static Dictionary<PgdProgramLangDeduced, PgdProgramLangDeducedAttr> attributes;
		private static Dictionary<int, PgdProgramLangDeduced> valueMap;

		/// <summary>
		/// Every member needs PgdProgramLangDeducedAttr. A missing one yields null, so
		/// attribute.value throws and the type cannot initialise.
		/// </summary>
		static PgdProgramLangDeduceds()
		{
			attributes = new Dictionary<PgdProgramLangDeduced, PgdProgramLangDeducedAttr>();
			valueMap = new Dictionary<int, PgdProgramLangDeduced>();
			foreach(PgdProgramLangDeduced enumValue in Enum.GetValues(typeof(PgdProgramLangDeduced)))
			{
				System.Reflection.MemberInfo member = typeof(PgdProgramLangDeduced).GetField(Enum.GetName(typeof(PgdProgramLangDeduced), enumValue));
				PgdProgramLangDeducedAttr attribute = (PgdProgramLangDeducedAttr)Attribute.GetCustomAttribute(member, typeof(PgdProgramLangDeducedAttr));
				attributes.Add(enumValue, attribute);
				// Shared codes do not fail; the member read last owns the code here.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgdProgramLangDeduced enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Null or unmapped zero gives null. An unmapped nonzero code gives NOT_DEFINED.
		/// </summary>
		public static PgdProgramLangDeduced? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgdProgramLangDeduced?)null;
			}

			// Tested before zero, so 0 resolves to a member if one is defined with it.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgdProgramLangDeduced?)null;
			}

			return(PgdProgramLangDeduced.NOT_DEFINED);
		}

	}
}
