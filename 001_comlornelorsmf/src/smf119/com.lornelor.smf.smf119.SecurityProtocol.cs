using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
	// From https://www.ibm.com/support/knowledgecenter/SSLTBW_2.3.0/com.ibm.zos.v2r3.aqta200/cmtf6185.htm

	// The SecurityProtocol enum (TLS, SSH, IPSec bits) is in Smf119Values.cs.

	/// <summary>
	/// Builds a lookup from every declared SecurityProtocol value so integers can be mapped back
	/// and bit tested.
	/// </summary>
	public static class SecurityProtocolExtension
	{

		private static Dictionary<int, SecurityProtocol> map;

		static SecurityProtocolExtension()
		{
			map = new Dictionary<int, SecurityProtocol>();
			foreach (SecurityProtocol p in Enum.GetValues(typeof(SecurityProtocol)))
			{
				// Add each enum's value to mapping
				map.Add((int)p, p);
			}
		}

		/// <summary>
		/// Only exact declared values map; a combination of bits such as 3 returns NOT_DEFINED, so
		/// use securityProtocols for bit sets.
		/// </summary>
		public static SecurityProtocol asSecurityProtocol(this int value)
		{
			// Maps the int to the SecurityProtocol
			SecurityProtocol eventType;
			if (map.TryGetValue(value, out eventType))
			{
				return eventType;
			}
			return SecurityProtocol.NOT_DEFINED;
		}

		/// <summary>
		/// Splits a flag byte into its set bits; null in gives null out, and 0 gives a list holding
		/// only None.
		/// </summary>
		public static List<SecurityProtocol> securityProtocols(this int? value)
		{
			if(value == null) { return null; }

			var list = new List<SecurityProtocol>();
			if (value == (int)SecurityProtocol.None) { list.Add(SecurityProtocol.None); }
			foreach (var k in map)
			{
				// NOT_DEFINED (128) is also in the map, so a value with that bit set lists it as
				// well; None is skipped because every value contains zero bits.
				if(k.Value != SecurityProtocol.None
			   && (((int)value & (int)k.Value) == (int)k.Value))
				{
					list.Add(k.Value);
				}
			}
			return list;
		}

	}
}
