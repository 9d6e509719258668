/*
 * Shows a read-only grid of member recharge and consumption amounts per type, with day, week,
 * month, quarter and year columns and an account amount, for the date picked. The constructor
 * builds the controls, then InitUI sets the column text types and two spanning headers. On Load
 * the grid is filled and ControlStyle is applied. Every refresh goes through DgvListDataBind,
 * which passes the date picker's value to MemberCostReportBLL.GetData and binds the returned
 * DataTable. The previous-day and next-day buttons and closing the picker's calendar all end in
 * that call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.BLL;
using VELRODEX.Core;
using System.Data.SqlClient;
using System.Data;


namespace DRADELIN.Member
{
    /// <summary>
    /// 会员日报表
    /// </summary>
    public class CostReport : ListForm 
    {
        #region 自动生成的代码======

        /// <summary>
        /// Container the tool strip is created with; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private ToolStripSeparator toolStripSeparator3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private Panel panel2;
        private Panel panelContainer;
        private Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private Panel panelTop;
        private Panel panelQuery;
        private Panel pantitle;
        private Label labtitle;
        private Button butPreviousDay;
        /// <summary>
        /// Date whose report is shown; its Value is the only input passed to GetData.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datDay;
        private Button butNextDay;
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
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAll;
        /// <summary>
        /// Hidden TypeID column, which InitUI flags as a system column even though the designer
        /// code sets it to false.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cTypeID;
        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        public CostReport()
        {
            InitializeComponent();

            // InitUI must run after InitializeComponent, because it changes the columns and reads
            // labtitle.Text, and the designer code creates both.
            InitUI();
        }

        private void CostReport_Load(object sender, EventArgs e)
        {
            // Loads the report for the picker's initial value before the style is applied.
            this.DgvListDataBind();
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        #region 重载=========

        protected override void InitUI()
        {
            //----------几个字符类型-----------
            this.cTypeID.IsSystemColumn = true;
            // These assignments replace the ZeroAndPositiveNumber1 text type that
            // InitializeComponent gives every amount column with PositiveNumber2.
            this.cAddDay.TextType = TextType.PositiveNumber2;
            this.cAddWeek.TextType = TextType.PositiveNumber2;
            this.cAddMonth.TextType = TextType.PositiveNumber2;
            this.cAddQuarter.TextType = TextType.PositiveNumber2;
            this.cAddYear.TextType = TextType.PositiveNumber2;

            this.cMinusDay.TextType = TextType.PositiveNumber2;
            this.cMinusWeek.TextType = TextType.PositiveNumber2;
            this.cMinusMonth.TextType = TextType.PositiveNumber2;
            this.cMinusQuarter.TextType = TextType.PositiveNumber2;
            this.cMinusYear.TextType = TextType.PositiveNumber2;

            this.cAll.TextType = TextType.PositiveNumber2;

            //--------------------------------
            this.dgvList.ExportExcelName = this.labtitle.Text;

            // Spans count from the column's index in the AddRange order. Index 0 is cTypeName, so
            // (1, 5) covers cAddDay through cAddYear and (6, 5) covers cMinusDay through
            // cMinusYear. cAll (11) and cTypeID (12) fall outside both spans. Both groups reuse
            // the headers 本日 to 本年, so only these span headers tell them apart. Reordering the
            // columns would shift the groups.
            this.dgvList.AddSpanHeader(1, 5, "充值");
            this.dgvList.AddSpanHeader(6, 5, "消费");


        }

        /// <summary>
        /// 刷新
        /// </summary>
        protected override void DgvListDataBind()
        {
            SplashScreen.BeginDisplay(WaitTypes.LoadDataWait);


            MemberCostReportBLL mcbll = new MemberCostReportBLL();


            // The columns bind by DataPropertyName, so the table needs columns named TypeName,
            // AddDay to AddYear, MinusDay to MinusYear, All and TypeID.
            DataTable dt = mcbll.GetData(datDay.Value);

            

            // Clearing the source first drops the old binding before the new table is attached.
            this.dgvList.DataSource = null;
            this.dgvList.DataSource = dt;



            // Closes the wait screen opened by BeginDisplay at the start of this method.
            SplashScreen.EndDisplay();

        }

        public override void GetMsg(EventMsgs msg, object obj)
        {


        }

        /// <summary>
        /// 反回查询条件
        /// </summary>
        /// <returns></returns>
        protected override string GetWhere()
        {
            string condtion = "";
            return condtion;
        }

        public override void OpenDetailWindow()
        {

        }

        #endregion

        #region 事件===========

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;


        }



        private void butPreviousDay_Click(object sender, EventArgs e)
        {
            // Setting Value does not refresh the grid by itself, because only CloseUp is wired to
            // a handler, so the bind is called explicitly.
            this.datDay.Value = this.datDay.Value.AddDays(-1);
            DgvListDataBind();
        }

        private void butNextDay_Click(object sender, EventArgs e)
        {
            this.datDay.Value = this.datDay.Value.AddDays(1);
            DgvListDataBind();
        }

        private void datDay_CloseUp(object sender, EventArgs e)
        {
            // Wired to CloseUp in InitializeComponent, so the report reloads when the calendar
            // drop-down closes.
            DgvListDataBind();
        }

        #endregion

        #region 清理资源========

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called with disposing true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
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
            this.cAll = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.panel1.Dock = DockStyle.Top;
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
            this.toptoolStrip.ImageScalingSize = new Size(24, 24);
            this.toptoolStrip.Items.AddRange(new ToolStripItem[] {
            this.butRefresh,
            this.toolStripSeparator3,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = ToolStripRenderMode.System;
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
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1082, 523);
            this.panel2.TabIndex = 3;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Dock = DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 82);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1082, 441);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = DockStyle.Fill;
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
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvList.ColumnHeadersHeight = 40;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] {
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
            this.cAll,
            this.cTypeID});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle8;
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
            this.panelTop.Dock = DockStyle.Top;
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
            this.panelQuery.Dock = DockStyle.Fill;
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
            this.pantitle.Dock = DockStyle.Top;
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
            this.labtitle.Text = "会员消费报表";
            // 
            // cTypeName
            // 
            this.cTypeName.AllowNull = true;
            this.cTypeName.DataPropertyName = "TypeName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cTypeName.DefaultCellStyle = dataGridViewCellStyle9;
            this.cTypeName.HeaderText = "类型";
            this.cTypeName.InitTag = null;
            this.cTypeName.InitValue = null;
            this.cTypeName.IsSystemColumn = false;
            this.cTypeName.MaxInputLength = 255;
            this.cTypeName.Name = "cTypeName";
            this.cTypeName.ReadOnly = true;
            this.cTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTypeName.TextType = VELRODEX.Core.TextType.None;
            this.cTypeName.Width = 160;
            // 
            // cAddDay
            // 
            this.cAddDay.AllowNull = true;
            this.cAddDay.DataPropertyName = "AddDay";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "f";
            this.cAddDay.DefaultCellStyle = dataGridViewCellStyle10;
            this.cAddDay.HeaderText = "本日";
            this.cAddDay.InitTag = null;
            this.cAddDay.InitValue = null;
            this.cAddDay.IsSystemColumn = false;
            this.cAddDay.MaxInputLength = 255;
            this.cAddDay.Name = "cAddDay";
            this.cAddDay.ReadOnly = true;
            this.cAddDay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddDay.TextType = VELRODEX.Core.TextType.ZeroAndPositiveNumber1;
            this.cAddDay.Width = 80;
            // 
            // cAddWeek
            // 
            this.cAddWeek.AllowNull = true;
            this.cAddWeek.DataPropertyName = "AddWeek";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Format = "f";
            this.cAddWeek.DefaultCellStyle = dataGridViewCellStyle11;
            this.cAddWeek.HeaderText = "本周";
            this.cAddWeek.InitTag = null;
            this.cAddWeek.InitValue = null;
            this.cAddWeek.IsSystemColumn = false;
            this.cAddWeek.MaxInputLength = 255;
            this.cAddWeek.Name = "cAddWeek";
            this.cAddWeek.ReadOnly = true;
            this.cAddWeek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddWeek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddWeek.TextType = VELRODEX.Core.TextType.ZeroAndPositiveNumber1;
            this.cAddWeek.Width = 80;
            // 
            // cAddMonth
            // 
            this.cAddMonth.AllowNull = true;
            this.cAddMonth.DataPropertyName = "AddMonth";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "f";
            this.cAddMonth.DefaultCellStyle = dataGridViewCellStyle12;
            this.cAddMonth.HeaderText = "本月";
            this.cAddMonth.InitTag = null;
            this.cAddMonth.InitValue = null;
            this.cAddMonth.IsSystemColumn = false;
            this.cAddMonth.MaxInputLength = 255;
            this.cAddMonth.Name = "cAddMonth";
            this.cAddMonth.ReadOnly = true;
            this.cAddMonth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddMonth.TextType = VELRODEX.Core.TextType.ZeroAndPositiveNumber1;
            this.cAddMonth.Width = 80;
            // 
            // cAddQuarter
            // 
            this.cAddQuarter.AllowNull = true;
            this.cAddQuarter.DataPropertyName = "AddQuarter";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Format = "f";
            this.cAddQuarter.DefaultCellStyle = dataGridViewCellStyle13;
            this.cAddQuarter.HeaderText = "本季";
            this.cAddQuarter.InitTag = null;
            this.cAddQuarter.InitValue = null;
            this.cAddQuarter.IsSystemColumn = false;
            this.cAddQuarter.MaxInputLength = 255;
            this.cAddQuarter.Name = "cAddQuarter";
            this.cAddQuarter.ReadOnly = true;
            this.cAddQuarter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddQuarter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddQuarter.TextType = VELRODEX.Core.TextType.ZeroAndPositiveNumber1;
            this.cAddQuarter.Width = 80;
            // 
            // cAddYear
            // 
            this.cAddYear.AllowNull = true;
            this.cAddYear.DataPropertyName = "AddYear";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Format = "f";
            this.cAddYear.DefaultCellStyle = dataGridViewCellStyle14;
            this.cAddYear.HeaderText = "本年";
            this.cAddYear.InitTag = null;
            this.cAddYear.InitValue = null;
            this.cAddYear.IsSystemColumn = false;
            this.cAddYear.MaxInputLength = 255;
            this.cAddYear.Name = "cAddYear";
            this.cAddYear.ReadOnly = true;
            this.cAddYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddYear.TextType = VELRODEX.Core.TextType.ZeroAndPositiveNumber1;
            this.cAddYear.Width = 80;
            // 
            // cMinusDay
            // 
            this.cMinusDay.AllowNull = true;
            this.cMinusDay.DataPropertyName = "MinusDay";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Format = "f";
            this.cMinusDay.DefaultCellStyle = dataGridViewCellStyle15;
            this.cMinusDay.HeaderText = "本日";
            this.cMinusDay.InitTag = null;
            this.cMinusDay.InitValue = null;
            this.cMinusDay.IsSystemColumn = false;
            this.cMinusDay.MaxInputLength = 255;
            this.cMinusDay.Name = "cMinusDay";
            this.cMinusDay.ReadOnly = true;
            this.cMinusDay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusDay.TextType = VELRODEX.Core.TextType.ZeroAndPositiveNumber1;
            this.cMinusDay.Width = 80;
            // 
            // cMinusWeek
            // 
            this.cMinusWeek.AllowNull = true;
            this.cMinusWeek.DataPropertyName = "MinusWeek";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Format = "f";
            this.cMinusWeek.DefaultCellStyle = dataGridViewCellStyle16;
            this.cMinusWeek.HeaderText = "本周";
            this.cMinusWeek.InitTag = null;
            this.cMinusWeek.InitValue = null;
            this.cMinusWeek.IsSystemColumn = false;
            this.cMinusWeek.MaxInputLength = 255;
            this.cMinusWeek.Name = "cMinusWeek";
            this.cMinusWeek.ReadOnly = true;
            this.cMinusWeek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusWeek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusWeek.TextType = VELRODEX.Core.TextType.ZeroAndPositiveNumber1;
            this.cMinusWeek.Width = 80;
            // 
            // cMinusMonth
            // 
            this.cMinusMonth.AllowNull = true;
            this.cMinusMonth.DataPropertyName = "MinusMonth";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Format = "f";
            this.cMinusMonth.DefaultCellStyle = dataGridViewCellStyle17;
            this.cMinusMonth.HeaderText = "本月";
            this.cMinusMonth.InitTag = null;
            this.cMinusMonth.InitValue = null;
            this.cMinusMonth.IsSystemColumn = false;
            this.cMinusMonth.MaxInputLength = 255;
            this.cMinusMonth.Name = "cMinusMonth";
            this.cMinusMonth.ReadOnly = true;
            this.cMinusMonth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusMonth.TextType = VELRODEX.Core.TextType.ZeroAndPositiveNumber1;
            this.cMinusMonth.Width = 80;
            // 
            // cMinusQuarter
            // 
            this.cMinusQuarter.AllowNull = true;
            this.cMinusQuarter.DataPropertyName = "MinusQuarter";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Format = "f";
            this.cMinusQuarter.DefaultCellStyle = dataGridViewCellStyle18;
            this.cMinusQuarter.HeaderText = "本季";
            this.cMinusQuarter.InitTag = null;
            this.cMinusQuarter.InitValue = null;
            this.cMinusQuarter.IsSystemColumn = false;
            this.cMinusQuarter.MaxInputLength = 255;
            this.cMinusQuarter.Name = "cMinusQuarter";
            this.cMinusQuarter.ReadOnly = true;
            this.cMinusQuarter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusQuarter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusQuarter.TextType = VELRODEX.Core.TextType.ZeroAndPositiveNumber1;
            this.cMinusQuarter.Width = 80;
            // 
            // cMinusYear
            // 
            this.cMinusYear.AllowNull = true;
            this.cMinusYear.DataPropertyName = "MinusYear";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Format = "f";
            this.cMinusYear.DefaultCellStyle = dataGridViewCellStyle19;
            this.cMinusYear.HeaderText = "本年";
            this.cMinusYear.InitTag = null;
            this.cMinusYear.InitValue = null;
            this.cMinusYear.IsSystemColumn = false;
            this.cMinusYear.MaxInputLength = 255;
            this.cMinusYear.Name = "cMinusYear";
            this.cMinusYear.ReadOnly = true;
            this.cMinusYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusYear.TextType = VELRODEX.Core.TextType.ZeroAndPositiveNumber1;
            this.cMinusYear.Width = 80;
            // 
            // cAll
            // 
            this.cAll.AllowNull = true;
            this.cAll.DataPropertyName = "All";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Format = "f";
            this.cAll.DefaultCellStyle = dataGridViewCellStyle20;
            this.cAll.HeaderText = "帐户金额";
            this.cAll.InitTag = null;
            this.cAll.InitValue = null;
            this.cAll.IsSystemColumn = false;
            this.cAll.MaxInputLength = 255;
            this.cAll.Name = "cAll";
            this.cAll.ReadOnly = true;
            this.cAll.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAll.TextType = VELRODEX.Core.TextType.ZeroAndPositiveNumber1;
            this.cAll.Width = 80;
            // 
            // cTypeID
            // 
            this.cTypeID.AllowNull = true;
            this.cTypeID.DataPropertyName = "TypeID";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.cTypeID.DefaultCellStyle = dataGridViewCellStyle21;
            this.cTypeID.HeaderText = "cTypeID";
            this.cTypeID.InitTag = null;
            this.cTypeID.InitValue = null;
            this.cTypeID.IsSystemColumn = false;
            this.cTypeID.MaxInputLength = 255;
            this.cTypeID.Name = "cTypeID";
            this.cTypeID.ReadOnly = true;
            this.cTypeID.TextType = VELRODEX.Core.TextType.None;
            this.cTypeID.Visible = false;
            // 
            // CostReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 568);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "CostReport";
            this.Text = "会员消费报表";
            this.Load += new System.EventHandler(this.CostReport_Load);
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
        #endregion
    }
}
