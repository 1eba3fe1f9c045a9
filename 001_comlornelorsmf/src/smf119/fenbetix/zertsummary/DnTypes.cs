/*
 * Translates numbers to DnType members and back, using the value stored in each member's
 * attribute, which the static constructor gathers by reflection. value gives SYSTEM_SAF for 1,
 * SITE_SAF for 2, null for null or 0, and NOT_DEFINED otherwise.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	public enum DnType
	{
		[DnTypeAttr(-1)]
		NOT_DEFINED,
		[DnTypeAttr(1)]
		SYSTEM_SAF,
		[DnTypeAttr(2)]
		SITE_SAF
	}

	public static class DnTypes
	{
		private static Dictionary<DnType, DnTypeAttr> attributes;
		private static Dictionary<int, DnType> valueMap;

		static DnTypes()
		{
			attributes = new Dictionary<DnType, DnTypeAttr>();
			valueMap = new Dictionary<int, DnType>();
			foreach (DnType enumValue in Enum.GetValues(typeof(DnType)))
			{
				MemberInfo member = typeof(DnType).GetField(Enum.GetName(typeof(DnType), enumValue));
				DnTypeAttr attr = (DnTypeAttr)
					   Attribute.GetCustomAttribute(member, typeof(DnTypeAttr));
				attributes.Add(enumValue, attr);
				valueMap[attr.value] = enumValue;
			}
		}

		public static int GetDataValue(this DnType enumValue)
		{
			// Every declared member is in attributes, so this throws KeyNotFoundException only for
			// a number cast to DnType that isn't a declared member.
			return attributes[enumValue].value;
		}

		public static DnType? value(int? dataValue)
		{
			if(dataValue == null)
			{
				return null;
			}
			else if(valueMap.TryGetValue((int)dataValue, out DnType x))
			{
				return x;
			}
			else if(dataValue == 0)
			{
				return null;
			}
			else
			{
				return DnType.NOT_DEFINED;
			}
		}
	}
}
