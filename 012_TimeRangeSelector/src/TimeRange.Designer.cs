namespace TimeRangeSelector
{
    partial class TimeRange
    {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeRange));
            this.FromDate = new System.Windows.Forms.DateTimePicker();
            this.ToDate = new System.Windows.Forms.DateTimePicker();
            this.moveBackwards = new System.Windows.Forms.Button();
            this.zoomOut = new System.Windows.Forms.Button();
            this.moveForwards = new System.Windows.Forms.Button();
            this.selectRange = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new UtilsX.MyFlowLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new UtilsX.MyFlowLayoutPanel();
            this.DateTimeString = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // FromDate
            // 
            this.FromDate.Location = new System.Drawing.Point(56, 3);
            this.FromDate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.FromDate.Name = "FromDate";
            this.FromDate.Size = new System.Drawing.Size(200, 20);
            this.FromDate.TabIndex = 3;
            this.FromDate.CloseUp += new System.EventHandler(this.FromDate_CloseUp);
            this.FromDate.KeyPress += Date_KeyPress;
            // 
            // ToDate
            // 
            this.ToDate.Location = new System.Drawing.Point(309, 3);
            this.ToDate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.ToDate.Name = "ToDate";
            this.ToDate.Size = new System.Drawing.Size(200, 20);
            this.ToDate.TabIndex = 5;
            this.ToDate.CloseUp += new System.EventHandler(this.ToDate_CloseUp);
            this.ToDate.KeyPress += Date_KeyPress;
            // 
            // moveBackwards
            // 
            this.moveBackwards.FlatAppearance.BorderSize = 0;
            this.moveBackwards.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveBackwards.Image = ((System.Drawing.Image)(resources.GetObject("moveBackwards.Image")));
            this.moveBackwards.Location = new System.Drawing.Point(0, 1);
            this.moveBackwards.Margin = new System.Windows.Forms.Padding(0, 1, 0, 3);
            this.moveBackwards.Name = "moveBackwards";
            this.moveBackwards.Size = new System.Drawing.Size(24, 24);
            this.moveBackwards.TabIndex = 2;
            this.moveBackwards.UseVisualStyleBackColor = true;
            this.moveBackwards.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // zoomOut
            // 
            this.zoomOut.FlatAppearance.BorderSize = 0;
            this.zoomOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zoomOut.Image = ((System.Drawing.Image)(resources.GetObject("zoomOut.Image")));
            this.zoomOut.Location = new System.Drawing.Point(256, 1);
            this.zoomOut.Margin = new System.Windows.Forms.Padding(0, 1, 0, 3);
            this.zoomOut.Name = "zoomOut";
            this.zoomOut.Size = new System.Drawing.Size(24, 24);
            this.zoomOut.TabIndex = 4;
            this.zoomOut.TabStop = false;
            this.toolTip1.SetToolTip(this.zoomOut, "Zoom Out");
            this.zoomOut.UseVisualStyleBackColor = true;
            this.zoomOut.Click += new System.EventHandler(this.ZoomOutClick);
            // 
            // moveForwards
            // 
            this.moveForwards.FlatAppearance.BorderSize = 0;
            this.moveForwards.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveForwards.Image = ((System.Drawing.Image)(resources.GetObject("moveForwards.Image")));
            this.moveForwards.Location = new System.Drawing.Point(509, 1);
            this.moveForwards.Margin = new System.Windows.Forms.Padding(0, 1, 0, 3);
            this.moveForwards.Name = "moveForwards";
            this.moveForwards.Size = new System.Drawing.Size(24, 24);
            this.moveForwards.TabIndex = 6;
            this.moveForwards.UseVisualStyleBackColor = true;
            this.moveForwards.Click += new System.EventHandler(this.buttonForward_Click);
            // 
            // selectRange
            // 
            this.selectRange.FormattingEnabled = true;
            this.selectRange.Location = new System.Drawing.Point(42, 3);
            this.selectRange.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.selectRange.Name = "selectRange";
            this.selectRange.Size = new System.Drawing.Size(121, 21);
            this.selectRange.TabIndex = 1;
            this.selectRange.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 5);
            this.label1.Size = new System.Drawing.Size(42, 19);
            this.label1.TabIndex = 6;
            this.label1.Text = "Range:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 0);
            this.label2.Name = "label2";
            this.label2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 5);
            this.label2.Size = new System.Drawing.Size(32, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "Start:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(280, 0);
            this.label3.Name = "label3";
            this.label3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 5);
            this.label3.Size = new System.Drawing.Size(29, 19);
            this.label3.TabIndex = 8;
            this.label3.Text = "End:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.moveBackwards);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.FromDate);
            this.flowLayoutPanel1.Controls.Add(this.zoomOut);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.ToDate);
            this.flowLayoutPanel1.Controls.Add(this.moveForwards);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(163, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "timerangeflowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(533, 28);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.DateTimeString, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(696, 47);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.label1);
            this.flowLayoutPanel2.Controls.Add(this.selectRange);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "timerangeflowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(163, 26);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // DateTimeString
            //
            this.DateTimeString.AutoSize = true;
            this.DateTimeString.Dock = System.Windows.Forms.DockStyle.Top;
            this.DateTimeString.Location = new System.Drawing.Point(166, 28);
            this.DateTimeString.Name = "DateTimeString";
            this.DateTimeString.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.DateTimeString.Size = new System.Drawing.Size(527, 19);
            this.DateTimeString.TabIndex = 12;
            this.DateTimeString.Text = "label4";
            this.DateTimeString.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DateTimeString.Visible = false;
            // 
            // TimeRange
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TimeRange";
            this.Size = new System.Drawing.Size(696, 47);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.DateTimePicker FromDate;
        private System.Windows.Forms.DateTimePicker ToDate;
        private System.Windows.Forms.Button moveBackwards;
        private System.Windows.Forms.Button zoomOut;
        private System.Windows.Forms.Button moveForwards;
        private System.Windows.Forms.ComboBox selectRange;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private UtilsX.MyFlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private UtilsX.MyFlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label DateTimeString;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
