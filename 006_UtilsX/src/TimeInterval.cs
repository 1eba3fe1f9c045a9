/*
 * A pair of DateTimes with start never after end; its fields are set only by the constructor. It
 * offers overlap and containment tests, the length, the midpoint, and a ToString that chooses the
 * shortest readable form: a single day, a whole month, a whole year, a range of whole days, or
 * full dates with times.
 */
using System;
using System.Windows.Forms;

namespace UtilsX
{
  public struct TimeInterval
  {
    private DateTime start;
    private DateTime end;

    /// <summary>
    /// Create an interval
    /// </summary>
    public TimeInterval(DateTime Start, DateTime End) {
      // Equal start and end is allowed and gives a zero-length interval.
      if (Start > End) {
        throw new ArgumentException("Start time is after end time");
      }
      start = Start;
      end = End;
    }

    public bool Overlaps(TimeInterval Interval) {
      return Overlaps(Interval.start, Interval.end);
    }

    public bool Overlaps(DateTime StartValue, DateTime EndValue) {
      if (StartValue > EndValue) {
        throw new ArgumentException("Start time is after end time");
      }
      // A shared start or a shared end counts as overlap, even for zero-length intervals that the
      // strict test below would reject. Otherwise intervals that only touch, with EndValue equal
      // to start, do not overlap.
      if (StartValue == start || EndValue == end) {
        return true;
      }
      if (EndValue <= start || StartValue >= end)
        return false;
      else
        return true;
    }

    /// <summary>
    /// Half-open: the start instant is included and the end instant is not.
    /// </summary>
    public bool Includes(DateTime Time) {
      if (start <= Time && end > Time)
        return true;
      else
        return false;
    }

    /// <summary>
    /// Unlike the DateTime overload, containment of an interval is closed at both ends.
    /// </summary>
    public bool Includes(TimeInterval Interval) {
      if (start <= Interval.start && end >= Interval.End)
        return true;
      else
        return false;
    }

    public DateTime Start {
      get { return start; }
    }

    public DateTime End {
      get { return end; }
    }

    public TimeSpan Span {
      get { return new TimeSpan(end.Ticks - start.Ticks); }
    }

    public DateTime Mid {
      // Adds half the tick difference to start instead of summing both tick counts, which avoids
      // overflow. Example: 10:00 to 11:00 gives 10:30.
      get { return new DateTime(start.Ticks + ((end.Ticks - start.Ticks) / 2)); }
    }

    public override string ToString() {
      return ToString(start, end);
    }

    public static string ToString(DateTime Start, DateTime End) {
      // One second of tolerance, so midnight to 23:59:59 or to the next midnight both print as
      // that single day.
      if (Start.TimeOfDay == TimeSpan.Zero) {
        if (Start.AddDays(1).AddSeconds(-1) <= End && End <= Start.AddDays(1).AddSeconds(1)) {
          return Start.ToString("dddd, d MMM yyyy");
        }
      }
      // The single-day check runs first, so a one-day interval starting on the 1st still prints as
      // a day. An interval from midnight on the 1st to a month later prints as month and year.
      if (Start.TimeOfDay == TimeSpan.Zero && Start.Day == 1) {
        if (Start.AddDays(DateTime.DaysInMonth(Start.Year, Start.Month)).AddSeconds(-1) <= End && End <= Start.AddDays(DateTime.DaysInMonth(Start.Year, Start.Month)).AddSeconds(1)) {
          return Start.ToString("MMMM, yyyy");
        }
      }
      if (Start.TimeOfDay == TimeSpan.Zero && Start.DayOfYear == 1) {
        if (Start.AddYears(1).AddSeconds(-1) <= End && End <= Start.AddYears(1).AddSeconds(1)) {
          return Start.ToString("yyyy");
        }
      }
      // Starting at midnight and ending within a second of a day boundary prints dates without
      // times.
      if (Start.TimeOfDay == TimeSpan.Zero) {
        if (End.TimeOfDay < new TimeSpan(0, 0, 1) || End.TimeOfDay > new TimeSpan(23, 59, 59)) {
          return Start.ToString("ddd, d MMM yyyy ") + " - " + End.ToString("ddd, d MMM yyyy ");
        }
      }
      return Start.ToString("ddd, d MMM yyyy ") + Start.ToString("t") + " - " + End.ToString("ddd, d MMM yyyy ") + End.ToString("t");
    }
  }
}
