using System.Windows.Forms;
namespace DRADELIN.SaleOrder
{
    partial class GoodsProfitReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.datDay = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.butNextDay = new System.Windows.Forms.Button();
            this.butPreviousDay = new System.Windows.Forms.Button();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.cTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddDay = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddWeek = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddMonth = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddQuarter = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddYear = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMinusDay = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMinusWeek = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMinusMonth = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMinusQuarter = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMinusYear = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBalanceDay = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBalanceWeek = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBalanceMonth = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBalanceQuarter = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cBalanceYear = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cTypeID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.panel1.Size = new System.Drawing.Size(1082, 45);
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
            this.toptoolStrip.Size = new System.Drawing.Size(1082, 45);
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
            this.panel2.Size = new System.Drawing.Size(1082, 523);
            this.panel2.TabIndex = 3;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 82);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1082, 441);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1082, 441);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvList.ColumnHeadersHeight = 40;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cTypeName,
            this.cAddDay,
            this.cAddWeek,
            this.cAddMonth,
            this.cAddQuarter,
            this.cAddYear,
            this.cMinusDay,
            this.cMinusWeek,
            this.cMinusMonth,
            this.cMinusQuarter,
            this.cMinusYear,
            this.cBalanceDay,
            this.cBalanceWeek,
            this.cBalanceMonth,
            this.cBalanceQuarter,
            this.cBalanceYear,
            this.cTypeID});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1082, 441);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelQuery);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 30);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1082, 52);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.datDay);
            this.panelQuery.Controls.Add(this.butNextDay);
            this.panelQuery.Controls.Add(this.butPreviousDay);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1080, 50);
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
            this.pantitle.Size = new System.Drawing.Size(1082, 30);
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
            this.labtitle.Text = "商品利润报表";
            // 
            // cTypeName
            // 
            this.cTypeName.AllowNull = true;
            this.cTypeName.DataPropertyName = "TypeName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cTypeName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cTypeName.HeaderText = "商品类型";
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
            // cAddDay
            // 
            this.cAddDay.AllowNull = true;
            this.cAddDay.DataPropertyName = "AddDay";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cAddDay.DefaultCellStyle = dataGridViewCellStyle8;
            this.cAddDay.HeaderText = "本日";
            this.cAddDay.InitTag = null;
            this.cAddDay.InitValue = null;
            this.cAddDay.IsSystemColumn = false;
            this.cAddDay.MaxInputLength = 255;
            this.cAddDay.Name = "cAddDay";
            this.cAddDay.ReadOnly = true;
            this.cAddDay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddDay.TextType = VELRODEX.Core.TextType.String;
            this.cAddDay.Width = 80;
            // 
            // cAddWeek
            // 
            this.cAddWeek.AllowNull = true;
            this.cAddWeek.DataPropertyName = "AddWeek";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cAddWeek.DefaultCellStyle = dataGridViewCellStyle9;
            this.cAddWeek.HeaderText = "本周";
            this.cAddWeek.InitTag = null;
            this.cAddWeek.InitValue = null;
            this.cAddWeek.IsSystemColumn = false;
            this.cAddWeek.MaxInputLength = 255;
            this.cAddWeek.Name = "cAddWeek";
            this.cAddWeek.ReadOnly = true;
            this.cAddWeek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddWeek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddWeek.TextType = VELRODEX.Core.TextType.String;
            this.cAddWeek.Width = 80;
            // 
            // cAddMonth
            // 
            this.cAddMonth.AllowNull = true;
            this.cAddMonth.DataPropertyName = "AddMonth";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "d";
            this.cAddMonth.DefaultCellStyle = dataGridViewCellStyle10;
            this.cAddMonth.HeaderText = "本月";
            this.cAddMonth.InitTag = null;
            this.cAddMonth.InitValue = null;
            this.cAddMonth.IsSystemColumn = false;
            this.cAddMonth.MaxInputLength = 255;
            this.cAddMonth.Name = "cAddMonth";
            this.cAddMonth.ReadOnly = true;
            this.cAddMonth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddMonth.TextType = VELRODEX.Core.TextType.String;
            this.cAddMonth.Width = 80;
            // 
            // cAddQuarter
            // 
            this.cAddQuarter.AllowNull = true;
            this.cAddQuarter.DataPropertyName = "AddQuarter";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cAddQuarter.DefaultCellStyle = dataGridViewCellStyle11;
            this.cAddQuarter.HeaderText = "本季";
            this.cAddQuarter.InitTag = null;
            this.cAddQuarter.InitValue = null;
            this.cAddQuarter.IsSystemColumn = false;
            this.cAddQuarter.MaxInputLength = 255;
            this.cAddQuarter.Name = "cAddQuarter";
            this.cAddQuarter.ReadOnly = true;
            this.cAddQuarter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddQuarter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddQuarter.TextType = VELRODEX.Core.TextType.String;
            this.cAddQuarter.Width = 80;
            // 
            // cAddYear
            // 
            this.cAddYear.AllowNull = true;
            this.cAddYear.DataPropertyName = "AddYear";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cAddYear.DefaultCellStyle = dataGridViewCellStyle12;
            this.cAddYear.HeaderText = "本年";
            this.cAddYear.InitTag = null;
            this.cAddYear.InitValue = null;
            this.cAddYear.IsSystemColumn = false;
            this.cAddYear.MaxInputLength = 255;
            this.cAddYear.Name = "cAddYear";
            this.cAddYear.ReadOnly = true;
            this.cAddYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddYear.TextType = VELRODEX.Core.TextType.String;
            this.cAddYear.Width = 80;
            // 
            // cMinusDay
            // 
            this.cMinusDay.AllowNull = true;
            this.cMinusDay.DataPropertyName = "MinusDay";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cMinusDay.DefaultCellStyle = dataGridViewCellStyle13;
            this.cMinusDay.HeaderText = "本日";
            this.cMinusDay.InitTag = null;
            this.cMinusDay.InitValue = null;
            this.cMinusDay.IsSystemColumn = false;
            this.cMinusDay.MaxInputLength = 255;
            this.cMinusDay.Name = "cMinusDay";
            this.cMinusDay.ReadOnly = true;
            this.cMinusDay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusDay.TextType = VELRODEX.Core.TextType.String;
            this.cMinusDay.Width = 80;
            // 
            // cMinusWeek
            // 
            this.cMinusWeek.AllowNull = true;
            this.cMinusWeek.DataPropertyName = "MinusWeek";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cMinusWeek.DefaultCellStyle = dataGridViewCellStyle14;
            this.cMinusWeek.HeaderText = "本周";
            this.cMinusWeek.InitTag = null;
            this.cMinusWeek.InitValue = null;
            this.cMinusWeek.IsSystemColumn = false;
            this.cMinusWeek.MaxInputLength = 255;
            this.cMinusWeek.Name = "cMinusWeek";
            this.cMinusWeek.ReadOnly = true;
            this.cMinusWeek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusWeek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusWeek.TextType = VELRODEX.Core.TextType.String;
            this.cMinusWeek.Width = 80;
            // 
            // cMinusMonth
            // 
            this.cMinusMonth.AllowNull = true;
            this.cMinusMonth.DataPropertyName = "MinusMonth";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Format = "d";
            this.cMinusMonth.DefaultCellStyle = dataGridViewCellStyle15;
            this.cMinusMonth.HeaderText = "本月";
            this.cMinusMonth.InitTag = null;
            this.cMinusMonth.InitValue = null;
            this.cMinusMonth.IsSystemColumn = false;
            this.cMinusMonth.MaxInputLength = 255;
            this.cMinusMonth.Name = "cMinusMonth";
            this.cMinusMonth.ReadOnly = true;
            this.cMinusMonth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusMonth.TextType = VELRODEX.Core.TextType.String;
            this.cMinusMonth.Width = 80;
            // 
            // cMinusQuarter
            // 
            this.cMinusQuarter.AllowNull = true;
            this.cMinusQuarter.DataPropertyName = "MinusQuarter";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cMinusQuarter.DefaultCellStyle = dataGridViewCellStyle16;
            this.cMinusQuarter.HeaderText = "本季";
            this.cMinusQuarter.InitTag = null;
            this.cMinusQuarter.InitValue = null;
            this.cMinusQuarter.IsSystemColumn = false;
            this.cMinusQuarter.MaxInputLength = 255;
            this.cMinusQuarter.Name = "cMinusQuarter";
            this.cMinusQuarter.ReadOnly = true;
            this.cMinusQuarter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusQuarter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusQuarter.TextType = VELRODEX.Core.TextType.String;
            this.cMinusQuarter.Width = 80;
            // 
            // cMinusYear
            // 
            this.cMinusYear.AllowNull = true;
            this.cMinusYear.DataPropertyName = "MinusYear";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cMinusYear.DefaultCellStyle = dataGridViewCellStyle17;
            this.cMinusYear.HeaderText = "本年";
            this.cMinusYear.InitTag = null;
            this.cMinusYear.InitValue = null;
            this.cMinusYear.IsSystemColumn = false;
            this.cMinusYear.MaxInputLength = 255;
            this.cMinusYear.Name = "cMinusYear";
            this.cMinusYear.ReadOnly = true;
            this.cMinusYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusYear.TextType = VELRODEX.Core.TextType.String;
            this.cMinusYear.Width = 80;
            // 
            // cBalanceDay
            // 
            this.cBalanceDay.AllowNull = true;
            this.cBalanceDay.DataPropertyName = "BalanceDay";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cBalanceDay.DefaultCellStyle = dataGridViewCellStyle18;
            this.cBalanceDay.HeaderText = "本日";
            this.cBalanceDay.InitTag = null;
            this.cBalanceDay.InitValue = null;
            this.cBalanceDay.IsSystemColumn = false;
            this.cBalanceDay.MaxInputLength = 255;
            this.cBalanceDay.Name = "cBalanceDay";
            this.cBalanceDay.ReadOnly = true;
            this.cBalanceDay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBalanceDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBalanceDay.TextType = VELRODEX.Core.TextType.String;
            this.cBalanceDay.Width = 80;
            // 
            // cBalanceWeek
            // 
            this.cBalanceWeek.AllowNull = true;
            this.cBalanceWeek.DataPropertyName = "BalanceWeek";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cBalanceWeek.DefaultCellStyle = dataGridViewCellStyle19;
            this.cBalanceWeek.HeaderText = "本周";
            this.cBalanceWeek.InitTag = null;
            this.cBalanceWeek.InitValue = null;
            this.cBalanceWeek.IsSystemColumn = false;
            this.cBalanceWeek.MaxInputLength = 255;
            this.cBalanceWeek.Name = "cBalanceWeek";
            this.cBalanceWeek.ReadOnly = true;
            this.cBalanceWeek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBalanceWeek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBalanceWeek.TextType = VELRODEX.Core.TextType.String;
            this.cBalanceWeek.Width = 80;
            // 
            // cBalanceMonth
            // 
            this.cBalanceMonth.AllowNull = true;
            this.cBalanceMonth.DataPropertyName = "BalanceMonth";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Format = "d";
            this.cBalanceMonth.DefaultCellStyle = dataGridViewCellStyle20;
            this.cBalanceMonth.HeaderText = "本月";
            this.cBalanceMonth.InitTag = null;
            this.cBalanceMonth.InitValue = null;
            this.cBalanceMonth.IsSystemColumn = false;
            this.cBalanceMonth.MaxInputLength = 255;
            this.cBalanceMonth.Name = "cBalanceMonth";
            this.cBalanceMonth.ReadOnly = true;
            this.cBalanceMonth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBalanceMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBalanceMonth.TextType = VELRODEX.Core.TextType.String;
            this.cBalanceMonth.Width = 80;
            // 
            // cBalanceQuarter
            // 
            this.cBalanceQuarter.AllowNull = true;
            this.cBalanceQuarter.DataPropertyName = "BalanceQuarter";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.cBalanceQuarter.DefaultCellStyle = dataGridViewCellStyle21;
            this.cBalanceQuarter.HeaderText = "本季";
            this.cBalanceQuarter.InitTag = "-100";
            this.cBalanceQuarter.InitValue = "";
            this.cBalanceQuarter.IsSystemColumn = false;
            this.cBalanceQuarter.MaxInputLength = 255;
            this.cBalanceQuarter.Name = "cBalanceQuarter";
            this.cBalanceQuarter.ReadOnly = true;
            this.cBalanceQuarter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBalanceQuarter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBalanceQuarter.TextType = VELRODEX.Core.TextType.String;
            this.cBalanceQuarter.Width = 80;
            // 
            // cBalanceYear
            // 
            this.cBalanceYear.AllowNull = true;
            this.cBalanceYear.DataPropertyName = "BalanceYear";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            this.cBalanceYear.DefaultCellStyle = dataGridViewCellStyle22;
            this.cBalanceYear.HeaderText = "本年";
            this.cBalanceYear.InitTag = null;
            this.cBalanceYear.InitValue = null;
            this.cBalanceYear.IsSystemColumn = false;
            this.cBalanceYear.MaxInputLength = 255;
            this.cBalanceYear.Name = "cBalanceYear";
            this.cBalanceYear.ReadOnly = true;
            this.cBalanceYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBalanceYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBalanceYear.TextType = VELRODEX.Core.TextType.String;
            this.cBalanceYear.Width = 80;
            // 
            // cTypeID
            // 
            this.cTypeID.AllowNull = true;
            this.cTypeID.DataPropertyName = "TypeID";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            this.cTypeID.DefaultCellStyle = dataGridViewCellStyle23;
            this.cTypeID.HeaderText = "cTypeID";
            this.cTypeID.InitTag = null;
            this.cTypeID.InitValue = null;
            this.cTypeID.IsSystemColumn = false;
            this.cTypeID.MaxInputLength = 255;
            this.cTypeID.Name = "cTypeID";
            this.cTypeID.ReadOnly = true;
            this.cTypeID.TextType = VELRODEX.Core.TextType.String;
            this.cTypeID.Visible = false;
            // 
            // GoodsProfitReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 568);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "GoodsProfitReport";
            this.Text = "商品利润报表";
            this.Load += new System.EventHandler(this.GoodsProfitReport_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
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
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddDay;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddWeek;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddMonth;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddQuarter;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddYear;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMinusDay;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMinusWeek;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMinusMonth;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMinusQuarter;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMinusYear;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBalanceDay;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBalanceWeek;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBalanceMonth;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cBalanceQuarter;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBalanceYear;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cTypeID;
    }
}
