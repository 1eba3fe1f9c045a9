// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Execution key
	/// </summary>
	internal class PgdProgramExecKeyAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code for one execution key member. It is read by the lookups
		/// below.
		/// </summary>
		internal PgdProgramExecKeyAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgdProgramExecKeys
	{
		private static Dictionary<PgdProgramExecKey, PgdProgramExecKeyAttr> attributes;
		private static Dictionary<int, PgdProgramExecKey> valueMap;

		/// <summary>
		/// Builds both maps once. A member lacking PgdProgramExecKeyAttr throws on attribute.value
		/// and breaks the whole type.
		/// </summary>
		static PgdProgramExecKeys()
		{
			attributes = new Dictionary<PgdProgramExecKey, PgdProgramExecKeyAttr>();
			valueMap = new Dictionary<int, PgdProgramExecKey>();
			foreach(PgdProgramExecKey enumValue in Enum.GetValues(typeof(PgdProgramExecKey)))
			{
				System.Reflection.MemberInfo member = typeof(PgdProgramExecKey).GetField(Enum.GetName(typeof(PgdProgramExecKey), enumValue));
				PgdProgramExecKeyAttr attribute = (PgdProgramExecKeyAttr)Attribute.GetCustomAttribute(member, typeof(PgdProgramExecKeyAttr));
				attributes.Add(enumValue, attribute);
				// A repeated code overwrites the earlier entry, so the reverse lookup returns the
				// later member.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgdProgramExecKey enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Empty and zero codes count as absent (null). Other unmapped codes give NOT_DEFINED.
		/// </summary>
		public static PgdProgramExecKey? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgdProgramExecKey?)null;
			}

			// Runs before the zero check, so an explicit member for 0 still wins.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgdProgramExecKey?)null;
			}

			return(PgdProgramExecKey.NOT_DEFINED);
		}

	}
}
