namespace EasySMF
{
    partial class ZosmfSelection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding1 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
            Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding2 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
            Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding3 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
            Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding4 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
            Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding5 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
            Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding6 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
            Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding7 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
            Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding8 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
            Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding9 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
            Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding10 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
            this.colDatasetName = new Infralution.Controls.VirtualTree.Column();
            this.colVolume = new Infralution.Controls.VirtualTree.Column();
            this.colUnit = new Infralution.Controls.VirtualTree.Column();
            this.colExtents = new Infralution.Controls.VirtualTree.Column();
            this.colUsed = new Infralution.Controls.VirtualTree.Column();
            this.colRecfm = new Infralution.Controls.VirtualTree.Column();
            this.colLrecl = new Infralution.Controls.VirtualTree.Column();
            this.colBlksize = new Infralution.Controls.VirtualTree.Column();
            this.colDsorg = new Infralution.Controls.VirtualTree.Column();
            this.colDate = new Infralution.Controls.VirtualTree.Column();
            this.panel1 = new System.Windows.Forms.Panel();
            this.datasetList = new Reports.CustomTree();
            this.cellEditorCheckBox = new Infralution.Controls.VirtualTree.CellEditor();
            this.rowBindingDatasetInfo = new Infralution.Controls.VirtualTree.ObjectRowBinding();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.dsn = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datasetList)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // colDatasetName
            // 
            this.colDatasetName.Caption = "Dataset Name";
            this.colDatasetName.DataField = "DatasetName";
            this.colDatasetName.MinWidth = 25;
            this.colDatasetName.Name = "colDatasetName";
            this.colDatasetName.Width = 300;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Volume";
            this.colVolume.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.colVolume.DataField = "Volume";
            this.colVolume.MinWidth = 25;
            this.colVolume.Name = "colVolume";
            this.colVolume.Width = 60;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Unit";
            this.colUnit.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
            this.colUnit.DataField = "Unit";
            this.colUnit.MinWidth = 25;
            this.colUnit.Name = "colUnit";
            this.colUnit.Width = 60;
            // 
            // colExtents
            // 
            this.colExtents.Caption = "Extents";
            this.colExtents.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
            this.colExtents.DataField = "Extents";
            this.colExtents.MinWidth = 25;
            this.colExtents.Name = "colExtents";
            this.colExtents.Width = 60;
            // 
            // colUsed
            // 
            this.colUsed.Caption = "Tracks";
            this.colUsed.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
            this.colUsed.DataField = "Used";
            this.colUsed.MinWidth = 25;
            this.colUsed.Name = "colUsed";
            this.colUsed.Width = 60;
            // 
            // colRecfm
            // 
            this.colRecfm.Caption = "Recfm";
            this.colRecfm.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
            this.colRecfm.DataField = "Recfm";
            this.colRecfm.MinWidth = 25;
            this.colRecfm.Name = "colRecfm";
            this.colRecfm.Width = 60;
            // 
            // colLrecl
            // 
            this.colLrecl.Caption = "Lrecl";
            this.colLrecl.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
            this.colLrecl.DataField = "Lrecl";
            this.colLrecl.MinWidth = 25;
            this.colLrecl.Name = "colLrecl";
            this.colLrecl.Width = 60;
            // 
            // colBlksize
            // 
            this.colBlksize.Caption = "Blksize";
            this.colBlksize.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
            this.colBlksize.DataField = "Blksize";
            this.colBlksize.MinWidth = 25;
            this.colBlksize.Name = "colBlksize";
            this.colBlksize.Width = 60;
            // 
            // colDsorg
            // 
            this.colDsorg.Caption = "Dsorg";
            this.colDsorg.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
            this.colDsorg.DataField = "Dsorg";
            this.colDsorg.MinWidth = 25;
            this.colDsorg.Name = "colDsorg";
            this.colDsorg.Width = 60;
            // 
            // colDate
            // 
            this.colDate.Caption = "Referred";
            this.colDate.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
            this.colDate.MinWidth = 25;
            this.colDate.Name = "colDate";
            this.colDate.Width = 85;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.datasetList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.panel1.Size = new System.Drawing.Size(687, 386);
            this.panel1.TabIndex = 1;
            // 
            // datasetList
            // 
            this.datasetList.Columns.Add(this.colDatasetName);
            this.datasetList.Columns.Add(this.colVolume);
            this.datasetList.Columns.Add(this.colUnit);
            this.datasetList.Columns.Add(this.colExtents);
            this.datasetList.Columns.Add(this.colUsed);
            this.datasetList.Columns.Add(this.colRecfm);
            this.datasetList.Columns.Add(this.colLrecl);
            this.datasetList.Columns.Add(this.colBlksize);
            this.datasetList.Columns.Add(this.colDsorg);
            this.datasetList.Columns.Add(this.colDate);
            this.datasetList.Cursor = System.Windows.Forms.Cursors.Default;
            this.datasetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datasetList.Editors.Add(this.cellEditorCheckBox);
            this.datasetList.Location = new System.Drawing.Point(12, 6);
            this.datasetList.MainColumn = this.colDatasetName;
            this.datasetList.MinRowHeight = 15;
            this.datasetList.Name = "datasetList";
            this.datasetList.RowBindings.Add(this.rowBindingDatasetInfo);
            this.datasetList.SettingsDir = null;
            this.datasetList.ShowRootRow = false;
            this.datasetList.Size = new System.Drawing.Size(663, 327);
            this.datasetList.SortColumn = this.colDatasetName;
            this.datasetList.SortColumnName = "colDatasetName";
            this.datasetList.TabIndex = 9;
            // 
            // cellEditorCheckBox
            // 
            this.cellEditorCheckBox.Control = null;
            this.cellEditorCheckBox.DisplayMode = default(Infralution.Controls.VirtualTree.CellEditorDisplayMode);
            this.cellEditorCheckBox.UseCellHeight = false;
            this.cellEditorCheckBox.UseCellWidth = false;
            this.cellEditorCheckBox.UsesLeftRightKeys = false;
            this.cellEditorCheckBox.UsesUpDownKeys = false;
            // 
            // rowBindingDatasetInfo
            // 
            objectCellBinding1.Column = this.colDatasetName;
            objectCellBinding1.Field = "DatasetName";
            objectCellBinding2.Column = this.colVolume;
            objectCellBinding2.Field = "Volume";
            objectCellBinding3.Column = this.colUnit;
            objectCellBinding3.Field = "Unit";
            objectCellBinding4.Column = this.colExtents;
            objectCellBinding4.Field = "Extents";
            objectCellBinding4.Format = "{0:N0}";
            objectCellBinding5.Column = this.colUsed;
            objectCellBinding5.Field = "Used";
            objectCellBinding5.Format = "{0:N0}";
            objectCellBinding6.Column = this.colRecfm;
            objectCellBinding6.Field = "Recfm";
            objectCellBinding7.Column = this.colLrecl;
            objectCellBinding7.Field = "Lrecl";
            objectCellBinding7.Format = "{0:N0}";
            objectCellBinding8.Column = this.colBlksize;
            objectCellBinding8.Field = "Blksize";
            objectCellBinding8.Format = "{0:N0}";
            objectCellBinding9.Column = this.colDsorg;
            objectCellBinding9.Field = "Dsorg";
            objectCellBinding10.Column = this.colDate;
            objectCellBinding10.Field = "Referred";
            objectCellBinding10.Format = "{0:d}";
            this.rowBindingDatasetInfo.CellBindings.Add(objectCellBinding1);
            this.rowBindingDatasetInfo.CellBindings.Add(objectCellBinding2);
            this.rowBindingDatasetInfo.CellBindings.Add(objectCellBinding3);
            this.rowBindingDatasetInfo.CellBindings.Add(objectCellBinding4);
            this.rowBindingDatasetInfo.CellBindings.Add(objectCellBinding5);
            this.rowBindingDatasetInfo.CellBindings.Add(objectCellBinding6);
            this.rowBindingDatasetInfo.CellBindings.Add(objectCellBinding7);
            this.rowBindingDatasetInfo.CellBindings.Add(objectCellBinding8);
            this.rowBindingDatasetInfo.CellBindings.Add(objectCellBinding9);
            this.rowBindingDatasetInfo.CellBindings.Add(objectCellBinding10);
            this.rowBindingDatasetInfo.Name = "rowBindingDatasetInfo";
            this.rowBindingDatasetInfo.TypedListName = "DatasetInfo";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(600, 6);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(509, 6);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // dsn
            // 
            this.dsn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dsn.Location = new System.Drawing.Point(108, 12);
            this.dsn.Name = "dsn";
            this.dsn.Size = new System.Drawing.Size(567, 20);
            this.dsn.TabIndex = 8;
            this.dsn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dsn_KeyPress);
            this.dsn.Validated += new System.EventHandler(this.DsnameChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Datasets:";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.dsn);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Size = new System.Drawing.Size(687, 39);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonCancel);
            this.panel3.Controls.Add(this.buttonOK);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 425);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(687, 41);
            this.panel3.TabIndex = 3;
            // 
            // ZosmfSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 466);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "ZosmfSelection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Datasets";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FTPSelection_HelpRequested);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datasetList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private Reports.CustomTree datasetList;
        private Infralution.Controls.VirtualTree.Column colDatasetName;
        private Infralution.Controls.VirtualTree.CellEditor cellEditorCheckBox;
        private Infralution.Controls.VirtualTree.ObjectRowBinding rowBindingDatasetInfo;
        private System.Windows.Forms.TextBox dsn;
        private System.Windows.Forms.Label label1;
        private Infralution.Controls.VirtualTree.Column colVolume;
        private Infralution.Controls.VirtualTree.Column colUnit;
        private Infralution.Controls.VirtualTree.Column colExtents;
        private Infralution.Controls.VirtualTree.Column colUsed;
        private Infralution.Controls.VirtualTree.Column colRecfm;
        private Infralution.Controls.VirtualTree.Column colLrecl;
        private Infralution.Controls.VirtualTree.Column colBlksize;
        private Infralution.Controls.VirtualTree.Column colDsorg;
        private Infralution.Controls.VirtualTree.Column colDate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
