// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// API used by this program
	/// </summary>
	internal class PgdProgramApiAttr : Attribute
	{
		internal PgdProgramApiAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgdProgramApis
	{
		private static Dictionary<PgdProgramApi, PgdProgramApiAttr> attributes;
		private static Dictionary<int, PgdProgramApi> valueMap;

		/// <summary>
		/// Runs once per type. Every PgdProgramApi member must carry PgdProgramApiAttr, or
		/// attribute.value throws during initialisation.
		/// </summary>
		static PgdProgramApis()
		{
			attributes = new Dictionary<PgdProgramApi, PgdProgramApiAttr>();
			valueMap = new Dictionary<int, PgdProgramApi>();
			foreach(PgdProgramApi enumValue in Enum.GetValues(typeof(PgdProgramApi)))
			{
				System.Reflection.MemberInfo member = typeof(PgdProgramApi).GetField(Enum.GetName(typeof(PgdProgramApi), enumValue));
				PgdProgramApiAttr attribute = (PgdProgramApiAttr)Attribute.GetCustomAttribute(member, typeof(PgdProgramApiAttr));
				attributes.Add(enumValue, attribute);
				// With duplicate codes the last member enumerated wins, while GetDataValue still
				// reports each member's own code.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgdProgramApi enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Returns null for a missing or zero code, NOT_DEFINED for an unknown code, and the mapped
		/// member otherwise.
		/// </summary>
		public static PgdProgramApi? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgdProgramApi?)null;
			}

			// This is tested before zero, so a member whose code is 0 is returned instead of null.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgdProgramApi?)null;
			}

			return(PgdProgramApi.NOT_DEFINED);
		}

	}
}
