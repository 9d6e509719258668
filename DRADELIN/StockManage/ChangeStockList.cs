/*
 * Shows stock-transfer records in a paged, read-only grid. The grid can be filtered by transfer
 * number, transfer person, outgoing stock, incoming stock and two date ranges. InitUI fills the
 * filter combo boxes, then gives the grid a SelectDataSQL whose where-clause comes from GetWhere
 * on each load. Clicking the number link or opening details shows ChangeStockInfo for the selected
 * row's ID, and New opens ChangeStockModify. InitializeComponent must run before InitUI, because
 * InitUI uses the controls it creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Model;
using DRADELIN.StockManage;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.StockManage {
	public class ChangeStockList : ListForm {
		private System.ComponentModel.IContainer components;

		private Panel panel1;
		private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
		private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton butDetail;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
		private Panel panel2;
		private Panel panelContainer;
		private System.Windows.Forms.Panel panel5;
		private BossDataGridView dgvList;
		private BossLinkColumn cNo;
		private Panel panel4;
		private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
		private Panel panelTop;
		private Panel panelQuery;
		private DateRegion dateAddDate;
		private BossComboBox cbOutStock;
		private Label label16;
		private Label label3;
		private Label label1;
		private BaseDataGridViewTextColumn cActDate;
		private Label label15;
		private BossTextBox tNo;
		private BaseDataGridViewTextColumn cActPsnName;
		private BaseDataGridViewTextColumn cOutStockName;
		private BossDataGridViewTextColumn cInStockName;
		private BaseDataGridViewTextColumn cChangeStockMoney;
		private BaseDataGridViewTextColumn cUpdateUserName;
		private BaseDataGridViewTextColumn cAddDate;
		private BaseDataGridViewTextColumn cRemark;
		private BaseDataGridViewTextColumn cID;
		private Panel panel3;
		private ResetButton butReset;
		private QueryButton butQuery;
		private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
		private Panel pantitle;
		private System.Windows.Forms.Label labtitle;
		private DateRegion dateActDate;
		private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butNew;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private BossComboBox cbInStock;
		private Label label2;
		private BossComboBox cbActPsn;
		private Label label4;

		public ChangeStockList() {
			InitializeComponent();
			this.InitUI();
		}
		protected override void InitUI() {
			// Links the collapse strip and reset button to the query panels before any data is
			// loaded.
			this.closeQueryPanel1.QueryPanel = this.panelTop;
			this.butReset.ResetPanel = this.panelQuery;

			// With auto-generation off, only the designer columns appear; the hidden cID column,
			// bound to ID, becomes the grid's unique column.
			this.dgvList.AutoGenerateColumns = false;
			this.cID.IsSystemColumn = true;
			this.dgvList.UniqueColumn = this.cID;

			// One stock table feeds both combo boxes, so the outgoing and incoming lists offer the
			// same stocks.
			DataTable allStockData = new StockBLL().GetDataWithOutLock();
			this.cbOutStock.DataBindWithIDAndFNameNoDefault(allStockData);
			this.cbInStock.DataBindWithIDAndFNameNoDefault(allStockData);

			// The pager must be attached before the first DataBind below, which ends
			// initialisation.
			this.dgvList.PageChanger = this.tsPageSplit;

			DataTable allPsn=new PsnBLL().GetData("");
			this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(allPsn);

			this.dgvList.SelectDataSQL = new SelectDataSQL(DBTables.ChangeStock);
			this.dgvList.SelectDataSQL.GetWhere = new GetWhereEvt(GetWhere);
			// Newest transfers come first, and rows with the same date are ordered by number,
			// highest first.
			this.dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc";
			this.dgvList.ExportExcelName = this.labtitle.Text;

			this.DgvListDataBind();
		}
		private void ChangeStockList_Load(object sender, EventArgs e) {
			ControlStyle cs = new ControlStyle(this);
			cs.SetStyle();
		}
		/// <summary>
		/// Each clause starts with " and ", so an empty result adds no filter to the query. For
		/// example, outgoing stock 3 and number A'1 give " and OutStockID=3  and FNo like 'A''1' ".
		/// </summary>
		protected override string GetWhere() {
			string wheresql = "";

			if (this.cbActPsn.ValueIsEffect()) {
				wheresql = wheresql + " and ActPsnID=" + cbActPsn.Value + " ";
			}
			if (this.cbOutStock.ValueIsEffect()) {
				wheresql = wheresql + " and OutStockID=" + this.cbOutStock.Value + " ";
			}
			if (this.cbInStock.ValueIsEffect()) {
				wheresql = wheresql + " and InStockID=" + this.cbInStock.Value + " ";
			}
			if (this.dateActDate.BeginValueIsEffect()) {
				wheresql = wheresql + " and ActDate>=" + this.dateActDate.BeginDateToQuery();
			}
			if (this.dateActDate.EndValueIsEffect()) {
				wheresql = wheresql + " and ActDate<=" + this.dateActDate.EndDateToQuery();
			}
			if (this.dateAddDate.BeginValueIsEffect()) {
				wheresql = wheresql + " and AddDate>=" + this.dateAddDate.BeginDateToQuery();
			}
			if (this.dateAddDate.EndValueIsEffect()) {
				wheresql = wheresql + " and AddDate<=" + this.dateAddDate.EndDateToQuery();
			}
			if (this.tNo.IsNotEmpty()) {
				// Doubling single quotes keeps the typed text inside the literal. No wildcards are
				// added, so this matches the whole number unless the user types % or _.
				wheresql = wheresql + " and FNo like '" + this.tNo.Text.Replace("'", "''") + "' ";
			}
			return wheresql;
		}
		protected override void DgvListDataBind() {
			this.dgvList.DataBind();
		}
		public override void GetMsg(EventMsgs msg, object obj) {

			// Only SaveSuccess reloads the grid; every other message is ignored.
			if (msg == EventMsgs.SaveSuccess) {
				this.DgvListDataBind();
			}
		}
		public override void OpenDetailWindow() {
			// An index of -1 means no row is selected, so nothing opens.
			if (this.dgvList.GetSelectedRowIndex() > -1) {

				GlobalData.MainForm.OpenWindow(new ChangeStockInfo(Convert.ToInt32(this.dgvList.GetSelectID())));
			}
		}
		#region 新增

		private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e) {
			// RowIndex -1 is the header row; only the number link column opens details.
			if (e.RowIndex > -1 && e.ColumnIndex == this.cNo.Index) {
				this.OpenDetailWindow();
			}

		}

		private void butNew_Click(object sender, EventArgs e) {
			// Opens ChangeStockModify with no ID passed.
			GlobalData.MainForm.OpenWindow(new ChangeStockModify());
		}
		#endregion
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Docks the toolbar on top, then the title, the collapse strip and the query area, with
		/// the grid and pager filling the rest. The money column reads the InStockMoney field and
		/// the add-date column reads AddTime. UniqueColumn is set to null here and is assigned
		/// later in InitUI.
		/// </summary>
		private void InitializeComponent() {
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
			this.butNew = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.butDetail = new VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panelContainer = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
			this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
			this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cOutStockName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cInStockName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
			this.cChangeStockMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cAddDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.panel4 = new System.Windows.Forms.Panel();
			this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
			this.panelTop = new System.Windows.Forms.Panel();
			this.panelQuery = new System.Windows.Forms.Panel();
			this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
			this.dateAddDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
			this.cbInStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
			this.cbOutStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
			this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
			this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
			this.pantitle = new System.Windows.Forms.Panel();
			this.labtitle = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.toptoolStrip.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panelContainer.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
			this.panel4.SuspendLayout();
			this.panelTop.SuspendLayout();
			this.panelQuery.SuspendLayout();
			this.panel3.SuspendLayout();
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
			this.panel1.Size = new System.Drawing.Size(967, 45);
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
            this.butNew,
            this.toolStripSeparator1,
            this.butRefresh,
            this.toolStripSeparator3,
            this.butDetail,
            this.toolStripSeparator2,
            this.butExit});
			this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
			this.toptoolStrip.Name = "toptoolStrip";
			this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toptoolStrip.Size = new System.Drawing.Size(967, 45);
			this.toptoolStrip.TabIndex = 0;
			// 
			// butNew
			// 
			this.butNew.Image = global::DRADELIN.Properties.Resources.app_48;
			this.butNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.butNew.Name = "butNew";
			this.butNew.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.butNew.Size = new System.Drawing.Size(45, 42);
			this.butNew.Text = "新  增";
			this.butNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.butNew.Click += new System.EventHandler(this.butNew_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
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
			// butDetail
			// 
			this.butDetail.Image = global::DRADELIN.Properties.Resources.deail;
			this.butDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.butDetail.Name = "butDetail";
			this.butDetail.Size = new System.Drawing.Size(45, 42);
			this.butDetail.Text = "明  细";
			this.butDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 45);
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
			this.panel2.Controls.Add(this.closeQueryPanel1);
			this.panel2.Controls.Add(this.pantitle);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 45);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(967, 483);
			this.panel2.TabIndex = 3;
			// 
			// panelContainer
			// 
			this.panelContainer.Controls.Add(this.panel5);
			this.panelContainer.Controls.Add(this.panel4);
			this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelContainer.Location = new System.Drawing.Point(0, 109);
			this.panelContainer.Name = "panelContainer";
			this.panelContainer.Size = new System.Drawing.Size(967, 374);
			this.panelContainer.TabIndex = 9;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.dgvList);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(967, 342);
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
            this.cNo,
            this.cActDate,
            this.cActPsnName,
            this.cOutStockName,
            this.cInStockName,
            this.cChangeStockMoney,
            this.cUpdateUserName,
            this.cAddDate,
            this.cRemark,
            this.cID});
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
			this.dgvList.Size = new System.Drawing.Size(967, 342);
			this.dgvList.TabIndex = 0;
			this.dgvList.UniqueColumn = null;
			this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
			// 
			// cNo
			// 
			this.cNo.DataPropertyName = "FNo";
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			this.cNo.DefaultCellStyle = dataGridViewCellStyle4;
			this.cNo.Frozen = true;
			this.cNo.HeaderText = "转仓单号";
			this.cNo.InitTag = "-100";
			this.cNo.InitValue = "";
			this.cNo.IsSystemColumn = false;
			this.cNo.Name = "cNo";
			this.cNo.ReadOnly = true;
			this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.cNo.TextType = VELRODEX.Core.TextType.String;
			// 
			// cActDate
			// 
			this.cActDate.AllowNull = true;
			this.cActDate.DataPropertyName = "ActDate";
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle5.Format = "d";
			this.cActDate.DefaultCellStyle = dataGridViewCellStyle5;
			this.cActDate.HeaderText = "转仓日期";
			this.cActDate.InitTag = null;
			this.cActDate.InitValue = null;
			this.cActDate.IsSystemColumn = false;
			this.cActDate.MaxInputLength = 255;
			this.cActDate.Name = "cActDate";
			this.cActDate.ReadOnly = true;
			this.cActDate.TextType = VELRODEX.Core.TextType.Date;
			// 
			// cActPsnName
			// 
			this.cActPsnName.AllowNull = true;
			this.cActPsnName.DataPropertyName = "ActPsnName";
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
			this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle6;
			this.cActPsnName.HeaderText = "转仓人";
			this.cActPsnName.InitTag = null;
			this.cActPsnName.InitValue = null;
			this.cActPsnName.IsSystemColumn = false;
			this.cActPsnName.MaxInputLength = 255;
			this.cActPsnName.Name = "cActPsnName";
			this.cActPsnName.ReadOnly = true;
			this.cActPsnName.TextType = VELRODEX.Core.TextType.String;
			this.cActPsnName.Width = 120;
			// 
			// cOutStockName
			// 
			this.cOutStockName.AllowNull = true;
			this.cOutStockName.DataPropertyName = "OutStockName";
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
			this.cOutStockName.DefaultCellStyle = dataGridViewCellStyle7;
			this.cOutStockName.HeaderText = "转出仓";
			this.cOutStockName.InitTag = null;
			this.cOutStockName.InitValue = null;
			this.cOutStockName.IsSystemColumn = false;
			this.cOutStockName.MaxInputLength = 255;
			this.cOutStockName.Name = "cOutStockName";
			this.cOutStockName.ReadOnly = true;
			this.cOutStockName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.cOutStockName.TextType = VELRODEX.Core.TextType.String;
			this.cOutStockName.Width = 200;
			// 
			// cInStockName
			// 
			this.cInStockName.AllowNull = true;
			this.cInStockName.DataPropertyName = "InStockName";
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
			this.cInStockName.DefaultCellStyle = dataGridViewCellStyle8;
			this.cInStockName.HeaderText = "转入仓";
			this.cInStockName.InitTag = "-100";
			this.cInStockName.InitValue = "";
			this.cInStockName.IsSystemColumn = false;
			this.cInStockName.MaxInputLength = 255;
			this.cInStockName.Name = "cInStockName";
			this.cInStockName.ReadOnly = true;
			this.cInStockName.TextType = VELRODEX.Core.TextType.String;
			this.cInStockName.Width = 200;
			// 
			// cChangeStockMoney
			// 
			this.cChangeStockMoney.AllowNull = true;
			this.cChangeStockMoney.DataPropertyName = "InStockMoney";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
			this.cChangeStockMoney.DefaultCellStyle = dataGridViewCellStyle9;
			this.cChangeStockMoney.HeaderText = "转仓金额";
			this.cChangeStockMoney.InitTag = null;
			this.cChangeStockMoney.InitValue = null;
			this.cChangeStockMoney.IsSystemColumn = false;
			this.cChangeStockMoney.MaxInputLength = 255;
			this.cChangeStockMoney.Name = "cChangeStockMoney";
			this.cChangeStockMoney.ReadOnly = true;
			this.cChangeStockMoney.TextType = VELRODEX.Core.TextType.Money;
			this.cChangeStockMoney.Width = 80;
			// 
			// cUpdateUserName
			// 
			this.cUpdateUserName.AllowNull = true;
			this.cUpdateUserName.DataPropertyName = "UpdateUserName";
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
			this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle10;
			this.cUpdateUserName.HeaderText = "添加人";
			this.cUpdateUserName.InitTag = null;
			this.cUpdateUserName.InitValue = null;
			this.cUpdateUserName.IsSystemColumn = false;
			this.cUpdateUserName.MaxInputLength = 255;
			this.cUpdateUserName.Name = "cUpdateUserName";
			this.cUpdateUserName.ReadOnly = true;
			this.cUpdateUserName.TextType = VELRODEX.Core.TextType.String;
			// 
			// cAddDate
			// 
			this.cAddDate.AllowNull = true;
			this.cAddDate.DataPropertyName = "AddTime";
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle11.Format = "d";
			this.cAddDate.DefaultCellStyle = dataGridViewCellStyle11;
			this.cAddDate.HeaderText = "添加日期";
			this.cAddDate.InitTag = null;
			this.cAddDate.InitValue = null;
			this.cAddDate.IsSystemColumn = false;
			this.cAddDate.MaxInputLength = 255;
			this.cAddDate.Name = "cAddDate";
			this.cAddDate.ReadOnly = true;
			this.cAddDate.TextType = VELRODEX.Core.TextType.Date;
			// 
			// cRemark
			// 
			this.cRemark.AllowNull = true;
			this.cRemark.DataPropertyName = "Remark";
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
			this.cRemark.DefaultCellStyle = dataGridViewCellStyle12;
			this.cRemark.HeaderText = "备注";
			this.cRemark.InitTag = null;
			this.cRemark.InitValue = null;
			this.cRemark.IsSystemColumn = false;
			this.cRemark.MaxInputLength = 255;
			this.cRemark.Name = "cRemark";
			this.cRemark.ReadOnly = true;
			this.cRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.cRemark.TextType = VELRODEX.Core.TextType.String;
			this.cRemark.Width = 300;
			// 
			// cID
			// 
			this.cID.AllowNull = true;
			this.cID.DataPropertyName = "ID";
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
			this.cID.DefaultCellStyle = dataGridViewCellStyle13;
			this.cID.HeaderText = "ID";
			this.cID.InitTag = null;
			this.cID.InitValue = null;
			this.cID.IsSystemColumn = false;
			this.cID.MaxInputLength = 255;
			this.cID.Name = "cID";
			this.cID.ReadOnly = true;
			this.cID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.cID.TextType = VELRODEX.Core.TextType.String;
			this.cID.Visible = false;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.tsPageSplit);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 342);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(967, 32);
			this.panel4.TabIndex = 2;
			// 
			// tsPageSplit
			// 
			this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
			this.tsPageSplit.Name = "tsPageSplit";
			this.tsPageSplit.Size = new System.Drawing.Size(967, 32);
			this.tsPageSplit.TabIndex = 0;
			this.tsPageSplit.Text = "分页";
			// 
			// panelTop
			// 
			this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTop.Controls.Add(this.panelQuery);
			this.panelTop.Controls.Add(this.panel3);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 41);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(967, 68);
			this.panelTop.TabIndex = 8;
			// 
			// panelQuery
			// 
			this.panelQuery.Controls.Add(this.cbActPsn);
			this.panelQuery.Controls.Add(this.label4);
			this.panelQuery.Controls.Add(this.dateActDate);
			this.panelQuery.Controls.Add(this.dateAddDate);
			this.panelQuery.Controls.Add(this.cbInStock);
			this.panelQuery.Controls.Add(this.cbOutStock);
			this.panelQuery.Controls.Add(this.label16);
			this.panelQuery.Controls.Add(this.label3);
			this.panelQuery.Controls.Add(this.label2);
			this.panelQuery.Controls.Add(this.label1);
			this.panelQuery.Controls.Add(this.label15);
			this.panelQuery.Controls.Add(this.tNo);
			this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelQuery.Location = new System.Drawing.Point(0, 0);
			this.panelQuery.Name = "panelQuery";
			this.panelQuery.Size = new System.Drawing.Size(853, 66);
			this.panelQuery.TabIndex = 0;
			// 
			// cbActPsn
			// 
			this.cbActPsn.AllowNull = true;
			this.cbActPsn.BackColor = System.Drawing.Color.White;
			this.cbActPsn.DisplayMember = "Name";
			this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbActPsn.FormattingEnabled = true;
			this.cbActPsn.Location = new System.Drawing.Point(332, 8);
			this.cbActPsn.Name = "cbActPsn";
			this.cbActPsn.ReadOnly = false;
			this.cbActPsn.Size = new System.Drawing.Size(130, 20);
			this.cbActPsn.TabIndex = 3;
			this.cbActPsn.ValueMember = "ID";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(276, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 2;
			this.label4.Text = "转仓人：";
			// 
			// dateActDate
			// 
			this.dateActDate.Location = new System.Drawing.Point(598, 6);
			this.dateActDate.Name = "dateActDate";
			this.dateActDate.Size = new System.Drawing.Size(249, 25);
			this.dateActDate.TabIndex = 5;
			// 
			// dateAddDate
			// 
			this.dateAddDate.Location = new System.Drawing.Point(598, 35);
			this.dateAddDate.Name = "dateAddDate";
			this.dateAddDate.Size = new System.Drawing.Size(249, 25);
			this.dateAddDate.TabIndex = 11;
			// 
			// cbInStock
			// 
			this.cbInStock.AllowNull = true;
			this.cbInStock.BackColor = System.Drawing.Color.White;
			this.cbInStock.DisplayMember = "Name";
			this.cbInStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInStock.FormattingEnabled = true;
			this.cbInStock.Location = new System.Drawing.Point(332, 37);
			this.cbInStock.Name = "cbInStock";
			this.cbInStock.ReadOnly = false;
			this.cbInStock.Size = new System.Drawing.Size(162, 20);
			this.cbInStock.TabIndex = 9;
			this.cbInStock.ValueMember = "ID";
			// 
			// cbOutStock
			// 
			this.cbOutStock.AllowNull = true;
			this.cbOutStock.BackColor = System.Drawing.Color.White;
			this.cbOutStock.DisplayMember = "Name";
			this.cbOutStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOutStock.FormattingEnabled = true;
			this.cbOutStock.Location = new System.Drawing.Point(83, 37);
			this.cbOutStock.Name = "cbOutStock";
			this.cbOutStock.ReadOnly = false;
			this.cbOutStock.Size = new System.Drawing.Size(162, 20);
			this.cbOutStock.TabIndex = 7;
			this.cbOutStock.ValueMember = "ID";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(526, 41);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(65, 12);
			this.label16.TabIndex = 10;
			this.label16.Text = "添加日期：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(525, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "转仓日期：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(274, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 8;
			this.label2.Text = "转入仓：";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "转仓单号：";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(25, 41);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(53, 12);
			this.label15.TabIndex = 6;
			this.label15.Text = "转出仓：";
			// 
			// tNo
			// 
			this.tNo.AllowNull = true;
			this.tNo.BackColor = System.Drawing.Color.White;
			this.tNo.ChageEnterToTab = true;
			this.tNo.DataType = VELRODEX.Core.TextType.String;
			this.tNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tNo.ForeColor = System.Drawing.Color.Black;
			this.tNo.Location = new System.Drawing.Point(83, 8);
			this.tNo.MaxLength = 50;
			this.tNo.Name = "tNo";
			this.tNo.Size = new System.Drawing.Size(126, 21);
			this.tNo.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.butReset);
			this.panel3.Controls.Add(this.butQuery);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(853, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(112, 66);
			this.panel3.TabIndex = 1;
			// 
			// butReset
			// 
			this.butReset.Location = new System.Drawing.Point(19, 36);
			this.butReset.Name = "butReset";
			this.butReset.Size = new System.Drawing.Size(75, 23);
			this.butReset.TabIndex = 1;
			this.butReset.Text = "重  置";
			this.butReset.UseVisualStyleBackColor = true;
			// 
			// butQuery
			// 
			this.butQuery.Location = new System.Drawing.Point(19, 7);
			this.butQuery.Name = "butQuery";
			this.butQuery.Size = new System.Drawing.Size(75, 23);
			this.butQuery.TabIndex = 0;
			this.butQuery.Text = "查  询";
			this.butQuery.UseVisualStyleBackColor = true;
			// 
			// closeQueryPanel1
			// 
			this.closeQueryPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.closeQueryPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.closeQueryPanel1.Location = new System.Drawing.Point(0, 30);
			this.closeQueryPanel1.Name = "closeQueryPanel1";
			this.closeQueryPanel1.ShowQueryPanel = true;
			this.closeQueryPanel1.Size = new System.Drawing.Size(967, 11);
			this.closeQueryPanel1.TabIndex = 1;
			// 
			// pantitle
			// 
			this.pantitle.Controls.Add(this.labtitle);
			this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pantitle.Location = new System.Drawing.Point(0, 0);
			this.pantitle.Margin = new System.Windows.Forms.Padding(0);
			this.pantitle.Name = "pantitle";
			this.pantitle.Size = new System.Drawing.Size(967, 30);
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
			this.labtitle.Text = "物品转仓列表";
			// 
			// ChangeStockList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(967, 528);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "ChangeStockList";
			this.Text = "物品转仓列表";
			this.Load += new System.EventHandler(this.ChangeStockList_Load);
			this.panel1.ResumeLayout(false);
			this.toptoolStrip.ResumeLayout(false);
			this.toptoolStrip.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panelContainer.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panelTop.ResumeLayout(false);
			this.panelQuery.ResumeLayout(false);
			this.panelQuery.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.pantitle.ResumeLayout(false);
			this.pantitle.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
