/*
 * Shows a paged, read-only grid of purchase-return outbound stock records from the
 * V_PurchaseReturnOut view, sorted by ActDate then FNo, both descending, and filtered by the
 * embedded query control. InitUI wires the grid's paging, row key and SQL source, and supplies
 * GetWhere as the filter callback, which passes the work to the query control. Clicking a link
 * cell opens the outbound record, its purchase order, its purchase return or its provider, using
 * the IDs in the hidden columns. An UpdateList message rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.QueryLib;
using DRADELIN.QueryLib.UI;

namespace DRADELIN.InOutStock
{
	public class PurchaseReturnOutList : ListForm
	{
		private System.ComponentModel.IContainer components;

		private Panel panel1;

		private ToolStripForList toptoolStrip;

		private Panel panel2;

		private Label labtitle;

		private Panel pantitle;

		private SeparateQueryPanel closeQueryPanel1;

		private Panel panelTop;

		private Panel panelQuery;

		private Panel panel3;

		private ResetButton butReset;

		private QueryButton butQuery;

		private Panel panelContainer;

		private Panel panel5;

		private BossDataGridView dgvList;

		private Panel panel4;

		private ToolStripPageSplit tsPageSplit;

		private QPurchaseReturnOutStock qPurchaseReturnOutStock;

		private BossLinkColumn cNo;

		private BossLinkColumn cPurchaseOrderNo;

		private BaseDataGridViewTextColumn cPurchaseOrderActDate;

		private BossLinkColumn cPurchaseReturnNo;

		private BaseDataGridViewTextColumn cPurchaseReturnActDate;

		private BaseDataGridViewTextColumn cStockName;

		private BossLinkColumn cProviderName;

		private BaseDataGridViewTextColumn cActPsnName;

		private BaseDataGridViewTextColumn cUpdateUserName;

		private BaseDataGridViewTextColumn cAddDate;

		private BaseDataGridViewTextColumn cID;

		private BaseDataGridViewTextColumn cPurchaseOrderID;

		private BaseDataGridViewTextColumn cPurchaseReturnID;

		private BaseDataGridViewTextColumn cProviderID;

		public PurchaseReturnOutList()
		{
			this.InitializeComponent();
			// InitUI reads controls created by InitializeComponent, so it must come second.
			this.InitUI();
			this.qPurchaseReturnOutStock.DataBind();
		}

		public PurchaseReturnOutList(Q_PurchaseReturnOut q_PurchaseReturnOut)
		{
			this.InitializeComponent();
			this.InitUI();
			// Applies the given criteria to the query control in place of the default DataBind.
			this.qPurchaseReturnOutStock.ShowData(q_PurchaseReturnOut);
		}

		protected override void InitUI()
		{
			this.closeQueryPanel1.QueryPanel = this.panelTop;
			this.butReset.ResetPanel = this.panelQuery;
			this.dgvList.AutoGenerateColumns = false;
			// InitializeComponent sets these four hidden key columns to false, so this override
			// must run after it.
			this.cID.IsSystemColumn = true;
			this.cPurchaseOrderID.IsSystemColumn = true;
			this.cProviderID.IsSystemColumn = true;
			this.cPurchaseReturnID.IsSystemColumn = true;
			// Set here because InitializeComponent leaves UniqueColumn null.
			this.dgvList.UniqueColumn = this.cID;
			this.dgvList.PageChanger = this.tsPageSplit;
			this.dgvList.SelectDataSQL = new SelectDataSQL(DBTables.V_PurchaseReturnOut)
			{
				GetWhere = new GetWhereEvt(this.GetWhere),
				OrderBy = "ActDate desc,FNo desc"
			};
			this.dgvList.ExportExcelName = this.labtitle.Text;
		}

		private void PurchaseReturnOutList_Load(object sender, EventArgs e)
		{
			this.DgvListDataBind();
			new ControlStyle(this).SetStyle();
		}

		protected override string GetWhere()
		{
			return this.qPurchaseReturnOutStock.GetWhere();
		}

		protected override void DgvListDataBind()
		{
			this.dgvList.DataBind();
		}

		public override void OpenDetailWindow()
		{
			// An index of -1 means no row is selected, so nothing opens.
			if (this.dgvList.GetSelectedRowIndex() > -1)
			{
				GlobalData.MainForm.OpenWindow(new PurchaseReturnOutInfo(Convert.ToInt32(this.dgvList.GetSelectID())));
			}
		}

		public override void GetMsg(EventMsgs msg, object obj)
		{
			if (msg == EventMsgs.UpdateList)
			{
				this.DgvListDataBind();
			}
		}

		private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A RowIndex of -1 is a header click, such as a sort, and opens nothing. Each link
			// column reads its key from a hidden column: provider name uses ItemID, purchase order
			// number uses PurchaseOrderID, and return number uses SourceBillID.
			if (e.RowIndex > -1)
			{
				if (e.ColumnIndex == this.cNo.Index)
				{
					this.OpenDetailWindow();
				}
				if (e.ColumnIndex == this.cProviderName.Index)
				{
					OpenDialog.ProviderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cProviderID.Name].Value));
				}
				if (e.ColumnIndex == this.cPurchaseOrderNo.Index)
				{
					OpenDialog.PurchaseOrderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cPurchaseOrderID.Name].Value));
				}
				if (e.ColumnIndex == this.cPurchaseReturnNo.Index)
				{
					int purchaseReturnId = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cPurchaseReturnID.Name].Value);
					GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.PurchaseReturnInfo(purchaseReturnId));
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The components container holds the toolstrips and buttons created with it.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Controls are added to panel2 in reverse docking order: pantitle, closeQueryPanel1 and
		/// panelTop stack from the top, and panelContainer fills the rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripForList(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.panelContainer = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
			this.panel4 = new System.Windows.Forms.Panel();
			this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
			this.panelTop = new System.Windows.Forms.Panel();
			this.panelQuery = new System.Windows.Forms.Panel();
			this.qPurchaseReturnOutStock = new DRADELIN.QueryLib.UI.QPurchaseReturnOutStock();
			this.panel3 = new System.Windows.Forms.Panel();
			this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
			this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton(this.components);
			this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
			this.pantitle = new System.Windows.Forms.Panel();
			this.labtitle = new System.Windows.Forms.Label();
			this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
			this.cPurchaseOrderNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
			this.cPurchaseOrderActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cPurchaseReturnNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
			this.cPurchaseReturnActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cStockName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cProviderName = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
			this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cAddDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cPurchaseOrderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cPurchaseReturnID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.cProviderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panelContainer.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvList).BeginInit();
			this.panel4.SuspendLayout();
			this.panelTop.SuspendLayout();
			this.panelQuery.SuspendLayout();
			this.panel3.SuspendLayout();
			this.pantitle.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.toptoolStrip);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(982, 45);
			this.panel1.TabIndex = 1;
			this.toptoolStrip.AutoSize = false;
			this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
			this.toptoolStrip.Name = "toptoolStrip";
			this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toptoolStrip.Size = new System.Drawing.Size(982, 45);
			this.toptoolStrip.TabIndex = 0;
			this.panel2.Controls.Add(this.panelContainer);
			this.panel2.Controls.Add(this.panelTop);
			this.panel2.Controls.Add(this.closeQueryPanel1);
			this.panel2.Controls.Add(this.pantitle);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 45);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(982, 531);
			this.panel2.TabIndex = 2;
			this.panelContainer.Controls.Add(this.panel5);
			this.panelContainer.Controls.Add(this.panel4);
			this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelContainer.Location = new System.Drawing.Point(0, 130);
			this.panelContainer.Name = "panelContainer";
			this.panelContainer.Size = new System.Drawing.Size(982, 401);
			this.panelContainer.TabIndex = 9;
			this.panel5.Controls.Add(this.dgvList);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(982, 369);
			this.panel5.TabIndex = 3;
			this.dgvList.AllowUserToAddRows = false;
			this.dgvList.AllowUserToDeleteRows = false;
			this.dgvList.AllowUserToSetColumnInfo = false;
			this.dgvList.CanExportExcel = true;
			this.dgvList.ChageEnterToTab = true;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.cNo,
				this.cPurchaseOrderNo,
				this.cPurchaseOrderActDate,
				this.cPurchaseReturnNo,
				this.cPurchaseReturnActDate,
				this.cStockName,
				this.cProviderName,
				this.cActPsnName,
				this.cUpdateUserName,
				this.cAddDate,
				this.cID,
				this.cPurchaseOrderID,
				this.cPurchaseReturnID,
				this.cProviderID
			});
			defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
			defaultCellStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Desktop;
			defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvList.DefaultCellStyle = defaultCellStyle;
			this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvList.ExportExcelName = "";
			this.dgvList.HaveGoodsColumn = false;
			this.dgvList.Location = new System.Drawing.Point(0, 0);
			this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
			this.dgvList.Name = "dgvList";
			this.dgvList.ReadOnly = true;
			this.dgvList.RowHeadersWidth = 20;
			this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvList.RowTemplate.Height = 23;
			this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvList.Size = new System.Drawing.Size(982, 369);
			this.dgvList.TabIndex = 0;
			this.dgvList.UniqueColumn = null;
			this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
			this.panel4.Controls.Add(this.tsPageSplit);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 369);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(982, 32);
			this.panel4.TabIndex = 2;
			this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
			this.tsPageSplit.Name = "tsPageSplit";
			this.tsPageSplit.Size = new System.Drawing.Size(982, 32);
			this.tsPageSplit.TabIndex = 0;
			this.tsPageSplit.Text = "分页";
			this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTop.Controls.Add(this.panelQuery);
			this.panelTop.Controls.Add(this.panel3);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 41);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(982, 89);
			this.panelTop.TabIndex = 8;
			this.panelQuery.Controls.Add(this.qPurchaseReturnOutStock);
			this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelQuery.Location = new System.Drawing.Point(0, 0);
			this.panelQuery.Name = "panelQuery";
			this.panelQuery.Size = new System.Drawing.Size(868, 87);
			this.panelQuery.TabIndex = 0;
			this.qPurchaseReturnOutStock.Location = new System.Drawing.Point(11, 0);
			this.qPurchaseReturnOutStock.Name = "qPurchaseReturnOutStock";
			this.qPurchaseReturnOutStock.Size = new System.Drawing.Size(835, 85);
			this.qPurchaseReturnOutStock.TabIndex = 0;
			this.panel3.Controls.Add(this.butReset);
			this.panel3.Controls.Add(this.butQuery);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(868, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(112, 87);
			this.panel3.TabIndex = 1;
			this.butReset.Location = new System.Drawing.Point(19, 47);
			this.butReset.Name = "butReset";
			this.butReset.Size = new System.Drawing.Size(75, 23);
			this.butReset.TabIndex = 1;
			this.butReset.Text = "重  置";
			this.butReset.UseVisualStyleBackColor = true;
			this.butQuery.HotKey = (Keys.Control | Keys.Q);
			this.butQuery.Location = new System.Drawing.Point(19, 17);
			this.butQuery.Name = "butQuery";
			this.butQuery.Size = new System.Drawing.Size(75, 23);
			this.butQuery.TabIndex = 0;
			this.butQuery.Text = "查  询";
			this.butQuery.UseVisualStyleBackColor = true;
			this.closeQueryPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.closeQueryPanel1.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.closeQueryPanel1.Location = new System.Drawing.Point(0, 30);
			this.closeQueryPanel1.Name = "closeQueryPanel1";
			this.closeQueryPanel1.ShowQueryPanel = true;
			this.closeQueryPanel1.Size = new System.Drawing.Size(982, 11);
			this.closeQueryPanel1.TabIndex = 1;
			this.pantitle.Controls.Add(this.labtitle);
			this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pantitle.Location = new System.Drawing.Point(0, 0);
			this.pantitle.Margin = new System.Windows.Forms.Padding(0);
			this.pantitle.Name = "pantitle";
			this.pantitle.Size = new System.Drawing.Size(982, 30);
			this.pantitle.TabIndex = 0;
			this.labtitle.AutoSize = true;
			this.labtitle.Font = new System.Drawing.Font("宋体", 18f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.labtitle.Location = new System.Drawing.Point(12, 3);
			this.labtitle.Name = "labtitle";
			this.labtitle.Size = new System.Drawing.Size(235, 24);
			this.labtitle.TabIndex = 0;
			this.labtitle.Text = "进货退货出库单列表";
			this.cNo.DataPropertyName = "FNo";
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			this.cNo.DefaultCellStyle = dataGridViewCellStyle3;
			this.cNo.Frozen = true;
			this.cNo.HeaderText = "出库单号";
			this.cNo.InitTag = "-100";
			this.cNo.InitValue = "";
			this.cNo.IsAmountValue = false;
			this.cNo.IsSystemColumn = false;
			this.cNo.Name = "cNo";
			this.cNo.ReadOnly = true;
			this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.cNo.TextType = VELRODEX.Core.TextType.CharAndNumber;
			this.cPurchaseOrderNo.DataPropertyName = "PurchaseOrderNo";
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			this.cPurchaseOrderNo.DefaultCellStyle = dataGridViewCellStyle4;
			this.cPurchaseOrderNo.Frozen = true;
			this.cPurchaseOrderNo.HeaderText = "进货单号";
			this.cPurchaseOrderNo.InitTag = "-100";
			this.cPurchaseOrderNo.InitValue = "";
			this.cPurchaseOrderNo.IsAmountValue = false;
			this.cPurchaseOrderNo.IsSystemColumn = false;
			this.cPurchaseOrderNo.Name = "cPurchaseOrderNo";
			this.cPurchaseOrderNo.ReadOnly = true;
			this.cPurchaseOrderNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.cPurchaseOrderNo.TextType = VELRODEX.Core.TextType.CharAndNumber;
			this.cPurchaseOrderActDate.AllowNull = true;
			this.cPurchaseOrderActDate.DataPropertyName = "PurchaseDate";
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle5.Format = "d";
			this.cPurchaseOrderActDate.DefaultCellStyle = dataGridViewCellStyle5;
			this.cPurchaseOrderActDate.Frozen = true;
			this.cPurchaseOrderActDate.HeaderText = "进货日期";
			this.cPurchaseOrderActDate.InitTag = null;
			this.cPurchaseOrderActDate.InitValue = null;
			this.cPurchaseOrderActDate.IsAmountValue = false;
			this.cPurchaseOrderActDate.IsSystemColumn = false;
			this.cPurchaseOrderActDate.MaxInputLength = 255;
			this.cPurchaseOrderActDate.Name = "cPurchaseOrderActDate";
			this.cPurchaseOrderActDate.ReadOnly = true;
			this.cPurchaseOrderActDate.TextType = VELRODEX.Core.TextType.DateTime;
			this.cPurchaseReturnNo.DataPropertyName = "SourceBillNo";
			this.cPurchaseReturnNo.Frozen = true;
			this.cPurchaseReturnNo.HeaderText = "退货单号";
			this.cPurchaseReturnNo.InitTag = "-100";
			this.cPurchaseReturnNo.InitValue = "";
			this.cPurchaseReturnNo.IsAmountValue = false;
			this.cPurchaseReturnNo.IsSystemColumn = false;
			this.cPurchaseReturnNo.Name = "cPurchaseReturnNo";
			this.cPurchaseReturnNo.ReadOnly = true;
			this.cPurchaseReturnNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.cPurchaseReturnNo.TextType = VELRODEX.Core.TextType.CharAndNumber;
			this.cPurchaseReturnActDate.AllowNull = true;
			this.cPurchaseReturnActDate.DataPropertyName = "PurchaseReturnActDate";
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.Format = "d";
			this.cPurchaseReturnActDate.DefaultCellStyle = dataGridViewCellStyle6;
			this.cPurchaseReturnActDate.Frozen = true;
			this.cPurchaseReturnActDate.HeaderText = "退货日期";
			this.cPurchaseReturnActDate.InitTag = null;
			this.cPurchaseReturnActDate.InitValue = null;
			this.cPurchaseReturnActDate.IsAmountValue = false;
			this.cPurchaseReturnActDate.IsSystemColumn = false;
			this.cPurchaseReturnActDate.MaxInputLength = 255;
			this.cPurchaseReturnActDate.Name = "cPurchaseReturnActDate";
			this.cPurchaseReturnActDate.ReadOnly = true;
			this.cPurchaseReturnActDate.TextType = VELRODEX.Core.TextType.DateTime;
			this.cStockName.AllowNull = true;
			this.cStockName.DataPropertyName = "StockName";
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
			this.cStockName.DefaultCellStyle = dataGridViewCellStyle7;
			this.cStockName.Frozen = true;
			this.cStockName.HeaderText = "仓库";
			this.cStockName.InitTag = null;
			this.cStockName.InitValue = null;
			this.cStockName.IsAmountValue = false;
			this.cStockName.IsSystemColumn = false;
			this.cStockName.MaxInputLength = 255;
			this.cStockName.Name = "cStockName";
			this.cStockName.ReadOnly = true;
			this.cStockName.TextType = VELRODEX.Core.TextType.CharAndNumber;
			this.cStockName.Width = 200;
			this.cProviderName.DataPropertyName = "ItemName";
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
			this.cProviderName.DefaultCellStyle = dataGridViewCellStyle8;
			this.cProviderName.Frozen = true;
			this.cProviderName.HeaderText = "供应商";
			this.cProviderName.InitTag = "-100";
			this.cProviderName.InitValue = "";
			this.cProviderName.IsAmountValue = false;
			this.cProviderName.IsSystemColumn = false;
			this.cProviderName.Name = "cProviderName";
			this.cProviderName.ReadOnly = true;
			this.cProviderName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.cProviderName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.cProviderName.TextType = VELRODEX.Core.TextType.CharAndNumber;
			this.cProviderName.Width = 200;
			this.cActPsnName.AllowNull = true;
			this.cActPsnName.DataPropertyName = "ActPsnName";
			dataGridViewCellStyle = new DataGridViewCellStyle();
			dataGridViewCellStyle.BackColor = System.Drawing.Color.White;
			this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle;
			this.cActPsnName.HeaderText = "出库人";
			this.cActPsnName.InitTag = null;
			this.cActPsnName.InitValue = null;
			this.cActPsnName.IsAmountValue = false;
			this.cActPsnName.IsSystemColumn = false;
			this.cActPsnName.MaxInputLength = 255;
			this.cActPsnName.Name = "cActPsnName";
			this.cActPsnName.ReadOnly = true;
			this.cActPsnName.TextType = VELRODEX.Core.TextType.CharAndNumber;
			this.cActPsnName.Width = 140;
			this.cUpdateUserName.AllowNull = true;
			this.cUpdateUserName.DataPropertyName = "UpdateUserName";
			dataGridViewCellStyle = new DataGridViewCellStyle();
			dataGridViewCellStyle.BackColor = System.Drawing.Color.White;
			this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle;
			this.cUpdateUserName.HeaderText = "添加人";
			this.cUpdateUserName.InitTag = null;
			this.cUpdateUserName.InitValue = null;
			this.cUpdateUserName.IsAmountValue = false;
			this.cUpdateUserName.IsSystemColumn = false;
			this.cUpdateUserName.MaxInputLength = 255;
			this.cUpdateUserName.Name = "cUpdateUserName";
			this.cUpdateUserName.ReadOnly = true;
			this.cUpdateUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.cUpdateUserName.TextType = VELRODEX.Core.TextType.CharAndNumber;
			this.cAddDate.AllowNull = true;
			this.cAddDate.DataPropertyName = "AddTime";
			dataGridViewCellStyle = new DataGridViewCellStyle();
			dataGridViewCellStyle.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle.Format = "d";
			this.cAddDate.DefaultCellStyle = dataGridViewCellStyle;
			this.cAddDate.HeaderText = "添加日期";
			this.cAddDate.InitTag = null;
			this.cAddDate.InitValue = null;
			this.cAddDate.IsAmountValue = false;
			this.cAddDate.IsSystemColumn = false;
			this.cAddDate.MaxInputLength = 255;
			this.cAddDate.Name = "cAddDate";
			this.cAddDate.ReadOnly = true;
			this.cAddDate.TextType = VELRODEX.Core.TextType.DateTime;
			this.cID.AllowNull = true;
			this.cID.DataPropertyName = "ID";
			dataGridViewCellStyle = new DataGridViewCellStyle();
			dataGridViewCellStyle.BackColor = System.Drawing.Color.White;
			this.cID.DefaultCellStyle = dataGridViewCellStyle;
			this.cID.HeaderText = "ID";
			this.cID.InitTag = null;
			this.cID.InitValue = null;
			this.cID.IsAmountValue = false;
			this.cID.IsSystemColumn = false;
			this.cID.MaxInputLength = 255;
			this.cID.Name = "cID";
			this.cID.ReadOnly = true;
			this.cID.TextType = VELRODEX.Core.TextType.CharAndNumber;
			this.cID.Visible = false;
			this.cPurchaseOrderID.AllowNull = true;
			this.cPurchaseOrderID.DataPropertyName = "PurchaseOrderID";
			dataGridViewCellStyle = new DataGridViewCellStyle();
			dataGridViewCellStyle.BackColor = System.Drawing.Color.White;
			this.cPurchaseOrderID.DefaultCellStyle = dataGridViewCellStyle;
			this.cPurchaseOrderID.HeaderText = "cPurchaseOrderID";
			this.cPurchaseOrderID.InitTag = null;
			this.cPurchaseOrderID.InitValue = null;
			this.cPurchaseOrderID.IsAmountValue = false;
			this.cPurchaseOrderID.IsSystemColumn = false;
			this.cPurchaseOrderID.MaxInputLength = 255;
			this.cPurchaseOrderID.Name = "cPurchaseOrderID";
			this.cPurchaseOrderID.ReadOnly = true;
			this.cPurchaseOrderID.TextType = VELRODEX.Core.TextType.CharAndNumber;
			this.cPurchaseOrderID.Visible = false;
			this.cPurchaseReturnID.AllowNull = true;
			this.cPurchaseReturnID.DataPropertyName = "SourceBillID";
			dataGridViewCellStyle = new DataGridViewCellStyle();
			dataGridViewCellStyle.BackColor = System.Drawing.Color.White;
			this.cPurchaseReturnID.DefaultCellStyle = dataGridViewCellStyle;
			this.cPurchaseReturnID.HeaderText = "PurchaseReturnID";
			this.cPurchaseReturnID.InitTag = null;
			this.cPurchaseReturnID.InitValue = null;
			this.cPurchaseReturnID.IsAmountValue = false;
			this.cPurchaseReturnID.IsSystemColumn = false;
			this.cPurchaseReturnID.MaxInputLength = 255;
			this.cPurchaseReturnID.Name = "cPurchaseReturnID";
			this.cPurchaseReturnID.ReadOnly = true;
			this.cPurchaseReturnID.TextType = VELRODEX.Core.TextType.CharAndNumber;
			this.cPurchaseReturnID.Visible = false;
			this.cProviderID.AllowNull = true;
			this.cProviderID.DataPropertyName = "ItemID";
			dataGridViewCellStyle = new DataGridViewCellStyle();
			dataGridViewCellStyle.BackColor = System.Drawing.Color.White;
			this.cProviderID.DefaultCellStyle = dataGridViewCellStyle;
			this.cProviderID.HeaderText = "cProviderID";
			this.cProviderID.InitTag = null;
			this.cProviderID.InitValue = null;
			this.cProviderID.IsAmountValue = false;
			this.cProviderID.IsSystemColumn = false;
			this.cProviderID.MaxInputLength = 255;
			this.cProviderID.Name = "cProviderID";
			this.cProviderID.ReadOnly = true;
			this.cProviderID.TextType = VELRODEX.Core.TextType.CharAndNumber;
			this.cProviderID.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(982, 576);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Name = "PurchaseReturnOutList";
			this.Text = "进货退货出库单列表";
			base.Load += new System.EventHandler(this.PurchaseReturnOutList_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panelContainer.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvList).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panelTop.ResumeLayout(false);
			this.panelQuery.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.pantitle.ResumeLayout(false);
			this.pantitle.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
