using System;
using System.Windows.Forms;

namespace TimeRangeSelector
{
    /// <summary>
    /// Signature matches EventHandler, yet it is a separate delegate type and not interchangeable
    /// with it.
    /// </summary>
    public delegate void TimeChangedEventHandler(object o, EventArgs e);

    /// <summary>
    /// Values get default numbering from zero in declaration order, so reordering members changes
    /// their stored values.
    /// </summary>
    public enum Times
    {
        Today,
        This_Week,
        This_Month,
        This_Year,
        Yesterday,
        Last_Week,
        Last_Month,
        Last_Year,
        Day,
        Week,
        Month,
        Year,
        Custom,
        All,
        Last24Hours
    }

    /// <summary>
    /// A time range: start, end and the named range it was chosen as.
    /// </summary>
    public class TimeRangeValue
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public Times NamedRange { get; set; }
    }
}
