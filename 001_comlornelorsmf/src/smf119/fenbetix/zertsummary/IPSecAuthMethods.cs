/*
 * Converts numbers to IPSecAuthMethod members and back, using lookup tables that the static
 * constructor builds by reflection from each member's attribute. Every member must have that
 * attribute, or initialization fails on a null attr.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	// The IPSecAuthMethod enum is in IPSecAuthMethod.cs.

	public static class IPSecAuthMethods
	{
		private static Dictionary<IPSecAuthMethod, IPSecAuthMethodAttr> attributes;
		private static Dictionary<int, IPSecAuthMethod> valueMap;

		static IPSecAuthMethods()
		{
			attributes = new Dictionary<IPSecAuthMethod, IPSecAuthMethodAttr>();
			valueMap = new Dictionary<int, IPSecAuthMethod>();
			foreach (IPSecAuthMethod enumValue in Enum.GetValues(typeof(IPSecAuthMethod)))
			{
				MemberInfo member = typeof(IPSecAuthMethod).GetField(Enum.GetName(typeof(IPSecAuthMethod), enumValue));
				IPSecAuthMethodAttr attr = (IPSecAuthMethodAttr)
					   Attribute.GetCustomAttribute(member, typeof(IPSecAuthMethodAttr));
				attributes.Add(enumValue, attr);
				valueMap[attr.value] = enumValue;
			}
		}

		/// <summary>
		/// Indexes attributes directly, so an undeclared enum value cast to IPSecAuthMethod throws
		/// KeyNotFoundException.
		/// </summary>
		public static int GetDataValue(this IPSecAuthMethod enumValue)
		{
			return attributes[enumValue].value;
		}

		/// <summary>
		/// Null gives null; 0 gives UNKNOWN; other unknown numbers give NOT_DEFINED.
		/// </summary>
		public static IPSecAuthMethod? value(int? dataValue)
		{
			if(dataValue == null)
			{
				return null;
			}
			else if(valueMap.TryGetValue((int)dataValue, out IPSecAuthMethod x))
			{
				return x;
			}
			else if(dataValue == 0)
			{
				return null;
			}
			else
			{
				return IPSecAuthMethod.NOT_DEFINED;
			}
		}
	}
}
