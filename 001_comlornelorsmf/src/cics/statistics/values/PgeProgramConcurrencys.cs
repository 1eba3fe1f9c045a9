// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Concurrency qualifier
	/// </summary>
	internal class PgeProgramConcurrencyAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code for one concurrency member. It is set only by the constructor
		/// and never changed.
		/// </summary>
		internal PgeProgramConcurrencyAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgeProgramConcurrencys
	{
		private static Dictionary<PgeProgramConcurrency, PgeProgramConcurrencyAttr> attributes;
		private static Dictionary<int, PgeProgramConcurrency> valueMap;

		/// <summary>
		/// Fills the maps from each member's attribute. A member missing PgeProgramConcurrencyAttr
		/// makes the type unusable, because attribute.value throws.
		/// </summary>
		static PgeProgramConcurrencys()
		{
			attributes = new Dictionary<PgeProgramConcurrency, PgeProgramConcurrencyAttr>();
			valueMap = new Dictionary<int, PgeProgramConcurrency>();
			foreach(PgeProgramConcurrency enumValue in Enum.GetValues(typeof(PgeProgramConcurrency)))
			{
				System.Reflection.MemberInfo member = typeof(PgeProgramConcurrency).GetField(Enum.GetName(typeof(PgeProgramConcurrency), enumValue));
				PgeProgramConcurrencyAttr attribute = (PgeProgramConcurrencyAttr)Attribute.GetCustomAttribute(member, typeof(PgeProgramConcurrencyAttr));
				attributes.Add(enumValue, attribute);
				// Duplicate codes do not throw here; the later member silently replaces the
				// earlier one.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgeProgramConcurrency enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Missing or zero input gives null, and an unknown nonzero code gives NOT_DEFINED.
		/// </summary>
		public static PgeProgramConcurrency? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgeProgramConcurrency?)null;
			}

			// Done first, so 0 maps to a member when one is defined with that code.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgeProgramConcurrency?)null;
			}

			return(PgeProgramConcurrency.NOT_DEFINED);
		}

	}
}
