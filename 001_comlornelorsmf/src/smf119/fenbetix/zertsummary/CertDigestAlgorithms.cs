/*
 * Maps numeric data values to CertDigestAlgorithm members through the attribute on each member.
 * The static constructor reads every member's attribute by reflection into two dictionaries, which
 * GetDataValue and value then use. The values are powers of two; for example, 8 gives SHA384.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	public enum CertDigestAlgorithm
	{
		[CertDigestAlgorithmAttr(-1)]
		NOT_DEFINED,
		[CertDigestAlgorithmAttr(1)]
		MD5,
		[CertDigestAlgorithmAttr(2)]
		SHA1,
		[CertDigestAlgorithmAttr(4)]
		SHA256,
		[CertDigestAlgorithmAttr(8)]
		SHA384,
		[CertDigestAlgorithmAttr(16)]
		SHA512
	}

	public static class CertDigestAlgorithms
	{
		private static Dictionary<CertDigestAlgorithm, CertDigestAlgorithmAttr> attributes;
		private static Dictionary<int, CertDigestAlgorithm> valueMap;

		static CertDigestAlgorithms()
		{
			attributes = new Dictionary<CertDigestAlgorithm, CertDigestAlgorithmAttr>();
			valueMap = new Dictionary<int, CertDigestAlgorithm>();
			foreach (CertDigestAlgorithm enumValue in Enum.GetValues(typeof(CertDigestAlgorithm)))
			{
				MemberInfo member = typeof(CertDigestAlgorithm).GetField(Enum.GetName(typeof(CertDigestAlgorithm), enumValue));
				CertDigestAlgorithmAttr attr = (CertDigestAlgorithmAttr)
					   Attribute.GetCustomAttribute(member, typeof(CertDigestAlgorithmAttr));
				attributes.Add(enumValue, attr);
				// Uses the indexer, not Add, so a repeated data value keeps the later member; a
				// member with no attribute would leave attr null and fail here.
				valueMap[attr.value] = enumValue;
			}
		}

		public static int GetDataValue(this CertDigestAlgorithm enumValue)
		{
			return attributes[enumValue].value;
		}

		public static CertDigestAlgorithm? value(int? dataValue)
		{
			if(dataValue == null)
			{
				return null;
			}
			else if(valueMap.TryGetValue((int)dataValue, out CertDigestAlgorithm x))
			{
				return x;
			}
			else if(dataValue == 0)
			{
				return null;
			}
			else
			{
				return CertDigestAlgorithm.NOT_DEFINED;
			}
		}
	}
}
