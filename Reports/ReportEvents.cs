using System;
using System.Collections.Generic;

namespace Reports
{
	/// <summary>
	/// The parameters a report is run with. StartTime and EndTime are DateTime values, TimeSpan the
	/// text of the selected range.
	/// </summary>
	public enum ParameterId
	{
		StartTime,
		EndTime,
		TimeSpan
	}

	public delegate void DrillThroughHandler(object sender, DrillThroughEventArgs e);
	public delegate void PageChangeHandler(object sender, PageChangeEventArgs e);
	public delegate void ShowCompleteHandler(object sender, EventArgs e);
	public delegate void ParmChangedHandler(object sender, ParmChangedEventArgs e);
	public delegate void DeferredDisposeHandler(object sender, IDisposable e);

	/// <summary>
	/// A time range a drill-through moves the time selector to.
	/// </summary>
	public class NewTimeInfo
	{
		public NewTimeInfo(DateTime Start, DateTime End)
		{
			this.Start = Start;
			this.End = End;
		}

		public DateTime Start { get; private set; }
		public DateTime End { get; private set; }
	}

	/// <summary>
	/// A request to show another report, or the same one again (DrillThroughReport null), with the
	/// given parameters and, when NewTime is set, for that time range.
	/// </summary>
	public class DrillThroughEventArgs : EventArgs
	{
		public DrillThroughEventArgs(Report DrillThroughReport, IDictionary<ParameterId, object> DrillThroughParms, NewTimeInfo NewTime)
		{
			this.DrillThroughReport = DrillThroughReport;
			this.DrillThroughParms = DrillThroughParms ?? new Dictionary<ParameterId, object>();
			this.NewTime = NewTime;
		}

		public Report DrillThroughReport { get; private set; }
		public IDictionary<ParameterId, object> DrillThroughParms { get; private set; }
		public NewTimeInfo NewTime { get; private set; }
	}

	/// <summary>
	/// The page on show and the number of pages; a Total of -1 means the report has no pages.
	/// </summary>
	public class PageChangeEventArgs : EventArgs
	{
		public PageChangeEventArgs(int Current, int Total)
		{
			this.Current = Current;
			this.Total = Total;
		}

		public int Current { get; private set; }
		public int Total { get; private set; }
	}

	/// <summary>
	/// A parameter the user changed on the report's parameter strip.
	/// </summary>
	public class ParmChangedEventArgs : EventArgs
	{
		public ParmChangedEventArgs(ParameterId Parameter, object Value)
		{
			this.Parameter = Parameter;
			this.Value = Value;
		}

		public ParameterId Parameter { get; private set; }
		public object Value { get; private set; }
	}
}
