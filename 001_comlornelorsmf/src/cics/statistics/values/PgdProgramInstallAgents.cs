// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Install agent
	/// </summary>
	internal class PgdProgramInstallAgentAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code for one install agent member. Both lookups are filled from
		/// this value.
		/// </summary>
		internal PgdProgramInstallAgentAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgdProgramInstallAgents
	{
		private static Dictionary<PgdProgramInstallAgent, PgdProgramInstallAgentAttr> attributes;
		private static Dictionary<int, PgdProgramInstallAgent> valueMap;

		/// <summary>
		/// Runs once per type. Each PgdProgramInstallAgent member must carry the attribute, or the
		/// null result throws during type initialisation.
		/// </summary>
		static PgdProgramInstallAgents()
		{
			attributes = new Dictionary<PgdProgramInstallAgent, PgdProgramInstallAgentAttr>();
			valueMap = new Dictionary<int, PgdProgramInstallAgent>();
			foreach(PgdProgramInstallAgent enumValue in Enum.GetValues(typeof(PgdProgramInstallAgent)))
			{
				System.Reflection.MemberInfo member = typeof(PgdProgramInstallAgent).GetField(Enum.GetName(typeof(PgdProgramInstallAgent), enumValue));
				PgdProgramInstallAgentAttr attribute = (PgdProgramInstallAgentAttr)Attribute.GetCustomAttribute(member, typeof(PgdProgramInstallAgentAttr));
				attributes.Add(enumValue, attribute);
				// The indexer lets later members replace earlier ones that share a code.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgdProgramInstallAgent enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Null input or an unmapped zero gives null. An unmapped nonzero code gives NOT_DEFINED
		/// instead of throwing.
		/// </summary>
		public static PgdProgramInstallAgent? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgdProgramInstallAgent?)null;
			}

			// The known-code lookup precedes the zero test, so a member coded 0 is returned.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgdProgramInstallAgent?)null;
			}

			return(PgdProgramInstallAgent.NOT_DEFINED);
		}

	}
}
