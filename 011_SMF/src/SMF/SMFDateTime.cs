/*
 * Converts a date stored as (year minus 1900) times 1000 plus day of year, with a time in
 * hundredths of a second, into a DateTime. Example: JDate 123045 with Time 360000 gives 14
 * February 2023 at 01:00:00. A JDate of 0 maps to DateTime(0), and the time is still added.
 */
using System;

namespace SMF
{
    public class SMFDateTime
    {
        uint jdate;
        uint time;

        public SMFDateTime(uint JDate, uint Time)
        {
            jdate = JDate;
            time = Time;
        }

        public static DateTime ToDateTime(uint JDate, uint Time)
        {
            DateTime TimeStamp = new DateTime();

            if (JDate != 0)
            {
                int year = (int)JDate / 1000;
                // Subtracting one makes day 1 land on 1 January, because the day count is added to
                // that date.
                int day = (int)JDate - (year * 1000) - 1;
                TimeStamp = (new DateTime(1900, 1, 1, 0, 0, 0)).AddYears(year);
                TimeStamp = TimeStamp.AddDays((double)day);
            }
            else
            {
                TimeStamp = new DateTime(0);
            }

            return TimeStamp.AddMilliseconds((double)(Time * 10));

        }

        /// <summary>
        /// The date alone (time of day 0).
        /// </summary>
        public static DateTime ToDateTime(uint JDate)
        {
            return ToDateTime(JDate, 0);
        }

        public DateTime ToDateTime()
        {
            return ToDateTime(jdate, time);
        }

    }
}
