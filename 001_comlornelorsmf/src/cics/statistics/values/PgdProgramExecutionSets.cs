// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Execution set
	/// </summary>
	internal class PgdProgramExecutionSetAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code for one execution set member. It is set only through the
		/// constructor.
		/// </summary>
		internal PgdProgramExecutionSetAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgdProgramExecutionSets
	{
		private static Dictionary<PgdProgramExecutionSet, PgdProgramExecutionSetAttr> attributes;
		private static Dictionary<int, PgdProgramExecutionSet> valueMap;

		/// <summary>
		/// Reads the attribute from every enum field once. If any member has no
		/// PgdProgramExecutionSetAttr, attribute is null and initialisation throws.
		/// </summary>
		static PgdProgramExecutionSets()
		{
			attributes = new Dictionary<PgdProgramExecutionSet, PgdProgramExecutionSetAttr>();
			valueMap = new Dictionary<int, PgdProgramExecutionSet>();
			foreach(PgdProgramExecutionSet enumValue in Enum.GetValues(typeof(PgdProgramExecutionSet)))
			{
				System.Reflection.MemberInfo member = typeof(PgdProgramExecutionSet).GetField(Enum.GetName(typeof(PgdProgramExecutionSet), enumValue));
				PgdProgramExecutionSetAttr attribute = (PgdProgramExecutionSetAttr)Attribute.GetCustomAttribute(member, typeof(PgdProgramExecutionSetAttr));
				attributes.Add(enumValue, attribute);
				// Uses the indexer so duplicate codes do not throw; the last member read keeps the
				// code.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgdProgramExecutionSet enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Null maps to null, zero maps to null unless mapped, and any other unknown code maps to
		/// NOT_DEFINED.
		/// </summary>
		public static PgdProgramExecutionSet? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgdProgramExecutionSet?)null;
			}

			// Checked first, so zero is treated as absent only when no member claims it.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgdProgramExecutionSet?)null;
			}

			return(PgdProgramExecutionSet.NOT_DEFINED);
		}

	}
}
