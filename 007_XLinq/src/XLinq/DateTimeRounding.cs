using System;

namespace XLinq
{
    public static class DateTimeRounding
    {
        public static DateTime Round(this DateTime dt, TimeSpan RoundTo)
        {
            // Round the time component of a date object
            // Inputs
            //  dt      : DateTime value to be rounded
            //  RoundTo : TimeSpan to round to (Ex: 23:59:59) 

            if (RoundTo.TotalHours > 24)
            {
                throw new ArgumentException("Maximum rounding value is 24 hours");
            }

            // A zero interval would divide by zero in the rounding below, so it is rejected here.
            if (RoundTo.Ticks <= 0)
            {
                throw new ArgumentException("Rounding value must be positive");
            }

            // Shifting by half the interval turns the floor below into round-to-nearest: with 15
            // minutes, 10:08 becomes 10:15:30 and floors to 10:15.
            DateTime NewDate = dt.AddTicks(RoundTo.Ticks / 2);
            // The date is taken after the shift, so a time pushed past midnight rounds within the
            // next day.
            DateTime tmpDate = NewDate.Date;
            TimeSpan NewTime = NewDate.TimeOfDay;

            // Steps count from midnight, so an interval that doesn't divide a day restarts at each
            // midnight. The result has Unspecified kind.
            return new DateTime(tmpDate.Ticks + ((NewTime.Ticks / RoundTo.Ticks) * RoundTo.Ticks));
        }

        public static DateTime RoundDown(this DateTime dt, TimeSpan RoundTo)
        {
            // Round the time component of a date object DOWN
            // Inputs
            //  dt      : DateTime value to be rounded
            //  RoundTo : TimeSpan to round to (Ex: 23:59:59) 

            if (RoundTo.TotalHours > 24)
            {
                throw new ArgumentException("Maximum rounding value is 24 hours");
            }

            if (RoundTo.Ticks <= 0)
            {
                throw new ArgumentException("Rounding value must be positive");
            }

            DateTime tmpDate = dt.Date;
            TimeSpan NewTime = dt.TimeOfDay;

            return new DateTime(tmpDate.Ticks + ((NewTime.Ticks / RoundTo.Ticks) * RoundTo.Ticks));
        }
    }
}
