/*
 * Maps integer codes to TelnetSessionType members through a dictionary built once from the enum.
 * NOT_DEFINED and SMF119TN_TNSCLEAR are both 0, so an unlisted code such as 2 returns a value
 * equal to SMF119TN_TNSCLEAR. Only 1 gives SMF119TN_TNSSECURE.
 */
using System;
using System.Collections.Generic;
using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    public enum TelnetSessionType : int
    {
        NOT_DEFINED = 0,

        /// <summary>
        /// Insecure session
        /// </summary>
        SMF119TN_TNSCLEAR = 0,

        /// <summary>
        /// SSL/TLS protected session
        /// </summary>
        SMF119TN_TNSSECURE = 1
    }

    public static class TelnetSessionTypeExtension
    {
        static Dictionary<int, TelnetSessionType> map;

        static TelnetSessionTypeExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, TelnetSessionType>();
            foreach (TelnetSessionType e in Enum.GetValues(typeof(TelnetSessionType)))
            {
                // Assignment instead of Add lets the two members at 0 share one entry without an
                // exception.
                map[(int)e] = e;
            }
        }

        public static TelnetSessionType asTelnetSessionType(this int value)
        {
            TelnetSessionType e;
            if (map.TryGetValue(value, out e))
                return e;
            return TelnetSessionType.NOT_DEFINED;
        }

        public static TelnetSessionType? asTelnetSessionType(this int? value)
        {
            // A null value stays null rather than becoming 0.
            if (!value.HasValue) return null;
            TelnetSessionType e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return TelnetSessionType.NOT_DEFINED;
        }
    }
}
