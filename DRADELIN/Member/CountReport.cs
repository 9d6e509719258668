/*
 * Shows a member count report for one chosen day. The day in datDay is passed to
 * MemberCountReportBLL.GetData, and the returned table is bound to dgvList. Each grid column picks
 * its field by DataPropertyName: TypeName, AddDay to AddYear, MinusDay to MinusYear, All and
 * TypeID. The constructor builds the controls and then calls InitUI to adjust them. Load runs the
 * first query, and the day buttons and the picker's CloseUp run it again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN.Member
{
    public class CountReport : ListForm
    {
        private System.ComponentModel.IContainer components;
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
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAll;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cTypeID;
        private System.Windows.Forms.Label labNote;

        #region 初始化

        public CountReport()
        {
            // InitializeComponent must run before InitUI, because InitUI reads columns and
            // labtitle that exist only after the designer code creates them.
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// 页面加载时，绑定dgvList
        /// </summary>
        private void CountReport_Load(object sender, EventArgs e)
        {
            this.DgvListDataBind();

            //控件样式
            ClassLib.ControlStyle cz = new DRADELIN.ClassLib.ControlStyle(this);
            cz.SetStyle();
        }

        /// <summary>
        ///  页面控件的初始化
        /// </summary>
        protected override void InitUI()
        {
            // Replaces the false set in InitializeComponent, so the hidden TypeID column is
            // flagged as a system column.
            cTypeID.IsSystemColumn = true;

            // The designer gives every count column TextType.Normal. These lines switch all eleven
            // count columns to AmtStr, leaving only cTypeName and cTypeID as Normal.
            cAddDay.TextType = TextType.AmtStr;
            cAddWeek.TextType = TextType.AmtStr;
            cAddMonth.TextType = TextType.AmtStr;
            cAddQuarter.TextType = TextType.AmtStr;
            cAddYear.TextType = TextType.AmtStr;

            cMinusDay.TextType = TextType.AmtStr;
            cMinusWeek.TextType = TextType.AmtStr;
            cMinusMonth.TextType = TextType.AmtStr;
            cMinusQuarter.TextType = TextType.AmtStr;
            cMinusYear.TextType = TextType.AmtStr;

            cAll.TextType = TextType.AmtStr;

            // The export name comes from the title label's text, so changing the title also
            // changes the export name.
            dgvList.ExportExcelName = this.labtitle.Text;

            // In the AddRange order, cTypeName is index 0, indexes 1 to 5 are the five Add columns
            // and 6 to 10 are the five Minus columns. Reordering the columns means changing these
            // numbers.
            dgvList.AddSpanHeader(1, 5, "新增");
            dgvList.AddSpanHeader(6, 5, "减少");
        }       

        #endregion

        #region 公共方法
        /// <summary>
        /// 绑定dgvList
        /// </summary>
        protected override void DgvListDataBind()
        {
            SplashScreen.BeginDisplay(WaitTypes.Query);

            MemberCountReportBLL b = new MemberCountReportBLL();

            // The grid binds by DataPropertyName, so the returned table needs columns named
            // TypeName, AddDay and so on, or the matching cells stay empty.
            DataTable data = b.GetData(datDay.Value);

            dgvList.DataSource = data;

            SplashScreen.EndDisplay();
        }

        /// <summary>
        /// 接受的消息推送
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        protected override string GetWhere()
        {
            return "";
        }

        /// <summary>
        /// 打开表单
        /// </summary>
        public override void OpenDetailWindow()
        {
        }
        #endregion

        #region 控件事件

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
            }
        }
        #endregion

        private void butPreviousDay_Click(object sender, EventArgs e)
        {
            // AddDays crosses month and year boundaries, so stepping back from the first of a
            // month lands on the last day of the previous month.
            datDay.Value = datDay.Value.AddDays(-1);
            this.DgvListDataBind();
        }

        private void butNextDay_Click(object sender, EventArgs e)
        {
            datDay.Value = datDay.Value.AddDays(1);
            this.DgvListDataBind();
        }

        private void datDay_CloseUp(object sender, EventArgs e)
        {
            // The report reloads when the drop-down closes; this form wires no handler for other
            // value changes.
            this.DgvListDataBind();
        }

        protected override void Dispose(bool disposing)
        {
            // components is the container passed to toptoolStrip's constructor. It is disposed
            // only when disposing is true, and then the base form releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.labNote = new System.Windows.Forms.Label();
            this.datDay = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.butNextDay = new System.Windows.Forms.Button();
            this.butPreviousDay = new System.Windows.Forms.Button();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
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
            this.butRefresh.HotKey = System.Windows.Forms.Keys.F5;
            this.butRefresh.Image = global::DRADELIN.Properties.Resources.refresh;
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(45, 42);
            this.butRefresh.Text = "刷  新";
            this.butRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butRefresh.ToolTipText = "刷新列表【F5】";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 45);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(45, 42);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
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
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
            this.cAll,
            this.cTypeID});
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
            this.cTypeName.IsAmountValue = false;
            this.cTypeName.IsSystemColumn = false;
            this.cTypeName.MaxInputLength = 255;
            this.cTypeName.Name = "cTypeName";
            this.cTypeName.ReadOnly = true;
            this.cTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTypeName.TextType = VELRODEX.Core.TextType.Normal;
            this.cTypeName.Width = 160;
            // 
            // cAddDay
            // 
            this.cAddDay.AllowNull = true;
            this.cAddDay.DataPropertyName = "AddDay";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cAddDay.DefaultCellStyle = dataGridViewCellStyle5;
            this.cAddDay.HeaderText = "本日";
            this.cAddDay.InitTag = null;
            this.cAddDay.InitValue = null;
            this.cAddDay.IsAmountValue = false;
            this.cAddDay.IsSystemColumn = false;
            this.cAddDay.MaxInputLength = 255;
            this.cAddDay.Name = "cAddDay";
            this.cAddDay.ReadOnly = true;
            this.cAddDay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddDay.TextType = VELRODEX.Core.TextType.Normal;
            this.cAddDay.Width = 70;
            // 
            // cAddWeek
            // 
            this.cAddWeek.AllowNull = true;
            this.cAddWeek.DataPropertyName = "AddWeek";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cAddWeek.DefaultCellStyle = dataGridViewCellStyle6;
            this.cAddWeek.HeaderText = "本周";
            this.cAddWeek.InitTag = null;
            this.cAddWeek.InitValue = null;
            this.cAddWeek.IsAmountValue = false;
            this.cAddWeek.IsSystemColumn = false;
            this.cAddWeek.MaxInputLength = 255;
            this.cAddWeek.Name = "cAddWeek";
            this.cAddWeek.ReadOnly = true;
            this.cAddWeek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddWeek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddWeek.TextType = VELRODEX.Core.TextType.Normal;
            this.cAddWeek.Width = 70;
            // 
            // cAddMonth
            // 
            this.cAddMonth.AllowNull = true;
            this.cAddMonth.DataPropertyName = "AddMonth";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "d";
            this.cAddMonth.DefaultCellStyle = dataGridViewCellStyle7;
            this.cAddMonth.HeaderText = "本月";
            this.cAddMonth.InitTag = null;
            this.cAddMonth.InitValue = null;
            this.cAddMonth.IsAmountValue = false;
            this.cAddMonth.IsSystemColumn = false;
            this.cAddMonth.MaxInputLength = 255;
            this.cAddMonth.Name = "cAddMonth";
            this.cAddMonth.ReadOnly = true;
            this.cAddMonth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddMonth.TextType = VELRODEX.Core.TextType.Normal;
            this.cAddMonth.Width = 70;
            // 
            // cAddQuarter
            // 
            this.cAddQuarter.AllowNull = true;
            this.cAddQuarter.DataPropertyName = "AddQuarter";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cAddQuarter.DefaultCellStyle = dataGridViewCellStyle8;
            this.cAddQuarter.HeaderText = "本季";
            this.cAddQuarter.InitTag = null;
            this.cAddQuarter.InitValue = null;
            this.cAddQuarter.IsAmountValue = false;
            this.cAddQuarter.IsSystemColumn = false;
            this.cAddQuarter.MaxInputLength = 255;
            this.cAddQuarter.Name = "cAddQuarter";
            this.cAddQuarter.ReadOnly = true;
            this.cAddQuarter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddQuarter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddQuarter.TextType = VELRODEX.Core.TextType.Normal;
            this.cAddQuarter.Width = 70;
            // 
            // cAddYear
            // 
            this.cAddYear.AllowNull = true;
            this.cAddYear.DataPropertyName = "AddYear";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cAddYear.DefaultCellStyle = dataGridViewCellStyle9;
            this.cAddYear.HeaderText = "本年";
            this.cAddYear.InitTag = null;
            this.cAddYear.InitValue = null;
            this.cAddYear.IsAmountValue = false;
            this.cAddYear.IsSystemColumn = false;
            this.cAddYear.MaxInputLength = 255;
            this.cAddYear.Name = "cAddYear";
            this.cAddYear.ReadOnly = true;
            this.cAddYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddYear.TextType = VELRODEX.Core.TextType.Normal;
            this.cAddYear.Width = 70;
            // 
            // cMinusDay
            // 
            this.cMinusDay.AllowNull = true;
            this.cMinusDay.DataPropertyName = "MinusDay";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cMinusDay.DefaultCellStyle = dataGridViewCellStyle10;
            this.cMinusDay.HeaderText = "本日";
            this.cMinusDay.InitTag = null;
            this.cMinusDay.InitValue = null;
            this.cMinusDay.IsAmountValue = false;
            this.cMinusDay.IsSystemColumn = false;
            this.cMinusDay.MaxInputLength = 255;
            this.cMinusDay.Name = "cMinusDay";
            this.cMinusDay.ReadOnly = true;
            this.cMinusDay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusDay.TextType = VELRODEX.Core.TextType.Normal;
            this.cMinusDay.Width = 70;
            // 
            // cMinusWeek
            // 
            this.cMinusWeek.AllowNull = true;
            this.cMinusWeek.DataPropertyName = "MinusWeek";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cMinusWeek.DefaultCellStyle = dataGridViewCellStyle11;
            this.cMinusWeek.HeaderText = "本周";
            this.cMinusWeek.InitTag = null;
            this.cMinusWeek.InitValue = null;
            this.cMinusWeek.IsAmountValue = false;
            this.cMinusWeek.IsSystemColumn = false;
            this.cMinusWeek.MaxInputLength = 255;
            this.cMinusWeek.Name = "cMinusWeek";
            this.cMinusWeek.ReadOnly = true;
            this.cMinusWeek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusWeek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusWeek.TextType = VELRODEX.Core.TextType.Normal;
            this.cMinusWeek.Width = 70;
            // 
            // cMinusMonth
            // 
            this.cMinusMonth.AllowNull = true;
            this.cMinusMonth.DataPropertyName = "MinusMonth";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "d";
            this.cMinusMonth.DefaultCellStyle = dataGridViewCellStyle12;
            this.cMinusMonth.HeaderText = "本月";
            this.cMinusMonth.InitTag = null;
            this.cMinusMonth.InitValue = null;
            this.cMinusMonth.IsAmountValue = false;
            this.cMinusMonth.IsSystemColumn = false;
            this.cMinusMonth.MaxInputLength = 255;
            this.cMinusMonth.Name = "cMinusMonth";
            this.cMinusMonth.ReadOnly = true;
            this.cMinusMonth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusMonth.TextType = VELRODEX.Core.TextType.Normal;
            this.cMinusMonth.Width = 70;
            // 
            // cMinusQuarter
            // 
            this.cMinusQuarter.AllowNull = true;
            this.cMinusQuarter.DataPropertyName = "MinusQuarter";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cMinusQuarter.DefaultCellStyle = dataGridViewCellStyle13;
            this.cMinusQuarter.HeaderText = "本季";
            this.cMinusQuarter.InitTag = null;
            this.cMinusQuarter.InitValue = null;
            this.cMinusQuarter.IsAmountValue = false;
            this.cMinusQuarter.IsSystemColumn = false;
            this.cMinusQuarter.MaxInputLength = 255;
            this.cMinusQuarter.Name = "cMinusQuarter";
            this.cMinusQuarter.ReadOnly = true;
            this.cMinusQuarter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusQuarter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusQuarter.TextType = VELRODEX.Core.TextType.Normal;
            this.cMinusQuarter.Width = 70;
            // 
            // cMinusYear
            // 
            this.cMinusYear.AllowNull = true;
            this.cMinusYear.DataPropertyName = "MinusYear";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cMinusYear.DefaultCellStyle = dataGridViewCellStyle14;
            this.cMinusYear.HeaderText = "本年";
            this.cMinusYear.InitTag = null;
            this.cMinusYear.InitValue = null;
            this.cMinusYear.IsAmountValue = false;
            this.cMinusYear.IsSystemColumn = false;
            this.cMinusYear.MaxInputLength = 255;
            this.cMinusYear.Name = "cMinusYear";
            this.cMinusYear.ReadOnly = true;
            this.cMinusYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMinusYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusYear.TextType = VELRODEX.Core.TextType.Normal;
            this.cMinusYear.Width = 70;
            // 
            // cAll
            // 
            this.cAll.AllowNull = true;
            this.cAll.DataPropertyName = "All";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cAll.DefaultCellStyle = dataGridViewCellStyle15;
            this.cAll.HeaderText = "会员数";
            this.cAll.InitTag = null;
            this.cAll.InitValue = null;
            this.cAll.IsAmountValue = false;
            this.cAll.IsSystemColumn = false;
            this.cAll.MaxInputLength = 255;
            this.cAll.Name = "cAll";
            this.cAll.ReadOnly = true;
            this.cAll.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAll.TextType = VELRODEX.Core.TextType.Normal;
            this.cAll.Width = 70;
            // 
            // cTypeID
            // 
            this.cTypeID.AllowNull = true;
            this.cTypeID.DataPropertyName = "TypeID";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cTypeID.DefaultCellStyle = dataGridViewCellStyle16;
            this.cTypeID.HeaderText = "cTypeID";
            this.cTypeID.InitTag = null;
            this.cTypeID.InitValue = null;
            this.cTypeID.IsAmountValue = false;
            this.cTypeID.IsSystemColumn = false;
            this.cTypeID.MaxInputLength = 255;
            this.cTypeID.Name = "cTypeID";
            this.cTypeID.ReadOnly = true;
            this.cTypeID.TextType = VELRODEX.Core.TextType.Normal;
            this.cTypeID.Visible = false;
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
            // labNote
            // 
            this.labNote.AutoSize = true;
            this.labNote.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNote.ForeColor = System.Drawing.Color.Red;
            this.labNote.Location = new System.Drawing.Point(495, 18);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(512, 12);
            this.labNote.TabIndex = 61;
            this.labNote.Text = "提示：“新增”以会员的注册日期为统计对象，“减少”以会员的有效日期为统计对象。";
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
            this.labtitle.Text = "会员数量报表";
            // 
            // CountReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 558);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "CountReport";
            this.Text = "会员数量报表";
            this.Load += new System.EventHandler(this.CountReport_Load);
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
    }
}
