// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Data location
	/// </summary>
	internal class PgdProgramDataLocAttr : Attribute
	{
		/// <summary>
		/// Stores the raw code for one data location member. The lookup tables are built from it.
		/// </summary>
		internal PgdProgramDataLocAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgdProgramDataLocs
	{
		private static Dictionary<PgdProgramDataLoc, PgdProgramDataLocAttr> attributes;
		private static Dictionary<int, PgdProgramDataLoc> valueMap;

		/// <summary>
		/// Every member must carry PgdProgramDataLocAttr; otherwise the null attribute throws while
		/// the type initialises.
		/// </summary>
		static PgdProgramDataLocs()
		{
			attributes = new Dictionary<PgdProgramDataLoc, PgdProgramDataLocAttr>();
			valueMap = new Dictionary<int, PgdProgramDataLoc>();
			foreach(PgdProgramDataLoc enumValue in Enum.GetValues(typeof(PgdProgramDataLoc)))
			{
				System.Reflection.MemberInfo member = typeof(PgdProgramDataLoc).GetField(Enum.GetName(typeof(PgdProgramDataLoc), enumValue));
				PgdProgramDataLocAttr attribute = (PgdProgramDataLocAttr)Attribute.GetCustomAttribute(member, typeof(PgdProgramDataLocAttr));
				attributes.Add(enumValue, attribute);
				// Indexer, not Add: members sharing a code collapse to the last one in the reverse
				// map.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgdProgramDataLoc enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Null or zero gives null, an unknown code gives NOT_DEFINED, and a known code gives its
		/// member.
		/// </summary>
		public static PgdProgramDataLoc? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgdProgramDataLoc?)null;
			}

			// A member defined with code 0 is found here before zero is treated as absent.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgdProgramDataLoc?)null;
			}

			return(PgdProgramDataLoc.NOT_DEFINED);
		}

	}
}
