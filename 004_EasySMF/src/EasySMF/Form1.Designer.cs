namespace EasySMF {
	partial class Form1 {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding1 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding2 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding3 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding4 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			TimeRangeSelector.TimeRangeValue timeRangeValue1 = new TimeRangeSelector.TimeRangeValue();
			this.colMain1 = new Infralution.Controls.VirtualTree.Column();
			this.colMain = new Infralution.Controls.VirtualTree.Column();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.createNewRepositoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openSMFRepositoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.emptyDataCacheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.emptyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vacuumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MRUSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.MRU1 = new System.Windows.Forms.ToolStripMenuItem();
			this.MRU2 = new System.Windows.Forms.ToolStripMenuItem();
			this.MRU3 = new System.Windows.Forms.ToolStripMenuItem();
			this.MRU4 = new System.Windows.Forms.ToolStripMenuItem();
			this.MRU5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.exportToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.installLicenseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.updateLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.columnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showAllColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showDefaultColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hideAllColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sendToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newWorkbookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.downloadDataViaFTPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.downloadDataViazOSMFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.manageDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewFTPLogToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.dpiInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EasySMFHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.virtualTree1 = new MenuTree();
			this.rowBindingReportMenuItem = new Infralution.Controls.VirtualTree.ObjectRowBinding();
			this.rowBindingReportCategory = new Infralution.Controls.VirtualTree.ObjectRowBinding();
			this.flowLayoutPanel1 = new UtilsX.MyFlowLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.ReportPanel = new CustomPanel();
			this.messageTree = new Reports.CustomTree();
			this.bindingListBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.rowBindingBindingSource = new Infralution.Controls.VirtualTree.ObjectRowBinding();
			this.rowBindingBindingList = new Infralution.Controls.VirtualTree.ObjectRowBinding();
			this.ParameterStrip = new UtilsX.MyFlowLayoutPanel();
			this.TimeSelector = new TimeRangeSelector.TimeRange();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusResponseTime = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusWSbeforeGC = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusWSafterGC = new System.Windows.Forms.ToolStripStatusLabel();
			this.rowIndicator = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.openLicenseFile = new System.Windows.Forms.OpenFileDialog();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.Back = new System.Windows.Forms.ToolStripButton();
			this.Forward = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.printButton1 = new System.Windows.Forms.ToolStripButton();
			this.openExcelButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.buttonSelectData = new System.Windows.Forms.ToolStripButton();
			this.loadSelector = new System.Windows.Forms.ToolStripComboBox();
			this.loadButton = new System.Windows.Forms.ToolStripButton();
			this.buttonCatalog = new System.Windows.Forms.ToolStripButton();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.schedTimer = new System.Windows.Forms.Timer(this.components);
			this.maintenanceWorker = new System.ComponentModel.BackgroundWorker();
			this.ExportExcelWorker = new System.ComponentModel.BackgroundWorker();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.virtualTree1)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.messageTree)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingListBindingSource)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// colMain1
			// 
			this.colMain1.AutoSizePolicy = Infralution.Controls.VirtualTree.ColumnAutoSizePolicy.AutoIncrease;
			this.colMain1.Caption = "Item";
			this.colMain1.DataField = "__MAIN__";
			this.colMain1.Hidable = false;
			this.colMain1.MinWidth = 22;
			this.colMain1.Movable = false;
			this.colMain1.Name = "colMain1";
			this.colMain1.Width = 741;
			// 
			// colMain
			// 
			this.colMain.AutoSizePolicy = Infralution.Controls.VirtualTree.ColumnAutoSizePolicy.AutoIncrease;
			this.colMain.Caption = "Reports";
			this.colMain.DataField = "__MAIN__";
			this.colMain.MinWidth = 25;
			this.colMain.Movable = false;
			this.colMain.Name = "colMain";
			this.colMain.Width = 231;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.editToolStripMenuItem,
				this.dataToolStripMenuItem,
				this.toolsToolStripMenuItem,
				this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(984, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.createNewRepositoryToolStripMenuItem,
				this.openSMFRepositoryToolStripMenuItem,
				this.emptyDataCacheToolStripMenuItem,
				this.MRUSeparator,
				this.MRU1,
				this.MRU2,
				this.MRU3,
				this.MRU4,
				this.MRU5,
				this.toolStripMenuItem1,
				this.printPreviewToolStripMenuItem,
				this.pageSetupToolStripMenuItem,
				this.printToolStripMenuItem,
				this.toolStripMenuItem2,
				this.exportToCSVToolStripMenuItem,
				this.exportDataToolStripMenuItem,
				this.toolStripMenuItem3,
				this.installLicenseToolStripMenuItem1,
				this.updateLicenseToolStripMenuItem,
				this.toolStripMenuItem4,
				this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			this.fileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpening);
			// 
			// createNewRepositoryToolStripMenuItem
			// 
			this.createNewRepositoryToolStripMenuItem.Name = "createNewRepositoryToolStripMenuItem";
			this.createNewRepositoryToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.createNewRepositoryToolStripMenuItem.Text = "&New Data Repository...";
			this.createNewRepositoryToolStripMenuItem.Click += new System.EventHandler(this.createNewRepositoryToolStripMenuItem_Click);
			// 
			// openSMFRepositoryToolStripMenuItem
			// 
			this.openSMFRepositoryToolStripMenuItem.Name = "openSMFRepositoryToolStripMenuItem";
			this.openSMFRepositoryToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.openSMFRepositoryToolStripMenuItem.Text = "&Open Data Repository...";
			this.openSMFRepositoryToolStripMenuItem.Click += new System.EventHandler(this.openSMFRepositoryToolStripMenuItem_Click);
			// 
			// emptyDataCacheToolStripMenuItem
			// 
			this.emptyDataCacheToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.emptyToolStripMenuItem,
				this.vacuumToolStripMenuItem});
			this.emptyDataCacheToolStripMenuItem.Name = "emptyDataCacheToolStripMenuItem";
			this.emptyDataCacheToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.emptyDataCacheToolStripMenuItem.Text = "Data Cache";
			// 
			// emptyToolStripMenuItem
			// 
			this.emptyToolStripMenuItem.Name = "emptyToolStripMenuItem";
			this.emptyToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.emptyToolStripMenuItem.Text = "Empty";
			this.emptyToolStripMenuItem.Click += new System.EventHandler(this.emptyDataCacheToolStripMenuItem_Click);
			// 
			// vacuumToolStripMenuItem
			// 
			this.vacuumToolStripMenuItem.Name = "vacuumToolStripMenuItem";
			this.vacuumToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.vacuumToolStripMenuItem.Text = "Vacuum";
			this.vacuumToolStripMenuItem.Click += new System.EventHandler(this.vacuumToolStripMenuItem_Click);
			// 
			// MRUSeparator
			// 
			this.MRUSeparator.Name = "MRUSeparator";
			this.MRUSeparator.Size = new System.Drawing.Size(195, 6);
			this.MRUSeparator.Visible = false;
			// 
			// MRU1
			// 
			this.MRU1.Name = "MRU1";
			this.MRU1.Size = new System.Drawing.Size(198, 22);
			this.MRU1.Text = "1";
			this.MRU1.Visible = false;
			this.MRU1.Click += new System.EventHandler(this.OpenMRURepository);
			// 
			// MRU2
			// 
			this.MRU2.Name = "MRU2";
			this.MRU2.Size = new System.Drawing.Size(198, 22);
			this.MRU2.Text = "2";
			this.MRU2.Visible = false;
			this.MRU2.Click += new System.EventHandler(this.OpenMRURepository);
			// 
			// MRU3
			// 
			this.MRU3.Name = "MRU3";
			this.MRU3.Size = new System.Drawing.Size(198, 22);
			this.MRU3.Text = "3";
			this.MRU3.Visible = false;
			this.MRU3.Click += new System.EventHandler(this.OpenMRURepository);
			// 
			// MRU4
			// 
			this.MRU4.Name = "MRU4";
			this.MRU4.Size = new System.Drawing.Size(198, 22);
			this.MRU4.Text = "4";
			this.MRU4.Visible = false;
			this.MRU4.Click += new System.EventHandler(this.OpenMRURepository);
			// 
			// MRU5
			// 
			this.MRU5.Name = "MRU5";
			this.MRU5.Size = new System.Drawing.Size(198, 22);
			this.MRU5.Text = "5";
			this.MRU5.Visible = false;
			this.MRU5.Click += new System.EventHandler(this.OpenMRURepository);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(195, 6);
			// 
			// printPreviewToolStripMenuItem
			// 
			this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
			this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.printPreviewToolStripMenuItem.Text = "Print Preview...";
			this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
			// 
			// pageSetupToolStripMenuItem
			// 
			this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
			this.pageSetupToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.pageSetupToolStripMenuItem.Text = "Page Set&up...";
			this.pageSetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.printToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.printToolStripMenuItem.Text = "&Print...";
			this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(195, 6);
			// 
			// exportToCSVToolStripMenuItem
			// 
			this.exportToCSVToolStripMenuItem.Name = "exportToCSVToolStripMenuItem";
			this.exportToCSVToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.exportToCSVToolStripMenuItem.Text = "Export to CSV...";
			this.exportToCSVToolStripMenuItem.Click += new System.EventHandler(this.exportToCSVToolStripMenuItem_Click);
			// 
			// exportDataToolStripMenuItem
			// 
			this.exportDataToolStripMenuItem.Name = "exportDataToolStripMenuItem";
			this.exportDataToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.exportDataToolStripMenuItem.Text = "E&xport Data...";
			this.exportDataToolStripMenuItem.Click += new System.EventHandler(this.exportDataToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(195, 6);
			// 
			// installLicenseToolStripMenuItem1
			// 
			this.installLicenseToolStripMenuItem1.Name = "installLicenseToolStripMenuItem1";
			this.installLicenseToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
			this.installLicenseToolStripMenuItem1.Text = "Install License...";
			this.installLicenseToolStripMenuItem1.Click += new System.EventHandler(this.installLicenseToolStripMenuItem_Click);
			// 
			// updateLicenseToolStripMenuItem
			// 
			this.updateLicenseToolStripMenuItem.Enabled = false;
			this.updateLicenseToolStripMenuItem.Name = "updateLicenseToolStripMenuItem";
			this.updateLicenseToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.updateLicenseToolStripMenuItem.Text = "Update License";
			this.updateLicenseToolStripMenuItem.Click += new System.EventHandler(this.updateLicenseToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(195, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.selectAllToolStripMenuItem,
				this.copyToolStripMenuItem,
				this.columnsToolStripMenuItem,
				this.sendToExcelToolStripMenuItem,
				this.expandAllToolStripMenuItem,
				this.collapseAllToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
			this.editToolStripMenuItem.Text = "&Edit";
			this.editToolStripMenuItem.DropDownOpening += new System.EventHandler(this.editToolStripMenuItem_DropDownOpening);
			// 
			// selectAllToolStripMenuItem
			// 
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.selectAllToolStripMenuItem.Text = "Select All";
			this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.copyToolStripMenuItem.Text = "Copy";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// columnsToolStripMenuItem
			// 
			this.columnsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.showAllColumnsToolStripMenuItem,
				this.showDefaultColumnsToolStripMenuItem,
				this.hideAllColumnsToolStripMenuItem});
			this.columnsToolStripMenuItem.Name = "columnsToolStripMenuItem";
			this.columnsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.columnsToolStripMenuItem.Text = "&Columns";
			// 
			// showAllColumnsToolStripMenuItem
			// 
			this.showAllColumnsToolStripMenuItem.Name = "showAllColumnsToolStripMenuItem";
			this.showAllColumnsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.showAllColumnsToolStripMenuItem.Text = "&Show All Columns";
			this.showAllColumnsToolStripMenuItem.Click += new System.EventHandler(this.showAllColumnsToolStripMenuItem_Click);
			// 
			// showDefaultColumnsToolStripMenuItem
			// 
			this.showDefaultColumnsToolStripMenuItem.Name = "showDefaultColumnsToolStripMenuItem";
			this.showDefaultColumnsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.showDefaultColumnsToolStripMenuItem.Text = "Show &Default Columns";
			this.showDefaultColumnsToolStripMenuItem.Click += new System.EventHandler(this.showDefaultColumnsToolStripMenuItem_Click);
			// 
			// hideAllColumnsToolStripMenuItem
			// 
			this.hideAllColumnsToolStripMenuItem.Name = "hideAllColumnsToolStripMenuItem";
			this.hideAllColumnsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.hideAllColumnsToolStripMenuItem.Text = "&Hide All Columns";
			this.hideAllColumnsToolStripMenuItem.Click += new System.EventHandler(this.hideAllColumnsToolStripMenuItem_Click);
			// 
			// sendToExcelToolStripMenuItem
			// 
			this.sendToExcelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.sendToolStripMenuItem,
				this.newWorkbookToolStripMenuItem});
			this.sendToExcelToolStripMenuItem.Name = "sendToExcelToolStripMenuItem";
			this.sendToExcelToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.sendToExcelToolStripMenuItem.Text = "Send to Excel";
			this.sendToExcelToolStripMenuItem.Click += new System.EventHandler(this.sendToExcelToolStripMenuItem_Click);
			// 
			// sendToolStripMenuItem
			// 
			this.sendToolStripMenuItem.Name = "sendToolStripMenuItem";
			this.sendToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.sendToolStripMenuItem.Text = "Send";
			this.sendToolStripMenuItem.Click += new System.EventHandler(this.sendToExcelToolStripMenuItem_Click);
			// 
			// newWorkbookToolStripMenuItem
			// 
			this.newWorkbookToolStripMenuItem.Name = "newWorkbookToolStripMenuItem";
			this.newWorkbookToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.newWorkbookToolStripMenuItem.Text = "Send to New Workbook";
			this.newWorkbookToolStripMenuItem.Click += new System.EventHandler(this.newWorkbookToolStripMenuItem_Click);
			// 
			// expandAllToolStripMenuItem
			// 
			this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
			this.expandAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
			this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.expandAllToolStripMenuItem.Text = "Expand All";
			this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
			// 
			// collapseAllToolStripMenuItem
			// 
			this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
			this.collapseAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
			this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.collapseAllToolStripMenuItem.Text = "Collapse All";
			this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
			// 
			// dataToolStripMenuItem
			// 
			this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.openToolStripMenuItem,
				this.downloadDataViaFTPToolStripMenuItem,
				this.downloadDataViazOSMFToolStripMenuItem,
				this.selectDataToolStripMenuItem,
				this.manageDataToolStripMenuItem});
			this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
			this.dataToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
			this.dataToolStripMenuItem.Text = "&Data";
			this.dataToolStripMenuItem.DropDownOpening += new System.EventHandler(this.dataDropDownOpening);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.openToolStripMenuItem.Text = "Load from &File...";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.GetDataClick);
			// 
			// downloadDataViaFTPToolStripMenuItem
			// 
			this.downloadDataViaFTPToolStripMenuItem.Name = "downloadDataViaFTPToolStripMenuItem";
			this.downloadDataViaFTPToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.downloadDataViaFTPToolStripMenuItem.Text = "Load via F&TP...";
			this.downloadDataViaFTPToolStripMenuItem.Click += new System.EventHandler(this.GetFTPDataClick);
			// 
			// downloadDataViazOSMFToolStripMenuItem
			// 
			this.downloadDataViazOSMFToolStripMenuItem.Name = "downloadDataViazOSMFToolStripMenuItem";
			this.downloadDataViazOSMFToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.downloadDataViazOSMFToolStripMenuItem.Text = "Load via &z/OSMF...";
			this.downloadDataViazOSMFToolStripMenuItem.Click += new System.EventHandler(this.loadViaZOSMFToolStripMenuItem_Click);
			// 
			// selectDataToolStripMenuItem
			// 
			this.selectDataToolStripMenuItem.Name = "selectDataToolStripMenuItem";
			this.selectDataToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.selectDataToolStripMenuItem.Text = "&Select...";
			this.selectDataToolStripMenuItem.Click += new System.EventHandler(this.selectDataToolStripMenuItem_Click);
			// 
			// manageDataToolStripMenuItem
			// 
			this.manageDataToolStripMenuItem.Name = "manageDataToolStripMenuItem";
			this.manageDataToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.manageDataToolStripMenuItem.Text = "&Catalog...";
			this.manageDataToolStripMenuItem.Click += new System.EventHandler(this.manageDataToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.viewFTPLogToolStripMenuItem1,
				this.dpiInfo,
				this.optionsToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
			this.toolsToolStripMenuItem.Text = "&Tools";
			// 
			// viewFTPLogToolStripMenuItem1
			// 
			this.viewFTPLogToolStripMenuItem1.Name = "viewFTPLogToolStripMenuItem1";
			this.viewFTPLogToolStripMenuItem1.Size = new System.Drawing.Size(144, 22);
			this.viewFTPLogToolStripMenuItem1.Text = "View FTP Log";
			this.viewFTPLogToolStripMenuItem1.Click += new System.EventHandler(this.viewFTPLogToolStripMenuItem_Click);
			// 
			// dpiInfo
			// 
			this.dpiInfo.Name = "dpiInfo";
			this.dpiInfo.Size = new System.Drawing.Size(144, 22);
			this.dpiInfo.Text = "DPI Info";
			this.dpiInfo.Click += new System.EventHandler(this.viewDpiInfo_Click);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
			this.optionsToolStripMenuItem.Text = "&Options...";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.EasySMFHelpToolStripMenuItem,
				this.checkForUpdatesToolStripMenuItem,
				this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// EasySMFHelpToolStripMenuItem
			// 
			this.EasySMFHelpToolStripMenuItem.Name = "EasySMFHelpToolStripMenuItem";
			this.EasySMFHelpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.EasySMFHelpToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.EasySMFHelpToolStripMenuItem.Text = "EasySMF &Help";
			this.EasySMFHelpToolStripMenuItem.Click += new System.EventHandler(this.EasySMFHelpToolStripMenuItem_Click);
			// 
			// checkForUpdatesToolStripMenuItem
			// 
			this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
			this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.checkForUpdatesToolStripMenuItem.Text = "Check for &Updates";
			this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 50);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.panel1);
			this.splitContainer1.Panel1MinSize = 75;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.panel2);
			this.splitContainer1.Panel2MinSize = 75;
			this.splitContainer1.Size = new System.Drawing.Size(984, 539);
			this.splitContainer1.SplitterDistance = 235;
			this.splitContainer1.TabIndex = 5;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.virtualTree1);
			this.panel1.Controls.Add(this.flowLayoutPanel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(235, 539);
			this.panel1.TabIndex = 4;
			// 
			// virtualTree1
			// 
			this.virtualTree1.AllowMultiSelect = false;
			this.virtualTree1.AutoFitColumns = true;
			this.virtualTree1.BackColor = System.Drawing.SystemColors.Window;
			this.virtualTree1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.virtualTree1.Columns.Add(this.colMain);
			this.virtualTree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.virtualTree1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.virtualTree1.LineStyle = Infralution.Controls.VirtualTree.LineStyle.Solid;
			this.virtualTree1.Location = new System.Drawing.Point(0, 30);
			this.virtualTree1.MainColumn = this.colMain;
			this.virtualTree1.MaxRowHeight = 104;
			this.virtualTree1.MinRowHeight = 13;
			this.virtualTree1.Name = "virtualTree1";
			this.virtualTree1.RowBindings.Add(this.rowBindingReportMenuItem);
			this.virtualTree1.RowBindings.Add(this.rowBindingReportCategory);
			this.virtualTree1.RowHeaderWidth = 25;
			this.virtualTree1.RowStyle.BackColor = System.Drawing.SystemColors.Window;
			this.virtualTree1.RowStyle.BorderColor = System.Drawing.Color.Transparent;
			this.virtualTree1.RowStyle.BorderStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.virtualTree1.RowStyle.BorderWidth = 2;
			this.virtualTree1.SettingsDir = null;
			this.virtualTree1.ShowColumnHeaders = false;
			this.virtualTree1.ShowRootRow = false;
			this.virtualTree1.Size = new System.Drawing.Size(233, 507);
			this.virtualTree1.SortColumnName = null;
			this.virtualTree1.TabIndex = 1;
			this.virtualTree1.CellClick += new System.EventHandler(this.virtualTree1_CellClick);
			// 
			// rowBindingReportMenuItem
			// 
			objectCellBinding1.Column = this.colMain;
			objectCellBinding1.Field = "ReportTitle";
			objectCellBinding1.Style.BorderStyle = System.Windows.Forms.Border3DStyle.Flat;
			objectCellBinding1.Style.BorderWidth = 2;
			this.rowBindingReportMenuItem.CellBindings.Add(objectCellBinding1);
			this.rowBindingReportMenuItem.Name = "rowBindingReportMenuItem";
			this.rowBindingReportMenuItem.ParentProperty = "Parent";
			this.rowBindingReportMenuItem.TypeName = "EasySMF.ReportMenuItem";
			// 
			// rowBindingReportCategory
			// 
			objectCellBinding2.Column = this.colMain;
			objectCellBinding2.Field = "Name";
			this.rowBindingReportCategory.CellBindings.Add(objectCellBinding2);
			this.rowBindingReportCategory.ChildPolicy = Infralution.Controls.VirtualTree.RowChildPolicy.ExpandOnLoad;
			this.rowBindingReportCategory.ChildProperty = "Reports";
			this.rowBindingReportCategory.Name = "rowBindingReportCategory";
			this.rowBindingReportCategory.ParentProperty = "Parent";
			this.rowBindingReportCategory.TypeName = "EasySMF.ReportCategory";
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.label1);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(1);
			this.flowLayoutPanel1.Size = new System.Drawing.Size(233, 30);
			this.flowLayoutPanel1.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 4);
			this.label1.Margin = new System.Windows.Forms.Padding(3);
			this.label1.Name = "label1";
			this.label1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.label1.Size = new System.Drawing.Size(47, 21);
			this.label1.TabIndex = 0;
			this.label1.Text = "Reports";
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.splitContainer2);
			this.panel2.Controls.Add(this.ParameterStrip);
			this.panel2.Controls.Add(this.TimeSelector);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(745, 539);
			this.panel2.TabIndex = 8;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer2.Location = new System.Drawing.Point(0, 32);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.ReportPanel);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.messageTree);
			this.splitContainer2.Panel2Collapsed = true;
			this.splitContainer2.Size = new System.Drawing.Size(743, 505);
			this.splitContainer2.SplitterDistance = 366;
			this.splitContainer2.TabIndex = 10;
			// 
			// ReportPanel
			// 
			this.ReportPanel.AutoScroll = true;
			this.ReportPanel.BackColor = System.Drawing.SystemColors.Window;
			this.ReportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ReportPanel.Location = new System.Drawing.Point(25, 0);
			this.ReportPanel.Name = "ReportPanel";
			this.ReportPanel.Size = new System.Drawing.Size(718, 505);
			this.ReportPanel.TabIndex = 8;
			// 
			// messageTree
			// 
			this.messageTree.AllowDrop = false;
			this.messageTree.AllowIndividualRowResize = false;
			this.messageTree.AllowRowResize = false;
			this.messageTree.AllowUserPinnedColumns = false;
			this.messageTree.AllowUserShowHideColumns = false;
			this.messageTree.AutoFitColumns = true;
			this.messageTree.Columns.Add(this.colMain1);
			this.messageTree.DataSource = this.bindingListBindingSource;
			this.messageTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.messageTree.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.messageTree.HeaderHeight = 15;
			this.messageTree.IndentWidth = 17;
			this.messageTree.Location = new System.Drawing.Point(0, 0);
			this.messageTree.MaxRowHeight = 104;
			this.messageTree.MinRowHeight = 13;
			this.messageTree.Name = "listBox1";
			this.messageTree.RowBindings.Add(this.rowBindingBindingSource);
			this.messageTree.RowBindings.Add(this.rowBindingBindingList);
			this.messageTree.RowHeaderWidth = 25;
			this.messageTree.SettingsDir = null;
			this.messageTree.ShowColumnHeaders = false;
			this.messageTree.ShowRootRow = false;
			this.messageTree.Size = new System.Drawing.Size(743, 140);
			this.messageTree.SortColumnName = null;
			this.messageTree.TabIndex = 0;
			// 
			// bindingListBindingSource
			// 
			this.bindingListBindingSource.DataSource = typeof(Infralution.Common.BindingList);
			// 
			// rowBindingBindingSource
			// 
			objectCellBinding3.Column = this.colMain1;
			this.rowBindingBindingSource.CellBindings.Add(objectCellBinding3);
			this.rowBindingBindingSource.ChildProperty = "this";
			this.rowBindingBindingSource.Name = "rowBindingBindingSource";
			this.rowBindingBindingSource.TypeName = "System.Windows.Forms.BindingSource";
			// 
			// rowBindingBindingList
			// 
			objectCellBinding4.Column = this.colMain1;
			objectCellBinding4.Field = "Capacity";
			this.rowBindingBindingList.CellBindings.Add(objectCellBinding4);
			this.rowBindingBindingList.Name = "rowBindingBindingList";
			this.rowBindingBindingList.TypedListName = "BindingList";
			// 
			// ParameterStrip
			// 
			this.ParameterStrip.AutoSize = true;
			this.ParameterStrip.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ParameterStrip.Dock = System.Windows.Forms.DockStyle.Top;
			this.ParameterStrip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ParameterStrip.Location = new System.Drawing.Point(0, 32);
			this.ParameterStrip.Name = "ParameterStrip";
			this.ParameterStrip.Size = new System.Drawing.Size(743, 0);
			this.ParameterStrip.TabIndex = 7;
			// 
			// TimeSelector
			// 
			this.TimeSelector.AutoSize = true;
			this.TimeSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TimeSelector.Dock = System.Windows.Forms.DockStyle.Top;
			this.TimeSelector.EndTime = new System.DateTime(2024, 6, 6, 0, 0, 0, 0);
			this.TimeSelector.First = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.TimeSelector.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.TimeSelector.Last = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.TimeSelector.Location = new System.Drawing.Point(0, 0);
			this.TimeSelector.Margin = new System.Windows.Forms.Padding(0);
			this.TimeSelector.Name = "TimeSelector";
			this.TimeSelector.NamedRange = TimeRangeSelector.Times.Last24Hours;
			this.TimeSelector.ShowTimeString = false;
			this.TimeSelector.Size = new System.Drawing.Size(743, 32);
			this.TimeSelector.StartTime = new System.DateTime(2024, 6, 5, 0, 0, 0, 0);
			this.TimeSelector.TabIndex = 6;
			timeRangeValue1.End = new System.DateTime(2024, 6, 6, 0, 0, 0, 0);
			timeRangeValue1.NamedRange = TimeRangeSelector.Times.Last24Hours;
			timeRangeValue1.Start = new System.DateTime(2024, 6, 5, 0, 0, 0, 0);
			this.TimeSelector.Value = timeRangeValue1;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripStatusLabel1,
				this.statusResponseTime,
				this.statusWSbeforeGC,
				this.statusWSafterGC,
				this.rowIndicator,
				this.toolStripProgressBar1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 589);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(984, 22);
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(969, 17);
			this.toolStripStatusLabel1.Spring = true;
			this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// statusResponseTime
			// 
			this.statusResponseTime.Name = "statusResponseTime";
			this.statusResponseTime.Size = new System.Drawing.Size(0, 17);
			// 
			// statusWSbeforeGC
			// 
			this.statusWSbeforeGC.Name = "statusWSbeforeGC";
			this.statusWSbeforeGC.Size = new System.Drawing.Size(0, 17);
			// 
			// statusWSafterGC
			// 
			this.statusWSafterGC.Name = "statusWSafterGC";
			this.statusWSafterGC.Size = new System.Drawing.Size(0, 17);
			// 
			// rowIndicator
			// 
			this.rowIndicator.Name = "rowIndicator";
			this.rowIndicator.Size = new System.Drawing.Size(0, 17);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(150, 16);
			this.toolStripProgressBar1.Visible = false;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Back,
				this.Forward,
				this.toolStripSeparator3,
				this.printButton1,
				this.openExcelButton,
				this.toolStripSeparator1,
				this.buttonSelectData,
				this.loadSelector,
				this.loadButton,
				this.buttonCatalog});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(984, 26);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// Back
			// 
			this.Back.Enabled = false;
			this.Back.Image = ((System.Drawing.Image)(resources.GetObject("Back.Image")));
			this.Back.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Back.Name = "Back";
			this.Back.Size = new System.Drawing.Size(52, 23);
			this.Back.Text = "Back";
			this.Back.Click += new System.EventHandler(this.ForwardBack_Click);
			// 
			// Forward
			// 
			this.Forward.Enabled = false;
			this.Forward.Image = ((System.Drawing.Image)(resources.GetObject("Forward.Image")));
			this.Forward.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Forward.Name = "Forward";
			this.Forward.Size = new System.Drawing.Size(70, 23);
			this.Forward.Text = "Forward";
			this.Forward.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.Forward.Click += new System.EventHandler(this.ForwardBack_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
			// 
			// printButton1
			// 
			this.printButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.printButton1.Enabled = false;
			this.printButton1.Image = ((System.Drawing.Image)(resources.GetObject("printButton1.Image")));
			this.printButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printButton1.Name = "printButton1";
			this.printButton1.Size = new System.Drawing.Size(23, 23);
			this.printButton1.Text = "Print";
			this.printButton1.Click += new System.EventHandler(this.printButtonClick);
			// 
			// openExcelButton
			// 
			this.openExcelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.openExcelButton.Image = ((System.Drawing.Image)(resources.GetObject("openExcelButton.Image")));
			this.openExcelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openExcelButton.Name = "openExcelButton";
			this.openExcelButton.Size = new System.Drawing.Size(23, 23);
			this.openExcelButton.Text = "Open in Excel";
			this.openExcelButton.Visible = false;
			this.openExcelButton.Click += new System.EventHandler(this.ExportExcelClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// buttonSelectData
			// 
			this.buttonSelectData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.buttonSelectData.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonSelectData.Name = "buttonSelectData";
			this.buttonSelectData.Size = new System.Drawing.Size(69, 23);
			this.buttonSelectData.Text = "Select Data";
			this.buttonSelectData.Click += new System.EventHandler(this.selectDataToolStripMenuItem_Click);
			// 
			// loadSelector
			// 
			this.loadSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.loadSelector.Items.AddRange(new object[] {
				"Select Data Source...",
				"Load data using z/OSMF",
				"Load data using FTP",
				"Load data from File"});
			this.loadSelector.Margin = new System.Windows.Forms.Padding(6, 0, 1, 0);
			this.loadSelector.Name = "loadSelector";
			this.loadSelector.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.loadSelector.Size = new System.Drawing.Size(250, 26);
			this.loadSelector.ToolTipText = "Select the source of data to load";
			this.loadSelector.SelectedIndexChanged += new System.EventHandler(this.loadSelector_SelectedIndexChanged);
			// 
			// loadButton
			// 
			this.loadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.loadButton.Image = ((System.Drawing.Image)(resources.GetObject("loadButton.Image")));
			this.loadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.loadButton.Name = "loadButton";
			this.loadButton.Size = new System.Drawing.Size(73, 23);
			this.loadButton.Text = "Load Data...";
			this.loadButton.ToolTipText = "Load data....";
			this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
			// 
			// buttonCatalog
			// 
			this.buttonCatalog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.buttonCatalog.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonCatalog.Name = "buttonCatalog";
			this.buttonCatalog.Size = new System.Drawing.Size(52, 23);
			this.buttonCatalog.Text = "Catalog";
			this.buttonCatalog.Click += new System.EventHandler(this.manageDataToolStripMenuItem_Click);
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.Description = "Create or select a folder for the SMF repository:";
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// schedTimer
			// 
			this.schedTimer.Enabled = true;
			this.schedTimer.Interval = 5000;
			this.schedTimer.Tick += new System.EventHandler(this.schedTimer_Tick);
			// 
			// maintenanceWorker
			// 
			this.maintenanceWorker.WorkerSupportsCancellation = true;
			this.maintenanceWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.maintenanceWorker_DoWork);
			this.maintenanceWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.maintenanceWorker_RunWorkerCompleted);
			// 
			// ExportExcelWorker
			// 
			this.ExportExcelWorker.WorkerReportsProgress = true;
			this.ExportExcelWorker.WorkerSupportsCancellation = true;
			this.ExportExcelWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ExportExcelWorker_DoWork);
			this.ExportExcelWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ExportExcelWorker_RunWorkerCompleted);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(984, 611);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "EasySMF";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.VisibleChanged += new System.EventHandler(this.Form1_Visible);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.virtualTree1)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.messageTree)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingListBindingSource)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.ToolTip toolTip1;
		private MenuTree virtualTree1;
		private Infralution.Controls.VirtualTree.Column colMain;
		private System.Windows.Forms.Panel panel1;
		private Infralution.Controls.VirtualTree.ObjectRowBinding rowBindingReportMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private Infralution.Controls.VirtualTree.ObjectRowBinding rowBindingReportCategory;
		private CustomPanel ReportPanel;
		private System.Windows.Forms.ToolStripStatusLabel rowIndicator;
		private System.Windows.Forms.OpenFileDialog openLicenseFile;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportDataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openSMFRepositoryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem createNewRepositoryToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator MRUSeparator;
		private System.Windows.Forms.ToolStripMenuItem MRU1;
		private System.Windows.Forms.ToolStripMenuItem MRU2;
		private System.Windows.Forms.ToolStripMenuItem MRU3;
		private System.Windows.Forms.ToolStripMenuItem MRU4;
		private System.Windows.Forms.ToolStripMenuItem MRU5;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton Back;
		private System.Windows.Forms.ToolStripButton Forward;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton buttonSelectData;
		private System.Windows.Forms.ToolStripButton buttonCatalog;
		private System.Windows.Forms.ToolStripMenuItem EasySMFHelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem downloadDataViaFTPToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem downloadDataViazOSMFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selectDataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem manageDataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem installLicenseToolStripMenuItem1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pageSetupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.Timer schedTimer;
		private System.Windows.Forms.ToolStripMenuItem exportToCSVToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton printButton1;
		private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
		private System.ComponentModel.BackgroundWorker maintenanceWorker;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem columnsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showAllColumnsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hideAllColumnsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showDefaultColumnsToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton openExcelButton;
		private System.ComponentModel.BackgroundWorker ExportExcelWorker;
		private System.Windows.Forms.ToolStripMenuItem sendToExcelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newWorkbookToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sendToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel statusResponseTime;
		private System.Windows.Forms.ToolStripStatusLabel statusWSbeforeGC;
		private System.Windows.Forms.ToolStripStatusLabel statusWSafterGC;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem updateLicenseToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem viewFTPLogToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem dpiInfo;
		private TimeRangeSelector.TimeRange TimeSelector;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolStripMenuItem expandAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem collapseAllToolStripMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.ToolStripMenuItem emptyDataCacheToolStripMenuItem;
		private Reports.CustomTree messageTree;
		private Infralution.Controls.VirtualTree.Column colMain1;
		private System.Windows.Forms.BindingSource bindingListBindingSource;
		private Infralution.Controls.VirtualTree.ObjectRowBinding rowBindingBindingSource;
		private Infralution.Controls.VirtualTree.ObjectRowBinding rowBindingBindingList;
		private System.Windows.Forms.ToolStripMenuItem emptyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem vacuumToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton loadButton;
		private System.Windows.Forms.ToolStripComboBox loadSelector;
		private UtilsX.MyFlowLayoutPanel ParameterStrip;
		private UtilsX.MyFlowLayoutPanel flowLayoutPanel1;
	}
}
