// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Data location
	/// </summary>
	internal class PgeProgramDataLocAttr : Attribute
	{
		/// <summary>
		/// Stores the raw code for one data location member. The lookup tables are built from it.
		/// </summary>
		internal PgeProgramDataLocAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgeProgramDataLocs
	{
		private static Dictionary<PgeProgramDataLoc, PgeProgramDataLocAttr> attributes;
		private static Dictionary<int, PgeProgramDataLoc> valueMap;

		/// <summary>
		/// Every member must carry PgeProgramDataLocAttr; otherwise the null attribute throws while
		/// the type initialises.
		/// </summary>
		static PgeProgramDataLocs()
		{
			attributes = new Dictionary<PgeProgramDataLoc, PgeProgramDataLocAttr>();
			valueMap = new Dictionary<int, PgeProgramDataLoc>();
			foreach(PgeProgramDataLoc enumValue in Enum.GetValues(typeof(PgeProgramDataLoc)))
			{
				System.Reflection.MemberInfo member = typeof(PgeProgramDataLoc).GetField(Enum.GetName(typeof(PgeProgramDataLoc), enumValue));
				PgeProgramDataLocAttr attribute = (PgeProgramDataLocAttr)Attribute.GetCustomAttribute(member, typeof(PgeProgramDataLocAttr));
				attributes.Add(enumValue, attribute);
				// Indexer, not Add: members sharing a code collapse to the last one in the reverse
				// map.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgeProgramDataLoc enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Null or zero gives null, an unknown code gives NOT_DEFINED, and a known code gives its
		/// member.
		/// </summary>
		public static PgeProgramDataLoc? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgeProgramDataLoc?)null;
			}

			// A member defined with code 0 is found here before zero is treated as absent.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgeProgramDataLoc?)null;
			}

			return(PgeProgramDataLoc.NOT_DEFINED);
		}

	}
}
