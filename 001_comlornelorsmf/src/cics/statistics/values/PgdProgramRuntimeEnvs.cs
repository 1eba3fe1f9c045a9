// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Runtime environment
	/// </summary>
	internal class PgdProgramRuntimeEnvAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code for one runtime environment member. It is set once in the
		/// constructor.
		/// </summary>
		internal PgdProgramRuntimeEnvAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgdProgramRuntimeEnvs
	{
		private static Dictionary<PgdProgramRuntimeEnv, PgdProgramRuntimeEnvAttr> attributes;
		private static Dictionary<int, PgdProgramRuntimeEnv> valueMap;

		/// <summary>
		/// Fills both maps once. Every PgdProgramRuntimeEnv member must carry the attribute, since
		/// a null one throws and leaves the type unusable.
		/// </summary>
		static PgdProgramRuntimeEnvs()
		{
			attributes = new Dictionary<PgdProgramRuntimeEnv, PgdProgramRuntimeEnvAttr>();
			valueMap = new Dictionary<int, PgdProgramRuntimeEnv>();
			foreach(PgdProgramRuntimeEnv enumValue in Enum.GetValues(typeof(PgdProgramRuntimeEnv)))
			{
				System.Reflection.MemberInfo member = typeof(PgdProgramRuntimeEnv).GetField(Enum.GetName(typeof(PgdProgramRuntimeEnv), enumValue));
				PgdProgramRuntimeEnvAttr attribute = (PgdProgramRuntimeEnvAttr)Attribute.GetCustomAttribute(member, typeof(PgdProgramRuntimeEnvAttr));
				attributes.Add(enumValue, attribute);
				// Duplicate codes are overwritten, not rejected; the later member wins.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgdProgramRuntimeEnv enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Null or unmapped zero gives null. Any other unmapped code gives NOT_DEFINED instead of
		/// an exception.
		/// </summary>
		public static PgdProgramRuntimeEnv? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgdProgramRuntimeEnv?)null;
			}

			// Precedes the zero rule, so a member defined for 0 is still found.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgdProgramRuntimeEnv?)null;
			}

			return(PgdProgramRuntimeEnv.NOT_DEFINED);
		}

	}
}
