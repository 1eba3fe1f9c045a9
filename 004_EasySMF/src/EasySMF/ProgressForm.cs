using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EasySMF
{
	/// <summary>
	/// Modal progress of a background job, such as sending a report to Excel. The bar follows the
	/// worker's progress reports; Cancel asks the worker to stop. The job's completion handler
	/// closes the form.
	/// </summary>
	public class ProgressForm : Form
	{
		BackgroundWorker worker;
		ProgressBar progressBar;
		Button cancelButton;

		public ProgressForm(BackgroundWorker Worker)
		{
			worker = Worker;
			Text = "Working...";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(360, 80);

			progressBar = new ProgressBar();
			progressBar.Name = "progressBar";
			progressBar.Location = new Point(12, 12);
			progressBar.Size = new Size(336, 20);
			progressBar.Minimum = 0;
			progressBar.Maximum = 100;

			cancelButton = new Button();
			cancelButton.Text = "Cancel";
			cancelButton.Location = new Point(273, 45);
			cancelButton.Enabled = worker.WorkerSupportsCancellation;
			cancelButton.Click += new EventHandler(cancelButton_Click);

			Controls.Add(progressBar);
			Controls.Add(cancelButton);

			worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
			FormClosed += new FormClosedEventHandler(ProgressForm_FormClosed);
		}

		void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, e.ProgressPercentage));
		}

		void cancelButton_Click(object sender, EventArgs e)
		{
			if(worker.IsBusy) {
				worker.CancelAsync();
			}
			cancelButton.Enabled = false;
		}

		void ProgressForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			worker.ProgressChanged -= new ProgressChangedEventHandler(worker_ProgressChanged);
		}
	}
}
