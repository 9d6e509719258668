namespace DRADELIN.SaleOrder
{
    partial class SaleIncomeReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.cTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cDay = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cWeek = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMonth = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQuarter = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cYear = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAll = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.datDay = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.butNextDay = new System.Windows.Forms.Button();
            this.butPreviousDay = new System.Windows.Forms.Button();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.labNote = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.pantitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(969, 45);
            this.panel1.TabIndex = 2;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butRefresh,
            this.toolStripSeparator3,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(969, 45);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butRefresh
            // 
            this.butRefresh.Image = global::DRADELIN.Properties.Resources.refresh;
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(45, 42);
            this.butRefresh.Text = "刷  新";
            this.butRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 45);
            // 
            // butExit
            // 
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(45, 42);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelContainer);
            this.panel2.Controls.Add(this.panelTop);
            this.panel2.Controls.Add(this.pantitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(969, 513);
            this.panel2.TabIndex = 3;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 82);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(969, 431);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(969, 431);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cTypeName,
            this.cDay,
            this.cWeek,
            this.cMonth,
            this.cQuarter,
            this.cYear,
            this.cAll});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(969, 431);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // cTypeName
            // 
            this.cTypeName.AllowNull = true;
            this.cTypeName.DataPropertyName = "TypeName";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cTypeName.DefaultCellStyle = dataGridViewCellStyle4;
            this.cTypeName.HeaderText = "类型";
            this.cTypeName.InitTag = null;
            this.cTypeName.InitValue = null;
            this.cTypeName.IsSystemColumn = false;
            this.cTypeName.MaxInputLength = 255;
            this.cTypeName.Name = "cTypeName";
            this.cTypeName.ReadOnly = true;
            this.cTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTypeName.TextType = VELRODEX.Core.TextType.String;
            this.cTypeName.Width = 160;
            // 
            // cDay
            // 
            this.cDay.AllowNull = true;
            this.cDay.DataPropertyName = "Day";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cDay.DefaultCellStyle = dataGridViewCellStyle5;
            this.cDay.HeaderText = "本日";
            this.cDay.InitTag = null;
            this.cDay.InitValue = null;
            this.cDay.IsSystemColumn = false;
            this.cDay.MaxInputLength = 255;
            this.cDay.Name = "cDay";
            this.cDay.ReadOnly = true;
            this.cDay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cDay.TextType = VELRODEX.Core.TextType.String;
            // 
            // cWeek
            // 
            this.cWeek.AllowNull = true;
            this.cWeek.DataPropertyName = "Week";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cWeek.DefaultCellStyle = dataGridViewCellStyle6;
            this.cWeek.HeaderText = "本周";
            this.cWeek.InitTag = null;
            this.cWeek.InitValue = null;
            this.cWeek.IsSystemColumn = false;
            this.cWeek.MaxInputLength = 255;
            this.cWeek.Name = "cWeek";
            this.cWeek.ReadOnly = true;
            this.cWeek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cWeek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cWeek.TextType = VELRODEX.Core.TextType.String;
            // 
            // cMonth
            // 
            this.cMonth.AllowNull = true;
            this.cMonth.DataPropertyName = "Month";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cMonth.DefaultCellStyle = dataGridViewCellStyle7;
            this.cMonth.HeaderText = "本月";
            this.cMonth.InitTag = null;
            this.cMonth.InitValue = null;
            this.cMonth.IsSystemColumn = false;
            this.cMonth.MaxInputLength = 255;
            this.cMonth.Name = "cMonth";
            this.cMonth.ReadOnly = true;
            this.cMonth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMonth.TextType = VELRODEX.Core.TextType.String;
            // 
            // cQuarter
            // 
            this.cQuarter.AllowNull = true;
            this.cQuarter.DataPropertyName = "Quarter";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cQuarter.DefaultCellStyle = dataGridViewCellStyle8;
            this.cQuarter.HeaderText = "本季";
            this.cQuarter.InitTag = null;
            this.cQuarter.InitValue = null;
            this.cQuarter.IsSystemColumn = false;
            this.cQuarter.MaxInputLength = 255;
            this.cQuarter.Name = "cQuarter";
            this.cQuarter.ReadOnly = true;
            this.cQuarter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuarter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuarter.TextType = VELRODEX.Core.TextType.String;
            // 
            // cYear
            // 
            this.cYear.AllowNull = true;
            this.cYear.DataPropertyName = "Year";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cYear.DefaultCellStyle = dataGridViewCellStyle9;
            this.cYear.HeaderText = "本年";
            this.cYear.InitTag = null;
            this.cYear.InitValue = null;
            this.cYear.IsSystemColumn = false;
            this.cYear.MaxInputLength = 255;
            this.cYear.Name = "cYear";
            this.cYear.ReadOnly = true;
            this.cYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cYear.TextType = VELRODEX.Core.TextType.String;
            // 
            // cAll
            // 
            this.cAll.AllowNull = true;
            this.cAll.DataPropertyName = "All";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cAll.DefaultCellStyle = dataGridViewCellStyle10;
            this.cAll.HeaderText = "全部";
            this.cAll.InitTag = null;
            this.cAll.InitValue = null;
            this.cAll.IsSystemColumn = false;
            this.cAll.MaxInputLength = 255;
            this.cAll.Name = "cAll";
            this.cAll.ReadOnly = true;
            this.cAll.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAll.TextType = VELRODEX.Core.TextType.String;
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelQuery);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 30);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(969, 52);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.labNote);
            this.panelQuery.Controls.Add(this.datDay);
            this.panelQuery.Controls.Add(this.butNextDay);
            this.panelQuery.Controls.Add(this.butPreviousDay);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(967, 50);
            this.panelQuery.TabIndex = 0;
            // 
            // datDay
            // 
            this.datDay.Location = new System.Drawing.Point(200, 13);
            this.datDay.Name = "datDay";
            this.datDay.Size = new System.Drawing.Size(130, 21);
            this.datDay.TabIndex = 11;
            this.datDay.CloseUp += new System.EventHandler(this.datDay_CloseUp);
            // 
            // butNextDay
            // 
            this.butNextDay.Location = new System.Drawing.Point(371, 14);
            this.butNextDay.Name = "butNextDay";
            this.butNextDay.Size = new System.Drawing.Size(75, 23);
            this.butNextDay.TabIndex = 0;
            this.butNextDay.Text = "下一日";
            this.butNextDay.UseVisualStyleBackColor = true;
            this.butNextDay.Click += new System.EventHandler(this.butNextDay_Click);
            // 
            // butPreviousDay
            // 
            this.butPreviousDay.Location = new System.Drawing.Point(84, 13);
            this.butPreviousDay.Name = "butPreviousDay";
            this.butPreviousDay.Size = new System.Drawing.Size(75, 23);
            this.butPreviousDay.TabIndex = 0;
            this.butPreviousDay.Text = "上一日";
            this.butPreviousDay.UseVisualStyleBackColor = true;
            this.butPreviousDay.Click += new System.EventHandler(this.butPreviousDay_Click);
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(969, 30);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(160, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "销售收入报表";
            // 
            // labNote
            // 
            this.labNote.AutoSize = true;
            this.labNote.ForeColor = System.Drawing.Color.Red;
            this.labNote.Location = new System.Drawing.Point(518, 19);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(215, 12);
            this.labNote.TabIndex = 12;
            this.labNote.Text = "销售收入=销售付款-费用付款-退货退款";
            // 
            // SaleIncomeReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 558);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "SaleIncomeReport";
            this.Text = "销售收入报表";
            this.Load += new System.EventHandler(this.SaleIncomeReport_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Button butPreviousDay;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datDay;
        private System.Windows.Forms.Button butNextDay;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cDay;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cWeek;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMonth;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cQuarter;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cYear;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAll;
        private System.Windows.Forms.Label labNote;
    }
}
