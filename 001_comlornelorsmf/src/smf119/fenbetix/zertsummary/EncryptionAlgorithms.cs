/*
 * Resolves numeric data values to EncryptionAlgorithm members and back, using the attribute value
 * on each member as the key; the static constructor fills both lookup tables once by reflection.
 * Unlike the digest values, these run in sequence from 1 through 5, so 3 gives AES_128.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	public enum EncryptionAlgorithm
	{
		[EncryptionAlgorithmAttr(-1)]
		NOT_DEFINED,
		[EncryptionAlgorithmAttr(1)]
		DES,
		[EncryptionAlgorithmAttr(2)]
		TDES,
		[EncryptionAlgorithmAttr(3)]
		AES_128,
		[EncryptionAlgorithmAttr(4)]
		AES_192,
		[EncryptionAlgorithmAttr(5)]
		AES_256
	}

	public static class EncryptionAlgorithms
	{
		private static Dictionary<EncryptionAlgorithm, EncryptionAlgorithmAttr> attributes;
		private static Dictionary<int, EncryptionAlgorithm> valueMap;

		static EncryptionAlgorithms()
		{
			attributes = new Dictionary<EncryptionAlgorithm, EncryptionAlgorithmAttr>();
			valueMap = new Dictionary<int, EncryptionAlgorithm>();
			foreach (EncryptionAlgorithm enumValue in Enum.GetValues(typeof(EncryptionAlgorithm)))
			{
				MemberInfo member = typeof(EncryptionAlgorithm).GetField(Enum.GetName(typeof(EncryptionAlgorithm), enumValue));
				EncryptionAlgorithmAttr attr = (EncryptionAlgorithmAttr)
					   Attribute.GetCustomAttribute(member, typeof(EncryptionAlgorithmAttr));
				attributes.Add(enumValue, attr);
				// A later entry overwrites an earlier one with the same number, so data values
				// must stay unique across members for value to round-trip.
				valueMap[attr.value] = enumValue;
			}
		}

		public static int GetDataValue(this EncryptionAlgorithm enumValue)
		{
			return attributes[enumValue].value;
		}

		public static EncryptionAlgorithm? value(int? dataValue)
		{
			if(dataValue == null)
			{
				return null;
			}
			else if(valueMap.TryGetValue((int)dataValue, out EncryptionAlgorithm x))
			{
				return x;
			}
			else if(dataValue == 0)
			{
				return null;
			}
			else
			{
				return EncryptionAlgorithm.NOT_DEFINED;
			}
		}
	}
}
