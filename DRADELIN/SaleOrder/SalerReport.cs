/*
 * Shows a read-only grid of figures for a single day chosen in a date picker, with data fetched
 * from SalerReportBLL. The constructor builds the controls and then adjusts the columns. Loading
 * the form binds the data for the picker's date. The previous-day and next-day buttons, and
 * closing the picker's dropdown, reload the grid for the new date.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.Properties;

namespace DRADELIN.SaleOrder
{
	public class SalerReport : ListForm
	{
		private IContainer components;

		private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;

		private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;

		private ToolStripSeparator toolStripSeparator3;

		private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;

		private Panel panel1;

		private Panel panel2;

		private Panel panelContainer;

		private Panel panel5;

		private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;

		private Panel panelTop;

		private Panel panelQuery;

		private Panel pantitle;

		private Label labtitle;

		private Button butPreviousDay;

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

		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBalanceDay;

		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBalanceWeek;

		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBalanceMonth;

		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBalanceQuarter;

		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBalanceYear;

		private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cTypeID;

		public SalerReport()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because it uses the column and grid fields
			// created there and overrides several of their settings.
			InitUI();
		}

		private void SalerReport_Load(object sender, EventArgs e)
		{
			DgvListDataBind();
			new ControlStyle(this).SetStyle();
		}

		protected override void InitUI()
		{
			// Overrides the false value that InitializeComponent set for this hidden column.
			cTypeID.IsSystemColumn = true;
			// The value columns are built with TextType.String, and these assignments switch all
			// fifteen to Decimal.
			cAddDay.TextType = TextType.Decimal;
			cAddWeek.TextType = TextType.Decimal;
			cAddMonth.TextType = TextType.Decimal;
			cAddQuarter.TextType = TextType.Decimal;
			cAddYear.TextType = TextType.Decimal;
			cMinusDay.TextType = TextType.Decimal;
			cMinusWeek.TextType = TextType.Decimal;
			cMinusMonth.TextType = TextType.Decimal;
			cMinusQuarter.TextType = TextType.Decimal;
			cMinusYear.TextType = TextType.Decimal;
			cBalanceDay.TextType = TextType.Decimal;
			cBalanceWeek.TextType = TextType.Decimal;
			cBalanceMonth.TextType = TextType.Decimal;
			cBalanceQuarter.TextType = TextType.Decimal;
			cBalanceYear.TextType = TextType.Decimal;
			// Replaces the empty export name set in the designer with the title label's text.
			dgvList.ExportExcelName = labtitle.Text;
			// Indices follow the AddRange order: 0 is the name column, 1–5 the Add columns, 6–10
			// the Minus columns, 11–15 the Balance columns. Each call therefore covers one
			// five-column group, and reordering the columns would misalign these headers.
			dgvList.AddSpanHeader(1, 5, "销售到账");
			dgvList.AddSpanHeader(6, 5, "退货退款");
			dgvList.AddSpanHeader(11, 5, "业绩");
		}

		protected override void DgvListDataBind()
		{
			SplashScreen.BeginDisplay(WaitTypes.Query);
			// The picker's value is the only query input, and GetWhere plays no part in it.
			dgvList.DataSource = new SalerReportBLL().GetData(datDay.Value);
			SplashScreen.EndDisplay();
		}

		public override void GetMsg(EventMsgs msg, object obj)
		{
		}

		/// <summary>
		/// Returns no filter, because the report is driven by the picker date.
		/// </summary>
		protected override string GetWhere()
		{
			return "";
		}

		public override void OpenDetailWindow()
		{
		}

		private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void butPreviousDay_Click(object sender, EventArgs e)
		{
			// The picker wires only CloseUp, so changing Value in code needs the explicit rebind
			// that follows.
			datDay.Value = datDay.Value.AddDays(-1.0);
			DgvListDataBind();
		}

		private void butNextDay_Click(object sender, EventArgs e)
		{
			datDay.Value = datDay.Value.AddDays(1.0);
			DgvListDataBind();
		}

		private void datDay_CloseUp(object sender, EventArgs e)
		{
			// Reloads only when the dropdown closes.
			DgvListDataBind();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docks the toolbar at the top, then the title, the date bar and a grid filling the rest.
		/// The grid has seventeen columns bound by DataPropertyName to fields of the returned data,
		/// and the trailing ID column is hidden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle typeNameStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle addDayStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle addWeekStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle addMonthStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle addQuarterStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle addYearStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle minusDayStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle minusWeekStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle minusMonthStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle minusQuarterStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle minusYearStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle balanceDayStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle balanceWeekStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle balanceMonthStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle balanceQuarterStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle balanceYearStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle typeIDStyle = new DataGridViewCellStyle();
			panel1 = new Panel();
			toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(components);
			butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
			toolStripSeparator3 = new ToolStripSeparator();
			butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
			panel2 = new Panel();
			panelContainer = new Panel();
			panel5 = new Panel();
			dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
			panelTop = new Panel();
			panelQuery = new Panel();
			datDay = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
			butNextDay = new Button();
			butPreviousDay = new Button();
			pantitle = new Panel();
			labtitle = new Label();
			cTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cAddDay = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cAddWeek = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cAddMonth = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cAddQuarter = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cAddYear = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cMinusDay = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cMinusWeek = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cMinusMonth = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cMinusQuarter = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cMinusYear = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cBalanceDay = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cBalanceWeek = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cBalanceMonth = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cBalanceQuarter = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cBalanceYear = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			cTypeID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			panel1.SuspendLayout();
			toptoolStrip.SuspendLayout();
			panel2.SuspendLayout();
			panelContainer.SuspendLayout();
			panel5.SuspendLayout();
			((ISupportInitialize)dgvList).BeginInit();
			panelTop.SuspendLayout();
			panelQuery.SuspendLayout();
			pantitle.SuspendLayout();
			SuspendLayout();
			// panel1
			panel1.Controls.Add(toptoolStrip);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new Point(0, 0);
			panel1.Margin = new Padding(0);
			panel1.Name = "panel1";
			panel1.Size = new Size(1082, 45);
			panel1.TabIndex = 2;
			// toptoolStrip
			toptoolStrip.AutoSize = false;
			toptoolStrip.Dock = DockStyle.Fill;
			toptoolStrip.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			toptoolStrip.GripStyle = ToolStripGripStyle.Hidden;
			toptoolStrip.ImageScalingSize = new Size(24, 24);
			toptoolStrip.Items.AddRange(new ToolStripItem[] { butRefresh, toolStripSeparator3, butExit });
			toptoolStrip.Location = new Point(0, 0);
			toptoolStrip.Name = "toptoolStrip";
			toptoolStrip.RenderMode = ToolStripRenderMode.System;
			toptoolStrip.Size = new Size(1082, 45);
			toptoolStrip.TabIndex = 0;
			// butRefresh
			butRefresh.Image = Resources.refresh;
			butRefresh.ImageTransparentColor = Color.Magenta;
			butRefresh.Name = "butRefresh";
			butRefresh.Size = new Size(45, 42);
			butRefresh.Text = "刷  新";
			butRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
			// toolStripSeparator3
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new Size(6, 45);
			// butExit
			butExit.Image = Resources.exit;
			butExit.ImageTransparentColor = Color.Magenta;
			butExit.Name = "butExit";
			butExit.Size = new Size(45, 42);
			butExit.Text = "退  出";
			butExit.TextImageRelation = TextImageRelation.ImageAboveText;
			// panel2
			panel2.Controls.Add(panelContainer);
			panel2.Controls.Add(panelTop);
			panel2.Controls.Add(pantitle);
			panel2.Dock = DockStyle.Fill;
			panel2.Location = new Point(0, 45);
			panel2.Name = "panel2";
			panel2.Size = new Size(1082, 523);
			panel2.TabIndex = 3;
			// panelContainer
			panelContainer.Controls.Add(panel5);
			panelContainer.Dock = DockStyle.Fill;
			panelContainer.Location = new Point(0, 82);
			panelContainer.Name = "panelContainer";
			panelContainer.Size = new Size(1082, 441);
			panelContainer.TabIndex = 9;
			// panel5
			panel5.Controls.Add(dgvList);
			panel5.Dock = DockStyle.Fill;
			panel5.Location = new Point(0, 0);
			panel5.Name = "panel5";
			panel5.Size = new Size(1082, 441);
			panel5.TabIndex = 3;
			// dgvList
			dgvList.AllowUserToAddRows = false;
			dgvList.AllowUserToDeleteRows = false;
			dgvList.CanExportExcel = true;
			dgvList.AllowUserToSetColumnInfo = false;
			dgvList.ChageEnterToTab = true;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			dgvList.ColumnHeadersDefaultCellStyle = headerStyle;
			dgvList.ColumnHeadersHeight = 40;
			dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dgvList.Columns.AddRange(new DataGridViewColumn[]
			{
				cTypeName, cAddDay, cAddWeek, cAddMonth, cAddQuarter, cAddYear,
				cMinusDay, cMinusWeek, cMinusMonth, cMinusQuarter, cMinusYear,
				cBalanceDay, cBalanceWeek, cBalanceMonth, cBalanceQuarter, cBalanceYear,
				cTypeID
			});
			defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultStyle.BackColor = SystemColors.Window;
			defaultStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			defaultStyle.ForeColor = SystemColors.ControlText;
			defaultStyle.SelectionBackColor = SystemColors.Desktop;
			defaultStyle.SelectionForeColor = SystemColors.HighlightText;
			defaultStyle.WrapMode = DataGridViewTriState.False;
			dgvList.DefaultCellStyle = defaultStyle;
			dgvList.Dock = DockStyle.Fill;
			dgvList.ExportExcelName = "";
			dgvList.HaveGoodsColumn = false;
			dgvList.Location = new Point(0, 0);
			dgvList.MergeColumnHeaderBackColor = SystemColors.Control;
			dgvList.Name = "dgvList";
			dgvList.ReadOnly = true;
			dgvList.RowHeadersWidth = 20;
			dgvList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			rowsStyle.SelectionBackColor = SystemColors.GradientActiveCaption;
			rowsStyle.SelectionForeColor = SystemColors.WindowText;
			dgvList.RowsDefaultCellStyle = rowsStyle;
			dgvList.RowTemplate.Height = 23;
			dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvList.Size = new Size(1082, 441);
			dgvList.TabIndex = 0;
			dgvList.UniqueColumn = null;
			dgvList.CellClick += dgvList_CellClick;
			// panelTop
			panelTop.BorderStyle = BorderStyle.FixedSingle;
			panelTop.Controls.Add(panelQuery);
			panelTop.Dock = DockStyle.Top;
			panelTop.Location = new Point(0, 30);
			panelTop.Name = "panelTop";
			panelTop.Size = new Size(1082, 52);
			panelTop.TabIndex = 8;
			// panelQuery
			panelQuery.Controls.Add(datDay);
			panelQuery.Controls.Add(butNextDay);
			panelQuery.Controls.Add(butPreviousDay);
			panelQuery.Dock = DockStyle.Fill;
			panelQuery.Location = new Point(0, 0);
			panelQuery.Name = "panelQuery";
			panelQuery.Size = new Size(1080, 50);
			panelQuery.TabIndex = 0;
			// datDay
			datDay.Location = new Point(200, 13);
			datDay.Name = "datDay";
			datDay.Size = new Size(130, 21);
			datDay.TabIndex = 11;
			datDay.CloseUp += datDay_CloseUp;
			// butNextDay
			butNextDay.Location = new Point(371, 14);
			butNextDay.Name = "butNextDay";
			butNextDay.Size = new Size(75, 23);
			butNextDay.TabIndex = 0;
			butNextDay.Text = "下一日";
			butNextDay.UseVisualStyleBackColor = true;
			butNextDay.Click += butNextDay_Click;
			// butPreviousDay
			butPreviousDay.Location = new Point(84, 13);
			butPreviousDay.Name = "butPreviousDay";
			butPreviousDay.Size = new Size(75, 23);
			butPreviousDay.TabIndex = 0;
			butPreviousDay.Text = "上一日";
			butPreviousDay.UseVisualStyleBackColor = true;
			butPreviousDay.Click += butPreviousDay_Click;
			// pantitle
			pantitle.Controls.Add(labtitle);
			pantitle.Dock = DockStyle.Top;
			pantitle.Location = new Point(0, 0);
			pantitle.Margin = new Padding(0);
			pantitle.Name = "pantitle";
			pantitle.Size = new Size(1082, 30);
			pantitle.TabIndex = 0;
			// labtitle
			labtitle.AutoSize = true;
			labtitle.Font = new Font("宋体", 18f, FontStyle.Bold, GraphicsUnit.Point, 134);
			labtitle.Location = new Point(12, 3);
			labtitle.Name = "labtitle";
			labtitle.Size = new Size(185, 24);
			labtitle.TabIndex = 0;
			labtitle.Text = "销售员业绩报表";
			// cTypeName
			cTypeName.AllowNull = true;
			cTypeName.DataPropertyName = "TypeName";
			typeNameStyle.BackColor = Color.White;
			cTypeName.DefaultCellStyle = typeNameStyle;
			cTypeName.HeaderText = "销售员";
			cTypeName.InitTag = null;
			cTypeName.InitValue = null;
			cTypeName.IsSystemColumn = false;
			cTypeName.MaxInputLength = 255;
			cTypeName.Name = "cTypeName";
			cTypeName.ReadOnly = true;
			cTypeName.SortMode = DataGridViewColumnSortMode.NotSortable;
			cTypeName.TextType = TextType.String;
			cTypeName.Width = 160;
			// cAddDay
			cAddDay.AllowNull = true;
			cAddDay.DataPropertyName = "AddDay";
			addDayStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			addDayStyle.BackColor = Color.White;
			cAddDay.DefaultCellStyle = addDayStyle;
			cAddDay.HeaderText = "本日";
			cAddDay.InitTag = null;
			cAddDay.InitValue = null;
			cAddDay.IsSystemColumn = false;
			cAddDay.MaxInputLength = 255;
			cAddDay.Name = "cAddDay";
			cAddDay.ReadOnly = true;
			cAddDay.Resizable = DataGridViewTriState.True;
			cAddDay.SortMode = DataGridViewColumnSortMode.NotSortable;
			cAddDay.TextType = TextType.String;
			cAddDay.Width = 80;
			// cAddWeek
			cAddWeek.AllowNull = true;
			cAddWeek.DataPropertyName = "AddWeek";
			addWeekStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			addWeekStyle.BackColor = Color.White;
			cAddWeek.DefaultCellStyle = addWeekStyle;
			cAddWeek.HeaderText = "本周";
			cAddWeek.InitTag = null;
			cAddWeek.InitValue = null;
			cAddWeek.IsSystemColumn = false;
			cAddWeek.MaxInputLength = 255;
			cAddWeek.Name = "cAddWeek";
			cAddWeek.ReadOnly = true;
			cAddWeek.Resizable = DataGridViewTriState.True;
			cAddWeek.SortMode = DataGridViewColumnSortMode.NotSortable;
			cAddWeek.TextType = TextType.String;
			cAddWeek.Width = 80;
			// cAddMonth
			cAddMonth.AllowNull = true;
			cAddMonth.DataPropertyName = "AddMonth";
			addMonthStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			addMonthStyle.BackColor = Color.White;
			addMonthStyle.Format = "d";
			cAddMonth.DefaultCellStyle = addMonthStyle;
			cAddMonth.HeaderText = "本月";
			cAddMonth.InitTag = null;
			cAddMonth.InitValue = null;
			cAddMonth.IsSystemColumn = false;
			cAddMonth.MaxInputLength = 255;
			cAddMonth.Name = "cAddMonth";
			cAddMonth.ReadOnly = true;
			cAddMonth.Resizable = DataGridViewTriState.True;
			cAddMonth.SortMode = DataGridViewColumnSortMode.NotSortable;
			cAddMonth.TextType = TextType.String;
			cAddMonth.Width = 80;
			// cAddQuarter
			cAddQuarter.AllowNull = true;
			cAddQuarter.DataPropertyName = "AddQuarter";
			addQuarterStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			addQuarterStyle.BackColor = Color.White;
			cAddQuarter.DefaultCellStyle = addQuarterStyle;
			cAddQuarter.HeaderText = "本季";
			cAddQuarter.InitTag = null;
			cAddQuarter.InitValue = null;
			cAddQuarter.IsSystemColumn = false;
			cAddQuarter.MaxInputLength = 255;
			cAddQuarter.Name = "cAddQuarter";
			cAddQuarter.ReadOnly = true;
			cAddQuarter.Resizable = DataGridViewTriState.True;
			cAddQuarter.SortMode = DataGridViewColumnSortMode.NotSortable;
			cAddQuarter.TextType = TextType.String;
			cAddQuarter.Width = 80;
			// cAddYear
			cAddYear.AllowNull = true;
			cAddYear.DataPropertyName = "AddYear";
			addYearStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			addYearStyle.BackColor = Color.White;
			cAddYear.DefaultCellStyle = addYearStyle;
			cAddYear.HeaderText = "本年";
			cAddYear.InitTag = null;
			cAddYear.InitValue = null;
			cAddYear.IsSystemColumn = false;
			cAddYear.MaxInputLength = 255;
			cAddYear.Name = "cAddYear";
			cAddYear.ReadOnly = true;
			cAddYear.Resizable = DataGridViewTriState.True;
			cAddYear.SortMode = DataGridViewColumnSortMode.NotSortable;
			cAddYear.TextType = TextType.String;
			cAddYear.Width = 80;
			// cMinusDay
			cMinusDay.AllowNull = true;
			cMinusDay.DataPropertyName = "MinusDay";
			minusDayStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			minusDayStyle.BackColor = Color.White;
			cMinusDay.DefaultCellStyle = minusDayStyle;
			cMinusDay.HeaderText = "本日";
			cMinusDay.InitTag = null;
			cMinusDay.InitValue = null;
			cMinusDay.IsSystemColumn = false;
			cMinusDay.MaxInputLength = 255;
			cMinusDay.Name = "cMinusDay";
			cMinusDay.ReadOnly = true;
			cMinusDay.Resizable = DataGridViewTriState.True;
			cMinusDay.SortMode = DataGridViewColumnSortMode.NotSortable;
			cMinusDay.TextType = TextType.String;
			cMinusDay.Width = 80;
			// cMinusWeek
			cMinusWeek.AllowNull = true;
			cMinusWeek.DataPropertyName = "MinusWeek";
			minusWeekStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			minusWeekStyle.BackColor = Color.White;
			cMinusWeek.DefaultCellStyle = minusWeekStyle;
			cMinusWeek.HeaderText = "本周";
			cMinusWeek.InitTag = null;
			cMinusWeek.InitValue = null;
			cMinusWeek.IsSystemColumn = false;
			cMinusWeek.MaxInputLength = 255;
			cMinusWeek.Name = "cMinusWeek";
			cMinusWeek.ReadOnly = true;
			cMinusWeek.Resizable = DataGridViewTriState.True;
			cMinusWeek.SortMode = DataGridViewColumnSortMode.NotSortable;
			cMinusWeek.TextType = TextType.String;
			cMinusWeek.Width = 80;
			// cMinusMonth
			cMinusMonth.AllowNull = true;
			cMinusMonth.DataPropertyName = "MinusMonth";
			minusMonthStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			minusMonthStyle.BackColor = Color.White;
			minusMonthStyle.Format = "d";
			cMinusMonth.DefaultCellStyle = minusMonthStyle;
			cMinusMonth.HeaderText = "本月";
			cMinusMonth.InitTag = null;
			cMinusMonth.InitValue = null;
			cMinusMonth.IsSystemColumn = false;
			cMinusMonth.MaxInputLength = 255;
			cMinusMonth.Name = "cMinusMonth";
			cMinusMonth.ReadOnly = true;
			cMinusMonth.Resizable = DataGridViewTriState.True;
			cMinusMonth.SortMode = DataGridViewColumnSortMode.NotSortable;
			cMinusMonth.TextType = TextType.String;
			cMinusMonth.Width = 80;
			// cMinusQuarter
			cMinusQuarter.AllowNull = true;
			cMinusQuarter.DataPropertyName = "MinusQuarter";
			minusQuarterStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			minusQuarterStyle.BackColor = Color.White;
			cMinusQuarter.DefaultCellStyle = minusQuarterStyle;
			cMinusQuarter.HeaderText = "本季";
			cMinusQuarter.InitTag = null;
			cMinusQuarter.InitValue = null;
			cMinusQuarter.IsSystemColumn = false;
			cMinusQuarter.MaxInputLength = 255;
			cMinusQuarter.Name = "cMinusQuarter";
			cMinusQuarter.ReadOnly = true;
			cMinusQuarter.Resizable = DataGridViewTriState.True;
			cMinusQuarter.SortMode = DataGridViewColumnSortMode.NotSortable;
			cMinusQuarter.TextType = TextType.String;
			cMinusQuarter.Width = 80;
			// cMinusYear
			cMinusYear.AllowNull = true;
			cMinusYear.DataPropertyName = "MinusYear";
			minusYearStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			minusYearStyle.BackColor = Color.White;
			cMinusYear.DefaultCellStyle = minusYearStyle;
			cMinusYear.HeaderText = "本年";
			cMinusYear.InitTag = null;
			cMinusYear.InitValue = null;
			cMinusYear.IsSystemColumn = false;
			cMinusYear.MaxInputLength = 255;
			cMinusYear.Name = "cMinusYear";
			cMinusYear.ReadOnly = true;
			cMinusYear.Resizable = DataGridViewTriState.True;
			cMinusYear.SortMode = DataGridViewColumnSortMode.NotSortable;
			cMinusYear.TextType = TextType.String;
			cMinusYear.Width = 80;
			// cBalanceDay
			cBalanceDay.AllowNull = true;
			cBalanceDay.DataPropertyName = "BalanceDay";
			balanceDayStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			balanceDayStyle.BackColor = Color.White;
			cBalanceDay.DefaultCellStyle = balanceDayStyle;
			cBalanceDay.HeaderText = "本日";
			cBalanceDay.InitTag = null;
			cBalanceDay.InitValue = null;
			cBalanceDay.IsSystemColumn = false;
			cBalanceDay.MaxInputLength = 255;
			cBalanceDay.Name = "cBalanceDay";
			cBalanceDay.ReadOnly = true;
			cBalanceDay.Resizable = DataGridViewTriState.True;
			cBalanceDay.SortMode = DataGridViewColumnSortMode.NotSortable;
			cBalanceDay.TextType = TextType.String;
			cBalanceDay.Width = 80;
			// cBalanceWeek
			cBalanceWeek.AllowNull = true;
			cBalanceWeek.DataPropertyName = "BalanceWeek";
			balanceWeekStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			balanceWeekStyle.BackColor = Color.White;
			cBalanceWeek.DefaultCellStyle = balanceWeekStyle;
			cBalanceWeek.HeaderText = "本周";
			cBalanceWeek.InitTag = null;
			cBalanceWeek.InitValue = null;
			cBalanceWeek.IsSystemColumn = false;
			cBalanceWeek.MaxInputLength = 255;
			cBalanceWeek.Name = "cBalanceWeek";
			cBalanceWeek.ReadOnly = true;
			cBalanceWeek.Resizable = DataGridViewTriState.True;
			cBalanceWeek.SortMode = DataGridViewColumnSortMode.NotSortable;
			cBalanceWeek.TextType = TextType.String;
			cBalanceWeek.Width = 80;
			// cBalanceMonth
			cBalanceMonth.AllowNull = true;
			cBalanceMonth.DataPropertyName = "BalanceMonth";
			balanceMonthStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			balanceMonthStyle.BackColor = Color.White;
			balanceMonthStyle.Format = "d";
			cBalanceMonth.DefaultCellStyle = balanceMonthStyle;
			cBalanceMonth.HeaderText = "本月";
			cBalanceMonth.InitTag = null;
			cBalanceMonth.InitValue = null;
			cBalanceMonth.IsSystemColumn = false;
			cBalanceMonth.MaxInputLength = 255;
			cBalanceMonth.Name = "cBalanceMonth";
			cBalanceMonth.ReadOnly = true;
			cBalanceMonth.Resizable = DataGridViewTriState.True;
			cBalanceMonth.SortMode = DataGridViewColumnSortMode.NotSortable;
			cBalanceMonth.TextType = TextType.String;
			cBalanceMonth.Width = 80;
			// cBalanceQuarter
			cBalanceQuarter.AllowNull = true;
			cBalanceQuarter.DataPropertyName = "BalanceQuarter";
			balanceQuarterStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			balanceQuarterStyle.BackColor = Color.White;
			cBalanceQuarter.DefaultCellStyle = balanceQuarterStyle;
			cBalanceQuarter.HeaderText = "本季";
			cBalanceQuarter.InitTag = null;
			cBalanceQuarter.InitValue = null;
			cBalanceQuarter.IsSystemColumn = false;
			cBalanceQuarter.MaxInputLength = 255;
			cBalanceQuarter.Name = "cBalanceQuarter";
			cBalanceQuarter.ReadOnly = true;
			cBalanceQuarter.Resizable = DataGridViewTriState.True;
			cBalanceQuarter.SortMode = DataGridViewColumnSortMode.NotSortable;
			cBalanceQuarter.TextType = TextType.String;
			cBalanceQuarter.Width = 80;
			// cBalanceYear
			cBalanceYear.AllowNull = true;
			cBalanceYear.DataPropertyName = "BalanceYear";
			balanceYearStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			balanceYearStyle.BackColor = Color.White;
			cBalanceYear.DefaultCellStyle = balanceYearStyle;
			cBalanceYear.HeaderText = "本年";
			cBalanceYear.InitTag = null;
			cBalanceYear.InitValue = null;
			cBalanceYear.IsSystemColumn = false;
			cBalanceYear.MaxInputLength = 255;
			cBalanceYear.Name = "cBalanceYear";
			cBalanceYear.ReadOnly = true;
			cBalanceYear.Resizable = DataGridViewTriState.True;
			cBalanceYear.SortMode = DataGridViewColumnSortMode.NotSortable;
			cBalanceYear.TextType = TextType.String;
			cBalanceYear.Width = 80;
			// cTypeID
			cTypeID.AllowNull = true;
			cTypeID.DataPropertyName = "TypeID";
			typeIDStyle.BackColor = Color.White;
			cTypeID.DefaultCellStyle = typeIDStyle;
			cTypeID.HeaderText = "cPsnID";
			cTypeID.InitTag = null;
			cTypeID.InitValue = null;
			cTypeID.IsSystemColumn = false;
			cTypeID.MaxInputLength = 255;
			cTypeID.Name = "cTypeID";
			cTypeID.ReadOnly = true;
			cTypeID.TextType = TextType.String;
			cTypeID.Visible = false;
			// SalerReport
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1082, 568);
			Controls.Add(panel2);
			Controls.Add(panel1);
			Name = "SalerReport";
			Text = "销售员业绩报表";
			Load += SalerReport_Load;
			panel1.ResumeLayout(false);
			toptoolStrip.ResumeLayout(false);
			toptoolStrip.PerformLayout();
			panel2.ResumeLayout(false);
			panelContainer.ResumeLayout(false);
			panel5.ResumeLayout(false);
			((ISupportInitialize)dgvList).EndInit();
			panelTop.ResumeLayout(false);
			panelQuery.ResumeLayout(false);
			pantitle.ResumeLayout(false);
			pantitle.PerformLayout();
			ResumeLayout(false);
		}
	}
}
