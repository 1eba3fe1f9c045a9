/*
 * Maps between CertFailureReason members and the integer codes stored in records, using the
 * CertFailureReasonAttr each member carries. A static constructor reflects over the enum once and
 * fills two dictionaries. GetDataValue then goes from member to code, and value goes from code to
 * member.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf90
{
    class CertFailureReasonAttr : Attribute
    {
        internal CertFailureReasonAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    // The CertFailureReason enum (codes 1-7, see smf90t42BcxReasonBad) is in CertFailureReason.cs.

    public static class CertFailureReasons
    {
        /// <summary>
        /// Member to its attribute, read by GetDataValue.
        /// </summary>
        static Dictionary<CertFailureReason, CertFailureReasonAttr> attributes;
        /// <summary>
        /// Code to member. It is filled with the indexer, so if two members shared a code the later
        /// one would win.
        /// </summary>
        static Dictionary<int, CertFailureReason> valueMap;

        static CertFailureReasons()
        {
            attributes = new Dictionary<CertFailureReason, CertFailureReasonAttr>();
            valueMap = new Dictionary<int, CertFailureReason>();

            foreach (CertFailureReason type in Enum.GetValues(typeof(CertFailureReason)))
            {
                System.Reflection.MemberInfo memInfo = typeof(CertFailureReason).GetField(Enum.GetName(typeof(CertFailureReason), type));
                // Every member must carry the attribute. If one did not, attr would be null,
                // attr.value would throw and the type initializer would fail.
                CertFailureReasonAttr attr = (CertFailureReasonAttr)Attribute.GetCustomAttribute(memInfo, typeof(CertFailureReasonAttr));
                attributes.Add(type, attr);
                valueMap[attr.value] = type;
            }
        }

        /// <summary>
        /// Only declared members are keys, so a value cast from an int that names no member throws
        /// KeyNotFoundException.
        /// </summary>
        public static int GetDataValue(this CertFailureReason enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null input gives null, and a code found in valueMap gives its member. A 0 not found
        /// there gives null. Any other code missing from valueMap gives NOT_DEFINED.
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
