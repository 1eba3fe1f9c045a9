// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// MQ Subsystem Agent that installed this connection
	/// </summary>
	public static class MqrMqmonInstallAgents
	{
		private static Dictionary<MqrMqmonInstallAgent, MqrMqmonInstallAgentAttr> attributes;
		private static Dictionary<int, MqrMqmonInstallAgent> valueMap;

		/// <summary>
		/// Builds both lookups once from the attribute on every enum member. A member without the
		/// attribute leaves attribute null, and the type then fails to initialise.
		/// </summary>
		static MqrMqmonInstallAgents()
		{
			attributes = new Dictionary<MqrMqmonInstallAgent, MqrMqmonInstallAgentAttr>();
			valueMap = new Dictionary<int, MqrMqmonInstallAgent>();
			foreach(MqrMqmonInstallAgent enumValue in Enum.GetValues(typeof(MqrMqmonInstallAgent)))
			{
				System.Reflection.MemberInfo member = typeof(MqrMqmonInstallAgent).GetField(Enum.GetName(typeof(MqrMqmonInstallAgent), enumValue));
				MqrMqmonInstallAgentAttr attribute = (MqrMqmonInstallAgentAttr)Attribute.GetCustomAttribute(member, typeof(MqrMqmonInstallAgentAttr));
				attributes.Add(enumValue, attribute);
				// Uses the indexer rather than Add, so if two members share a code, the later one
				// wins the reverse lookup.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this MqrMqmonInstallAgent enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Null gives null, a known code gives its member, zero gives null, and any other code
		/// gives NOT_DEFINED.
		/// </summary>
		public static MqrMqmonInstallAgent? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (MqrMqmonInstallAgent?)null;
			}

			// This runs before the zero test, so a member mapped to code 0 is still returned.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (MqrMqmonInstallAgent?)null;
			}

			return(MqrMqmonInstallAgent.NOT_DEFINED);
		}

	}
}
