/*
 * A WinForms user control for picking a time span: a combo box of named ranges, start and end
 * pickers, back, forward and zoom-out buttons, and an optional summary label. Every change goes
 * through a SetRange overload, which records the range kind and works out the bounds, then hands
 * them to UpdateTimes. UpdateTimes is the only code that changes the stored bounds; it also writes
 * the pickers, refreshes the label and raises TimeChanged unless told to suppress it. The
 * StartTime, EndTime, NamedRange and Value setters suppress the event, while buttons, picker edits
 * and the combo box raise it. The end bound is exclusive, so the next window starts exactly where
 * the current one ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace TimeRangeSelector
{
    public partial class TimeRange : UserControl
    {
        /// <summary>
        /// Handler signature for TimeChanged; it carries no range data, so subscribers read
        /// StartTime, EndTime or Value from the sender.
        /// </summary>
        public delegate void TimeChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Occurs when the time from the time selector changes
        /// </summary>
        public event TimeChangedEventHandler TimeChanged;

        /// <summary>
        /// Raises TimeChanged. UpdateTimes calls it only when a bound really changed and the caller
        /// did not ask to suppress it.
        /// </summary>
        protected virtual void OnTimeChanged(EventArgs e)
        {
            // With no subscribers the null-conditional call does nothing.
            TimeChanged?.Invoke(this, e);
        }


		/// <summary>
		/// Lower bound used by the All range; with the next field it is read only by SetRange for
		/// Times.All.
		/// </summary>
		DateTime first = new DateTime(1900, 01, 01);
		/// <summary>
		/// Upper bound used by the All range. It must not be earlier than first while All is
		/// selected, or UpdateTimes throws.
		/// </summary>
		DateTime last = new DateTime(1900, 01, 01);

		/// <summary>
		/// Stored start of the current range. It changes only inside UpdateTimes, and the pickers
		/// are synced from it.
		/// </summary>
		DateTime startTime = new DateTime(1900, 01, 01);
		/// <summary>
		/// Stored exclusive end of the current range, kept in step with startTime by UpdateTimes.
		/// </summary>
		DateTime endTime = new DateTime(1900, 01, 01);

		/// <summary>
		/// Last invalid end value already reported to the user; MinValue means no report is
		/// outstanding.
		/// </summary>
		DateTime lastValidated = DateTime.MinValue;

        /// <summary>
        /// Current range kind. Writing this field directly skips SetRange, so the bounds, combo
        /// text and tooltips are not updated.
        /// </summary>
        public Times namedRange;

        /// <summary>
        /// Set by UpdateTimes when a picker did not read back the value just written. The next
        /// close-up or focus loss then rewrites the pickers instead of taking their text as an
        /// edit.
        /// </summary>
        bool pickerSyncPending;

        public TimeRange()
        {
            // Set before InitializeComponent and before the FontChanged subscription, because the
            // handler would touch pickers that do not exist yet.
            Font = new Font("Segoe UI", 9f);

            // Creates the designer controls; everything below relies on them.
            InitializeComponent();
            // Subscribed only now, since TimeRange_FontChanged rebuilds the pickers that
            // InitializeComponent has just created.
            FontChanged += TimeRange_FontChanged;

            // Shows enum names with underscores turned into spaces; comboBox1_SelectedIndexChanged
            // turns the spaces back before parsing.
            selectRange.DataSource = Enum.GetNames(typeof(Times)).Select(x => x.Replace("_", " ")).ToArray();
            // Both pickers start at their widest allowed values, and RecreateDateTimePickers
            // copies these into the replacement pickers.
            FromDate.Value = DateTimePicker.MinimumDateTime;
            ToDate.Value = DateTimePicker.MaximumDateTime;

            // Replaces the designer pickers so they get the control's font, the culture-based
            // custom format and the LostFocus handlers, which are wired nowhere else.
            RecreateDateTimePickers();

            // Scales the button images to the DPI the control is drawn at.
            ResizeImages(DeviceDpiX());

            // Fills the summary label for the initial bounds, since UpdateTimes has not run yet.
            DateTimeString.Text = ToString();
        }

        /// <summary>
        /// Runs on every font change. The pickers are rebuilt with the new font, and the
        /// flowLayoutPanel1 children are refitted in the same pass.
        /// </summary>
        private void TimeRange_FontChanged(object sender, EventArgs e)
        {
            RecreateDateTimePickers();
            // label1 and selectRange sit in flowLayoutPanel2, which the rebuild loop does not
            // touch, so they get the font here.
            label1.Font = Font;
            selectRange.Font = Font;
            // Reloads the button images at the current DPI after the layout change.
            ResizeImages(DeviceDpiX());
        }

        private void RecreateDateTimePickers()
        {
            // The replacement copies layout, name, tab order and current value from the old
            // picker, so the flow panel places it the same way.
            var fromDate = new DateTimePicker
            {
                Font = Font,
                Location = FromDate.Location,
                Margin = FromDate.Margin,
                Name = FromDate.Name,
                Size = FromDate.Size,
                TabIndex = FromDate.TabIndex,
                Value = FromDate.Value
            };
            // CloseUp and KeyPress are wired on the new instance because the old picker, and its
            // handlers, are disposed below.
            fromDate.CloseUp += FromDate_CloseUp;
            fromDate.KeyPress += Date_KeyPress;

            var toDate = new DateTimePicker
            {
                Font = Font,
                Location = ToDate.Location,
                Margin = ToDate.Margin,
                Name = ToDate.Name,
                Size = ToDate.Size,
                TabIndex = ToDate.TabIndex,
                Value = ToDate.Value
            };
            toDate.CloseUp += ToDate_CloseUp;
            toDate.KeyPress += Date_KeyPress;

            var controls = new List<Control>();

            // Rebuilds the panel's child list in order, putting each new picker directly ahead of
            // the picker it replaces, and gives every child the current font.
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                if (flowLayoutPanel1.Controls[i] == FromDate)
                {
                    controls.Add(fromDate);
                }
                else if (flowLayoutPanel1.Controls[i] == ToDate)
                {
                    controls.Add(toDate);
                }
                flowLayoutPanel1.Controls[i].Font = Font;
                controls.Add(flowLayoutPanel1.Controls[i]);
            }

            // The panel is cleared and refilled in one step so the new order takes effect at once.
            flowLayoutPanel1.Controls.Clear();
            flowLayoutPanel1.Controls.AddRange(controls.ToArray());

            // The fields are pointed at the new pickers only after the old ones are disposed.
            // Handlers that compare sender with FromDate or ToDate depend on these fields holding
            // the live pickers.
            ToDate.Dispose();
            ToDate = toDate;

            FromDate.Dispose();
            FromDate = fromDate;

            var ci = DateTimeFormatInfo.CurrentInfo;

            // Short date plus short time for the current culture, so the pickers show and edit the
            // time of day as well as the date.
            var format = ci.ShortDatePattern + " " + ci.ShortTimePattern;
            FromDate.Format = DateTimePickerFormat.Custom;
            FromDate.CustomFormat = format;

            ToDate.Format = DateTimePickerFormat.Custom;
            ToDate.CustomFormat = format;

            // LostFocus is wired only here, after the fields hold the new pickers, so edits commit
            // through the two LostFocus handlers.
            ToDate.LostFocus += ToDate_LostFocus;
            FromDate.LostFocus += FromDate_LostFocus;
        }

        private int DeviceDpiX()
        {
            // The Graphics is disposed straight away; only the horizontal DPI is kept, truncated
            // to an int.
            using (var g = CreateGraphics())
                return (int)g.DpiX;
        }

        /// <summary>
        /// Reloads the original images from resources on every call, so repeated calls never scale
        /// an already scaled image.
        /// </summary>
        public void ResizeImages(int dpi)
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeRange));
            // 96 DPI is the baseline. At 144 DPI the factor is 1.5, so a 16x16 image becomes
            // 24x24.
            var factor = dpi / 96f;
            moveBackwards.Image = resizeImage((Image)resources.GetObject("moveBackwards.Image"), factor);
            zoomOut.Image = resizeImage((Image)resources.GetObject("zoomOut.Image"), factor);
            moveForwards.Image = resizeImage((Image)resources.GetObject("moveForwards.Image"), factor);
        }

        private Image resizeImage(Image image, float factor)
        {
            // Images are only ever enlarged; at 96 DPI or below the resource image is returned
            // unchanged.
            if (factor > 1)
            {
                return new Bitmap(image, new Size((int)(image.Size.Width * factor), (int)(image.Size.Height * factor)));
            }
            return image;
        }

        /// <summary>
        /// Sets/gets the first available date for sliding the date range
        /// except for <see cref="Times.All"/> which will set directly to first/last
        /// in such case sets/gets via the <see cref="Value"/>
        /// </summary>
        public DateTime First
        {
            // Storing a new lower bound while All is selected reapplies All at once and raises
            // TimeChanged if the bounds move. Set Last first if the new First would pass it.
            set
            {
                first = value;
                if (NamedRange == Times.All)
                {
                    this.SetRange(Times.All,false);
                }
            }
            get
            {
                return first;
            }
        }
        /// <summary>
        /// Sets/gets the last available date for sliding the date range
        ///  except for <see cref="Times.All"/> which will set directly to first/last
        /// in such case sets/gets via the <see cref="Value"/>
        /// </summary>
        public DateTime Last
        {
            // Same behaviour as First. A new Last earlier than First while All is selected makes
            // UpdateTimes throw after the field is already stored.
            set
            {
                last = value;
                if (NamedRange == Times.All)
                {
                    this.SetRange(Times.All, false);
                }
            }
            get
            {
                return last;
            }
        }
        /// <summary>
        /// Sets/gets start date of date range value
        /// </summary>
        public DateTime StartTime
        {
            // Goes through UpdateStart, so the range kind decides the end. For example, a
            // This_Month range becomes Month starting at the given value, and no event is raised.
            set
            {
                this.UpdateStart(value,true);
            }
            get
            {
                return startTime;
            }
            
        }
        /// <summary>
        /// Sets/gets end date of date range value
        /// </summary>
        public DateTime EndTime
        {
            // Always switches the range to Custom, keeping the current start; raises no event.
            set
            {
                this.UpdateEnd(value, true);
            }
            get
            {
                return endTime;
            }

        }
        /// <summary>
        /// Sets/gets the named range for the date range. The named range determines
        /// how much to slide up/down.
        /// Set <see cref="Times.Custom"/> to slide (up/down) just by diff start/end.
        /// </summary>
        public Times NamedRange
        {
            // Recomputes the bounds for the new kind from the current StartTime without raising
            // TimeChanged.
            set
            {
                this.SetRange(value, true);
            }
            get
            {
                return namedRange;
            }
        }

        /// <summary>
        /// The field is written before the combo text. That way, if setting Text raises
        /// SelectedIndexChanged, the handler finds the range already stored and does nothing.
        /// </summary>
        private void UpdateSelectRange(Times value)
        {
            namedRange = value;
            selectRange.Text = namedRange.ToString().Replace("_", " ");
        }

        /// <summary>
        /// Builds the summary label text: the coarsest wording that still fits the range kind and
        /// start, falling back to full date and time.
        /// </summary>
        public override string ToString()
        {
            switch (NamedRange)
            {
                case Times.Today:
                case Times.Yesterday:
                case Times.Day:
                    // A midnight start means the range is a whole day, so only the date is shown.
                    if (StartTime.TimeOfDay.TotalSeconds == 0)
                    {
                        return StartTime.ToString("dddd, d MMM yyyy");
                    }
                    else
                    {
                        return FullTimeString(StartTime, EndTime);
                    }
                case Times.This_Week:
                case Times.Last_Week:
                case Times.Week:
                    if (StartTime.TimeOfDay.TotalSeconds == 0)
                    {
                        // Shows the first and last day of the week. Six days are added because the
                        // seventh day's midnight is the exclusive end.
                        return StartTime.ToString("ddd, d MMM yyyy") + " - " + StartTime.AddDays(6).ToString("ddd, d MMM yyyy");
                    }
                    else
                    {
                        return FullTimeString(StartTime, EndTime);
                    }
                case Times.This_Month:
                case Times.Last_Month:
                case Times.Month:

                    // A midnight start on day 1 is a whole calendar month, so only month name and
                    // year are shown.
                    if (StartTime.TimeOfDay.TotalSeconds == 0 && StartTime.Day == 1)
                    {
                        return StartTime.ToString("MMMM, yyyy");
                    }
                    if (StartTime.TimeOfDay.TotalSeconds == 0)
                    { 
                        // A midnight start on another day, for example the 15th, shows the 15th
                        // through the 14th of the following month.
                        return DaysTimeString(StartTime,EndTime);
                    }
                    else
                    {
                        return FullTimeString(StartTime, EndTime);
                    }
                case Times.This_Year:
                case Times.Last_Year:
                case Times.Year:
                    // A midnight start on day 1 of the year is a whole calendar year, so only the
                    // year is shown.
                    if (StartTime.TimeOfDay.TotalSeconds == 0 && StartTime.DayOfYear == 1)
                    {
                        return StartTime.ToString("yyyy");
                    }
                    if (StartTime.TimeOfDay.TotalSeconds == 0)
                    {
                        return DaysTimeString(StartTime,EndTime);
                    }
                    else
                    {
                        return FullTimeString(StartTime, EndTime);
                    }
                default:
                    return FullTimeString(StartTime, EndTime);
            }
        }

        private string FullTimeString(DateTime start, DateTime end)
        {
            return start.ToString("ddd, d MMM yyyy ") + start.ToString("t") +
                " - " + end.ToString("ddd, d MMM yyyy ") + end.ToString("t");
        }

        private string DaysTimeString(DateTime start, DateTime end)
        {
            // Moving one tick back turns the exclusive midnight end into the last day that is
            // actually covered.
            end = end.AddTicks(-1);
            return start.ToString("ddd, d MMM yyyy") + " - " + end.ToString("ddd, d MMM yyyy");
        }

        /// <summary>
        /// Get date range value of datetime picker. Set sets with no events fired.
        /// </summary>
        public TimeRangeValue Value
        {
            // Applies a whole range value without raising TimeChanged. For any kind other than
            // Custom, End is ignored and the end comes from the kind.
            set
            {
                // A null value is ignored and leaves the range unchanged.
                if (value == null)
                {
                    return;
                }

                switch (value.NamedRange)
                {
                    case Times.Custom:
                        SetRange(value.Start, value.End, true);
                        break;
                    default:
                        SetRange(value.Start, value.NamedRange, true);
                        break;
                }
            }

            get
            {
                // A fresh snapshot on every read, so changing it does not affect the control until
                // it is assigned back.
                return new TimeRangeValue { Start = StartTime, End = EndTime, NamedRange = NamedRange };
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show the rendered <see cref="DateTime"/> string.
        /// </summary>
        /// <value>
        /// <c>true</c> if show time string; otherwise, <c>false</c>.
        /// </value>
        public bool ShowTimeString
        {
            // Visibility of the summary label; the designer starts it hidden.
            get { return DateTimeString.Visible; }
            set { DateTimeString.Visible = value; }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Parses the displayed text back to the enum, ignoring case, after turning spaces
                // back into underscores.
                var range = (Times)Enum.Parse(typeof(Times), selectRange.Text.Replace(" ", "_"), true);
                if (range != this.namedRange)
                {
                    // A choice in the combo box raises TimeChanged; choosing the same kind again
                    // does nothing.
                    this.SetRange(range, false);
                }
            }
            catch (Exception)
            {
                // Any exception, including one from SetRange, puts the combo text back to the
                // stored range name.
                selectRange.Text = namedRange.ToString().Replace("_", " ");
            }
        }

        /// <summary>
		/// Set the date/time range based on start and end as a <see cref="Times.Custom"/> range. 
		/// </summary>
		/// <param name="Start"></param>
		/// <param name="End"></param>
        private void SetRange(DateTime Start, DateTime End, bool SuppressTimeChanged)
        {
            // The kind is recorded before the times, so the summary label built in UpdateTimes is
            // formatted as Custom.
            UpdateSelectRange(Times.Custom);
            UpdateTimes(Start, End, SuppressTimeChanged);
        }

        private void SetRange(Times range, bool SuppressTimeChanged)
        {
            // Reuses the current start; kinds tied to today ignore it anyway.
            this.SetRange(this.StartTime, range, SuppressTimeChanged);
        }

        /// <summary>
        /// Set a range to a given date & a semantic date/time selection
        /// </summary>
        /// <param name="Start"></param>
        /// <param name="range"></param>
        private void SetRange(DateTime Start, Times range, bool SuppressTimeChanged)
        {
            // Records the kind first, because UpdateTimes formats the label from NamedRange.
            UpdateSelectRange(range);
            switch (range)
            {
                case Times.Today:
                    UpdateTimes(DateTime.Today, DateTime.Today.AddDays(1), SuppressTimeChanged);
                    break;
                case Times.This_Week:
                    {
                        // DayOfWeek counts from Sunday as 0, so this is the most recent Sunday, or
                        // today if today is Sunday. On a Wednesday (3) it goes back three days.
                        DateTime monday = DateTime.Today.AddDays(-1 * (int)DateTime.Today.DayOfWeek);
                        UpdateTimes(monday, monday.AddDays(7), SuppressTimeChanged);
                    }
                    break;
                case Times.This_Month:
                    {
                        // Going back Day - 1 days gives the first of the month; on the 17th that
                        // is 16 days back.
                        DateTime firstday = DateTime.Today.AddDays(-1 * (DateTime.Today.Day - 1));
                        UpdateTimes(firstday, firstday.AddMonths(1), SuppressTimeChanged);
                    }
                    break;
                case Times.This_Year:
                    {
                        // Going back DayOfYear - 1 days gives the first day of the year.
                        DateTime firstday = DateTime.Today.AddDays(-1 * (DateTime.Today.DayOfYear - 1));
                        UpdateTimes(firstday, firstday.AddYears(1), SuppressTimeChanged);
                    }
                    break;
                case Times.Yesterday:
                    UpdateTimes(DateTime.Today.AddDays(-1), DateTime.Today, SuppressTimeChanged);
                    break;
                case Times.Last_Week:
                    {
                        DateTime monday = DateTime.Today.AddDays(-1 * (int)DateTime.Today.DayOfWeek).AddDays(-7);
                        UpdateTimes(monday, monday.AddDays(7), SuppressTimeChanged);
                    }
                    break;
                case Times.Last_Month:
                    {
                        // First of the current month; the next line steps back one month to the
                        // start of the previous month.
                        DateTime base_day = DateTime.Today.AddDays(-1 * (DateTime.Today.Day - 1));
                        DateTime last_week_day = base_day.AddMonths(-1);
                        UpdateTimes(last_week_day, last_week_day.AddMonths(1), SuppressTimeChanged);
                    }
                    break;
                case Times.Last_Year:
                    {
                        DateTime firstday = DateTime.Today.AddDays(-1 * (DateTime.Today.DayOfYear - 1)).AddYears(-1);
                        UpdateTimes(firstday, firstday.AddYears(1), SuppressTimeChanged);
                    }
                    break;
                // The Day, Week, Month and Year kinds use the given start as is, time of day
                // included; they do not snap to midnight.
                case Times.Day:
                    UpdateTimes(Start, Start.AddDays(1), SuppressTimeChanged);
                    break;
                case Times.Week:
                    UpdateTimes(Start, Start.AddDays(7), SuppressTimeChanged);
                    break;
                case Times.Month:
                    UpdateTimes(Start, Start.AddMonths(1), SuppressTimeChanged);
                    break;
                case Times.Year:
                    UpdateTimes(Start, Start.AddYears(1), SuppressTimeChanged);
                    break;
                case Times.Last24Hours:
                    {
                        // Last24Hours ignores Start and ends at the current moment.
                        DateTime now = DateTime.Now;
                        UpdateTimes(now.AddDays(-1), now, SuppressTimeChanged);
                    }
                    break;
                case Times.Custom:
                    // The length comes from the stored bounds before they change, so Custom moves
                    // the range while keeping its size.
                    var length = EndTime - StartTime;
                    UpdateTimes(Start, Start.Add(length), SuppressTimeChanged);
                    break;
                case Times.All:
                    // Uses the bounds set through First and Last; UpdateTimes throws if first is
                    // after last.
                    UpdateTimes(first, last, SuppressTimeChanged);
                    break;
            }
            // The back and forward tooltips follow the range kind that was just stored.
            this.SetToolForwardBackTooltips();
        }

        /// <summary>
        /// Updates the datetime picker selection (based on <see cref="Times"/>) maintaing same current range length.
        /// </summary>
        /// <param name="Start"></param>
        private void UpdateStart(DateTime Start, bool SuppressTimeChanged)
        {
            // Maps each range kind to the sliding kind of the same length. A range tied to today
            // no longer describes today once it moves, so This_Week becomes Week.
            switch (namedRange)
            {
                case Times.Today:
                case Times.Yesterday:
                case Times.Day:
                    SetRange(Start, Times.Day, SuppressTimeChanged);
                    break;
                case Times.This_Week:
                case Times.Last_Week:
                case Times.Week:
                    SetRange(Start, Times.Week, SuppressTimeChanged);
                    break;
                case Times.This_Month:
                case Times.Last_Month:
                case Times.Month:
                    SetRange(Start, Times.Month, SuppressTimeChanged);
                    break;
                case Times.This_Year:
                case Times.Last_Year:
                case Times.Year:
                    SetRange(Start, Times.Year, SuppressTimeChanged);
                    break;
                default:
                    // Last24Hours, Custom and All all end up as Custom, keeping the current
                    // length.
                    SetRange(Start, Times.Custom, SuppressTimeChanged); // custom
                    break;
            }
        }

        private void UpdateEnd(DateTime End, bool SuppressTimeChanged)
        {
            // Any explicit end makes the range Custom.
            this.SetRange(this.StartTime, End, SuppressTimeChanged);
        }

        /// <summary>
        /// Updates datetime pickers with new dates, and fires
        /// a <see cref="TimeChanged"/> if dates have actually changed
        /// </summary>
        /// <param name="Start"></param>
        /// <param name="End"></param>
        private void UpdateTimes(DateTime Start, DateTime End, bool SuppressTimeChanged)
        {
            // Equal bounds are allowed and give a zero-length range; a reversed range throws
            // before any state changes.
            if (Start > End)
            {
                throw new ArgumentException("Start time is after end time");
            }
            // If nothing changed, the pickers, the label and the event are all left alone.
            if (Start != startTime || End != endTime)
            {
                startTime = Start;
                endTime = End;

                FromDate.Value = StartTime;
                ToDate.Value = EndTime;
                // If a picker reads back a different value, the flag makes the next close-up or
                // focus loss resync the pickers instead of committing their text.
                pickerSyncPending = FromDate.Value != startTime || ToDate.Value != endTime;

                DateTimeString.Text = ToString();

                // TimeChanged fires only for changes made through the UI or through First and
                // Last; the value setters suppress it.
                if (!SuppressTimeChanged)
                {
                    OnTimeChanged(new EventArgs());
                }
            }
        }

        private void SetToolForwardBackTooltips()
        {
            // The tooltips describe where the back and forward buttons will go for the current
            // kind; forward from Yesterday, for instance, lands on today.
            switch (namedRange)
            {
                case Times.Today:
                    SetBackwardTooltip("Yesterday");
                    SetForwardTooltip("Tomorrow");
                    break;
                case Times.This_Week:
                    SetBackwardTooltip("Last Week");
                    SetForwardTooltip("Next Week");
                    break;
                case Times.This_Month:
                    SetBackwardTooltip("Last Month");
                    SetForwardTooltip("Next Month");
                    break;
                case Times.This_Year:
                    SetBackwardTooltip("Last Year");
                    SetForwardTooltip("Next Year");
                    break;
                case Times.Yesterday:
                    SetBackwardTooltip("Previous Day");
                    SetForwardTooltip("Today");
                    break;
                case Times.Last_Week:
                    SetBackwardTooltip("Previous Week");
                    SetForwardTooltip("This Week");
                    break;
                case Times.Last_Month:
                    SetBackwardTooltip("Previous Month");
                    SetForwardTooltip("This Month");
                    break;
                case Times.Last_Year:
                    SetBackwardTooltip("Previous Year");
                    SetForwardTooltip("This Year");
                    break;
                case Times.Day:
                    SetBackwardTooltip("Previous Day");
                    SetForwardTooltip("Next Day");
                    break;
                case Times.Week:
                    SetBackwardTooltip("Previous Week");
                    SetForwardTooltip("Next Week");
                    break;
                case Times.Month:
                    SetBackwardTooltip("Previous Month");
                    SetForwardTooltip("Next Month");
                    break;
                case Times.Year:
                    SetBackwardTooltip("Previous Year");
                    SetForwardTooltip("Next Year");
                    break;
                case Times.Last24Hours:
                case Times.Custom:
                    SetBackwardTooltip("Previous");
                    SetForwardTooltip("Next");
                    break;
                case Times.All:
                    // All has no natural step, so both tooltips are left blank.
                    SetBackwardTooltip(string.Empty);
                    SetForwardTooltip(string.Empty);
                    break;
            }
        }

        private void SetForwardTooltip(string tip)
        {
            toolTip1.SetToolTip(moveForwards, tip);
        }

        private void SetBackwardTooltip(string tip)
        {
            toolTip1.SetToolTip(moveBackwards, tip);
        }


        private void buttonBack_Click(object sender, EventArgs e)
        {
            // Steps the start back one unit of the current kind and lets UpdateStart rebuild the
            // range and raise TimeChanged. Stepping a Month that starts on the 31st back into a
            // 30-day month starts it on the 30th.
            switch (namedRange)
            {
                case Times.Today:
                case Times.Yesterday:
                case Times.Day:
                    this.UpdateStart(StartTime.AddDays(-1),false);
                    break;
                case Times.This_Week:
                case Times.Last_Week:
                case Times.Week:
                    this.UpdateStart(StartTime.AddDays(-7), false);
                    break;
                case Times.This_Month:
                case Times.Last_Month:
                case Times.Month:
                    this.UpdateStart(StartTime.AddMonths(-1), false);
                    break;
                case Times.This_Year:
                case Times.Last_Year:
                case Times.Year:
                    this.UpdateStart(StartTime.AddYears(-1), false);
                    break;
                case Times.Last24Hours:
                case Times.Custom:
                case Times.All:
                    // diff is the negative length, so 10:00-12:00 gives -2h and the new range is
                    // 08:00-10:00, now Custom.
                    var diff = StartTime - EndTime;
                    this.UpdateStart(StartTime.Add(diff), false); // custom
                    break;
            }
        }

        private void buttonForward_Click(object sender, EventArgs e)
        {
            // The exclusive end becomes the new start, so windows follow each other without a gap:
            // 10:00-12:00 becomes 12:00-14:00, and a Month moves to the next calendar month.
            this.UpdateStart(EndTime,false);
        }

        private void ZoomOutClick(object sender, EventArgs e)
        {
            // The widened range goes through the Custom SetRange, so TimeChanged fires whenever a
            // bound moves.
            var diff = EndTime - StartTime;
            // Each side is widened by the current length, which triples the span: 10:00-12:00
            // becomes 08:00-14:00. Widening stops at 50 years either side of today, an end never
            // moves inward, and the result is always Custom. A zero-length range keeps its bounds.
            this.SetRange(new DateTime(Math.Min(StartTime.Ticks, Math.Max(StartTime.Ticks + -1 * diff.Ticks, DateTime.Today.AddYears(-50).Ticks))),
                          new DateTime(Math.Max(EndTime.Ticks, Math.Min(EndTime.Ticks + diff.Ticks, DateTime.Today.AddYears(50).Ticks))), false);
        }

        private void FromDate_CloseUp(object sender, EventArgs e)
        {
            // Closing the calendar drop-down commits the chosen start immediately, as if focus had
            // left.
            this.FromDate_LostFocus(sender,e);
        }

        /// <summary>
        /// Returns true when the pickers were only brought back to the stored bounds, so the caller
        /// must not treat their values as a user edit.
        /// </summary>
        private bool SyncPickersIfPending()
        {
            if (!pickerSyncPending)
            {
                return false;
            }

            FromDate.Value = startTime;
            ToDate.Value = endTime;
            pickerSyncPending = false;
            return true;
        }

        private void FromDate_LostFocus(object sender, EventArgs e)
        {
            if (SyncPickersIfPending())
            {
                return;
            }

            // A new start keeps the range kind's length through UpdateStart; for Custom this moves
            // the end as well.
            if (FromDate.Value != StartTime)
            {
                UpdateStart(FromDate.Value, false);
            }
        }

        private void ToDate_LostFocus(object sender, EventArgs e)
        {
            if (SyncPickersIfPending())
            {
                return;
            }

            // The end is checked against the start picker's value, not the stored start. Equal
            // values pass and make a zero-length Custom range.
            if (ToDate.Value != EndTime)
            {
                if (ToDate.Value < FromDate.Value)
                {
                    // Reports each invalid value only once, for example when both CloseUp and
                    // LostFocus run for the same edit. The stored range is left as it was.
                    if (ToDate.Value != lastValidated)
                    {
                        lastValidated = ToDate.Value;
                        MessageBox.Show("End time must be after start time", "Invalid End Time", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Clears the report so the same invalid value is reported again if it is
                    // entered later.
                    lastValidated = DateTime.MinValue;
                    UpdateEnd(ToDate.Value, false);
                }
            }
        }

        private void ToDate_CloseUp(object sender, EventArgs e)
        {
            // Closing the end calendar commits or validates the value straight away.
            ToDate_LostFocus(sender,e);
        }

        private void Date_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Escape throws away the typed value by restoring the stored bound to that picker.
                case (char)Keys.Escape:
                    if (sender == FromDate)
                    {
                        FromDate.Value = startTime;
                    }
                    else if (sender == ToDate)
                    {
                        ToDate.Value = endTime;
                    }

                    e.Handled = true;
                    break;
                // Enter moves focus to the other picker and back, which raises LostFocus on this
                // picker and commits the value, leaving focus where it was.
                case (char)Keys.Enter:
                    if (sender == FromDate)
                    {
                        ToDate.Select();
                        FromDate.Select();
                    }
                    else if (sender == ToDate)
                    {
                        FromDate.Select();
                        ToDate.Select();
                    }

                    // Marks the key as handled so it is not processed further.
                    e.Handled = true;
                    break;
            }
        }

    }
}
