/*
 * Maps numeric protocol values to IPProtocol members, 1 to ICMP, 6 to TCP and 17 to UDP, through
 * attributes that the static constructor reads by reflection. value returns null for null or 0 and
 * NOT_DEFINED for any other unmapped number, such as 2, while GetDataValue reverses the mapping.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	public enum IPProtocol
	{
		[IPProtocolAttr(-1)]
		NOT_DEFINED,
		[IPProtocolAttr(1)]
		ICMP,
		[IPProtocolAttr(6)]
		TCP,
		[IPProtocolAttr(17)]
		UDP
	}

	public static class IPProtocols
	{
		private static Dictionary<IPProtocol, IPProtocolAttr> attributes;
		private static Dictionary<int, IPProtocol> valueMap;

		static IPProtocols()
		{
			attributes = new Dictionary<IPProtocol, IPProtocolAttr>();
			valueMap = new Dictionary<int, IPProtocol>();
			foreach (IPProtocol enumValue in Enum.GetValues(typeof(IPProtocol)))
			{
				MemberInfo member = typeof(IPProtocol).GetField(Enum.GetName(typeof(IPProtocol), enumValue));
				IPProtocolAttr attr = (IPProtocolAttr)
					   Attribute.GetCustomAttribute(member, typeof(IPProtocolAttr));
				attributes.Add(enumValue, attr);
				valueMap[attr.value] = enumValue;
			}
		}

		public static int GetDataValue(this IPProtocol enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// -1 is in valueMap, so passing it returns NOT_DEFINED through the lookup rather than
		/// through the final branch.
		/// </summary>
		public static IPProtocol? value(int? dataValue)
		{
			if(dataValue == null)
			{
				return null;
			}
			else if(valueMap.TryGetValue((int)dataValue, out IPProtocol x))
			{
				return x;
			}
			else if(dataValue == 0)
			{
				return null;
			}
			else
			{
				return IPProtocol.NOT_DEFINED;
			}
		}
	}
}
