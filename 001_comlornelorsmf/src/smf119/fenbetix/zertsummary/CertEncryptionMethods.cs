/*
 * Converts between CertEncryptionMethod members and their numeric data values, which are read by
 * reflection from each member's attribute when the class is first used. value returns null for
 * null or 0, RSA for 1, and NOT_DEFINED for -1 or any other number, such as 7.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	public enum CertEncryptionMethod
	{
		[CertEncryptionMethodAttr(-1)]
		NOT_DEFINED,
		[CertEncryptionMethodAttr(1)]
		RSA
	}

	public static class CertEncryptionMethods
	{
		private static Dictionary<CertEncryptionMethod, CertEncryptionMethodAttr> attributes;
		private static Dictionary<int, CertEncryptionMethod> valueMap;

		static CertEncryptionMethods()
		{
			attributes = new Dictionary<CertEncryptionMethod, CertEncryptionMethodAttr>();
			valueMap = new Dictionary<int, CertEncryptionMethod>();
			foreach (CertEncryptionMethod enumValue in Enum.GetValues(typeof(CertEncryptionMethod)))
			{
				MemberInfo member = typeof(CertEncryptionMethod).GetField(Enum.GetName(typeof(CertEncryptionMethod), enumValue));
				CertEncryptionMethodAttr attr = (CertEncryptionMethodAttr)
					   Attribute.GetCustomAttribute(member, typeof(CertEncryptionMethodAttr));
				attributes.Add(enumValue, attr);
				// Each member must carry the attribute, or attr is null and the type initializer
				// fails; the indexer lets a repeated value overwrite the earlier one silently.
				valueMap[attr.value] = enumValue;
			}
		}

		public static int GetDataValue(this CertEncryptionMethod enumValue)
		{
			return attributes[enumValue].value;
		}

		public static CertEncryptionMethod? value(int? dataValue)
		{
			if(dataValue == null)
			{
				return null;
			}
			else if(valueMap.TryGetValue((int)dataValue, out CertEncryptionMethod x))
			{
				return x;
			}
			else if(dataValue == 0)
			{
				return null;
			}
			else
			{
				return CertEncryptionMethod.NOT_DEFINED;
			}
		}
	}
}
