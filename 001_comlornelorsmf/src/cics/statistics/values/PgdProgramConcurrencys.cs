// Generated with CreateProcessingClasses version 2.0.0
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
	/// <summary>
	/// Concurrency qualifier
	/// </summary>
	internal class PgdProgramConcurrencyAttr : Attribute
	{
		/// <summary>
		/// Stores the raw record code for one concurrency member. It is set only by the constructor
		/// and never changed.
		/// </summary>
		internal PgdProgramConcurrencyAttr(int value)
		{
			this.value = value; 
		}
		public int value { get; private set; }
	}

	public static class PgdProgramConcurrencys
	{
		private static Dictionary<PgdProgramConcurrency, PgdProgramConcurrencyAttr> attributes;
		private static Dictionary<int, PgdProgramConcurrency> valueMap;

		/// <summary>
		/// Fills the maps from each member's attribute. A member missing PgdProgramConcurrencyAttr
		/// makes the type unusable, because attribute.value throws.
		/// </summary>
		static PgdProgramConcurrencys()
		{
			attributes = new Dictionary<PgdProgramConcurrency, PgdProgramConcurrencyAttr>();
			valueMap = new Dictionary<int, PgdProgramConcurrency>();
			foreach(PgdProgramConcurrency enumValue in Enum.GetValues(typeof(PgdProgramConcurrency)))
			{
				System.Reflection.MemberInfo member = typeof(PgdProgramConcurrency).GetField(Enum.GetName(typeof(PgdProgramConcurrency), enumValue));
				PgdProgramConcurrencyAttr attribute = (PgdProgramConcurrencyAttr)Attribute.GetCustomAttribute(member, typeof(PgdProgramConcurrencyAttr));
				attributes.Add(enumValue, attribute);
				// Duplicate codes do not throw here; the later member silently replaces the
				// earlier one.
				valueMap[attribute.value] = enumValue;
			}
		}

		public static int GetDataValue(this PgdProgramConcurrency enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Missing or zero input gives null, and an unknown nonzero code gives NOT_DEFINED.
		/// </summary>
		public static PgdProgramConcurrency? value(int? dataValue)
		{
			if(!dataValue.HasValue)
			{
				return (PgdProgramConcurrency?)null;
			}

			// Done first, so 0 maps to a member when one is defined with that code.
			if (valueMap.ContainsKey(dataValue.Value))
			{
				return(valueMap[dataValue.Value]);
			}

			if (dataValue.Value == 0)
			{
			    return (PgdProgramConcurrency?)null;
			}

			return(PgdProgramConcurrency.NOT_DEFINED);
		}

	}
}
