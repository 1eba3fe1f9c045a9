using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf90
{
    /// <summary>
    /// Carries the numeric code that the record stores for each CertFailureReason member.
    /// </summary>
    class CertFailureReasonAttr : Attribute
    {
        internal CertFailureReasonAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Member order does not matter for decoding. Lookup goes by the attribute value, so codes must
    /// stay unique.
    /// </summary>
    public enum CertFailureReason
    {
        [CertFailureReasonAttr(4)]
        DIRSPACE_CHECKSUM_MISMATCH,
        [CertFailureReasonAttr(8)]
        PRODUCT_AUTHORIZATION_CHECKSUM_MISMATCH,
        [CertFailureReasonAttr(12)]
        CPU_SERIAL_MISSING,
        [CertFailureReasonAttr(16)]
        SIGNATURE_MISSING,
        [CertFailureReasonAttr(20)]
        UNKNOWN_SIGNATURE_VERSION,
        [CertFailureReasonAttr(24)]
        SYSIN_NOT_AVAILABLE,
        [CertFailureReasonAttr(28)]
        UNKNOWN_SMFMTRATTR_VERSION,
        [CertFailureReasonAttr(32)]
        UNKNOWN_DEVICE_TYPE,
        [CertFailureReasonAttr(36)]
        INVALID_SIGNATURE,
        [CertFailureReasonAttr(40)]
        PRODUCT_AUTHORIZATION_MISSING,
        [CertFailureReasonAttr(44)]
        UNKNOWN_SIGNATURE_PER10K_VERSION,
        [CertFailureReasonAttr(48)]
        NO_V2_NEIGHBORHOODS_FOUND,
        [CertFailureReasonAttr(52)]
        NO_V2_EVALUATIONS_FOUND,
        [CertFailureReasonAttr(56)]
        IBM_CODE,
        [CertFailureReasonAttr(60)]
        PRODUCT_RECORD_CHECKSUM_MISMATCH,
        [CertFailureReasonAttr(301)]
        BAD_DIRSPACE_ATTR,
        [CertFailureReasonAttr(302)]
        BAD_WS_ATTR,
        /// <summary>
        /// Returned for a nonzero code that has no member here.
        /// </summary>
        NOT_DEFINED
    }

    public static class CertFailureReasons
    {
        static Dictionary<CertFailureReason, CertFailureReasonAttr> attributes;
        static Dictionary<int, CertFailureReason> valueMap;

        /// <summary>
        /// Builds both lookup tables once, by reflecting over every enum member and reading its
        /// attribute.
        /// </summary>
        static CertFailureReasons()
        {
            attributes = new Dictionary<CertFailureReason, CertFailureReasonAttr>();
            valueMap = new Dictionary<int, CertFailureReason>();

            foreach (CertFailureReason type in Enum.GetValues(typeof(CertFailureReason)))
            {
                System.Reflection.MemberInfo memInfo = typeof(CertFailureReason).GetField(Enum.GetName(typeof(CertFailureReason), type));
                CertFailureReasonAttr attr = (CertFailureReasonAttr)Attribute.GetCustomAttribute(memInfo, typeof(CertFailureReasonAttr));
                attributes.Add(type, attr);
                // The indexer is used instead of Add, so if two members share a code the later one
                // wins instead of throwing.
                valueMap[attr.value] = type;
            }
        }

        /// <summary>
        /// Converts a member back to the code that is stored in the record.
        /// </summary>
        public static int GetDataValue(this CertFailureReason enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Missing input gives null, and so does a code of 0, because no member maps to 0. An
        /// unknown nonzero code gives NOT_DEFINED rather than throwing.
        /// </summary>
        public static CertFailureReason? value(int? dataValue)
        {
            if (dataValue.HasValue)
            {
                if (valueMap.TryGetValue(dataValue.Value, out CertFailureReason result))
                {
                    return result;
                }
                else if (dataValue.Value == 0)
                {
                    return null;
                }
                else
                {
                    return CertFailureReason.NOT_DEFINED;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
