using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Reports
{
	/// <summary>
	/// What a report tells the window showing it: load progress, a drill-through to another
	/// report, page changes, that it has finished showing, that the user changed one of its
	/// parameters, and objects to dispose later on the UI thread.
	/// </summary>
	public abstract class ReportBase
	{
		public event ProgressChangedEventHandler OnLoadDataProgressChanged;
		public event DrillThroughHandler OnDrillThrough;
		public event PageChangeHandler OnPageChange;
		public event ShowCompleteHandler OnShowComplete;
		public event ParmChangedHandler OnParmChanged;
		public event DeferredDisposeHandler OnDeferredDispose;

		/// <summary>
		/// Puts the report's own parameter controls on the strip above the report. The strip is
		/// shared by all reports, so it is emptied first; a report without parameters leaves it
		/// empty.
		/// </summary>
		public virtual void SetupParameterStrip(FlowLayoutPanel strip)
		{
			strip.Controls.Clear();
		}

		protected void LoadDataProgressChanged(int percent)
		{
			ProgressChangedEventHandler h = OnLoadDataProgressChanged;
			if (h != null)
				h(this, new ProgressChangedEventArgs(percent, null));
		}

		protected void DrillThrough(DrillThroughEventArgs e)
		{
			DrillThroughHandler h = OnDrillThrough;
			if (h != null)
				h(this, e);
		}

		protected void PageChange(int current, int total)
		{
			PageChangeHandler h = OnPageChange;
			if (h != null)
				h(this, new PageChangeEventArgs(current, total));
		}

		protected void ShowComplete()
		{
			ShowCompleteHandler h = OnShowComplete;
			if (h != null)
				h(this, EventArgs.Empty);
		}

		protected void ParmChanged(ParameterId parameter, object value)
		{
			ParmChangedHandler h = OnParmChanged;
			if (h != null)
				h(this, new ParmChangedEventArgs(parameter, value));
		}

		/// <summary>
		/// Graphics and print resources made on a worker are handed to the window, which disposes
		/// them on the UI thread a little later.
		/// </summary>
		protected void DeferredDispose(IDisposable o)
		{
			DeferredDisposeHandler h = OnDeferredDispose;
			if (h != null)
				h(this, o);
			else
				o.Dispose();
		}
	}
}
