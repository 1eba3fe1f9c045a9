/*
 * Main window of a program that keeps SMF data in a repository folder and shows reports over it.
 * Report classes are found by reflection in Reports.dll and listed in a tree. Clicking a report,
 * drilling through, changing the time range or changing a parameter all lead to ShowReport
 * followed by SaveReportState, which records a history that the Back and Forward buttons walk.
 * Repositories are opened from the registry's recent list, a folder dialog or the command line,
 * and data loaders run as modeless child forms that are tracked until they close. ValidateLicense
 * sets an expiry as a packed date, and the repository calls CheckLicense with dates to compare
 * against it; background workers handle maintenance, update checks and export to Excel, while
 * messages from any thread are queued under a lock and moved into the message tree by a UI timer.
 */
namespace EasySMF {

using BugzScoutCS;
using Catalog;
using com.lornelor.smf;
using DataCache;
using DataRepository;
using Infralution.Common;
using Infralution.Controls;
using Infralution.Controls.VirtualTree;
using Infralution.Licensing.Forms;
using Microsoft.Win32;
using RepositoryX;
using Reports;
using SMF;
using SMFFunctionsX;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using TimeRangeSelector;
using UtilsX;
using System.Diagnostics;
public partial class Form1 : DpiAwareForm, ProvidesDebugInfo {
	/// <summary>
	/// Lock object for CheckLicense, so that checking and setting the grace and data-dropped
	/// warning flags happens as one step when more than one caller enters at once.
	/// </summary>
	object lockobject;
	/// <summary>
	/// Shared by the license install dialog, ValidateLicense and the key update worker; each run of
	/// ValidateLicense replaces both the provider and the license.
	/// </summary>
	private static EncryptedLicenseProvider provider = null;
	private static EncryptedLicense license = null;
	/// <summary>
	/// The open repository, or null until one is opened; the data commands return early, or their
	/// buttons and menu items are disabled, while it is null.
	/// </summary>
	RepositoryX repos;
	/// <summary>
	/// Report currently shown in ReportPanel. ShowReport sets it and resets the report it replaces.
	/// </summary>
	Report currentReport;
	// handle graphics and printing resources disposal on the UI thread
	List<IDisposable> deferredDisposeList;
	/// <summary>
	/// Number of deferredDisposeList entries that already existed at the previous timer tick; only
	/// these are disposed on the next tick.
	/// </summary>
	int prevDeferredDisposeCount;
	/// <summary>
	/// Menu entry whose CurrentReport flag marks the shown report in the tree; every switch of
	/// report clears the old entry's flag and sets the new one.
	/// </summary>
	ReportMenuItem currentItem;
	/// <summary>
	/// Number of repository paths kept in the registry: entry 0 is the open repository, and entries
	/// 1 to 5 fill the menu items MRU1 to MRU5.
	/// </summary>
	static int recentcount = 6;
	/// <summary>
	/// Key under the current user that holds the recent repository list as values named "0", "1"
	/// and so on.
	/// </summary>
	static string registrykey = @"Software\EasySMF\Repository";
	/// <summary>
	/// Navigation history: each report that is shown adds a ReportState. StackPosition is the index
	/// of the state on screen, and -1 means the history is empty.
	/// </summary>
	List<ReportState> ReportStack;
	int StackPosition;
	/// <summary>
	/// One trace object is shared by every FTP load form and by the View FTP Log dialog.
	/// </summary>
	FTPTrace ftptrace;
	/// <summary>
	/// Every menu entry built by PopulateReportList; a drill-through searches it by report type to
	/// move the highlight.
	/// </summary>
	List<ReportMenuItem> menuitems;

	/// <summary>
	/// Load array of icons
	/// </summary>
	[DllImport("Shell32", CharSet = CharSet.Auto)]
	static extern int ExtractIconEx (
		[MarshalAs (UnmanagedType.LPTStr)]
		string lpszFile,
		int nIconIndex,
		IntPtr[] phiconLarge,
		IntPtr[] phiconSmall,
		int nIcons );

	[DllImport("user32.dll", CharSet = CharSet.Auto)]
	static extern Boolean DestroyIcon(IntPtr handle);

	/// <summary>
	/// Page settings from Page Setup or from the last print. While null, each print action starts
	/// from 40-unit margins and then applies the settings stored in the registry.
	/// </summary>
	PageSettings pageSettings;

	/// <summary>
	/// Last date, in the packed form made by ToPackedDate, whose data passes CheckLicense with no
	/// warning.
	/// </summary>
	int expdate;
	/// <summary>
	/// End of the grace period, in the same packed form. Dates up to it pass with one warning,
	/// except in evaluation mode.
	/// </summary>
	int gracedate;

	/// <summary>
	/// True when ValidateLicense fell back to the evaluation period; CheckLicense then gives no
	/// grace period.
	/// </summary>
	bool evalmode;
	/// <summary>
	/// Set once the grace-period warning has been shown; ValidateLicense clears it again.
	/// </summary>
	bool gracewarn;
	/// <summary>
	/// Set once the data-dropped warning has been shown; ShowComplete clears it, so the next report
	/// that runs can warn again.
	/// </summary>
	bool datadroppedwarn;
	/// <summary>
	/// Set in FormClosing, so progress events that arrive after that point leave the controls
	/// alone.
	/// </summary>
	bool closing;
	/// <summary>
	/// Load forms that are still open. FormClosing asks the user before closing while any remain,
	/// and cancels their loads if the user agrees.
	/// </summary>
	List<LoadData> activeChildren;

	/// <summary>
	/// Data directory that maintenanceWorker last processed. Maintenance runs once for each
	/// directory, not on every timer tick.
	/// </summary>
	string lastMaintDataDir;
	/// <summary>
	/// Excel application, workbook and sheet, reused across exports. The workbook lasts until Excel
	/// closes it or Send to New Workbook drops it; the sheet lasts for one export only.
	/// </summary>
	Microsoft.Office.Interop.Excel.Application xl;
	Microsoft.Office.Interop.Excel.Workbook xlwb;
	Microsoft.Office.Interop.Excel.Worksheet xlws;
	/// <summary>
	/// Modal progress dialog for the running Excel export; the export's completion handler closes
	/// it.
	/// </summary>
	ProgressForm progressForm;
	/// <summary>
	/// Key hashes that ValidateLicense rejects, compared with GetMd5Hash output.
	/// </summary>
	String[] xx = new String[0];

	/// <summary>
	/// Number of z/OS systems a type 1 license allows. It is null for other license types and when
	/// there is no license, and null turns off the system-count check in ShowComplete.
	/// </summary>
	int? licsystems = null;

	/// <summary>
	/// Form that was active at the previous tick of the modal-window timer.
	/// </summary>
	Form m_lastActiveForm;

	/// <summary>
	/// Lets Form1_Visible run its first-show repository setup only once.
	/// </summary>
	bool firstVisible = true;

	/// <summary>
	/// Message lines queued from any thread. Code locks on the list itself, and checkMessages_Tick
	/// empties it into the message tree.
	/// </summary>
	List<String> pendingMessages = new List<String>();

	/// <summary>
	/// The steps run in an order that matters: InitializeComponent creates the controls the later
	/// steps use, ValidateLicense writes the status label and may replace the expiry fields set
	/// just before it, and SetButtonState runs once the license and recent list are in place.
	/// </summary>
	public Form1() : base("Software\\EasySMF\\MainForm") {
		InitializeComponent();
		this.StartupDpiChanged += Form1_StartupDpiChanged;

		// This is a static event, so messages raised while any SMF record is processed reach this
		// window.
		SmfRecord.OnMessage += SmfRecord_OnMessage;

		// --- Change styles ---
		// current cell
		Style current = new Style(virtualTree1.CellCurrentStyle);
		current.BackColor = SystemColors.Highlight;
		current.BorderColor = SystemColors.Highlight;
		current.BorderStyle = Border3DStyle.Flat;
		current.BorderWidth = 2;
		current.ForeColor = SystemColors.HighlightText;
		virtualTree1.CellCurrentStyle = current;

		// mouse is over cell
		Style hot = new Style(virtualTree1.CellHotStyle);
		hot.BackColor = SystemColors.Window;
		hot.BorderColor = SystemColors.HotTrack;
		hot.BorderStyle = Border3DStyle.Flat;
		hot.BorderWidth = 2;
		hot.ForeColor = SystemColors.WindowText;
		virtualTree1.CellHotStyle = hot;

		// row selected
		Style selected = new Style(virtualTree1.RowSelectedStyle);
		selected.BackColor = SystemColors.Window;
		selected.BorderColor = Color.Transparent;
		selected.BorderStyle = Border3DStyle.Flat;
		selected.BorderWidth = 2;
		selected.ForeColor = SystemColors.ControlText;
		virtualTree1.RowSelectedStyle = selected;

		// row selected but out of focus
		Style selectedUnfocused = new Style(virtualTree1.RowSelectedUnfocusedStyle);
		selectedUnfocused.BackColor = SystemColors.Window;
		selectedUnfocused.BorderColor = Color.Transparent;
		selectedUnfocused.BorderStyle = Border3DStyle.Flat;
		selectedUnfocused.BorderWidth = 2;
		selectedUnfocused.ForeColor = SystemColors.ControlText;
		virtualTree1.RowSelectedUnfocusedStyle = selectedUnfocused;

		// Handle notification when cells are updated
		virtualTree1.GetCellData += new GetCellDataHandler(virtualTree1_GetCellData);

		// Defaults used before a license is read: expiry one year back and grace 30 days after
		// that. Until ValidateLicense sets real values, only data older than that passes
		// CheckLicense.
		DateTime exp = System.DateTime.Now.AddYears(-1);
		expdate = ToPackedDate(exp);
		gracedate = ToPackedDate(exp.AddDays(30));

		activeChildren = new List<LoadData>();

		SplitContainerSettings sp1 = new SplitContainerSettings("Software\\EasySMF\\MainForm", splitContainer1);
		sp1.InheritsScale = false;

		lockobject = new object();
		deferredDisposeList = new List<IDisposable>();
		ReportStack = new List<ReportState>();
		// -1 marks an empty history; the first SaveReportState raises it to 0.
		StackPosition = -1;
		TimeSelector.TimeChanged += this.TimeRangeChanged;
		TimeSelector.Value = new TimeRangeValue() { NamedRange = Times.Last24Hours };
		CheckAndSetupExcel();
		ValidateLicense();
		ftptrace = new FTPTrace();
		SetMRUList();
		SetButtonState();

		CheckForNewVersion();

		// Turns off CausesValidation on the parameter strip, the tree and each of their ancestors.
		// Moving focus into them then does not make the control that lost focus validate first.
		Control ctrl = ParameterStrip;
		while(ctrl != null) {
			ctrl.CausesValidation = false;
			ctrl = ctrl.Parent;
		}
		ctrl = virtualTree1;
		while(ctrl != null) {
			ctrl.CausesValidation = false;
			ctrl = ctrl.Parent;
		}

		// there seems to be no way to attach a message loop hook to ensure a modal window stays on top
		System.Threading.Timer modalWindowTimer = new System.Threading.Timer(modalWindowTimer_Tick);
		// Thread-pool timer with its first tick after 1 s and later ticks every 300 ms. Its
		// callback runs off the UI thread, so it reaches forms only through Invoke.
		modalWindowTimer.Change(1000, 300);

		// enable message display
		messageTree.DataSource = new BindingList();
		System.Windows.Forms.Timer msgTimer = new System.Windows.Forms.Timer();
		msgTimer.Tick += new System.EventHandler(this.checkMessages_Tick);
		// A UI-thread timer, so the message tree is changed only on the thread that owns it.
		msgTimer.Interval = 300;
		msgTimer.Start();
	}

	/// <summary>
	/// Runs at startup with the display scale. It applies the scaled default font to the time
	/// selector, the label and the load-source combo box, and resizes the selector's images for the
	/// DPI.
	/// </summary>
	private void Form1_StartupDpiChanged(object sender, DpiEventArgs e) {
		SetFont(defaultFont(e.factor), TimeSelector, label1);
		loadSelector.Font = defaultFont(e.factor);

		this.TimeSelector.ResizeImages(e.dpi);
	}

	// handle dynamic update of column style
	void virtualTree1_GetCellData (object sender, GetCellDataEventArgs e){
		VirtualTree tree = (VirtualTree)sender;
		RowBinding rb = (RowBinding)tree.GetRowBinding(e.Row);
		if (rb != null) {
			rb.GetCellData(e.Row, e.Column, e.CellData);
			// This is an exact type test, so a subclass of ReportCategory keeps the normal font
			// weight.
			if(e.Row.Item.GetType() == typeof(ReportCategory)) {
				StyleDelta delta = new StyleDelta();
				delta.FontStyle = FontStyle.Bold;
				e.CellData.OddStyle = new Style(e.CellData.OddStyle, delta);
				e.CellData.EvenStyle = new Style(e.CellData.EvenStyle, delta);
			}
		}
	}

	/// <summary>
	/// Excel features start off and are turned on only when the App Paths registry entry names a
	/// folder that holds Excel.exe. When Excel's small icon can be read, the button shows it.
	/// </summary>
	private void CheckAndSetupExcel() {
		sendToExcelToolStripMenuItem.Enabled = false;
		openExcelButton.Visible = false;

		RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Excel.exe");
		if(key != null) {
			Object o = key.GetValue("Path");
			if(o != null) {
				string s = o.ToString().Trim();
				if(s.Length > 0) {
					FileInfo f = new FileInfo(Path.Combine(s, "Excel.exe"));
					if(f.Exists) {
						System.Drawing.Icon icon = ExtractSmallIconFromLibrary(f.FullName);
						if(icon != null) {
							openExcelButton.Image = icon.ToBitmap();
						}
						// This Visible flag is also the "Excel is installed" flag that
						// SetButtonState and the Edit menu read.
						openExcelButton.Visible = true;
					}
				}
			}
		}
	}

	/// <summary>
	/// Reads the first small icon from the file and returns a managed copy. The copy is cloned
	/// before DestroyIcon frees the native handle that Icon.FromHandle wraps. Returns null when the
	/// file has no icon.
	/// </summary>
	public static System.Drawing.Icon ExtractSmallIconFromLibrary(string file) {
		// Array to receive icon handles
		IntPtr[] phiconSmall = new IntPtr[1];

		//Load the Icons
		int val;
		try {
			// Asks for one icon at index 0, small size only; val is the number of icons extracted.
			val = ExtractIconEx(file, 0, null, phiconSmall, 1);
		} catch(DllNotFoundException) {
			// no Shell32 (Mono on Linux): no icon
			return null;
		}

		//no icons read -> kick out
		if(val < 1) {
			return null;
		}

		System.Drawing.Icon ico = System.Drawing.Icon.FromHandle(phiconSmall[0]);
		System.Drawing.Icon ico1 = (System.Drawing.Icon)ico.Clone();

		// Destroy the unmanaged icons again
		DestroyIcon(ico.Handle);

		return ico1; // Returns the managed icon created from HICONSmall[0]
	}

	/// <summary>
	/// Registry entry 0 is the open repository and is not listed. Entries 1 onward fill MRU1 to
	/// MRU5 in order; each item holds the full path in Tag and ToolTipText and shows an abbreviated
	/// path. With one entry or none, the menu items are left as they were.
	/// </summary>
	private void SetMRUList() {
		List<string> MRUlist = Form1.GetRecentRepositoryList();
		if(MRUlist.Count > 1) {
			MRUSeparator.Visible = true;
			List<ToolStripMenuItem> MRUItems = new List<ToolStripMenuItem>();
			MRUItems.Add(MRU1);
			MRUItems.Add(MRU2);
			MRUItems.Add(MRU3);
			MRUItems.Add(MRU4);
			MRUItems.Add(MRU5);
			for(int i = 1; i < MRUlist.Count; i++) {
				MRUItems[i - 1].Tag = MRUlist[i];
				MRUItems[i - 1].ToolTipText = MRUlist[i];
				MRUItems[i - 1].Text = Form1.AbbreviatePath(MRUlist[i]);
				MRUItems[i - 1].Visible = true;
			}
		}
	}

	/// <summary>
	/// Paths longer than 40 characters keep their first two segments and last two segments around
	/// "...". For example, "C:\Data\Projects\Archive\SMF\Repository\Main" (44 chars) has its second
	/// separator at 7, second-last at 28 and last at 39, and becomes "C:\Data\...\Repository\Main".
	/// </summary>
	private static string AbbreviatePath(string mru) {
		if(mru.Length > 40) {
			int firstsep = mru.IndexOf(Path.DirectorySeparatorChar);
			int secondsep = mru.IndexOf(Path.DirectorySeparatorChar, firstsep+1);
			int lastsep = mru.LastIndexOf(Path.DirectorySeparatorChar);
			int secondlast = mru.LastIndexOf(Path.DirectorySeparatorChar,lastsep-1);
			// The path is shortened only when more than six characters lie between the second
			// separator and the last one; otherwise it is returned whole.
			if(secondsep+6 < lastsep) {
				return mru.Substring(0, secondsep+1) + "..." + mru.Substring(secondlast);
			}
		}
		return mru;
	}

	/// <summary>
	/// Item 0 of the combo box is the "Select Data Source..." prompt, and items 1 to 3 choose
	/// z/OSMF, FTP or file. On the prompt, the button opens the list for the user instead of
	/// loading.
	/// </summary>
	private void loadButton_Click (object sender, System.EventArgs e){
		switch (loadSelector.SelectedIndex) {
			case 1:
				loadViaZOSMFToolStripMenuItem_Click(sender, e);
				break;
			case 2:
				GetFTPDataClick(sender, e);
				break;
			case 3:
				GetDataClick(sender, e);
				break;
			default:
				MessageBox.Show("Please select a data source", "Select Data Source");
				loadSelector.Focus();
				loadSelector.DroppedDown = true;
				break;
		}
	}

        /// <summary>
        /// Each load command opens a modeless form bound to the open repository. The form stays in
        /// activeChildren until FormClosed fires, and each file it loads widens the time range
        /// through OnFileLoaded.
        /// </summary>
        private void GetDataClick (object sender, System.EventArgs e){
                if(repos == null) {
                        return;
                }

                LoadData ld = new LoadDataFile(repos);
                ld.OnFileLoaded += this.OnFileLoaded;
                ld.FormClosed += this.LoadFormClosed;
                activeChildren.Add(ld);
                // Showing the form with this window as owner keeps it above the main window
                // without blocking the main window.
                ld.CenterForm(this).Show(this);
        }

        private void GetFTPDataClick (object sender, System.EventArgs e){
                if(repos == null) {
                        return;
                }

                LoadData ld = new LoadDataFtp(repos, ftptrace);
                ld.OnFileLoaded += this.OnFileLoaded;
                ld.FormClosed += this.LoadFormClosed;
                activeChildren.Add(ld);
                ld.CenterForm(this).Show(this);
        }

	private void loadViaZOSMFToolStripMenuItem_Click(object sender, EventArgs e) {
		if(repos == null) {
			return;
		}

		LoadData ld = new LoadDatazOSMF(repos);
		ld.OnFileLoaded += this.OnFileLoaded;
		ld.FormClosed += this.LoadFormClosed;
		activeChildren.Add(ld);
		ld.CenterForm(this).Show(this);
	}


	/// <summary>
	/// Stops tracking a closed loader, so FormClosing no longer counts it as an active task.
	/// </summary>
	private void LoadFormClosed (object sender, FormClosedEventArgs e){
		LoadData ld = (LoadData)sender;
		if(activeChildren.Contains(ld)) {
			activeChildren.Remove(ld);
		}
	}

	/// <summary>
	/// Newly loaded records can change the repository's time span, so the selector's bounds are
	/// read again.
	/// </summary>
	private void OnFileLoaded(Object o, EventArgs e) {
		UpdateTimes();
	}

	/// <summary>
	/// The catalog dialog is modal and works on the open repository.
	/// </summary>
	private void manageDataToolStripMenuItem_Click (object sender, System.EventArgs e){
		if(repos == null) {
			return;
		}

		ManageData md = new ManageData(repos);
		md.ShowDialog(this);
	}

	/// <summary>
	/// Reports are listed before any repository opens. A command-line argument is taken as a file
	/// inside a repository folder, and its directory is opened. The saved load source is restored
	/// last.
	/// </summary>
	private void Form1_Load (object sender, System.EventArgs e){
		this.PopulateReportList();
		String[] args = System.Environment.GetCommandLineArgs();
		if(args.Length > 1) {
			String file = args[1];
			OpenRepository(Path.GetDirectoryName(file));
		}

		// restore load selection to last used option
		loadSelector.SelectedIndex = RestoreLoadSource();
	}

	/// <summary>
	/// Populates the list of reports by reflecting on the report assembly and
	/// locating classes that subclass the Report base class.
	/// </summary>
	private void PopulateReportList(){
		// Reports.dll is loaded from the folder of this executable, found through the assembly's
		// code-base URI.
		Uri location = new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
		String dir = Path.GetDirectoryName(location.LocalPath);
		String reportFile = dir + Path.DirectorySeparatorChar + "Reports.dll";
		System.Reflection.Assembly assy = System.Reflection.Assembly.LoadFrom(reportFile);
		Type[] reportTypes = assy.GetTypes();
		Object[] noArgs = new Object[0];
		ArrayList reports = new ArrayList();

		menuitems = new List<ReportMenuItem>();

		foreach (Type rep in reportTypes){
			// Each concrete, non-generic subclass of Report is created with no arguments, so every
			// report class needs a public parameterless constructor.
			if ( rep.IsSubclassOf(typeof(Report)) && !rep.IsAbstract && !rep.ContainsGenericParameters){
				Report r = (Report)Activator.CreateInstance(rep, noArgs);
				// Handlers are attached once here. From then on, every listed report sends its
				// progress, paging, drill-through, completion, parameter and dispose events to
				// this form.
				SetReportHandlers(r);
				reports.Add(r);
			}
		}

		// ReportSort order decides both the order in the tree and which reports fall into one
		// category below.
		reports.Sort(new ReportSorter());

		// add loaded reports to the virtual tree
		ArrayList menu = new ArrayList();	// the collection of items for the tree
		ReportCategory r2 = null;	// the current report grouping
		// Reports that follow each other with the same ReportHeirarchy share one category. A
		// category is added to the menu only once a different path, or a report with no path,
		// follows it, or the list ends. For example, sorted A and B under "CPU", then C with no
		// path, then D under "IO", give the menu CPU{A,B}, C, IO{D}.
		foreach (Report r in reports){
			String path = r.ReportHeirarchy;
			if (path != null && path != string.Empty){
				if (r2 == null){
					r2 = new ReportCategory(path, menu);
				} else if (!r2.Name.Equals(path)){
					menu.Add(r2);
					r2 = new ReportCategory(path, menu);
				}
				ReportMenuItem item = new ReportMenuItem(r, r2);
				r2.Add(item);
				menuitems.Add(item);
			} else {
				if (r2 != null){
					menu.Add(r2);
				}
				r2 = null;
				ReportMenuItem item = new ReportMenuItem(r, menu);
				menu.Add(item);
				menuitems.Add(item);
			}
		}
		if (r2 != null){
			menu.Add(r2);
		}

		// Category rows show Name and expand their Reports on load; report rows show ReportTitle,
		// as set by the designer's row bindings.
		virtualTree1.DataSource = menu;
	}

	/// <summary>
	/// Reports reached by drill-through get the same handlers through ReportDrillthrough.
	/// </summary>
	private void SetReportHandlers(ReportBase r) {
		r.OnLoadDataProgressChanged += new ProgressChangedEventHandler(this.LoadDataProgress);
		r.OnDrillThrough += new DrillThroughHandler(this.ReportDrillthrough);
		r.OnPageChange += new PageChangeHandler(this.PageChange);
		r.OnShowComplete += new ShowCompleteHandler(this.ShowComplete);
		r.OnParmChanged += new ParmChangedHandler(this.ReportParameterChanged);
		r.OnDeferredDispose += new DeferredDisposeHandler(r_OnDeferredDispose);
	}

	/// <summary>
	/// Disposables are queued here, not disposed at once; DeferredDispose frees them on the UI
	/// thread at a later timer tick.
	/// </summary>
	void r_OnDeferredDispose(Object o, IDisposable e) {
		deferredDisposeList.Add(e);
	}

	/// <summary>
	/// Only a change in the report on screen re-runs it, and each such change adds a history entry.
	/// </summary>
	private void ReportParameterChanged(Object o, ParmChangedEventArgs e) {
		ReportBase r = (ReportBase)o;
		if(r == currentReport) {
			ShowReport(currentReport, null);
			SaveReportState();
		}
	}

	/// <summary>
	/// When the event names a report, the menu highlight moves to the entry of the same type and
	/// that report is shown; otherwise the current report runs again with the new parameters. A
	/// supplied time window becomes a Custom range on the selector.
	/// </summary>
	private void ReportDrillthrough (object sender, DrillThroughEventArgs e){
		Report r = null;
		if (e.DrillThroughReport != null){
			r = e.DrillThroughReport;
			SetReportHandlers(r);
			foreach(ReportMenuItem item in menuitems) {
				// The match is by type, so the menu entry keeps its own Report instance while the
				// drill-through instance r is shown.
				if(item.Report.GetType() == r.GetType()) {
					currentItem.CurrentReport = false;
					Row row = virtualTree1.FindRow(currentItem);
					virtualTree1.UpdateRowData(row);
					item.CurrentReport = true;
					Row row2 = virtualTree1.FindRow(item);
					virtualTree1.UpdateRowData(row2);
					currentItem = item;
					break;
				}
			}
		} else {
			r = currentReport;
		}

		// Parameters are applied before ShowReport, which then overwrites start, end and time span
		// with the selector's values.
		foreach (ParameterId parm in e.DrillThroughParms.Keys){
			r.SetParameter(parm, e.DrillThroughParms[parm]);
		}

		if(e.NewTime != null) {
			TimeSelector.Value = new TimeRangeValue() { Start = e.NewTime.Start, End = e.NewTime.End, NamedRange = Times.Custom };
		}

		SetupParameterStrip(r);

		ShowReport(r, null);
		SaveReportState();
	}

	/// <summary>
	/// Entries after StackPosition are removed, so showing a new report after going Back discards
	/// the Forward history. For example, with 5 entries at position 2, entries 3 and 4 are removed,
	/// the new state goes in at 3, and the position becomes 3.
	/// </summary>
	private void SaveReportState() {
		// need to clone the parameters because they are passed by reference, and update when subsequent reports are run
		ReportParameters parameters = currentReport.ReportParameters.Clone();
		ReportState state = new ReportState() {
			Report = currentReport,
			ReportMenuItem = currentItem,
			SavedParameters = parameters,
			Timespan = TimeSelector.Value
		};
		// The report also holds its own state; ForwardBack_Click sets it again when restoring a
		// history entry.
		currentReport.State = state;
		if(ReportStack.Count > (StackPosition + 1)) {
			ReportStack.RemoveRange(StackPosition + 1, ReportStack.Count - (StackPosition + 1));
		}
		ReportStack.Add(state);
		StackPosition++;
		this.SetButtonState();
	}

	/// <summary>
	/// Back is enabled when an entry exists before the current one, and Forward when one exists
	/// after it.
	/// </summary>
	private void SetForwardBackButtonState() {
		if(StackPosition > 0) {
			Back.Enabled = true;
		} else {
			Back.Enabled = false;
		}
		if(ReportStack.Count > 0 && (StackPosition < ReportStack.Count - 1)) {
			Forward.Enabled = true;
		} else {
			Forward.Enabled = false;
		}
	}

	/// <summary>
	/// A time change re-runs the shown report and adds a history entry; with no report it does
	/// nothing.
	/// </summary>
	private void TimeRangeChanged(Object o, EventArgs e) {
		if(currentReport != null) {
			ShowReport(currentReport, null);
			SaveReportState();
		}
	}

	/// <summary>
	/// Ignored while no repository is open. The parameters object of the previous report is handed
	/// to the newly chosen one, so its values carry over; SaveReportState keeps a clone of them for
	/// the history.
	/// </summary>
	private void virtualTree1_CellClick (object sender, System.EventArgs e){
		if(repos == null) {
			return;
		}

		CellWidget c = (CellWidget) sender;
		if (c.Row.Item.GetType() == typeof(ReportMenuItem)){
			ReportMenuItem r = (ReportMenuItem) c.Row.Item;
			ReportParameters parameters = null;
			if (currentReport != null) {
				currentItem.CurrentReport = false;
				Row row = virtualTree1.FindRow(currentItem);
				virtualTree1.UpdateRowData(row);
				parameters = currentReport.ReportParameters;
			}
			currentItem = r;
			currentItem.CurrentReport = true;
			// Repaints the clicked cell with its new highlight; the old entry's row was updated
			// above.
			c.Invalidate();
			SetupParameterStrip(r.Report);
			ShowReport(r.Report, parameters);
			SaveReportState();
			SetButtonState();
		}
	}

	/// <summary>
	/// Each report fills the shared strip with its own controls. Layout is suspended while it does
	/// so and resumed in finally, even if setup throws.
	/// </summary>
	private void SetupParameterStrip(ReportBase report) {
		ParameterStrip.SuspendLayout();
		ParameterStrip.Padding = new Padding(6, 0, 0, 0);
		try {
			report.SetupParameterStrip(ParameterStrip);
		} finally {
			ParameterStrip.ResumeLayout();
		}
	}

	/// <summary>
	/// Steps run in this order: use the given parameters (null keeps the report's own), reset the
	/// previous report, build the new one in the panel with layout suspended, pass it the
	/// selector's times, then make it current and show it. Showing the same report again still
	/// resets it and builds it afresh.
	/// </summary>
	private void ShowReport (Report report, ReportParameters parameters){
		if (parameters != null) {
			report.ReportParameters = parameters;
		}
		ReportPanel.SuspendLayout();
		try {
			if (currentReport != null){
				currentReport.Reset();
			}
			report.ReportSetup(ReportPanel, repos);
		} finally {
			ReportPanel.ResumeLayout();
		}
		// The TimeSpan parameter receives the selector's text form, not a duration.
		report.SetParameter(ParameterId.StartTime, TimeSelector.StartTime );
		report.SetParameter(ParameterId.EndTime, TimeSelector.EndTime);
		report.SetParameter(ParameterId.TimeSpan, TimeSelector.ToString());
		currentReport = report;
		SetButtonState();
		report.Show();
	}

	/// <summary>
	/// newState stays -1 at either end of the history, so nothing changes there. A move restores
	/// the entry's time range, highlight, parameter strip, saved parameters and page, and does not
	/// add a history entry.
	/// </summary>
	private void ForwardBack_Click (object sender, EventArgs e){
		int newState = -1;
		if(sender == Forward) {
			if(StackPosition < ReportStack.Count - 1) {
				StackPosition += 1;
				newState = StackPosition;
			}
		}
		if(sender == Back) {
			if(StackPosition > 0) {
				StackPosition -= 1;
				newState = StackPosition;
			}
		}
		if(newState >= 0) {
			ReportState previous = ReportStack[newState];
			currentReport.Reset();
			TimeSelector.Value = previous.Timespan;
			currentItem.CurrentReport = false;
			virtualTree1.UpdateRowData(virtualTree1.FindRow(currentItem));
			currentItem = (ReportMenuItem)previous.ReportMenuItem;
			currentItem.CurrentReport = true;
			virtualTree1.UpdateRowData(virtualTree1.FindRow(currentItem));
			SetupParameterStrip(previous.Report);
			ShowReport(previous.Report, previous.SavedParameters);
			// The page and state are set after ShowReport, so the report that is now showing gets
			// the saved page.
			currentReport.CurrentPage = previous.CurrentPage;
			currentReport.State = previous;
		}
		this.SetButtonState();

	}

	private void LoadDataProgress(Object o, ProgressChangedEventArgs e){
		// Invoked by the background thread - don't change UI aftr close
		if(!closing) {
			// Below 100 the bar is shown with the value. At 100 the full bar stays for 300 ms on
			// the calling thread, then hides.
			if(e.ProgressPercentage < 100) {
				toolStripProgressBar1.Visible = true;
				toolStripProgressBar1.Value = e.ProgressPercentage;
			} else {
				toolStripProgressBar1.Value = e.ProgressPercentage;
				System.Threading.Thread.Sleep(300);
				toolStripProgressBar1.Visible = false;
			}
		}
	}

	/// <summary>
	/// Opens the data selection dialog as a modal dialog over the open repository.
	/// </summary>
	private void selectDataToolStripMenuItem_Click (object sender, System.EventArgs e){
		SelectData sd = new SelectData(repos);
		sd.ShowDialog(this);
	}

	/// <summary>
	/// Runs when a report finishes showing. It hides the progress bar, re-arms the data-dropped
	/// warning and refreshes the buttons. For a type 1 license it also compares the number of
	/// systems in the selected range with the licensed number; for example, 3 systems found with 2
	/// licensed shows a warning.
	/// </summary>
	private void ShowComplete(Object sender, EventArgs e) {
		toolStripProgressBar1.Visible = false;
		datadroppedwarn = false;
		this.SetButtonState();

		if(licsystems != null) {
			int licensedsystems = (int)licsystems;
			int datasystems = repos.GetSystemsForTime(TimeSelector.StartTime, TimeSelector.EndTime).Count;
			if(datasystems > licensedsystems) {
				MessageBox.Show(datasystems.ToString() + " z/OS systems detected." + System.Environment.NewLine + "EasySMF is licensed for " + licsystems.ToString() + " z/OS system(s)", "License Warning : Too many systems", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}

	/// <summary>
	/// Sets the toolbar from the repository, the current report, whether Excel was found, and the
	/// printer count.
	/// </summary>
	private void SetButtonState() {
		this.SetForwardBackButtonState();

		if(repos == null) {
			buttonSelectData.Enabled = false;
			loadButton.Enabled = false;
			loadButton.Enabled = false;
			buttonCatalog.Enabled = false;
		} else {
			buttonSelectData.Enabled = true;
			loadButton.Enabled = true;
			loadButton.Enabled = true;
			buttonCatalog.Enabled = true;
		}
		if(currentReport != null && currentReport.ShowingData && currentReport.IsVirtualTree) {
			if(openExcelButton.Visible) {
				openExcelButton.Enabled = true;
			} else {
				openExcelButton.Enabled = false;
			}
		} else {
			openExcelButton.Enabled = false;
		}

		// If listing the printers throws, the count stays 1, so printing stays enabled.
		int printerCount = 1;
		try {
			printerCount = PrinterSettings.InstalledPrinters.Count;
		} catch(Exception e) {
		}
		if(currentReport != null && currentReport.ShowingData && printerCount > 0) {
			printButton1.Enabled = true;
		} else {
			printButton1.Enabled = false;
		}
	}

	/// <summary>
	/// If loads are still open, asks before closing: Yes cancels each load and waits 300 ms, and No
	/// keeps the window open. On close it requests cancellation of maintenance, sets closing,
	/// resets the report and trims the local cache under a wait cursor.
	/// </summary>
	private void Form1_FormClosing (object sender, System.Windows.Forms.FormClosingEventArgs e){
		if(activeChildren.Count > 0) {
			if(MessageBox.Show("There are active tasks. Do you really want to close EasySMF?",
				"Cancel Tasks?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				foreach(LoadData l in activeChildren) {
					l.CancelLoad();
				}
				Thread.Sleep(300);
			} else {
				e.Cancel = true;
			}
		}

		if(!e.Cancel) {
			if(maintenanceWorker.IsBusy) {
				maintenanceWorker.CancelAsync();
				Thread.Sleep(300);
			}

			closing = true; // don't try to update UI
			if(currentReport != null) {
				currentReport.Reset();
			}
			Cursor.Current = Cursors.WaitCursor;
			LocalCache.trimRepo();
			Cursor.Current = Cursors.Default;
		}
	}

	/// <summary>
	/// Events from reports other than the one on screen are ignored. A Total of -1 clears the
	/// indicator, and a Current past the Total shows the Total twice; for example, 120 of 100 shows
	/// "100 / 100".
	/// </summary>
	private void PageChange(Object sender, PageChangeEventArgs e) {
		if(sender == currentReport) {
			if(e.Total == -1) {
				rowIndicator.Text = "";
			} else {
				if(e.Current > e.Total) {
					rowIndicator.Text = e.Total.ToString() + " / " + e.Total.ToString();
				} else {
					rowIndicator.Text = e.Current.ToString() + " / " + e.Total.ToString();
				}
			}
			SetButtonState();
		}
	}

	/// <summary>
	/// Callback given to each repository, taking a date in ToPackedDate form. Plain integer
	/// comparison keeps date order because the digits sit in nibbles from most to least
	/// significant. It returns true up to expdate, true with one warning during grace, and
	/// otherwise false after at most one warning.
	/// </summary>
	bool CheckLicense(int date) {
		if(date <= expdate) {
			return true;
		}

		// The lock keeps the test and set of each warning flag together, so two concurrent callers
		// do not both show the same warning.
		lock(lockobject) {
			if(!evalmode && (date <= gracedate)) {
				if(!gracewarn) {
					LicenseWarning(string.Format("License expired on {0:D}. Grace period expires {1:D}",
						SMFDateTime.ToDateTime(packedint.to_int(fullword.to_int(expdate)), 0), SMFDateTime.ToDateTime(packedint.to_int(fullword.to_int(gracedate)), 0)));
					gracewarn = true;
				}
				return true;
			}

			if(!datadroppedwarn) {
				if(evalmode) {
					LicenseWarning(string.Format("The evaluation period expired on {0:D}. Data after {0:D} ignored.",
							SMFDateTime.ToDateTime(packedint.to_int(fullword.to_int(expdate)), 0))); // intentional duplicate argument
				} else {
					LicenseWarning(string.Format("License expired on {0:D}. Data after {1:D} ignored.",
						SMFDateTime.ToDateTime(packedint.to_int(fullword.to_int(expdate)), 0), SMFDateTime.ToDateTime(packedint.to_int(fullword.to_int(gracedate)), 0)));
				}
				datadroppedwarn = true;
			}

			return false;
		}
	}

	/// <summary>
	/// Packs year and day of year into packed decimal 0cyydddF: centuries after 1900, two year
	/// digits, three day digits and the sign nibble F. For example, year 2031, day 45 gives c=1,
	/// yy=3, y=1, d=0, dd=4, day=5, so the result is 0x0131045F.
	/// </summary>
	private int ToPackedDate(DateTime date) {
		int c = (date.Year - 1900) / 100;
		int yy = date.Year % 100 / 10;
		int y = date.Year % 10;
		int d = date.DayOfYear / 100;
		int dd = date.DayOfYear % 100 / 10;
		int day = date.DayOfYear % 10;
		int retval = 0x00000000;
		retval |= c << 24;
		retval |= yy << 20;
		retval |= y << 16;
		retval |= d << 12;
		retval |= dd << 8;
		retval |= day << 4;
		retval |= 15;
		return retval;
	}

	/// <summary>
	/// Each license warning is shown in a message box and also added to the message panel.
	/// </summary>
	private void LicenseWarning(String message) {
		MessageBox.Show(message, "License Information");
		showMessage(message);
	}

	// sets up the license file in place for EasySMF.
	private string GetLicFile() {
		String commondir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Path.DirectorySeparatorChar + "EasySMF";
		String commonfile = commondir + Path.DirectorySeparatorChar + "EasySMF.lic";

		String homedir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Path.DirectorySeparatorChar + "EasySMF";
		System.IO.Directory.CreateDirectory(homedir);
		String homefile = homedir + Path.DirectorySeparatorChar + "EasySMF.lic";

		// commondir is the old location, copy the file if it exists
		if(System.IO.File.Exists(commonfile) && !System.IO.File.Exists(homefile)) {
			System.IO.File.Copy(commonfile, homefile);
		}

		return homefile;
	}

	/// <summary>
	/// The static license becomes whatever the dialog returns, and the license is checked again
	/// only when that is not null.
	/// </summary>
	private void installLicenseToolStripMenuItem_Click(object sender, EventArgs e) {
		EncryptedLicenseInstallForm form = new EasySMFLicenseInstallForm("Enter your license key for EasySMF." 
			+ Environment.NewLine 
			+ Environment.NewLine 
			+ "(Use Control-C to copy and Control-V to paste the license key.)");
		license = form.ShowDialog(this, provider, license, "EasySMF");
		if(license != null) {
			ValidateLicense();
		}
	}

	private bool ValidateLicense() {
		// Each run starts over: no system limit, expiry one year back, not in evaluation mode, and
		// no grace warning shown yet.
		licsystems = null;

		DateTime evalexp = DateTime.Now.AddYears(-1);
		DateTime exp = DateTime.Now.AddYears(-1);
		DateTime licexp = DateTime.MinValue;
		evalmode = false;
		gracewarn = false;

		bool valid = false;

		// Evaluation lasts 30 days from the first-use date recorded by this registry monitor, as
		// long as the monitor reports itself valid.
		RegistryEvaluationMonitor monitor = new RegistryEvaluationMonitor("magYAF80");
		if(!monitor.Invalid) {
			evalexp = monitor.FirstUseDate.AddDays(30);
		}

		provider = new EncryptedLicenseProvider("LICENSE_PARAMETERS_PLACEHOLDER", GetLicFile());
		license = provider.GetLicense();
		if(license != null) {
			try {
				// ProductInfo layout: character 0 is the license type, characters 1-2 are a year
				// count and 3-5 are a day count. Any parse failure jumps to the catch below.
				string key = license.ProductInfo;
				int type = int.Parse(key.Substring(0, 1));
				int year = int.Parse(key.Substring(1, 2));
				int day = int.Parse(key.Substring(3, 3));
				// Each key is hashed with its serial number and compared with the rejected list
				// xx; a match shows a message and throws.
				using(MD5 hash = MD5.Create()) {
					// PROBLEM KEY DATA
					string hashvalue = GetMd5Hash(hash, license.SerialNo.ToString() + key);
					if(xx.ToList().Contains(hashvalue)) {
						MessageBox.Show("There is a problem with this key. Please contact Fernleaf Labs.", "Key Error");
						throw new ApplicationException("Key Error. Please contact Fernleaf Labs.");
					}
				}
				// The expiry is a fixed base day plus the year count in years and then the day
				// count in days; for example, fields 24 and 045 add 24 years, then 45 days.
				DateTime now = new DateTime(1999, 12, 31);
				exp = now.AddYears(year).AddDays(day);
				expdate = ToPackedDate(exp);
				// Types 4 and 5 get 15 grace days and all other types get 30.
				if(type == 4 || type == 5) {
					licexp = exp.AddDays(15);	// 15 day grace
				} else {
					licexp = exp.AddDays(30);	// 30 day grace
				}
				gracedate = ToPackedDate(licexp);
				int systems = 0;
				string customer;
				string text;
				// Types 1, 3, 4 and 5 hold a count in characters 6-9 that must be at least 1,
				// followed by the customer name. Type 1 counts z/OS systems and sets licsystems;
				// the others count users. Type 6 has the customer from character 10, and other
				// types from character 6.
				switch(type) {
					case 1:
					case 3:
					case 4:
					case 5:
						systems = int.Parse(key.Substring(6, 4));
						if(systems < 1) {
							throw new ApplicationException("Invalid license");
						}
						customer = key.Substring(10);
						text = "Licensed for use by: " + customer;
						if(type == 1) {
							text += ". Licensed z/OS systems: " + systems.ToString() + ".";
							licsystems = systems;
						} else {
							text += ". Licensed for " + systems.ToString() + " users.";
						}
						break;
					default:
						if(type == 6) {
							customer = key.Substring(10);
							text = "Licensed for use by: " + customer + ".";
						} else {
							customer = key.Substring(6);
							text = "Licensed for use by: " + customer + ".";

						}
						break;
				}
				text += " Expires: " + exp.ToString("D") + ".";
				valid = true;
				toolStripStatusLabel1.Text = text;
				// For an expired license an online update is tried when a key update URL is saved,
				// or when the type is 4 or 5.
				if(exp < DateTime.Now) {
					if(!String.IsNullOrEmpty(Settings.SavedKeyUpdateUrl()) || type == 4 || type == 5) {
						CheckForLicenseUpdate(license.LicenseKey, false);
					}
				}
			} catch(Exception ex) {
				// Any failure while reading the key leaves valid false and puts the reason in the
				// status label.
				String message = "Error in license file: " + ex.Message;
				toolStripStatusLabel1.Text = message;
			}
		}

		// if invalid - 30 day eval
		if(!monitor.Invalid) {
			// With no usable license and a saved update URL, tries to fetch a key.
			if(!valid && !String.IsNullOrEmpty(Settings.SavedKeyUpdateUrl())) {
				CheckForLicenseUpdate(null, false);
			}

			if(exp < DateTime.Now) {
				// + sub version
				string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
				version = version.Substring(0, version.LastIndexOf("."));

				RegistryEvaluationMonitor monitor2 = new RegistryEvaluationMonitor("magYAF80" + version);
				if(!monitor2.Invalid) {
					DateTime d = monitor2.FirstUseDate.AddDays(8);
					if(d > evalexp && d > DateTime.Now) {
						evalexp = d;
					}
				}
			}

			// Evaluation mode applies when no license is valid, or when the license is past its
			// grace period while the evaluation is still running; expdate then becomes the
			// evaluation end.
			if(!valid || ((licexp < DateTime.Now) && (evalexp > DateTime.Now))) {
				// evaluation mode
				String message = "Evaluation period expires " + evalexp.ToString("D") + ".";
				toolStripStatusLabel1.Text = message;
				expdate = ToPackedDate(evalexp);
				evalmode = true;
			}
		} else {
			// With an invalid monitor there is no evaluation period; expdate keeps what the
			// license, or the defaults above, set.
			String message = "Evaluation period invalid.";
			toolStripStatusLabel1.Text = message;
		}

		// The result only says whether the license file was read without error, not whether it is
		// still current.
		return valid;
	}

	/// <summary>
	/// Returns the 16-byte hash as 32 uppercase hexadecimal characters.
	/// </summary>
	static string GetMd5Hash(MD5 md5Hash, string input) {

		// Convert the input string to a byte array and compute the hash.
		byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

		// Create a new Stringbuilder to collect the bytes
		// and create a string.
		StringBuilder sBuilder = new StringBuilder();

		// Loop through each byte of the hashed data
		// and format each one as a hexadecimal string.
		for(int i = 0; i < data.Length; i++) {
			sBuilder.Append(data[i].ToString("X2"));
		}

		return sBuilder.ToString();
	}

	/// <summary>
	/// Runs at most once per calendar day unless forcecheck is set. The date is stored before the
	/// worker starts, so a failed check also waits until the next day. A missing or unreadable
	/// stored date counts as the minimum date and triggers a check.
	/// </summary>
	private void CheckForLicenseUpdate(String currentKey, bool forcecheck) {
		RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\EasySMF");
		Object kcd = key.GetValue("KeyCheckDate");
		DateTime dt = DateTime.MinValue;
		if(kcd != null) {
			try {
				DateTime parsedDt = DateTime.Parse(kcd.ToString(), null, System.Globalization.DateTimeStyles.RoundtripKind);
				dt = parsedDt;
			} catch(Exception e) {
				// By design. Any error parsing results in the date being the minimum date, which will result in an update check.
			}
		}

		if(forcecheck || dt.Date < DateTime.Now.Date) {
			key.SetValue("KeyCheckDate", DateTime.Now.ToString("o"));
			BackgroundWorker w = new BackgroundWorker();
			w.DoWork += new DoWorkEventHandler(this.w_DoWork);
			w.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.w_RunWorkerCompleted);
			w.RunWorkerAsync(currentKey);
		}

	}

	/// <summary>
	/// Runs on the worker thread. A saved URL is used as it stands; the default URL carries the
	/// current key, URL-encoded. Lines whose trimmed text starts with "#" are skipped, and the rest
	/// are joined with no separator to form the key.
	/// </summary>
	private void w_DoWork (object sender, DoWorkEventArgs e){
		String currentkey = null;
		if(e.Argument != null) {
			currentkey = e.Argument.ToString();
		}
		String url;
		String savedUrl = Settings.SavedKeyUpdateUrl();
		if(savedUrl != null && savedUrl.Length > 0) {
			url = savedUrl;
		} else {
			url = "https://keyupdate.example/keyupdate.ashx?currentkey=" + (currentkey == null ? "" : HttpUtility.UrlEncode(currentkey));
		}
		// This setting is process-wide and affects every later web request too.
		System.Net.ServicePointManager.Expect100Continue = false;

		WebRequest request = WebRequest.Create(url);
		request.UseDefaultCredentials = true;

		Stream stream = request.GetResponse().GetResponseStream();
		StreamReader reader = new StreamReader(stream);
		StringBuilder sb = new StringBuilder();
		String line = reader.ReadLine();
		while(line != null) {
			if(!line.Trim().StartsWith("#")) {
				sb.Append(line);
			}
			line = reader.ReadLine();
		}

		String newKey = sb.ToString();
		// A key that does not install throws, and the completed handler reports the error.
		EncryptedLicense newLicense = provider.InstallLicense(newKey);
		if(newLicense == null) {
			throw new ApplicationException("License could not be validated");
		}
	}

	/// <summary>
	/// Runs on the UI thread. On success ValidateLicense reads the newly installed key; if that
	/// calls CheckForLicenseUpdate again, the stored date stops a second check that day.
	/// </summary>
	private void w_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e){
		if(e.Error != null) {
			toolStripStatusLabel1.Text = "License update failed: " + e.Error.Message;

		} else {
			ValidateLicense();
		}
	}

	/// <summary>
	/// Checks for a new version at most every 30 days, storing the date before the background
	/// request starts.
	/// </summary>
	private void CheckForNewVersion() {
		RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\EasySMF");
		Object kcd = key.GetValue("VersionCheckDate");
		DateTime dt = DateTime.MinValue;
		if(kcd != null) {
			try {
				DateTime parsedDt = DateTime.Parse(kcd.ToString(), null, System.Globalization.DateTimeStyles.RoundtripKind);
				dt = parsedDt;
			} catch(Exception e) {
				// By design. Any error parsing results in the date being the minimum date, which will result in an update check.
			}
		}

		if(dt.Date < DateTime.Now.AddDays(-30)) {
			key.SetValue("VersionCheckDate", DateTime.Now.ToString("o"));
			BackgroundWorker w = new BackgroundWorker();
			w.DoWork += new DoWorkEventHandler(this.v_DoWork);
			w.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.v_RunWorkerCompleted);
			w.RunWorkerAsync();
		}
	}

	/// <summary>
	/// Network or parse errors here reach the completed handler as e.Error.
	/// </summary>
	private void v_DoWork(object sender, DoWorkEventArgs e) {
		e.Result = GetCurrentVersion();
	}

	/// <summary>
	/// Reading e.Result rethrows the worker's error, which the catch swallows, so a failed
	/// automatic check stays silent. Versions compare by major, then minor, then build; for
	/// example, latest 4.3.0 against running 4.2.9 offers the update.
	/// </summary>
	private void v_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
		try {
			Triplet<int, int, int> current = e.Result as Triplet<int, int, int>;
			if(current != null) {
				Triplet<int, int, int> running = GetRunningVersion();
				if(current.A > running.A || (current.A == running.A && current.B > running.B) || (current.A == running.A && current.B == running.B && current.C > running.C)) {
					ShowUpdate(running.A, running.B, running.C);
				}
			}
		} catch(Exception v) {
			// By design
		}
	}

	private void aboutToolStripMenuItem_Click (object sender, System.EventArgs e){
		Form about = new AboutBox1();
		about.ShowDialog(this);
	}

	/// <summary>
	/// Opens a modeless export form that gets the repository, the selector's first and last times,
	/// and its current range.
	/// </summary>
	private void exportDataToolStripMenuItem_Click (object sender, System.EventArgs e){
		DpiAwareForm xf = new ExportData(repos, TimeSelector.First, TimeSelector.Last, TimeSelector.Value);
		xf.CenterForm(this).Show(this);
	}

	/// <summary>
	/// The process working directory is saved and restored around the dialog. The chosen folder
	/// must already contain a repository catalog.
	/// </summary>
	private void openSMFRepositoryToolStripMenuItem_Click (object sender, System.EventArgs e){
		string d = System.IO.Directory.GetCurrentDirectory();
		FolderBrowserDialog br = new FolderBrowserDialog();
		br.ShowNewFolderButton = false;
		br.SelectedPath = GetRepositoryPathOrDefault();
		if (br.ShowDialog(this) == DialogResult.OK){
			string s = br.SelectedPath;
			DirectoryInfo di = new DirectoryInfo(s);
			FileInfo f = new FileInfo(Path.Combine(s, Repository.CatalogName));
			if (!f.Exists){
				MessageBox.Show("Could not find a repository catalog in folder "+ s, "Repository Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				OpenRepository(s);
			}
		}
		System.IO.Directory.SetCurrentDirectory(d);
	}

	/// <summary>
	/// A folder that already holds a catalog is opened instead. A folder that is not empty needs
	/// confirmation, with No as the default; CreateRepository then runs its own checks again.
	/// </summary>
	private void createNewRepositoryToolStripMenuItem_Click (object sender, System.EventArgs e){
		folderBrowserDialog1.SelectedPath = GetRepositoryPathOrDefault();
		if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK){
			string s = folderBrowserDialog1.SelectedPath;
			DirectoryInfo di = new DirectoryInfo(s);
			FileInfo f = new FileInfo(Path.Combine(s, Repository.CatalogName));
			if (f.Exists){
				MessageBox.Show("Opening existing repository at: " + s, "Existing Repository", MessageBoxButtons.OK, MessageBoxIcon.Information);
				OpenRepository(s);
			} else {
				if (di.Exists && di.GetFileSystemInfos().Length > 0){
					DialogResult dr = MessageBox.Show("Folder " + s +" is not empty. \nDo you want to create the data repository there anyway?",
						"Warning - Files Exist",MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
					if(dr == DialogResult.No) {
						return;
					}
				}
				CreateRepository(s);
			}
		}
	}

	/// <summary>
	/// The checks run in order: catalog readable, version not newer than this program reads, and an
	/// upgrade prompt for an older version. Only then is the repository opened and the window's
	/// report state cleared.
	/// </summary>
	private void OpenRepository (String folder) {
		// cancel any maintenance tasks
		if(maintenanceWorker.IsBusy) {
			// Cancellation is only requested, not awaited. Because lastMaintDataDir differs,
			// maintenance for the new folder starts at a later timer tick.
			maintenanceWorker.CancelAsync();
		}

		string catalog = Path.Combine(folder, Repository.CatalogName);

		// check DB
		String check = CatalogDB.IsSMFCatalog(catalog);
		// A non-null result is the reason the file is not a usable catalog.
		if(check != null) {
			MessageBox.Show("Unable to open repository: " + check + Environment.NewLine + Environment.NewLine + folder, "EasySMF - Database Open Failed");
			return;
		}

		// check DB version
		if(CatalogDB.MinVersion(catalog) > CatalogDB.ReadVersion) {
			MessageBox.Show("Unable to open database - it appears to be from a later version" + Environment.NewLine + Environment.NewLine + folder, "Open failed");
			return;
		}

		// warning before upgrade db
		int userVersion = SqliteDb.GetUserVersion(catalog);
		// A user version of 0 skips the upgrade warning.
		if(userVersion < CatalogDB.CurrentMinVersion && userVersion > 0) {
			DialogResult yn = MessageBox.Show("This database is from an older version of EasySMF.\n"
				+ "Opening will upgrade the database and older versions may not be able to use it.\n"
				+ "Continue?", "Upgrade Database?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			if(yn != DialogResult.Yes) {
				return;
			}
		}

		try {
			// CheckLicense is handed to the repository, which calls it with record dates.
			repos = new RepositoryX(folder, CheckLicense);

			Cursor.Current = Cursors.WaitCursor;
			LocalCache.VerifyRepository(repos.Filename);
			this.Text = "EasySMF - " + folder;
			// The history is cleared along with the current report, because its states refer to
			// the previous repository.
			if (currentReport != null){
				currentReport.Reset();
				currentReport = null;
				currentItem.CurrentReport = false;
				virtualTree1.UpdateRowData(virtualTree1.FindRow(currentItem));
			}
			ReportStack.Clear();
			StackPosition = -1;
			SetButtonState();
			// Puts this folder first in the recent list and rebuilds the menu.
			SaveRepository(folder);
			UpdateTimes();
		} catch(Exception e) {
			// Only read-only and authorization errors get this message; any other exception is
			// rethrown to the caller.
			if(e.GetType() == typeof(SqliteReadOnly) || e.GetType() == typeof(SqliteAuth)) {
				MessageBox.Show("Unable to open repository: " + Environment.NewLine + folder + Environment.NewLine + Environment.NewLine
					+ "The database needs to be modified for this version of EasySMF but the database could not be updated."
					+ Environment.NewLine + Environment.NewLine + "Message: " + e.Message
					+ Environment.NewLine + Environment.NewLine
					+ "Open this repository with write access to perform the database update.", "EasySMF - Database Open Failed");
			} else {
				throw;
			}
		} finally {
			Cursor.Current = Cursors.Default;
		}
	}

	/// <summary>
	/// Creates the folder if it is missing, refuses a folder that already holds a catalog, and asks
	/// before using a non-empty folder. A Repository is then constructed on the folder, and
	/// OpenRepository opens it through its usual checks.
	/// </summary>
	private void CreateRepository (string folder){
		DirectoryInfo di = new DirectoryInfo(folder);
		FileInfo f = new FileInfo(Path.Combine(folder, Repository.CatalogName));
		if (!di.Exists){
			try {
				di.Create();
			} catch (Exception e){
				MessageBox.Show("Error creating folder "+ folder +" for the Repository." + Environment.NewLine + e.Message, "Error creating repository",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}
		if (di.GetFileSystemInfos().Length > 0){
			if (f.Exists){
				MessageBox.Show("Folder " + folder+" is an EasySMF Repository."+ Environment.NewLine +
					"EasySMF cannot create a new repository in the same folder." , "Existing Repository",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DialogResult dr = MessageBox.Show("Folder " + folder+" is not empty."+ Environment.NewLine +
				"The repository should be created in an empty folder."+ Environment.NewLine +
				"Do you want to create the data repository there anyway?",
				"Warning - Files Exist",MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
			if(dr == DialogResult.No) {
				return;
			}
		}
		Repository r = new Repository(folder, CheckLicense);
		OpenRepository(folder);
	}

	/// <summary>
	/// Sets the Start and End times in the time range control based on the
	/// current repository.
	/// </summary>             
	private void UpdateTimes(){
		// Null when the repository has no record time range; the selector is then left unchanged.
		Nullable<TimeInterval> i = repos.GetRecordTimeRange();
		if (i != null){
			TimeSelector.First = i.Value.Start;
			TimeSelector.Last = i.Value.End;
			if (currentReport == null){
				// With no report shown, the selector is set to the calendar day holding the time
				// one hour before the last record. For example, a last record at 00:30 gives 23:30
				// on the previous day, so the previous day is selected.
				DateTime dt = i.Value.End.AddHours(-1);
				dt = new DateTime(dt.Year, dt.Month, dt.Day);
				TimeSelector.Value = new TimeRangeValue(){Start = dt, NamedRange = Times.Day} ;
			}          
		}
	}

	/// <summary>
	/// The folder goes to the front, its first later copy is removed, and the list is cut to six
	/// entries. For example, [A, B, C] after opening C becomes [C, A, B, C] and then [C, A, B].
	/// </summary>
	private void SaveRepository (String folder){
		RegistryKey key = Registry.CurrentUser.CreateSubKey(registrykey);
		List<String> mruList = GetRecentRepositoryList();
		mruList.Insert(0, folder);
		for (int i=1; i < mruList.Count; i++){
			if (mruList[i].Equals(folder)){
				mruList.RemoveAt(i);
				break;
			}
		}
		while (mruList.Count > recentcount){
			mruList.RemoveAt(mruList.Count -1);
		}
		for (int i = 0; i < mruList.Count; i++){
			key.SetValue(i.ToString(), mruList[i]);
		}
		SetMRUList();
	}

	/// <summary>
	/// Reads values "0", "1" and so on until a value is missing or six have been read; empty values
	/// are skipped without ending the loop.
	/// </summary>
	private static List<String> GetRecentRepositoryList(){
		RegistryKey key = Registry.CurrentUser.CreateSubKey(registrykey);
		List<String> fileNames = new List<string>();
		Object o;
		int i = 0;
		do {
			o = key.GetValue(i.ToString());
			if (o != null){
				String s = o.ToString();
				if (s.Length > 0){
					fileNames.Add(s);
				}
			}
			i++;
		} while (o != null && (i < Form1.recentcount ));
		return fileNames;
	}

	private void loadSelector_SelectedIndexChanged(object sender, EventArgs e) {
		SaveLoadSource(loadSelector.SelectedIndex);
	}

	/// <summary>
	/// Stores the chosen combo index under the current user, so the next start selects the same
	/// source.
	/// </summary>
	private void SaveLoadSource(int source) {
		RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\EasySMF\LoadDataSource");
		key.SetValue("Source", source);
	}

	/// <summary>
	/// Returns 0, the prompt item, when the value is missing, not numeric or outside the list; for
	/// example, a stored 7 with 4 items gives 0.
	/// </summary>
	private int RestoreLoadSource() {
		int source = 0;
		RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\EasySMF\LoadDataSource");
		Object o = key.GetValue("Source", source);
		if(Int32.TryParse(o.ToString(), out source)) {
			if(source >= 0 && source < loadSelector.Items.Count) {
				return source;
			}
		}
		return 0;
	}

	/// <summary>
	/// Runs only on the first time the window becomes visible. With no recent repository it first
	/// opens the help file, then keeps asking until a repository path exists or the user chooses
	/// Cancel.
	/// </summary>
	private void Form1_Visible(object sender, EventArgs e) {
		if(this.Visible && firstVisible) {
			firstVisible = false;
			DialogResult res = System.Windows.Forms.DialogResult.None;

			string appDataPath = Form1.GetRepositoryPath();
			if(appDataPath == null) {
				try {
					Process.Start(System.Windows.Forms.Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "easysmf.chm");
				} catch(Exception ex) {
					MessageBox.Show(ex.Message, "Error Opening Help");
				}
			}

			// Cancelling the folder dialog while the prompt result is OK leaves the path null, so
			// the prompt appears again.
			do {
				appDataPath = Form1.GetRepositoryPath();
				if(appDataPath != null) {
					this.OpenRepository(appDataPath.ToString());
				} else {
					res = MessageBox.Show("EasySMF needs a location to store SMF data.\n"
						+ "You can choose the location for the data repository in the next screen.", "Choose Data Repository Location", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);
					if(res == System.Windows.Forms.DialogResult.OK) {
						this.createNewRepositoryToolStripMenuItem_Click(this, new System.EventArgs());
					}
				}
			} while(appDataPath == null && res != System.Windows.Forms.DialogResult.Cancel);
		}
	}

	/// <summary>
	/// Value "0" is the most recently opened repository.
	/// </summary>
	static string GetRepositoryPath ()
	{
		RegistryKey key = Registry.CurrentUser.CreateSubKey(registrykey);
		Object o = key.GetValue("0");
		if (o != null && o.ToString().Length > 0){
			return o.ToString();
		}
		return null;
	}

	/// <summary>
	/// Falls back to an EasySMF folder in Documents, created if needed, or to Documents itself when
	/// it cannot be created.
	/// </summary>
	static String GetRepositoryPathOrDefault() {
		String reppath = GetRepositoryPath();
		if(reppath != null) {
			return reppath;
		} else {
			String npath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "EasySMF");
			try {
				if(!Directory.Exists(npath)) {
					Directory.CreateDirectory(npath);
				}
			} catch(Exception e) {
				npath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			}
			return npath;
		}
	}

	/// <summary>
	/// Tag holds the full path; the local variable repos hides the field of the same name.
	/// </summary>
	private void OpenMRURepository (object sender, System.EventArgs e){
		ToolStripMenuItem t = (ToolStripMenuItem)sender;
		String repos = t.Tag.ToString();
		OpenRepository(repos);
	}

	/// <summary>
	/// Opens the topic of the shown report, or the main help page when no report is shown.
	/// </summary>
	private void EasySMFHelpToolStripMenuItem_Click (object sender, System.EventArgs e){
            String file = null;
            if (currentReport != null){
                    file = currentReport.HelpPath;
            }
            EasySMF.Form1.OpenHelp(file, this);
	}

	/// <summary>
	/// Opens the help file and navigates to the specified path.
	/// </summary>
	public static void OpenHelp(string HelpPath, Control owner){
		// Errors from the help viewer appear in a message box instead of propagating.
		try {
			if (HelpPath != null){
				Help.ShowHelp(owner,EasySMF.Form1.HelpFile(), HelpNavigator.Topic, HelpPath);
			} else {
				Help.ShowHelp(owner,EasySMF.Form1.HelpFile());
			}
		} catch (Exception e){
			MessageBox.Show(e.Message, "Error Opening Help");
		}
	}

	/// <summary>
	/// The help file is looked for next to the executable named in the first command-line argument.
	/// </summary>
	public static string HelpFile(){
		String[] args = Environment.GetCommandLineArgs();
		return Path.GetDirectoryName(args[0]) + Path.DirectorySeparatorChar + "EasySMF.chm";
	}

	private void exitToolStripMenuItem_Click (object sender, System.EventArgs e){
		Close();
	}

	/// <summary>
	/// Shows the shared FTP trace in a modal dialog.
	/// </summary>
	private void viewFTPLogToolStripMenuItem_Click (object sender, System.EventArgs e){
		Trace trace = new Trace(ftptrace.Trace);
		trace.ShowDialog(this);
	}

	private void viewDpiInfo_Click (object sender, System.EventArgs e){
		DpiInfo info = new DpiInfo();
		info.ShowDialog(this);
	}

	/// <summary>
	/// Ticks every 5 seconds, as set in the designer. It starts maintenance if the worker is idle,
	/// then frees queued disposables.
	/// </summary>
	private void schedTimer_Tick (object sender, System.EventArgs e){
		if(!maintenanceWorker.IsBusy) {
			maintenanceWorker.RunWorkerAsync();
		}
		DeferredDispose();
	}

	/// <summary>
	/// Disposal has two phases: only entries already present at the previous tick are freed, so
	/// each object waits at least one tick. For example, 3 queued before tick 1 are kept; if 2 more
	/// arrive, tick 2 disposes the first 3 and keeps the 2 for tick 3.
	/// </summary>
	private void DeferredDispose() {
		if(deferredDisposeList != null) {
			for(int i = 0; i < prevDeferredDisposeCount; i++) {
				deferredDisposeList[i].Dispose();
			}
			deferredDisposeList.RemoveRange(0, prevDeferredDisposeCount);
			prevDeferredDisposeCount = deferredDisposeList.Count;
		}
	}

	/// <summary>
	/// Uses the saved page settings if there are any; otherwise it uses default margins overlaid
	/// with the registry settings. An invalid printer shows an error instead of the preview.
	/// </summary>
	private void printPreviewToolStripMenuItem_Click (object sender, System.EventArgs e){
		if (currentReport != null){
			try {
				PrintDocument pd = currentReport.ReportPrintDocument;
				if (pageSettings != null){
					pd.DefaultPageSettings = pageSettings;
					pd.PrinterSettings = pageSettings.PrinterSettings;
				} else {
					// Margins are in hundredths of an inch, so 40 gives 0.4 inch.
					pd.DefaultPageSettings.Margins.Left = 40;
					pd.DefaultPageSettings.Margins.Right = 40;
					pd.DefaultPageSettings.Margins.Top = 40;
					pd.DefaultPageSettings.Margins.Bottom = 40;
					PrintSettings.RestoreSettings("Software\\EasySMF\\Print", pd.DefaultPageSettings);
				}
				using(PrintPreviewDialog ppd = new PrintPreviewDialog()) {
					ppd.AutoScrollMargin = new Size(0, 0);
					ppd.AutoScrollMinSize = new Size(0, 0);
					ppd.ClientSize = new Size(400, 300);
					ppd.Enabled = true;
					ppd.Name = "printPreviewDialog1";
					ppd.ShowIcon = false;
					// The preview window's size and position are tied to their own registry key.
					new FormSettings("Software\\EasySMF\\PrintPreviewForm", ppd);
					ppd.Document = pd;
					ppd.ShowDialog(this);
				}
			}
			catch (InvalidPrinterException exp){
				MessageBox.Show(exp.Message, "Print Preview Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}

	/// <summary>
	/// Works even with no report, by using a blank document. The saved settings are cloned, so
	/// cancelling the dialog leaves them unchanged.
	/// </summary>
	private void pageSetupToolStripMenuItem_Click (object sender, System.EventArgs e){
		PrintDocument pd;
		if (currentReport != null){
			pd = currentReport.ReportPrintDocument;
		} else {
			pd = new PrintDocument();
		}
		if (pd != null){
			if (pageSettings != null){
				pd.DefaultPageSettings = (PageSettings)pageSettings.Clone();
				pd.PrinterSettings = pd.DefaultPageSettings.PrinterSettings;
			} else {
				pd.DefaultPageSettings.Margins.Left = 40;
				pd.DefaultPageSettings.Margins.Right = 40;
				pd.DefaultPageSettings.Margins.Top = 40;
				pd.DefaultPageSettings.Margins.Bottom = 40;
				PrintSettings.RestoreSettings("Software\\EasySMF\\Print", pd.DefaultPageSettings);
			}
			using (PageSetupDialog psd = new PageSetupDialog()){
				psd.Document = pd;
				// On metric locales the margins are converted to tenths of a millimetre before the
				// dialog opens, e.g. 40 hundredths of an inch becomes 102. Not under Mono, whose
				// dialog converts them itself.
				if(RegionInfo.CurrentRegion.IsMetric && Type.GetType("Mono.Runtime") == null) {
					psd.PageSettings.Margins = PrinterUnitConvert.Convert(psd.PageSettings.Margins, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter);
				}
				try {
					DialogResult r = psd.ShowDialog(this);
					if (r == DialogResult.OK){
						// Settings are kept and stored only when the dialog returns OK.
						pageSettings = psd.Document.DefaultPageSettings;
						PrintSettings.SaveSettings("Software\\EasySMF\\Print", pageSettings);
					}
				} catch (InvalidPrinterException exp){
					MessageBox.Show(exp.Message, "Page Setup Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
	}

	private void printToolStripMenuItem_Click (object sender, System.EventArgs e){
		DoPrint(false);
	}

	/// <summary>
	/// The toolbar button passes true to print at once with no dialog.
	/// </summary>
	private void DoPrint (Boolean SkipDialog){
		if (currentReport != null){
			PrintDocument pd = currentReport.ReportPrintDocument;
			if (pageSettings != null){
				pd.DefaultPageSettings = pageSettings;
				pd.PrinterSettings = pageSettings.PrinterSettings;
			} else {
				pd.DefaultPageSettings.Margins.Left = 40;
				pd.DefaultPageSettings.Margins.Right = 40;
				pd.DefaultPageSettings.Margins.Top = 40;
				pd.DefaultPageSettings.Margins.Bottom = 40;
				PrintSettings.RestoreSettings("Software\\EasySMF\\Print", pd.DefaultPageSettings);
			}
			printDialog1.Document = pd;
			if (SkipDialog || printDialog1.ShowDialog(this) == DialogResult.OK){
				// If the chosen resolution is Custom with a negative X or Y, it is replaced with
				// the first resolution the printer lists, and then with the last Medium one if
				// there is one.
				if (pd.PrinterSettings.DefaultPageSettings.PrinterResolution.Kind == PrinterResolutionKind.Custom){
					if (pd.PrinterSettings.DefaultPageSettings.PrinterResolution.X < 0 || pd.PrinterSettings.DefaultPageSettings.PrinterResolution.Y < 0){
						if (printDialog1.PrinterSettings.PrinterResolutions.Count > 0){
							pd.PrinterSettings.DefaultPageSettings.PrinterResolution = printDialog1.PrinterSettings.PrinterResolutions[0];
							foreach (PrinterResolution pr in printDialog1.PrinterSettings.PrinterResolutions){
								if (pr.Kind == PrinterResolutionKind.Medium){
									pd.PrinterSettings.DefaultPageSettings.PrinterResolution = pr;
								}
							}
						}
					}
				}
				// Printing stores the document's page settings for the next print action and in
				// the registry.
				printDialog1.Document.Print();
				pageSettings = printDialog1.Document.DefaultPageSettings;
				PrintSettings.SaveSettings("Software\\EasySMF\\Print", pageSettings);
			}
		}
	}



	/// <summary>
	/// Enables the File items each time the menu opens, using the same printer-count fallback as
	/// SetButtonState.
	/// </summary>
	private void fileToolStripMenuItem_DropDownOpening (object sender, System.EventArgs e){
		int printerCount = 1;
		try {
			printerCount = PrinterSettings.InstalledPrinters.Count;
		} catch(Exception ex) {
			// ignore - default to 1 printer
		}
		if(currentReport != null && currentReport.ShowingData && printerCount > 0) {
			printPreviewToolStripMenuItem.Enabled = true;
			printToolStripMenuItem.Enabled = true;
		} else {
			printPreviewToolStripMenuItem.Enabled = false;
			printToolStripMenuItem.Enabled = false;
		}
		if(printerCount > 0) {
			pageSetupToolStripMenuItem.Enabled = true;
		} else {
			pageSetupToolStripMenuItem.Enabled = false;
		}

		if (currentReport != null && currentReport.ShowingData && currentReport.CanWriteCSV) {
			exportToCSVToolStripMenuItem.Enabled = true;
		} else {
			exportToCSVToolStripMenuItem.Enabled = false;
		}

		if(repos != null) {
			exportDataToolStripMenuItem.Enabled = true;
		} else {
			exportDataToolStripMenuItem.Enabled = false;
		}

		// Update License is enabled only while a key update URL is saved in Settings.
		if(!String.IsNullOrEmpty(Settings.SavedKeyUpdateUrl())) {
			updateLicenseToolStripMenuItem.Enabled = true;
		} else {
			updateLicenseToolStripMenuItem.Enabled = false;
		}


	}

	/// <summary>
	/// Writes the current report as CSV under a wait cursor; closing the writer also closes the
	/// file stream.
	/// </summary>
	private void exportToCSVToolStripMenuItem_Click (object sender, System.EventArgs e){
		System.Windows.Forms.SaveFileDialog sf = new System.Windows.Forms.SaveFileDialog();
		sf.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
		sf.FilterIndex = 1;
		sf.RestoreDirectory = true;
		if (sf.ShowDialog(this) == DialogResult.OK){
			Stream s;
			if ((s = sf.OpenFile()) != null){
				StreamWriter sw = new StreamWriter(s);
				Cursor.Current = Cursors.WaitCursor;
				currentReport.WriteCSV(sw);
				sw.Close();
				Cursor.Current = Cursors.Default;
			} else {
				MessageBox.Show("The file could not be opened", "Error opening file",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

	}

	/// <summary>
	/// The toolbar print button skips the dialog.
	/// </summary>
	private void printButtonClick(object sender, EventArgs e) {
		DoPrint(true);
	}

	/// <summary>
	/// Manual version check; only web errors are caught here.
	/// </summary>
	private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e) {
		try {
			Triplet<int, int, int> current = GetCurrentVersion();
			Triplet<int, int, int> running = GetRunningVersion();
			if (current.A > running.A || (current.A == running.A && current.B > running.B) || (current.A == running.A && current.B == running.B && current.C > running.C)){
				ShowUpdate(running.A, running.B, running.C);
			} else {
				MessageBox.Show("This is the most recent version.", "Up to Date");
			}
		} catch(WebException v) {
			MessageBox.Show(v.Message, "Error checking for updates");
		}
	}

	/// <summary>
	/// Reads at most 1024 bytes in a single Read and parses the first three dot-separated numbers,
	/// for example "4.3.0" giving (4, 3, 0).
	/// </summary>
	private static Triplet<int, int, int> GetCurrentVersion() {
		System.Net.ServicePointManager.Expect100Continue = false;
		HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://updates.example/Latest.txt");
		request.UseDefaultCredentials = true;
		request.Method = "GET";
		byte[] buffer = new byte[1024];
		WebResponse response = request.GetResponse();
		Stream ios = response.GetResponseStream();
		int bytesread = ios.Read(buffer, 0, buffer.Length);
		response.Close();
		ios.Close();
		String version = Encoding.UTF8.GetString(buffer, 0, bytesread);
		String[] vnums = version.Split('.');
		Triplet<int, int, int> current = new Triplet<int, int, int>(int.Parse(vnums[0]), int.Parse(vnums[1]), int.Parse(vnums[2]));
		return current;
	}

	private static Triplet<int, int, int> GetRunningVersion() {
		String s = Assembly.GetExecutingAssembly().GetName().Version.ToString();
		String[] nums = s.Split('.');
		Triplet<int, int, int> running = new Triplet<int, int, int>(int.Parse(nums[0]), int.Parse(nums[1]), int.Parse(nums[2]));
		return running;
	}

	/// <summary>
	/// The running version goes into the URL fragment of the release notes page.
	/// </summary>
	private static void ShowUpdate(int rMajor, int rMinor, int rRev) {
		DialogResult res = MessageBox.Show("A new version is available. Would you like to view the release notes?", "New Version", MessageBoxButtons.YesNo);
		if(res == DialogResult.Yes) {
			String url = "https://updates.example/Updates.html#" + rMajor + "." + rMinor + "." + rRev;
			try {
				System.Diagnostics.Process.Start(url);
			} catch(Exception v) {
				MessageBox.Show(v.Message, "Error Opening Release Notes");
			}
		}
	}

	/// <summary>
	/// Runs on the worker thread, and only when the data directory differs from the one last
	/// maintained, so each directory is maintained once per switch.
	/// </summary>
	private void maintenanceWorker_DoWork(object sender, DoWorkEventArgs e) {
		if(repos != null && !repos.DataDirectory.Equals(lastMaintDataDir)) {
			lastMaintDataDir = repos.DataDirectory;
			Repository r = new Repository(repos.DataDirectory, x => true); // incomplete repository for background thread - don't want to check license etc..
			r.PerformBackgroundMaintenance((BackgroundWorker)sender);
			LocalCache.cleanRepo(repos.Filename);
		}
	}

        /// <summary>
        /// Rethrown on the UI thread, wrapped, with the worker's exception as the inner exception.
        /// </summary>
        private void maintenanceWorker_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e){
            if (e.Error != null){
                throw new ApplicationException(e.Error.Message, e.Error);
            }
        }

	/// <summary>
	/// Enables the Edit items only for a virtual-tree report showing data. The label reads
	/// "Unselect All" when every data row is already selected.
	/// </summary>
	private void editToolStripMenuItem_DropDownOpening (object sender, System.EventArgs e){
		selectAllToolStripMenuItem.Text = "Select All";
		sendToExcelToolStripMenuItem.Enabled = false;
		if(currentReport != null && currentReport.ShowingData && currentReport.IsVirtualTree) {
			if(openExcelButton.Visible) {
				sendToExcelToolStripMenuItem.Enabled = true;
			}
			if(currentReport.SelectedRows > 0 && currentReport.SelectedRows == currentReport.DataRows){
				selectAllToolStripMenuItem.Text = "Unselect All";
			}
			columnsToolStripMenuItem.Enabled = true;
			selectAllToolStripMenuItem.Enabled = true;
			showAllColumnsToolStripMenuItem.Enabled = true;
			hideAllColumnsToolStripMenuItem.Enabled = true;
			showDefaultColumnsToolStripMenuItem.Enabled = true;
		} else {
			columnsToolStripMenuItem.Enabled = false;
			selectAllToolStripMenuItem.Enabled = false;
			showAllColumnsToolStripMenuItem.Enabled = false;
			hideAllColumnsToolStripMenuItem.Enabled = false;
			showDefaultColumnsToolStripMenuItem.Enabled = false;
		}
	}

	private void showAllColumnsToolStripMenuItem_Click (object sender, System.EventArgs e){
		currentReport.ShowAllCols();
	}

	private void hideAllColumnsToolStripMenuItem_Click (object sender, System.EventArgs e){
		currentReport.HideAllCols();
	}

	private void showDefaultColumnsToolStripMenuItem_Click (object sender, System.EventArgs e){
		currentReport.HideDefault();
	}

	private void ExportExcelClick (object sender, System.EventArgs e){
		ExcelExport();
	}

	/// <summary>
	/// Each export goes to a new sheet in the reused workbook, while a modal progress dialog shows
	/// and allows cancelling.
	/// </summary>
	private void ExcelExport() {
		if(currentReport == null) {
			MessageBox.Show("There is no report selected", "Open in Excel Failed");
			return;
		}
		if(currentReport != null && currentReport.ShowingData && currentReport.CanWriteExcel) {
			// A sheet holds 1,048,576 rows. The limit is 1,048,575 exported rows, checked against
			// all data rows when nothing is selected, or against the selection.
			if(currentReport.SelectedRows == 0 && currentReport.DataRows > 1048575 || (currentReport.SelectedRows > 1048575) ) {
				MessageBox.Show("Excel supports a maximum of 1,048,576 rows", "Too Many Rows");
				return;
			}
			// The worker starts before the dialog is made. Its completion handler runs only
			// through the message loop that ShowDialog pumps, so progressForm is assigned by the
			// time it closes the dialog.
			ExportExcelWorker.RunWorkerAsync();
			progressForm = new ProgressForm(ExportExcelWorker);
			progressForm.ShowDialog(this);
			progressForm.Dispose();
		} else {
			MessageBox.Show("The current page does not support transferring to Excel", "Open in Excel Failed");
		}
	}

	/// <summary>
	/// Runs on the worker. Excel is started on first use and a workbook is made when there is
	/// none (the first export, or after Send to New Workbook); each export then fills a new sheet
	/// of that workbook with the report's rows, captions first: the selected rows, or all data
	/// rows when none is selected. Excel stays non-interactive while the sheet is filled; the
	/// completion handler makes it visible. Excel calls run under en-US, as in the completion
	/// handler.
	/// </summary>
	private void ExportExcelWorker_DoWork(object sender, DoWorkEventArgs e) {
		BackgroundWorker worker = (BackgroundWorker)sender;
		System.Threading.Thread currThread = System.Threading.Thread.CurrentThread;
		System.Globalization.CultureInfo currentCulture = currThread.CurrentCulture;
		try {
			currThread.CurrentCulture = new CultureInfo("en-US");
			// Passing true exports only the selected rows.
			List<object[]> rows = new List<object[]>(currentReport.ExportRows(currentReport.SelectedRows > 0));

			if(xl == null) {
				xl = new Microsoft.Office.Interop.Excel.Application();
				// The handler releases the COM objects when Excel closes a workbook.
				xl.WorkbookBeforeClose += new Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeCloseEventHandler(xl_WorkbookBeforeClose);
			}
			xl.Interactive = false;
			if(xlwb == null) {
				xlwb = xl.Workbooks.Add();
				xlws = (Microsoft.Office.Interop.Excel.Worksheet)xlwb.ActiveSheet;
			} else {
				xlws = (Microsoft.Office.Interop.Excel.Worksheet)xlwb.Worksheets.Add();
			}
			// A sheet name has at most 31 characters and none of : \ / ? * [ ]
			String name = new String(currentReport.ReportTitle.Where(ch => ":\\/?*[]".IndexOf(ch) < 0).ToArray());
			if(name.Length > 0) {
				try {
					xlws.Name = name.Length > 31 ? name.Substring(0, 31) : name;
				} catch(Exception) {
					// the name is taken by another sheet: Excel's own name stays
				}
			}

			int lastPercent = -1;
			for(int r = 0; r < rows.Count; r++) {
				if(worker.CancellationPending) {
					e.Cancel = true;
					break;
				}
				object[] row = rows[r];
				for(int c = 0; c < row.Length; c++) {
					if(row[c] != null) {
						// Excel cells are 1-based; null values leave their cells empty.
						Microsoft.Office.Interop.Excel.Range cell = (Microsoft.Office.Interop.Excel.Range)xlws.Cells[r + 1, c + 1];
						cell.Value2 = row[c];
					}
				}
				// Progress is reported only when the percentage changes, and the long product
				// avoids overflow. For example, with 250 rows, rows 1 and 2 give 0 and row 3 gives
				// 1, so at most 101 reports are made.
				int percent = (int)((r + 1) * 100L / rows.Count);
				if(percent != lastPercent) {
					lastPercent = percent;
					worker.ReportProgress(percent);
				}
			}
		} finally {
			currThread.CurrentCulture = currentCulture;
		}
	}

	/// <summary>
	/// Need to release all COM objects for Excel to close before our process exits. Most are attached to handlers and this one
	/// actually gets triggered by the release of the app object.
	/// </summary>
	private void xl_WorkbookBeforeClose (Microsoft.Office.Interop.Excel.Workbook Wb, ref bool Cancel){
		// Excel is made visible and interactive before its objects are released, so the user can
		// keep using it.
		EnsureExcelVisible();
		try {
			System.Runtime.InteropServices.Marshal.ReleaseComObject(xlwb);
		} catch (Exception e) when (e is NullReferenceException || e is ArgumentException){
			// ignore exception
		}
		xlwb = null;
		try {
			System.Runtime.InteropServices.Marshal.ReleaseComObject(xl);
		} catch (Exception e) when (e is NullReferenceException || e is ArgumentException){
			// ignore exception
		}
		xl = null;
		GC.Collect();
		GC.WaitForPendingFinalizers();
	}

	/// <summary>
	/// Only the sheet is released; the workbook and application stay for the next export. The
	/// progress dialog closes before an error is rethrown.
	/// </summary>
	private void ExportExcelWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
		System.Threading.Thread currThread = System.Threading.Thread.CurrentThread;
		System.Globalization.CultureInfo currentCulture = currThread.CurrentCulture;
		try {
			currThread.CurrentCulture = new CultureInfo("en-US");

			EnsureExcelVisible();

			try {
				System.Runtime.InteropServices.Marshal.ReleaseComObject(xlws);
			} catch(Exception v) when(v is NullReferenceException || v is ArgumentException) {
				// ignore exception
			}
			xlws = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		} finally {
			currThread.CurrentCulture = currentCulture;
		}
		progressForm.Close();
		if(e.Error != null) {
			throw new ApplicationException(e.Error.Message, e.Error);
		}
	}

	/// <summary>
	/// Hands Excel to the user once an export finishes or a workbook closes.
	/// </summary>
	private void EnsureExcelVisible() {
		if(xl != null) {
			xl.Interactive = true;
			xl.Visible = true;
		}
	}

	private void sendToExcelToolStripMenuItem_Click(object sender, EventArgs e) {
		ExcelExport();
	}

	/// <summary>
	/// Dropping the workbook reference makes the next export create a fresh workbook.
	/// </summary>
	private void newWorkbookToolStripMenuItem_Click(object sender, EventArgs e) {
		if(xlwb != null) {
			try {
				System.Runtime.InteropServices.Marshal.ReleaseComObject(xlwb);
			} catch(Exception v) when(v is NullReferenceException || v is ArgumentException) {
				// ignore exception
			}
			xlwb = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}
		ExcelExport();
	}

	/// <summary>
	/// Enables the listed Data items only while a repository is open.
	/// </summary>
	private void dataDropDownOpening(object sender, EventArgs e) {
		if(repos == null) {
			openToolStripMenuItem.Enabled = false;
			downloadDataViaFTPToolStripMenuItem.Enabled = false;
			selectDataToolStripMenuItem.Enabled = false;
			manageDataToolStripMenuItem.Enabled = false;
		} else {
			openToolStripMenuItem.Enabled = true;
			downloadDataViaFTPToolStripMenuItem.Enabled = true;
			selectDataToolStripMenuItem.Enabled = true;
			manageDataToolStripMenuItem.Enabled = true;
		}
	}

	/// <summary>
	/// Copies from the focused control, following ActiveControl down through nested containers. The
	/// order is: text box selection, combo box selection, the message tree, then the report, either
	/// as rows from a virtual tree or as an image of its panel.
	/// </summary>
	private void copyToolStripMenuItem_Click(object sender, EventArgs e) {
		Control c = ActiveControl;
		IContainerControl icontain = c as IContainerControl;
		while(icontain != null) {
			c = icontain.ActiveControl;
			icontain = c as IContainerControl;
		}
		TextBoxBase text = c as TextBoxBase;
		ComboBox cb = c as ComboBox;
		if(text != null && !String.IsNullOrEmpty(text.SelectedText)) {
			text.Copy();
		} else if(cb != null && !String.IsNullOrEmpty(cb.SelectedText)) {
			Clipboard.SetDataObject(cb.SelectedText, true);
		} else if(c == messageTree) {
			messageTree.CopyToClipboard();
		} else if(currentReport != null && currentReport.ShowingData) {
			if(currentReport.IsVirtualTree) {
				Cursor.Current = Cursors.WaitCursor;
				currentReport.CopyToClipboard();
				Cursor.Current = Cursors.Default;
			} else {
				Panel p = FindActivePanel(ReportPanel);
				TableLayoutPanel tp = p as TableLayoutPanel; 
				if(tp != null) {
					// The image is scaled to 2400 pixels wide; for example, an 800-pixel panel
					// gives scale 3 and, at 96 DPI, a resolution of 288.
					float scale = 2400f / tp.Width;
					Bitmap bmp = new Bitmap((int)(tp.Width * scale), (int)(tp.Height * scale), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
					using(Graphics tempg = tp.CreateGraphics()) {
						bmp.SetResolution(tempg.DpiX * scale, tempg.DpiX * scale);
					}
					using(Graphics g = Graphics.FromImage(bmp)) {
						// The background is filled white before the charts and label tables are
						// drawn.
						g.FillRectangle(new SolidBrush(Color.White), 0, 0, bmp.Width, bmp.Height);
						for(int i = 0; i < tp.Controls.Count; i++) {
							Control control = tp.Controls[i];
							Xceed.Chart.ChartControl chart = control as Xceed.Chart.ChartControl;
							if(chart != null) {
								DrawChartToGraphics(scale, g, chart);
							} else {
								DrawLabelTablePanel(bmp, control);
							}
						}
						Clipboard.SetImage(bmp);
					}
				} else {
					MultiChartPanel mp = p as MultiChartPanel;
					if(mp != null) {
						float scale = 2400f / mp.Width;
						// The height is the sum of the child heights, because the panel's own
						// height may not cover all its charts.
						int height = 0;
						for(int i = 0; i < mp.Controls.Count; i++) {
							height += mp.Controls[i].Height;
						}
						Bitmap bmp = new Bitmap((int)(mp.Width * scale), (int)(height * scale), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
						using(Graphics tempg = mp.CreateGraphics()) {
							bmp.SetResolution(tempg.DpiX * scale, tempg.DpiX * scale);
						}
						using(Graphics g = Graphics.FromImage(bmp)) {
							g.FillRectangle(new SolidBrush(Color.White), 0, 0, bmp.Width, bmp.Height);
							for(int i = 0; i < mp.Charts.Count; i++) {
								DrawChartToGraphics(scale, g, mp.Charts[i]);
							}
							Clipboard.SetImage(bmp);
						}
					} else if(p.Controls.Count > 0) {
						// Only the first child is checked, either a chart with its own copy or a
						// grid.
						ReportChartControl chart = p.Controls[0] as ReportChartControl;
						if(chart != null) {
							chart.copyToClipboard(this, new EventArgs());
						}
						CustomGrid g = p.Controls[0] as CustomGrid;
						if(g != null) {
							g.CopyToClipboard();
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Only a panel whose Tag is a LabelTable is drawn; other controls are skipped.
	/// </summary>
	private static void DrawLabelTablePanel(Bitmap bmp, Control control) {
		Panel panel = control as Panel;
		if(panel != null) {
			using(Graphics tg = panel.CreateGraphics()) {
				if(panel.Tag != null && panel.Tag is LabelTable) {
					LabelTable lt = panel.Tag as LabelTable;
					if(lt != null) {
						DrawLabelTableToGraphics(bmp, control, tg, lt);
					}
				}
			}
		}
	}

	/// <summary>
	/// Draws in hundredths of an inch, converting the control's screen position; for example, 192
	/// pixels at 96 DPI gives 200, which is 2 inches.
	/// </summary>
	private static void DrawLabelTableToGraphics(Bitmap bmp, Control control, Graphics screen, LabelTable t) {
		using(Graphics g = Graphics.FromImage(bmp)) {
			g.PageUnit = GraphicsUnit.Inch;
			g.PageScale = 0.01f;
			t.PrintPanel(g, new Point((int)(control.Location.X * 100 / screen.DpiX), (int)(control.Location.Y * 100 / screen.DpiY)));
		}
	}

	/// <summary>
	/// Renders at the scaled size with Scale2DObjects set to the same scale, then restores the
	/// setting. For example, a 400x300 chart at (10, 20) with scale 3 is drawn as 1200x900 at (30,
	/// 60).
	/// </summary>
	private static void DrawChartToGraphics(float scale, Graphics g, Xceed.Chart.ChartControl c) {
		using(Bitmap bmp = new Bitmap((int)(c.Width * scale), (int)(c.Height * scale), System.Drawing.Imaging.PixelFormat.Format24bppRgb)) {
			float charpscale = c.Settings.Scale2DObjects;
			c.Settings.Scale2DObjects = scale;
			c.ImageExport.RenderToBitmap(bmp);
			c.Settings.Scale2DObjects = charpscale;
			g.DrawImage(bmp, (int)(c.Location.X * scale), (int)(c.Location.Y * scale), (int)(c.Width * scale), (int)(c.Height * scale));			
		}
	}

	/// <summary>
	/// Follows the first child down: a TabControl leads to its selected page, and a table or
	/// multi-chart panel is returned. Any other first child returns the container, and a container
	/// with no children returns null.
	/// </summary>
	private static Panel FindActivePanel(Panel container) {
		Panel p = null;
		while(p == null && container.Controls != null && container.Controls.Count > 0) {
			TabControl tc = container.Controls[0] as TabControl;
			if(tc != null) {
				if(tc.SelectedTab != null) {
					container = tc.SelectedTab;
				} else {
					p = container;
				}
			} else {
				TableLayoutPanel tp = container.Controls[0] as TableLayoutPanel;
				if(tp != null) {
					p = tp;
				} else {
					MultiChartPanel mp = container.Controls[0] as MultiChartPanel;
					if(mp != null) {
						p = mp;
					} else {
						p = container;
					}
				}
			}
		}
		return p;
	}

	/// <summary>
	/// Toggles: when every data row is already selected, the selection is cleared; otherwise all
	/// rows are selected.
	/// </summary>
	private void selectAllToolStripMenuItem_Click(object sender, EventArgs e) {
		if(currentReport.SelectedRows > 0 && currentReport.SelectedRows == currentReport.DataRows) {
			currentReport.UnSelectAll();
		} else {
			currentReport.SelectAll();
		}
	}

	// Debugging UI hook
	public string DebugInfo() {
		if(currentReport != null) {
			return ("Report: " + currentReport.ReportHeirarchy + " " + currentReport.ReportTitle);
		} else {
			return null;
		}
	}

	/// <summary>
	/// After OK, the stored key-check date is reset to the minimum, so ValidateLicense may check
	/// the update server straight away.
	/// </summary>
	private void optionsToolStripMenuItem_Click(object sender, EventArgs e) {
		Settings s = new Settings();
		s.ShowDialog(this);
		if(s.DialogResult == DialogResult.OK) {
			// clear the key check date to get a fresh copy from key update server
			RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\EasySMF");
			key.SetValue("KeyCheckDate", DateTime.MinValue.ToString("o"));
			ValidateLicense();
		}
	}

	/// <summary>
	/// Forces a key update check even if one ran today.
	/// </summary>
	private void updateLicenseToolStripMenuItem_Click(object sender, EventArgs e) {
		CheckForLicenseUpdate(null, true);
	}

	private void purchaseLicense_Click(object sender, EventArgs e) {
		string link = "https://www.vendor.example/easysmf";
		try {
			System.Diagnostics.Process.Start(link);
		} catch(Exception v) {
			MessageBox.Show(v.Message, "Error Opening Web Page");
		}
	}

	private void expandAllToolStripMenuItem_Click(object sender, EventArgs e) {
		if(currentReport != null && currentReport.ShowingData && currentReport.IsVirtualTree) {
			currentReport.ExpandAll();
		}
	}

	private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e) {
		if(currentReport != null && currentReport.ShowingData && currentReport.IsVirtualTree) {
			currentReport.CollapseAll();
		}
	}

	/// <summary>
	/// Runs on a thread-pool thread. When the form active at the last tick was modal and is still
	/// visible, but the active form is now non-modal or absent, that modal form is brought to the
	/// front on its own thread through Invoke.
	/// </summary>
	private void modalWindowTimer_Tick(Object state) {
		Form a = Form.ActiveForm;
		bool atm = ((a != null) && (a.Modal));
		if(m_lastActiveForm != a && m_lastActiveForm != null && m_lastActiveForm.Modal
			&& m_lastActiveForm.IsHandleCreated && m_lastActiveForm.Visible && !atm) {
			try {
				m_lastActiveForm.Invoke(new MethodInvoker(m_lastActiveForm.BringToFront));
			} catch(Exception e) {
				// Ignore. Timer tick can result in an ObjectDisposedException
			}
		}
		if(a != null) {
			m_lastActiveForm = a;
			// The Closed handler is removed before it is added again, so it stays attached only
			// once however many ticks see the form.
			m_lastActiveForm.Closed -= new EventHandler(m_lastActiveForm_Closed);
			m_lastActiveForm.Closed += new EventHandler(m_lastActiveForm_Closed);
		}
	}

	/// <summary>
	/// Forgets the tracked form once it closes, so the timer stops using it.
	/// </summary>
	private void m_lastActiveForm_Closed(object sender, EventArgs e) {
		if(sender == m_lastActiveForm) {
			m_lastActiveForm = null;
		}
	}

	/// <summary>
	/// Empties the local cache under a wait cursor after confirmation; the cursor is reset in
	/// finally.
	/// </summary>
	private void emptyDataCacheToolStripMenuItem_Click(object sender, EventArgs e) {
		DialogResult r = MessageBox.Show("This will empty the cache used to speed up reports on data in remote repositories. Do you want to continue?",
			"Clear Data Cache?", System.Windows.Forms.MessageBoxButtons.YesNo);
		if(r == System.Windows.Forms.DialogResult.Yes) {
			try {
				Cursor.Current = Cursors.WaitCursor;
				LocalCache.clearCache();
			}
			finally {
				Cursor.Current = Cursors.Default;
			}
		}
	}

	/// <summary>
	/// Same pattern as emptying the cache, but reorganizes the cache instead.
	/// </summary>
	private void vacuumToolStripMenuItem_Click(object sender, EventArgs e) {
		DialogResult r = MessageBox.Show("This will Vacuum (Reorg) the cache used to speed up reports on data in remote repositories. Do you want to continue?",
			"Vacuum Data Cache?", System.Windows.Forms.MessageBoxButtons.YesNo);
		if(r == System.Windows.Forms.DialogResult.Yes) {

			try {
				Cursor.Current = Cursors.WaitCursor;
				LocalCache.vacuum();
			}
			finally {
				Cursor.Current = Cursors.Default;
			}
		}
	}

	public class ReportSorter : IComparer{

		#region IComparer Members

		/// <summary>
		/// Orders reports by ReportSort, ascending.
		/// </summary>
		int IComparer.Compare(object x, object y) {
			Report r1 = (Report) x;
			Report r2 = (Report) y;
			return r1.ReportSort.CompareTo(r2.ReportSort);
		}

		#endregion
	}

	/// <summary>
	/// Routed through the locked queue instead of touching the tree, since the message may come
	/// from any thread.
	/// </summary>
	private void SmfRecord_OnMessage(Object o, RecordMessageEventArgs e) {
		showMessage(e.Text);
	}

	/// <summary>
	/// Splits on any line ending and keeps at most 15 lines per message; for example, a 20-line
	/// message queues 15 lines plus "...".
	/// </summary>
	private void showMessage(String message) {
		String[] lines = message.Split(new String[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);

		lock(pendingMessages) {
			if(lines.Length > 15) {
				pendingMessages.AddRange(lines.Take(15));
				pendingMessages.Add("...");
			} else {
				pendingMessages.AddRange(lines);
			}
		}
	}

	/// <summary>
	/// Moves the queued lines into the tree, shows the message pane the first time any arrive, and
	/// scrolls to the last line.
	/// </summary>
	private void checkMessages_Tick(object sender, EventArgs e) {
		lock(pendingMessages) {
			if(pendingMessages.Count > 0) {
				BindingList messages = (BindingList)messageTree.DataSource;
				messages.AddItems(pendingMessages);
				pendingMessages.Clear();

				// skip detail message panel if no messages yet
				if(messages.Count > 0 && splitContainer2.Panel2Collapsed) {
					splitContainer2.Panel2Collapsed = false;
				}

				// The newest line is made visible.
				Row r  = messageTree.FindRow(messages[messages.Count - 1]);
				r.EnsureVisible();
			}
		}
	}
}
}
