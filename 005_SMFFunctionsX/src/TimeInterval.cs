using System;

namespace SMFFunctionsX
{
    /// <summary>
    /// Implements an interval of time, with a start and end, and useful methods for testing containment and overlap.
    /// </summary>
    public struct TimeInterval
    {
        /// <summary>
        /// The constructor keeps start &lt;= end, but default(TimeInterval) skips it and has both
        /// at DateTime.MinValue.
        /// </summary>
        private DateTime start;
        private DateTime end;
        
        /// <summary>
        /// Returns a new time interval beginning at at and ending at end. 
        /// </summary>
        /// <param name="start">The start of the time interval.</param>
        /// <param name="end">The end of the time interval.</param>
        public TimeInterval(DateTime Start, DateTime End)
        {
            // Equal start and end is allowed, giving a zero-length interval.
            if (Start > End)
                throw new ArgumentException("Start time is after end time");
            start = Start;
            end = End;
        }
 
        /// <summary>
        /// Return value shows whether this and the given interval shares a common part.
        /// </summary>
        /// <param name="interval">Another time interval.</param>
        /// <returns>Boolean value indicating if the given interval overlaps this.</returns>
        public bool Overlaps(TimeInterval Interval)
        {
            return Overlaps(Interval.start, Interval.end);
        }

        /// <summary>
        /// Return value shows whether this and the given time interval shares a common part.
        /// </summary>
        /// <param name="startValue">Start time of the given time interval.</param>
        /// <param name="endValue">End time of the given time interval.</param>
        /// <returns>A boolean value indicating if the given time interval overlaps this.</returns>
        public bool Overlaps(DateTime StartValue, DateTime EndValue)
        {
            if (StartValue > EndValue)
                throw new ArgumentException("Start time is after end time");

            // This makes matching endpoints overlap even for zero-length intervals: [10:00,10:00]
            // against this [10:00,11:00] would otherwise fail the next test.
            if (StartValue == start || EndValue == end)
                return true; // an interval that begins or ends when another begins or ends counts as overlap
            
            // Intervals that only touch, such as [9:00,10:00] and [10:00,11:00], do not overlap.
            if (EndValue <= start)
                return false; // the given interval ends before this begins
           
            if (StartValue >= end)
                return false; // the given interval begins after this ends
          
            return true;
        }

        /// <summary>
        /// Return value indicates whether this interval includes the given time instant.
        /// </summary>
        /// <param name="time">Time instant to be tested for containment.</param>
        /// <returns>Boolean value indicating whether this interval includes the given time instant.</returns>
        public bool Includes(DateTime Time)
        {
            // The interval is half-open here: start is included and end is not, so a zero-length
            // interval includes no instant.
            if (start <= Time && end > Time)
                return true;
            return false;
        }

        /// <summary>
        /// Return value indicates whether this interval contains the given interval.
        /// </summary>
        /// <param name="interval">Time interval to be tested for containment.</param>
        /// <returns>Boolean value indicating whether this intervlal contains the given interval.</returns>
        public bool Includes(TimeInterval Interval)
        {
            // Both bounds are inclusive, so an interval includes itself.
            if (start <= Interval.start && end >= Interval.End)
                return true;
            return false;
        }

        /// <summary>
        /// Start time of this interval.
        /// </summary>
        public DateTime Start
        {
            get { return start; }
        }
        
        /// <summary>
        /// End time of this interval.
        /// </summary>
        public DateTime End
        {
            get { return end; }
        }
        
        /// <summary>
        /// Time span of this interval.
        /// </summary>
        public TimeSpan Span
        {
            // Raw ticks are used, so DateTime.Kind is ignored. The result is never negative while
            // start <= end.
            get { return new TimeSpan(end.Ticks - start.Ticks); }
        }
        
        /// <summary>
        /// The half-way point.
        /// </summary>
        public DateTime Mid
        {
            // The difference is halved before it is added, so start.Ticks + end.Ticks is never
            // formed. An odd tick count rounds down, and the result has Kind Unspecified.
            get { return new DateTime(start.Ticks + (end.Ticks - start.Ticks) / 2); }

        }

        /// <summary>
        /// Conventional description of this interval. 
        /// </summary>
        public override string ToString()
        {
            return ToString(start, end);
        }

        /// <summary>
        /// Conventional description of the interval delimited by the two dates. 
        /// </summary>
        public static string ToString(DateTime Start, DateTime End)
        {
            // first try large jumps....
            if ((Start.TimeOfDay == TimeSpan.Zero) && (Start.AddDays(1d).AddSeconds(-1d) <= End) && (End <= Start.AddDays(1d).AddSeconds(1d)))
                return Start.ToString("dddd, d MMM yyyy");

            // Each test allows one second either side of the exact end. For a 30-day month
            // starting at midnight on the 1st, any End from day 30 23:59:59 to the next month's
            // 00:00:01 matches. Names follow the current culture.
            if ((Start.TimeOfDay == TimeSpan.Zero) && (Start.Day == 1) && (Start.AddDays(System.DateTime.DaysInMonth(Start.Year, Start.Month)).AddSeconds(-1d) <= End) && (End <= Start.AddDays(System.DateTime.DaysInMonth(Start.Year, Start.Month)).AddSeconds(1d)))
                return Start.ToString("MMMM, yyyy");

            // AddYears(1) takes leap years into account, so a 366-day year still matches.
            if ((Start.TimeOfDay == TimeSpan.Zero) && (Start.DayOfYear == 1) && (Start.AddYears(1).AddSeconds(-1d) <= End) && (End <= Start.AddYears(1).AddSeconds(1d)))
                return Start.ToString("yyyy");
            
            // End qualifies only below 00:00:01, or strictly above 23:59:59. An End of exactly
            // 23:59:59 falls through to the full format.
            if (Start.TimeOfDay == TimeSpan.Zero)
            {
                // start at midnight, but not for some round number of months or years
                if (End.TimeOfDay < new TimeSpan(0, 0, 1) || End.TimeOfDay > new TimeSpan(23, 59, 59))
                    return Start.ToString("ddd, d MMM yyyy ") + " - " + End.ToString("ddd, d MMM yyyy ");
            }
            
            // default - give it all
            return Start.ToString("ddd, d MMM yyyy ") + Start.ToString("t") + " - " + End.ToString("ddd, d MMM yyyy ") + End.ToString("t");            
        }

    }
}
