/*
 * Starts the Windows Forms application. It sends unhandled UI-thread and AppDomain exceptions to a
 * crash-report handler and sets license keys for the chart, FTP, zip and grid libraries. Then it
 * runs the main form, after registering the form with the handler as a debug object and as its
 * application form.
 */
using System;
using System.Windows.Forms;

namespace EasySMF
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			CustomExceptionHandler handler = new CustomExceptionHandler("https://crashreports.example/bugzscout", "BugzScout", "EasySMF", "Crash Reports", null, false);
			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(handler.OnThreadException);
			System.AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(handler.OnUnhandledException);
			Xceed.Chart.Licenser.LicenseKey = "XCEED-CHART-LICENSE-KEY";
			Xceed.Ftp.Licenser.LicenseKey= "XCEED-FTP-LICENSE-KEY";
			Xceed.Zip.Licenser.LicenseKey = "XCEED-ZIP-LICENSE-KEY";
			Xceed.Grid.Licenser.LicenseKey = "XCEED-GRID-LICENSE-KEY";
			Form1 form = new Form1();
			CustomExceptionHandler.AddDebugObject(form);
			handler.ApplicationForm = form;
			Application.Run(form);
		}
	}
}
