// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Language
	/// </summary>
	internal class PgdProgramLanguageAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code for one language member. The maps below are built from it.
		/// </summary>
		internal PgdProgramLanguageAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgdProgramLanguages
	{
		private static Dictionary<PgdProgramLanguage, PgdProgramLanguageAttr> attributes;
		private static Dictionary<int, PgdProgramLanguage> valueMap;

		/// <summary>
		/// Builds the lookups from each member's attribute. A member without PgdProgramLanguageAttr
		/// makes initialisation throw on the null attribute.
		/// </summary>
		static PgdProgramLanguages()
		{
			attributes = new Dictionary<PgdProgramLanguage, PgdProgramLanguageAttr>();
			valueMap = new Dictionary<int, PgdProgramLanguage>();
			foreach(PgdProgramLanguage enumValue in Enum.GetValues(typeof(PgdProgramLanguage)))
			{
				System.Reflection.MemberInfo member = typeof(PgdProgramLanguage).GetField(Enum.GetName(typeof(PgdProgramLanguage), enumValue));
				PgdProgramLanguageAttr attribute = (PgdProgramLanguageAttr)Attribute.GetCustomAttribute(member, typeof(PgdProgramLanguageAttr));
				attributes.Add(enumValue, attribute);
				// Indexer assignment: a duplicate code keeps only the last member in this map.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgdProgramLanguage enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Absent and zero codes give null, unknown codes give NOT_DEFINED, and known codes give
		/// their member.
		/// </summary>
		public static PgdProgramLanguage? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgdProgramLanguage?)null;
			}

			// Comes first, so a member explicitly coded 0 is returned rather than null.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgdProgramLanguage?)null;
			}

			return(PgdProgramLanguage.NOT_DEFINED);
		}

	}
}
