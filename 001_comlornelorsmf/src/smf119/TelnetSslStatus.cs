/*
 * Maps integer negotiation status codes 0 to 3 to TelnetSslStatus members via a dictionary that
 * the static constructor fills once from Enum.GetValues. The int overload returns NOT_DEFINED for
 * any other code. The int? overload returns null when there is no value and otherwise does the
 * same lookup.
 */
using System;
using System.Collections.Generic;
using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    public enum TelnetSslStatus : int
    {
        NOT_DEFINED = 0,

        /// <summary>
        /// SSL/TLS negotiation successful
        /// </summary>
        SMF119TN_TNSOSUC = 1,

        /// <summary>
        /// Timeout during SSL/TLS negotiation
        /// </summary>
        SMF119TN_TNSOTMO = 2,

        /// <summary>
        /// Error during SSL/TLS negotiation
        /// </summary>
        SMF119TN_TNSOERR = 3
    }

    public static class TelnetSslStatusExtension
    {
        static Dictionary<int, TelnetSslStatus> map;

        static TelnetSslStatusExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, TelnetSslStatus>();
            foreach (TelnetSslStatus e in Enum.GetValues(typeof(TelnetSslStatus)))
            {
                // Add throws on a repeated key, so each member must keep a distinct value, as the
                // four do.
                map.Add((int)e, e);
            }
        }

        public static TelnetSslStatus asTelnetSslStatus(this int value)
        {
            TelnetSslStatus e;
            if (map.TryGetValue(value, out e))
                return e;
            return TelnetSslStatus.NOT_DEFINED;
        }

        public static TelnetSslStatus? asTelnetSslStatus(this int? value)
        {
            if (!value.HasValue) return null;
            TelnetSslStatus e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            // For example, 4 lands here.
            return TelnetSslStatus.NOT_DEFINED;
        }
    }
}
