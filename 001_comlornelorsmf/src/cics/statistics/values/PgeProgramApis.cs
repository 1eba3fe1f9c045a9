// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// API used by this program
	/// </summary>
	internal class PgeProgramApiAttr : Attribute
	{
		internal PgeProgramApiAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgeProgramApis
	{
		private static Dictionary<PgeProgramApi, PgeProgramApiAttr> attributes;
		private static Dictionary<int, PgeProgramApi> valueMap;

		/// <summary>
		/// Runs once. Every PgeProgramApi member must carry PgeProgramApiAttr, or attribute.value
		/// throws during initialisation.
		/// </summary>
		static PgeProgramApis()
		{
			attributes = new Dictionary<PgeProgramApi, PgeProgramApiAttr>();
			valueMap = new Dictionary<int, PgeProgramApi>();
			foreach(PgeProgramApi enumValue in Enum.GetValues(typeof(PgeProgramApi)))
			{
				System.Reflection.MemberInfo member = typeof(PgeProgramApi).GetField(Enum.GetName(typeof(PgeProgramApi), enumValue));
				PgeProgramApiAttr attribute = (PgeProgramApiAttr)Attribute.GetCustomAttribute(member, typeof(PgeProgramApiAttr));
				attributes.Add(enumValue, attribute);
				// With duplicate codes the last member enumerated wins, while GetDataValue still
				// reports each member's own code.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgeProgramApi enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Returns null for a missing or zero code, NOT_DEFINED for an unknown code, and the mapped
		/// member otherwise.
		/// </summary>
		public static PgeProgramApi? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgeProgramApi?)null;
			}

			// This is tested before zero, so a member whose code is 0 is returned instead of null.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgeProgramApi?)null;
			}

			return(PgeProgramApi.NOT_DEFINED);
		}

	}
}
