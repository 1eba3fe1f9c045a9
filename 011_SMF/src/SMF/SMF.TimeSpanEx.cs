/*
 * Wraps a TimeSpan in a struct that adds ordering and a compact display form. ToString picks a
 * layout by magnitude and always shows tenths of a second, truncated rather than rounded.
 */
using System;

namespace SMF
{
    public partial struct TimeSpanEx : IComparable
    {
        TimeSpan value;

        public TimeSpanEx(TimeSpan ts)
        {
            value = ts;
        }

        /// <summary>
        /// Returns a new value and leaves this one unchanged.
        /// </summary>
        public TimeSpanEx Add(TimeSpan ts)
        {
            TimeSpanEx rtn;
            rtn.value = value.Add(ts);
            return rtn;
        }

        public static int Compare(TimeSpanEx t1, TimeSpanEx t2)
        {
            return TimeSpan.Compare(t1.value, t2.value);
        }

        public int CompareTo(TimeSpanEx t1)
        {
            return value.CompareTo(t1.value);
        }

        /// <summary>
        /// Any other object goes to TimeSpan.CompareTo(object): a plain TimeSpan compares normally,
        /// null sorts first, and other types throw ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return obj is TimeSpanEx ? CompareTo((TimeSpanEx)obj) : value.CompareTo(obj);
        }

        public override string ToString()
        {
            string rtn;

            // Formats the absolute value and then prefixes '-' for negatives. E.g. 5.25 s gives
            // "5.2s", 125.3 s gives "2:05.3", 3725 s gives "1:02:05.0" and 90000 s gives "1d
            // 01:00:00.0".
            TimeSpan ts = value.Duration();
            if (ts.TotalSeconds < 60)
            {
                int decimals = ts.Milliseconds / 100;
                int seconds = ts.Seconds;
                rtn = seconds.ToString() + "." + decimals.ToString() + "s";
            }
            else if (ts.TotalMinutes < 60)
            {
                rtn = ts.Minutes.ToString() + ":" + ts.Seconds.ToString("00") + "."
                    + (ts.Milliseconds / 100).ToString();
            }
            else if (ts.TotalHours < 24)
            {
                rtn = ts.Hours.ToString() + ":" + ts.Minutes.ToString("00")
                    + ":" + ts.Seconds.ToString("00") + "."
                    + (ts.Milliseconds / 100).ToString();
            }
            else
            {
                rtn = ts.Days.ToString() + "d "
                    + ts.Hours.ToString("00") + ":" + ts.Minutes.ToString("00")
                    + ":" + ts.Seconds.ToString("00") + "." + (ts.Milliseconds / 100).ToString();
            }

            if (value.Ticks < 0) rtn = "-" + rtn;
            return rtn;
        }


        public Int64 Ticks
        {
            get
            {
                return value.Ticks;
            }
        }

        public double TotalSeconds
        {
            get
            {
                return value.TotalSeconds;
            }
        }

        public double TotalHours
        {
            get
            {
                return value.TotalHours;
            }
        }

    }
}
