/*
 * A read-only report form lists purchase spending by type for one chosen day, with columns for the
 * day, week, month, quarter, year and all time. The constructor builds the controls and then
 * adjusts the grid columns. On Load, and whenever the day changes, DgvListDataBind asks
 * PurchasePayReportBLL for a DataTable for the picker's date and binds it to the grid. The
 * previous-day and next-day buttons move the date by one day and reload.
 */
using System;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using VELRODEX.Core;
using VELRODEX.BLL;

namespace DRADELIN.PurchaseOrder
{
	/// <summary>
	/// PayMoneyReport 的摘要说明。
	/// </summary>
	public class PayMoneyReport : VELRODEX.Core.ControlLib.FormEx.ListForm
	{
		/// <summary>
		/// Container the tool strip is created with; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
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
		/// <summary>
		/// The selected day, and the only input to the report query.
		/// </summary>
		private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datDay;
		private System.Windows.Forms.Button butNextDay;
		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cTypeName;
		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cDay;
		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cWeek;
		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMonth;
		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cQuarter;
		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cYear;
		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAll;
		public PayMoneyReport()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// This must run after InitializeComponent, because InitUI reads the columns and the
			// title label that it creates.
			this.InitUI();
		}

		// 装载初始数据
		private void PayMoneyReport_Load(object sender, System.EventArgs e)
		{
			// 绑定数据
			this.DgvListDataBind();

			//样式初始化
			DRADELIN.ClassLib.ControlStyle controlStyle = new DRADELIN.ClassLib.ControlStyle(this);
			controlStyle.SetStyle();
		}

		// 初始化界面布局
		protected override void InitUI()
		{ 
			//列类型设置
			this.cDay.TextType = VELRODEX.Core.TextType.TextTypeDecimal;
			// With the line above, this replaces the TextTypeDouble that InitializeComponent gives
			// the period columns, so all six amount columns use the decimal type cAll already has.
			this.cWeek.TextType = VELRODEX.Core.TextType.TextTypeDecimal;
			this.cMonth.TextType = VELRODEX.Core.TextType.TextTypeDecimal;
			this.cQuarter.TextType = VELRODEX.Core.TextType.TextTypeDecimal;
			this.cYear.TextType = VELRODEX.Core.TextType.TextTypeDecimal;
			this.cAll.TextType = VELRODEX.Core.TextType.TextTypeDecimal;

			//表格导出备用名称
			dgvList.ExportExcelName = this.labtitle.Text;
		}

		//数据绑定
		protected override void DgvListDataBind()
		{
			SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.Loading);

			PurchasePayReportBLL bll = new PurchasePayReportBLL();
			// Only the picker's date is passed. GetWhere's filter text is not used here.
			System.Data.DataTable dt = bll.GetData(this.datDay.Value);
			// The grid columns match the table's TypeName, Day, Week, Month, Quarter, Year and All
			// columns through DataPropertyName. Amounts use the fixed-point "f" format.
			this.dgvList.DataSource = dt;

			SplashScreen.EndDisplay();
		}

		//窗体获取消息
		public override void GetMsg(VELRODEX.Core.EventMsgs msg, object obj)
		{
		}

		//定制查询条件
		protected override string GetWhere()
		{
			string where = "";


			return where;
		}

		//打开详细窗口
		public override void OpenDetailWindow()
		{
		}
		//选中单元格事件
		private void dgvList_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}

		// 上一日
		private void butPreviousDay_Click(object sender, System.EventArgs e)
		{
			// The date moves by calendar day, so the first of a month steps back to the last day
			// of the month before.
			this.datDay.Value = this.datDay.Value.AddDays(-1);
			// Setting Value does not reload the grid by itself, because only CloseUp is wired, so
			// the reload is called here.
			this.DgvListDataBind();
		}

		// 下一日
		private void butNextDay_Click(object sender, System.EventArgs e)
		{
			this.datDay.Value = this.datDay.Value.AddDays(1);
			this.DgvListDataBind();
		}

		/// <summary>
		/// The grid reloads when the drop-down calendar closes, not on every change to the value.
		/// </summary>
		private void datDay_CloseUp(object sender, System.EventArgs e)
		{
			this.DgvListDataBind();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// This also releases the tool strip, which was created with this container.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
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
            this.cDay = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cWeek = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMonth = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQuarter = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cYear = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAll = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cTypeName,
            this.cDay,
            this.cWeek,
            this.cMonth,
            this.cQuarter,
            this.cYear,
            this.cAll});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(969, 431);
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
            this.panelTop.Size = new System.Drawing.Size(969, 52);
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
            this.labtitle.Text = "进货支出报表";
            // 
            // cTypeName
            // 
            this.cTypeName.AllowNull = true;
            this.cTypeName.DataPropertyName = "TypeName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cTypeName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cTypeName.HeaderText = "类型";
            this.cTypeName.InitTag = null;
            this.cTypeName.InitValue = null;
            this.cTypeName.IsSystemColumn = false;
            this.cTypeName.MaxInputLength = 255;
            this.cTypeName.Name = "cTypeName";
            this.cTypeName.ReadOnly = true;
            this.cTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTypeName.TextType = VELRODEX.Core.TextType.TextTypeString;
            this.cTypeName.Width = 160;
            // 
            // cDay
            // 
            this.cDay.AllowNull = true;
            this.cDay.DataPropertyName = "Day";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "f";
            this.cDay.DefaultCellStyle = dataGridViewCellStyle7;
            this.cDay.HeaderText = "本日";
            this.cDay.InitTag = null;
            this.cDay.InitValue = null;
            this.cDay.IsSystemColumn = false;
            this.cDay.MaxInputLength = 255;
            this.cDay.Name = "cDay";
            this.cDay.ReadOnly = true;
            this.cDay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cDay.TextType = VELRODEX.Core.TextType.TextTypeDouble;
            // 
            // cWeek
            // 
            this.cWeek.AllowNull = true;
            this.cWeek.DataPropertyName = "Week";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Format = "f";
            this.cWeek.DefaultCellStyle = dataGridViewCellStyle8;
            this.cWeek.HeaderText = "本周";
            this.cWeek.InitTag = null;
            this.cWeek.InitValue = null;
            this.cWeek.IsSystemColumn = false;
            this.cWeek.MaxInputLength = 255;
            this.cWeek.Name = "cWeek";
            this.cWeek.ReadOnly = true;
            this.cWeek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cWeek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cWeek.TextType = VELRODEX.Core.TextType.TextTypeDouble;
            // 
            // cMonth
            // 
            this.cMonth.AllowNull = true;
            this.cMonth.DataPropertyName = "Month";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Format = "f";
            this.cMonth.DefaultCellStyle = dataGridViewCellStyle9;
            this.cMonth.HeaderText = "本月";
            this.cMonth.InitTag = null;
            this.cMonth.InitValue = null;
            this.cMonth.IsSystemColumn = false;
            this.cMonth.MaxInputLength = 255;
            this.cMonth.Name = "cMonth";
            this.cMonth.ReadOnly = true;
            this.cMonth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMonth.TextType = VELRODEX.Core.TextType.TextTypeDouble;
            // 
            // cQuarter
            // 
            this.cQuarter.AllowNull = true;
            this.cQuarter.DataPropertyName = "Quarter";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "f";
            this.cQuarter.DefaultCellStyle = dataGridViewCellStyle10;
            this.cQuarter.HeaderText = "本季";
            this.cQuarter.InitTag = null;
            this.cQuarter.InitValue = null;
            this.cQuarter.IsSystemColumn = false;
            this.cQuarter.MaxInputLength = 255;
            this.cQuarter.Name = "cQuarter";
            this.cQuarter.ReadOnly = true;
            this.cQuarter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuarter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuarter.TextType = VELRODEX.Core.TextType.TextTypeDouble;
            // 
            // cYear
            // 
            this.cYear.AllowNull = true;
            this.cYear.DataPropertyName = "Year";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Format = "f";
            this.cYear.DefaultCellStyle = dataGridViewCellStyle11;
            this.cYear.HeaderText = "本年";
            this.cYear.InitTag = null;
            this.cYear.InitValue = null;
            this.cYear.IsSystemColumn = false;
            this.cYear.MaxInputLength = 255;
            this.cYear.Name = "cYear";
            this.cYear.ReadOnly = true;
            this.cYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cYear.TextType = VELRODEX.Core.TextType.TextTypeDouble;
            // 
            // cAll
            // 
            this.cAll.AllowNull = true;
            this.cAll.DataPropertyName = "All";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "f";
            this.cAll.DefaultCellStyle = dataGridViewCellStyle12;
            this.cAll.HeaderText = "全部";
            this.cAll.InitTag = null;
            this.cAll.InitValue = null;
            this.cAll.IsSystemColumn = false;
            this.cAll.MaxInputLength = 255;
            this.cAll.Name = "cAll";
            this.cAll.ReadOnly = true;
            this.cAll.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAll.TextType = VELRODEX.Core.TextType.TextTypeDecimal;
            // 
            // PayMoneyReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 558);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "PayMoneyReport";
            this.Text = "进货支出报表";
            this.Load += new System.EventHandler(this.PayMoneyReport_Load);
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
	}
}
