/*
 * Defines SignatureMethodAttr and SignatureMethods, the converter between SignatureMethod members
 * and their integer codes. The static constructor collects every member's code by reflection into
 * a member-keyed and a code-keyed dictionary. GetDataValue and value consult these and nothing
 * else.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    class SignatureMethodAttr : Attribute
    {
        internal SignatureMethodAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class SignatureMethods
    {
        private static Dictionary<SignatureMethod, SignatureMethodAttr> attributes;
        private static Dictionary<int, SignatureMethod> valueMap;

        static SignatureMethods()
        {
            attributes = new Dictionary<SignatureMethod, SignatureMethodAttr>();
            valueMap = new Dictionary<int, SignatureMethod>();

            foreach (SignatureMethod testEnum in Enum.GetValues(typeof(SignatureMethod)))
            {
                var info = typeof(SignatureMethod).GetField(Enum.GetName(typeof(SignatureMethod), testEnum));
                // Every member needs a SignatureMethodAttr: a missing one leaves attr null and
                // makes the static constructor throw, so the class becomes unusable.
                SignatureMethodAttr attr = (SignatureMethodAttr)Attribute.GetCustomAttribute(info, typeof(SignatureMethodAttr));
                attributes.Add(testEnum, attr);
                valueMap[attr.value] = testEnum;
            }
        }

        /// <summary>
        /// A value cast to SignatureMethod that names no member has no entry here, so the lookup
        /// throws KeyNotFoundException.
        /// </summary>
        public static int GetDataValue(this SignatureMethod enumValue)
        {
            return attributes[enumValue].value;
        }

        public static SignatureMethod? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            SignatureMethod result;
            // Unknown codes do not throw: 0 yields null and any other code yields NOT_DEFINED.
            if (SignatureMethods.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }

            else
            {
                return SignatureMethod.NOT_DEFINED;
            }
        }
    }
}
