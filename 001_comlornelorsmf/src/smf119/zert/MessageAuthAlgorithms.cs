/*
 * Converts between MessageAuthAlgorithm members and the integer codes on their
 * MessageAuthAlgorithmAttr markers. One pass of reflection in the static constructor fills a
 * forward and a reverse dictionary. After that, GetDataValue and value only look codes up, and the
 * class keeps no other state.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Carries the code for one member; the private setter means only the constructor sets it.
    /// </summary>
    class MessageAuthAlgorithmAttr : Attribute
    {
        internal MessageAuthAlgorithmAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class MessageAuthAlgorithms
    {
        private static Dictionary<MessageAuthAlgorithm, MessageAuthAlgorithmAttr> attributes;
        private static Dictionary<int, MessageAuthAlgorithm> valueMap;

        static MessageAuthAlgorithms()
        {
            attributes = new Dictionary<MessageAuthAlgorithm, MessageAuthAlgorithmAttr>();
            valueMap = new Dictionary<int, MessageAuthAlgorithm>();

            foreach (MessageAuthAlgorithm testEnum in Enum.GetValues(typeof(MessageAuthAlgorithm)))
            {
                var info = typeof(MessageAuthAlgorithm).GetField(Enum.GetName(typeof(MessageAuthAlgorithm), testEnum));
                MessageAuthAlgorithmAttr attr = (MessageAuthAlgorithmAttr)Attribute.GetCustomAttribute(info, typeof(MessageAuthAlgorithmAttr));
                attributes.Add(testEnum, attr);
                valueMap[attr.value] = testEnum;
            }
        }

        /// <summary>
        /// Reverses value for mapped members; for example, AES_GMAC_256 gives 10.
        /// </summary>
        public static int GetDataValue(this MessageAuthAlgorithm enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Codes 0 to 19 and -16 are mapped, so 0 returns UNKNOWN, 12 returns HMAC_SHA2_256_128,
        /// and 20 or above returns NOT_DEFINED.
        /// </summary>
        public static MessageAuthAlgorithm? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            MessageAuthAlgorithm result;
            if (MessageAuthAlgorithms.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return MessageAuthAlgorithm.NOT_DEFINED;
            }
        }
    }
}
