// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Change agent
	/// </summary>
	internal class PgeProgramChangeAgentAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code that a change agent member stands for. The lookups below read
		/// it by reflection.
		/// </summary>
		internal PgeProgramChangeAgentAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgeProgramChangeAgents
	{
		private static Dictionary<PgeProgramChangeAgent, PgeProgramChangeAgentAttr> attributes;
		private static Dictionary<int, PgeProgramChangeAgent> valueMap;

		/// <summary>
		/// Every enum member needs this attribute. Without it the cast yields null and the first
		/// use of the class throws a type initialisation error.
		/// </summary>
		static PgeProgramChangeAgents()
		{
			attributes = new Dictionary<PgeProgramChangeAgent, PgeProgramChangeAgentAttr>();
			valueMap = new Dictionary<int, PgeProgramChangeAgent>();
			foreach(PgeProgramChangeAgent enumValue in Enum.GetValues(typeof(PgeProgramChangeAgent)))
			{
				System.Reflection.MemberInfo member = typeof(PgeProgramChangeAgent).GetField(Enum.GetName(typeof(PgeProgramChangeAgent), enumValue));
				PgeProgramChangeAgentAttr attribute = (PgeProgramChangeAgentAttr)Attribute.GetCustomAttribute(member, typeof(PgeProgramChangeAgentAttr));
				attributes.Add(enumValue, attribute);
				// Indexer assignment means a repeated code keeps the last member instead of
				// throwing.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgeProgramChangeAgent enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Null and zero both mean absent. Unmapped nonzero codes become NOT_DEFINED rather than
		/// failing.
		/// </summary>
		public static PgeProgramChangeAgent? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgeProgramChangeAgent?)null;
			}

			// A mapped code, including 0, takes priority over the zero-as-absent rule.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgeProgramChangeAgent?)null;
			}

			return(PgeProgramChangeAgent.NOT_DEFINED);
		}

	}
}
