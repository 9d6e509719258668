/*
 * Shows a paged, sortable, read-only grid of purchase order detail rows read from the
 * V_PurchaseOrderDetail view, filtered by an order query control and a goods query control. Each
 * constructor creates the designer controls, then runs InitUI, which wires the grid to a
 * SelectDataSQL whose GetWhere callback builds the filter from the bill type plus both query
 * controls. The grid is bound on Load and bound again when a Save message arrives through GetMsg.
 * Clicks on link columns open the order, the provider or goods dialogs, or the matching
 * purchase-in detail list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core;

using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DgvEx;

namespace DRADELIN.PurchaseOrder
{
    public partial class DetailList : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
        /// <summary>
        /// The goods criteria hide the lock and quality options. The order query control gets
        /// DataBind here, whereas the other constructors give it caller-supplied criteria through
        /// ShowData.
        /// </summary>
        public DetailList()
        {
            // InitUI and the ShowData calls use controls created here, so this call has to come
            // first; otherwise those fields are still null.
            InitializeComponent();

            InitUI();
            DRADELIN.QueryLib.Q_Goods goodsInfo = new DRADELIN.QueryLib.Q_Goods();
            goodsInfo.IsShowLock = false;
            goodsInfo.IsShowQuality = false;
            this.goodsInfoForQuery.ShowData(goodsInfo);

            this.orderInfoForQuery.DataBind();
        }

        /// <summary>
        /// Opens the list with the order criteria prefilled from the caller, while the goods
        /// criteria start blank.
        /// </summary>
        public DetailList(DRADELIN.QueryLib.Q_PurchaseOrder q_PurchaseOrder)
        {
            InitializeComponent();

            InitUI();
            DRADELIN.QueryLib.Q_Goods goodsInfo = new DRADELIN.QueryLib.Q_Goods();
            goodsInfo.IsShowLock = false;
            goodsInfo.IsShowQuality = false;
            this.goodsInfoForQuery.ShowData(goodsInfo);
            this.orderInfoForQuery.ShowData(q_PurchaseOrder);
        }
        /// <summary>
        /// Prefills both criteria sets. The lock and quality options are switched off on the passed
        /// goods object before it is shown, as the other constructors do on a new one.
        /// </summary>
        public DetailList(DRADELIN.QueryLib.Q_PurchaseOrder q_PurchaseOrder,DRADELIN.QueryLib.Q_Goods q_Goods)
        {
            InitializeComponent();

            InitUI();
            q_Goods.IsShowLock = false;
            q_Goods.IsShowQuality = false;
            this.goodsInfoForQuery.ShowData(q_Goods);
            this.orderInfoForQuery.ShowData(q_PurchaseOrder);
        }

        /// <summary>
        /// Runs after InitializeComponent, so the settings here replace designer values, such as
        /// HaveGoodsColumn false and an empty ExportExcelName.
        /// </summary>
        protected override void InitUI()
        {
            // Links the separator bar to panelTop and the reset button to panelQuery, the panel
            // that holds both query controls.
            closeQueryPanel1.QueryPanel = panelTop;
            this.butReset.ResetPanel = this.panelQuery;

            // These are the hidden key columns and the goods number and name columns, which the
            // click handlers and the order detail window read.
            this.cID.IsSystemColumn = true;
            this.cGoodsID.IsSystemColumn = true;
            this.cGoodsName.IsSystemColumn = true;
            this.cGoodsNo.IsSystemColumn = true;
            this.cProviderID.IsSystemColumn = true;
            this.cOrderID.IsSystemColumn = true;

            this.dgvList.HaveGoodsColumn = true;

            this.cQuantity.IsAmountValue = true;
            this.cMoneyAmount.IsAmountValue = true;
            // The designer sets no text type for this link column, so it is set to Int here so
            // that it is handled like the other amount columns.
            this.cInStockQuantity.TextType = TextType.Int;
            this.cInStockQuantity.IsAmountValue = true;

            this.dgvList.PageChanger = tsPageSplit;

            // The grid builds its own select statement over the view and pulls the filter from
            // GetWhere each time it loads, pages or refreshes.
            this.dgvList.SelectDataSQL = new SelectDataSQL(DBTables.V_PurchaseOrderDetail);
            this.dgvList.SelectDataSQL.GetWhere = new GetWhereEvt(this.GetWhere);
            // Shows the newest rows first. Rows with the same ActDate are sorted by FNo
            // descending, then by GoodsNo ascending.
            this.dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc,GoodsNo";

            // Export files are named after the title label text.
            this.dgvList.ExportExcelName = this.labtitle.Text;


            this.orderInfoForQuery.IsGetDetailWhere(true);
        }

        /// <summary>
        /// Binds the grid first and then applies the shared control styling to the whole form.
        /// </summary>
        private void DetailList_Load(object sender, EventArgs e)
        {
            DgvListDataBind();

            DRADELIN.ClassLib.ControlStyle ctrlStyle = new DRADELIN.ClassLib.ControlStyle(this);
            ctrlStyle.SetStyle();
        }

        /// <summary>
        /// The fragments from the two query controls are joined with no separator, so each must be
        /// empty or begin with its own connector. With both empty, the result is only the BillType
        /// test for orders.
        /// </summary>
        protected override string GetWhere()
        {
            string strWhere = "BillType='" + BillTypes.Order + "'";

            strWhere += this.orderInfoForQuery.GetWhere();
            strWhere += this.goodsInfoForQuery.GetGoodsWhere();

            return strWhere;
        }

        #region 新增功能
        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        /// <summary>
        /// Only a Save message causes a rebind, so rows changed elsewhere appear without a manual
        /// refresh. Any other message is ignored.
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.Save)
            {
                DgvListDataBind();
            }
        }

        /// <summary>
        /// Does nothing when no row is selected. Otherwise it reads the hidden OrderID of the first
        /// selected row, not its detail ID, so the window shows the whole order. A blank or
        /// non-numeric OrderID makes Convert.ToInt32 throw.
        /// </summary>
        public override void OpenDetailWindow()
        {
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                string strOneId = dgvList.Rows[dgvList.SelectedRows[0].Index].Cells[cOrderID.Name].Value.ToString();

                Global.GlobalData.MainForm.OpenWindow(new Info(Convert.ToInt32(strOneId)));
            }
        }
        #endregion

        /// <summary>
        /// 新增方法
        /// </summary>
        private void butNew_Click(object sender, EventArgs e)
        {
            // Opens an empty order editor. This list refreshes when that editor's Save message
            // arrives in GetMsg.
            Global.GlobalData.MainForm.OpenWindow(new Modify());
        }

        /// <summary>
        /// A RowIndex of -1 is a header click and is ignored. Each clickable link column opens its
        /// own target, and clicks on any other column do nothing.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == cNo.Index)
                {
                    this.OpenDetailWindow();
                }
                else if (e.ColumnIndex == cProviderName.Index)
                {
                    // The provider ID comes from the hidden ProviderID column of the clicked row,
                    // not from the displayed name.
                    Global.OpenDialog.ProviderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cProviderID.Name].Value));
                }
                else if (e.ColumnIndex == cGoodsNo.Index)
                {
                    Global.OpenDialog.GoodsDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value));
                }
                else if (e.ColumnIndex == cInStockQuantity.Index)
                {
                    // Opens only when some stock has been received. For example, an in-stock
                    // quantity of 0 leaves the click with no effect.
                    if (Convert.ToDouble(dgvList.Rows[e.RowIndex].Cells[cInStockQuantity.Name].Value) > 0)
                    {
                        // Narrows the purchase-in query to this order's number (FNo) and this
                        // line's goods number, so only receipts for this order line are listed.
                        DRADELIN.QueryLib.Q_PurchaseIn q_PurchaseIn = new QueryLib.Q_PurchaseIn();
                        q_PurchaseIn.PurchaseOrderNo = dgvList.Rows[e.RowIndex].Cells[cNo.Name].Value.ToString();
                        q_PurchaseIn.Q_Goods.GoodsNo = dgvList.Rows[e.RowIndex].Cells[cGoodsNo.Name].Value.ToString();
                        DRADELIN.Global.GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.PurchaseInDetailList(q_PurchaseIn));
                    }
                }
            }
        }

        #region 自动生成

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.goodsInfoForQuery = new DRADELIN.QueryLib.UI.QGoods();
            this.orderInfoForQuery = new DRADELIN.QueryLib.UI.QPurchaseOrder();
            this.cbInStockProcess = new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxProcesses(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cProviderName = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cGoodsNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cGoodsName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBrandName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSerialNumberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBarcode = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cItemNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cModel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSpecifications = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cColorName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaterials = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cVersion = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSinglePrice = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cPurchaseGoodsTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInStockQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cPlanArriveDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInStockProcess = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOrderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cProviderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel4.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.orderInfoForQuery.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(1064, 45);
            this.panel1.TabIndex = 1;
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
            this.toptoolStrip.Size = new System.Drawing.Size(1064, 45);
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
            this.panel2.Size = new System.Drawing.Size(1064, 708);
            this.panel2.TabIndex = 2;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 260);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1064, 448);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1064, 416);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToSetColumnInfo = true;
            this.dgvList.CanExportExcel = true;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cActDate,
            this.cProviderName,
            this.cGoodsNo,
            this.cGoodsName,
            this.cGoodsTypeName,
            this.cBrandName,
            this.cSerialNumberName,
            this.cBarcode,
            this.cItemNo,
            this.cModel,
            this.cSpecifications,
            this.cColorName,
            this.cMaterials,
            this.cVersion,
            this.cOriginName,
            this.cSinglePrice,
            this.cQuantity,
            this.cMoneyAmount,
            this.cPurchaseGoodsTypeName,
            this.cUnitName,
            this.cInStockQuantity,
            this.cPlanArriveDate,
            this.cInStockProcess,
            this.cOrderID,
            this.cID,
            this.cProviderID,
            this.cGoodsID});
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle34;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1064, 416);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 416);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1064, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1064, 32);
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
            this.panelTop.Size = new System.Drawing.Size(1064, 219);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.goodsInfoForQuery);
            this.panelQuery.Controls.Add(this.orderInfoForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(950, 217);
            this.panelQuery.TabIndex = 0;
            // 
            // goodsInfoForQuery
            // 
            this.goodsInfoForQuery.Location = new System.Drawing.Point(11, 88);
            this.goodsInfoForQuery.Name = "goodsInfoForQuery";
            this.goodsInfoForQuery.Size = new System.Drawing.Size(854, 135);
            this.goodsInfoForQuery.TabIndex = 1;
            // 
            // orderInfoForQuery
            // 
            this.orderInfoForQuery.Controls.Add(this.cbInStockProcess);
            this.orderInfoForQuery.Location = new System.Drawing.Point(3, 3);
            this.orderInfoForQuery.Name = "orderInfoForQuery";
            this.orderInfoForQuery.Size = new System.Drawing.Size(887, 84);
            this.orderInfoForQuery.TabIndex = 0;
            // 
            // cbInStockProcess
            // 
            this.cbInStockProcess.AllowNull = true;
            this.cbInStockProcess.BackColor = System.Drawing.Color.White;
            this.cbInStockProcess.DisplayMember = "Name";
            this.cbInStockProcess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInStockProcess.FormattingEnabled = true;
            this.cbInStockProcess.Location = new System.Drawing.Point(750, 3);
            this.cbInStockProcess.Name = "cbInStockProcess";
            this.cbInStockProcess.Size = new System.Drawing.Size(87, 20);
            this.cbInStockProcess.TabIndex = 0;
            this.cbInStockProcess.ValueMember = "ID";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(950, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 217);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 123);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(19, 70);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(1064, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1064, 30);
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
            this.labtitle.Text = "进货明细列表";
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "编号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "进货日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cProviderName
            // 
            this.cProviderName.DataPropertyName = "ProviderName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cProviderName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cProviderName.Frozen = true;
            this.cProviderName.HeaderText = "供应商";
            this.cProviderName.InitTag = "-100";
            this.cProviderName.InitValue = "";
            this.cProviderName.IsSystemColumn = false;
            this.cProviderName.Name = "cProviderName";
            this.cProviderName.ReadOnly = true;
            this.cProviderName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cProviderName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cProviderName.Width = 200;
            // 
            // cGoodsNo
            // 
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = "-100";
            this.cGoodsNo.InitValue = "";
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle8;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = null;
            this.cGoodsName.InitValue = null;
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsName.Width = 120;
            // 
            // cGoodsTypeName
            // 
            this.cGoodsTypeName.AllowNull = true;
            this.cGoodsTypeName.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cGoodsTypeName.DefaultCellStyle = dataGridViewCellStyle9;
            this.cGoodsTypeName.HeaderText = "物品类别";
            this.cGoodsTypeName.InitTag = null;
            this.cGoodsTypeName.InitValue = null;
            this.cGoodsTypeName.IsSystemColumn = false;
            this.cGoodsTypeName.MaxInputLength = 255;
            this.cGoodsTypeName.Name = "cGoodsTypeName";
            this.cGoodsTypeName.ReadOnly = true;
            this.cGoodsTypeName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle10;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle11;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle12;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = null;
            this.cBarcode.InitValue = null;
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = VELRODEX.Core.TextType.String;
            this.cBarcode.Width = 110;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle13;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.TextType = VELRODEX.Core.TextType.String;
            this.cItemNo.Width = 80;
            // 
            // cModel
            // 
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle14;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle15;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.TextType = VELRODEX.Core.TextType.String;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle16;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.TextType = VELRODEX.Core.TextType.String;
            this.cColorName.Width = 70;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle17;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.TextType = VELRODEX.Core.TextType.String;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle18;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.TextType = VELRODEX.Core.TextType.String;
            this.cVersion.Width = 80;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle19;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.TextType = VELRODEX.Core.TextType.String;
            this.cOriginName.Width = 55;
            // 
            // cSinglePrice
            // 
            this.cSinglePrice.AllowNull = true;
            this.cSinglePrice.DataPropertyName = "SinglePrice";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Format = "f";
            this.cSinglePrice.DefaultCellStyle = dataGridViewCellStyle20;
            this.cSinglePrice.HeaderText = "单价";
            this.cSinglePrice.InitTag = null;
            this.cSinglePrice.InitValue = null;
            this.cSinglePrice.IsSystemColumn = false;
            this.cSinglePrice.MaxInputLength = 255;
            this.cSinglePrice.Name = "cSinglePrice";
            this.cSinglePrice.ReadOnly = true;
            this.cSinglePrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSinglePrice.TextType = VELRODEX.Core.TextType.Money;
            this.cSinglePrice.Width = 80;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = true;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle21;
            this.cQuantity.HeaderText = "数量";
            this.cQuantity.InitTag = null;
            this.cQuantity.InitValue = null;
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.ReadOnly = true;
            this.cQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.Money;
            this.cQuantity.Width = 60;
            // 
            // cMoneyAmount
            // 
            this.cMoneyAmount.AllowNull = true;
            this.cMoneyAmount.DataPropertyName = "MoneyAmount";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Format = "f";
            this.cMoneyAmount.DefaultCellStyle = dataGridViewCellStyle22;
            this.cMoneyAmount.HeaderText = "合计金额";
            this.cMoneyAmount.InitTag = "-100";
            this.cMoneyAmount.InitValue = "";
            this.cMoneyAmount.IsSystemColumn = false;
            this.cMoneyAmount.MaxInputLength = 255;
            this.cMoneyAmount.Name = "cMoneyAmount";
            this.cMoneyAmount.ReadOnly = true;
            this.cMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMoneyAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMoneyAmount.TextType = VELRODEX.Core.TextType.Money;
            this.cMoneyAmount.Width = 80;
            // 
            // cPurchaseGoodsTypeName
            // 
            this.cPurchaseGoodsTypeName.AllowNull = true;
            this.cPurchaseGoodsTypeName.DataPropertyName = "PurchaseGoodsTypeText";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            this.cPurchaseGoodsTypeName.DefaultCellStyle = dataGridViewCellStyle23;
            this.cPurchaseGoodsTypeName.HeaderText = "进货物品类型";
            this.cPurchaseGoodsTypeName.InitTag = null;
            this.cPurchaseGoodsTypeName.InitValue = null;
            this.cPurchaseGoodsTypeName.IsSystemColumn = false;
            this.cPurchaseGoodsTypeName.MaxInputLength = 255;
            this.cPurchaseGoodsTypeName.Name = "cPurchaseGoodsTypeName";
            this.cPurchaseGoodsTypeName.ReadOnly = true;
            this.cPurchaseGoodsTypeName.TextType = VELRODEX.Core.TextType.String;
            this.cPurchaseGoodsTypeName.Width = 120;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle24;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = VELRODEX.Core.TextType.String;
            this.cUnitName.Width = 60;
            // 
            // cInStockQuantity
            // 
            this.cInStockQuantity.DataPropertyName = "InStockQuantity";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "f";
            this.cInStockQuantity.DefaultCellStyle = dataGridViewCellStyle25;
            this.cInStockQuantity.HeaderText = "入库数";
            this.cInStockQuantity.InitTag = "-100";
            this.cInStockQuantity.InitValue = "";
            this.cInStockQuantity.IsSystemColumn = false;
            this.cInStockQuantity.Name = "cInStockQuantity";
            this.cInStockQuantity.ReadOnly = true;
            this.cInStockQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cInStockQuantity.Width = 60;
            // 
            // cPlanArriveDate
            // 
            this.cPlanArriveDate.AllowNull = true;
            this.cPlanArriveDate.DataPropertyName = "PlanArriveDate";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.Format = "d";
            this.cPlanArriveDate.DefaultCellStyle = dataGridViewCellStyle26;
            this.cPlanArriveDate.HeaderText = "预计到货日";
            this.cPlanArriveDate.InitTag = null;
            this.cPlanArriveDate.InitValue = null;
            this.cPlanArriveDate.IsSystemColumn = false;
            this.cPlanArriveDate.MaxInputLength = 255;
            this.cPlanArriveDate.Name = "cPlanArriveDate";
            this.cPlanArriveDate.ReadOnly = true;
            this.cPlanArriveDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cInStockProcess
            // 
            this.cInStockProcess.AllowNull = true;
            this.cInStockProcess.DataPropertyName = "InStockProcessText";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            this.cInStockProcess.DefaultCellStyle = dataGridViewCellStyle27;
            this.cInStockProcess.HeaderText = "入库状态";
            this.cInStockProcess.InitTag = null;
            this.cInStockProcess.InitValue = null;
            this.cInStockProcess.IsSystemColumn = false;
            this.cInStockProcess.MaxInputLength = 255;
            this.cInStockProcess.Name = "cInStockProcess";
            this.cInStockProcess.ReadOnly = true;
            this.cInStockProcess.TextType = VELRODEX.Core.TextType.String;
            this.cInStockProcess.Width = 80;
            // 
            // cOrderID
            // 
            this.cOrderID.AllowNull = true;
            this.cOrderID.DataPropertyName = "OrderID";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            this.cOrderID.DefaultCellStyle = dataGridViewCellStyle28;
            this.cOrderID.HeaderText = "PurchaseOrderID";
            this.cOrderID.InitTag = null;
            this.cOrderID.InitValue = null;
            this.cOrderID.IsSystemColumn = false;
            this.cOrderID.MaxInputLength = 255;
            this.cOrderID.Name = "cOrderID";
            this.cOrderID.ReadOnly = true;
            this.cOrderID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cOrderID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOrderID.TextType = VELRODEX.Core.TextType.String;
            this.cOrderID.Visible = false;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle29;
            this.cID.HeaderText = "cID";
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
            // cProviderID
            // 
            this.cProviderID.AllowNull = true;
            this.cProviderID.DataPropertyName = "ProviderID";
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.White;
            this.cProviderID.DefaultCellStyle = dataGridViewCellStyle30;
            this.cProviderID.HeaderText = "cProviderID";
            this.cProviderID.InitTag = null;
            this.cProviderID.InitValue = null;
            this.cProviderID.IsSystemColumn = false;
            this.cProviderID.MaxInputLength = 255;
            this.cProviderID.Name = "cProviderID";
            this.cProviderID.ReadOnly = true;
            this.cProviderID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cProviderID.TextType = VELRODEX.Core.TextType.String;
            this.cProviderID.Visible = false;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle31;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsID.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsID.Visible = false;
            // 
            // DetailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 753);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "DetailList";
            this.Text = "进货明细列表";
            this.Load += new System.EventHandler(this.DetailList_Load);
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
            this.orderInfoForQuery.ResumeLayout(false);
            this.orderInfoForQuery.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butNew;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton butDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel4;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        /// <summary>
        /// Supplies the order part of the filter. Its IsGetDetailWhere(true) setting comes from
        /// InitUI.
        /// </summary>
        private DRADELIN.QueryLib.UI.QPurchaseOrder orderInfoForQuery;
        private VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxProcesses cbInStockProcess;
        /// <summary>
        /// Supplies the goods part of the filter through GetGoodsWhere.
        /// </summary>
        private DRADELIN.QueryLib.UI.QGoods goodsInfoForQuery;
        #region Code.
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cProviderName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cGoodsNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBrandName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSerialNumberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBarcode;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cItemNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cModel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSpecifications;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColorName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaterials;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cVersion;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSinglePrice;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseGoodsTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        /// <summary>
        /// A link column; clicking it opens the purchase-in list for this order line when the
        /// quantity is above zero.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cInStockQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPlanArriveDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cInStockProcess;
        /// <summary>
        /// Hidden column read by OpenDetailWindow to open the parent order.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOrderID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        /// <summary>
        /// Hidden column used by the provider dialog when the provider name is clicked.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cProviderID;
        /// <summary>
        /// Hidden column used by the goods dialog when the goods number is clicked.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
        #endregion
    }
}
