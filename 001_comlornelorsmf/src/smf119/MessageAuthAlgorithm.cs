/*
 * Maps integer message authentication codes 0 to 4 onto enum members, using a dictionary that the
 * static constructor fills once from Enum.GetValues. Both extension methods read that dictionary.
 * The int overload returns NOT_DEFINED for a code outside 0 to 4, and the int? overload first
 * returns null for a missing value.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum MessageAuthAlgorithm : int
    {
        NOT_DEFINED = 0,

        /// <summary>
        /// SSH-HMAC-MD5
        /// </summary>
        SSH_HMCMD5 = 1,

        /// <summary>
        /// SSH-HMAC-MD5-96
        /// </summary>
        SSH_HMCMD5_96 = 2,

        /// <summary>
        /// SSH-HMAC-SHA-1
        /// </summary>
        SSH_HMCSHA1 = 3,

        /// <summary>
        /// SSH-HMAC-SHA-1-96
        /// </summary>
        SSH_HMCSHA1_96 = 4
    }

    public static class MessageAuthAlgorithmExtension
    {
        static Dictionary<int, MessageAuthAlgorithm> map;

        static MessageAuthAlgorithmExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, MessageAuthAlgorithm>();
            foreach (MessageAuthAlgorithm e in Enum.GetValues(typeof(MessageAuthAlgorithm)))
            {
                // Add throws on a repeated key; keep each member's value distinct, as the five are
                // now.
                map.Add((int)e, e);
            }
        }

        public static MessageAuthAlgorithm asMessageAuthAlgorithm(this int value)
        {
            MessageAuthAlgorithm e;
            if (map.TryGetValue(value, out e))
                return e;
            // For example, 5 or -1 ends up here.
            return MessageAuthAlgorithm.NOT_DEFINED;
        }

        public static MessageAuthAlgorithm? asMessageAuthAlgorithm(this int? value)
        {
            if (!value.HasValue) return null;
            MessageAuthAlgorithm e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return MessageAuthAlgorithm.NOT_DEFINED;
        }
    }
}
