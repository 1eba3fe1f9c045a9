// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Change agent
	/// </summary>
	internal class PgdProgramChangeAgentAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code that a change agent member stands for. The lookups below read
		/// it by reflection.
		/// </summary>
		internal PgdProgramChangeAgentAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgdProgramChangeAgents
	{
		private static Dictionary<PgdProgramChangeAgent, PgdProgramChangeAgentAttr> attributes;
		private static Dictionary<int, PgdProgramChangeAgent> valueMap;

		/// <summary>
		/// Every enum member needs this attribute. Without it the cast yields null and the first
		/// use of the class throws a type initialisation error.
		/// </summary>
		static PgdProgramChangeAgents()
		{
			attributes = new Dictionary<PgdProgramChangeAgent, PgdProgramChangeAgentAttr>();
			valueMap = new Dictionary<int, PgdProgramChangeAgent>();
			foreach(PgdProgramChangeAgent enumValue in Enum.GetValues(typeof(PgdProgramChangeAgent)))
			{
				System.Reflection.MemberInfo member = typeof(PgdProgramChangeAgent).GetField(Enum.GetName(typeof(PgdProgramChangeAgent), enumValue));
				PgdProgramChangeAgentAttr attribute = (PgdProgramChangeAgentAttr)Attribute.GetCustomAttribute(member, typeof(PgdProgramChangeAgentAttr));
				attributes.Add(enumValue, attribute);
				// Indexer assignment means a repeated code keeps the last member instead of
				// throwing.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgdProgramChangeAgent enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Null and zero both mean absent. Unmapped nonzero codes become NOT_DEFINED rather than
		/// failing.
		/// </summary>
		public static PgdProgramChangeAgent? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgdProgramChangeAgent?)null;
			}

			// A mapped code, including 0, takes priority over the zero-as-absent rule.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgdProgramChangeAgent?)null;
			}

			return(PgdProgramChangeAgent.NOT_DEFINED);
		}

	}
}
