namespace DRADELIN.Goods {
    partial class List {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 清理所有正在使用的资源。 </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butSelect = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssSelect = new System.Windows.Forms.ToolStripSeparator();
            this.butSelectAndExit = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssSelectAndExit = new System.Windows.Forms.ToolStripSeparator();
            this.butNew = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbInportGoods = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butViewDetail = new System.Windows.Forms.ToolStripDropDownButton();
            this.butDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.butPurchaseDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.SaleOutDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStockDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrintBarCode = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmPrintBarCodeSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiUseConfigPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsViewDetailSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmHideCol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.panelList = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.cChecked = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cbIsLockText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateTime = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsLock = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelMoveIndex = new System.Windows.Forms.Panel();
            this.tsMoveIndex = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripMoveIndex(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.goodsInfoForQuery = new DRADELIN.QueryLib.UI.QGoods();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton(this.components);
            this.PanelShowQueryPanel = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.pantitle.SuspendLayout();
            this.panelList.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelMoveIndex.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1132, 48);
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
            this.butSelect,
            this.tssSelect,
            this.butSelectAndExit,
            this.tssSelectAndExit,
            this.butNew,
            this.toolStripSeparator4,
            this.tsbInportGoods,
            this.toolStripSeparator1,
            this.butRefresh,
            this.toolStripSeparator2,
            this.butViewDetail,
            this.tsViewDetailSeparator,
            this.tsbPrintBarCode,
            this.toolStripSeparator5,
            this.toolStripDropDownButton1,
            this.toolStripSeparator3,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1132, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butSelect
            // 
            this.butSelect.HotKey = System.Windows.Forms.Keys.None;
            this.butSelect.Image = global::DRADELIN.Properties.Resources.ok;
            this.butSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSelect.Name = "butSelect";
            this.butSelect.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butSelect.Size = new System.Drawing.Size(45, 45);
            this.butSelect.Text = "选  择";
            this.butSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butSelect.Click += new System.EventHandler(this.butAddGoods_Click);
            // 
            // tssSelect
            // 
            this.tssSelect.Name = "tssSelect";
            this.tssSelect.Size = new System.Drawing.Size(6, 48);
            // 
            // butSelectAndExit
            // 
            this.butSelectAndExit.HotKey = System.Windows.Forms.Keys.None;
            this.butSelectAndExit.Image = global::DRADELIN.Properties.Resources.ok;
            this.butSelectAndExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSelectAndExit.Name = "butSelectAndExit";
            this.butSelectAndExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butSelectAndExit.Size = new System.Drawing.Size(69, 45);
            this.butSelectAndExit.Text = "选择并退出";
            this.butSelectAndExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butSelectAndExit.Click += new System.EventHandler(this.butSelectAndExit_Click);
            // 
            // tssSelectAndExit
            // 
            this.tssSelectAndExit.Name = "tssSelectAndExit";
            this.tssSelectAndExit.Size = new System.Drawing.Size(6, 48);
            // 
            // butNew
            // 
            this.butNew.HotKey = System.Windows.Forms.Keys.None;
            this.butNew.Image = global::DRADELIN.Properties.Resources.app_48;
            this.butNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butNew.Name = "butNew";
            this.butNew.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butNew.Size = new System.Drawing.Size(45, 45);
            this.butNew.Text = "新  增";
            this.butNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butNew.Click += new System.EventHandler(this.butNew_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbInportGoods
            // 
            this.tsbInportGoods.HotKey = System.Windows.Forms.Keys.None;
            this.tsbInportGoods.Image = global::DRADELIN.Properties.Resources.ExcelInport;
            this.tsbInportGoods.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInportGoods.Name = "tsbInportGoods";
            this.tsbInportGoods.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbInportGoods.Size = new System.Drawing.Size(57, 45);
            this.tsbInportGoods.Text = "导入物品";
            this.tsbInportGoods.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbInportGoods.Click += new System.EventHandler(this.tsbInportGoods_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butRefresh
            // 
            this.butRefresh.HotKey = System.Windows.Forms.Keys.F5;
            this.butRefresh.Image = global::DRADELIN.Properties.Resources.refresh;
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(45, 45);
            this.butRefresh.Text = "刷  新";
            this.butRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butRefresh.ToolTipText = "刷新列表【F5】";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // butViewDetail
            // 
            this.butViewDetail.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butDetail,
            this.butPurchaseDetail,
            this.SaleOutDetail,
            this.tsmStockDetail});
            this.butViewDetail.Image = global::DRADELIN.Properties.Resources.DetailData;
            this.butViewDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butViewDetail.Name = "butViewDetail";
            this.butViewDetail.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butViewDetail.Size = new System.Drawing.Size(54, 45);
            this.butViewDetail.Text = "查  看";
            this.butViewDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // butDetail
            // 
            this.butDetail.Name = "butDetail";
            this.butDetail.Size = new System.Drawing.Size(118, 22);
            this.butDetail.Text = "物品信息";
            // 
            // butPurchaseDetail
            // 
            this.butPurchaseDetail.Name = "butPurchaseDetail";
            this.butPurchaseDetail.Size = new System.Drawing.Size(118, 22);
            this.butPurchaseDetail.Text = "进货明细";
            this.butPurchaseDetail.Click += new System.EventHandler(this.butPurchaseDetail_Click);
            // 
            // SaleOutDetail
            // 
            this.SaleOutDetail.Name = "SaleOutDetail";
            this.SaleOutDetail.Size = new System.Drawing.Size(118, 22);
            this.SaleOutDetail.Text = "销售明细";
            this.SaleOutDetail.Click += new System.EventHandler(this.SaleOutDetail_Click);
            // 
            // tsmStockDetail
            // 
            this.tsmStockDetail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsmStockDetail.Name = "tsmStockDetail";
            this.tsmStockDetail.Size = new System.Drawing.Size(118, 22);
            this.tsmStockDetail.Text = "库存明细";
            this.tsmStockDetail.Click += new System.EventHandler(this.tsmStockDetail_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbPrintBarCode
            // 
            this.tsbPrintBarCode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPrintBarCodeSet,
            this.toolStripMenuItem1,
            this.tsiUseConfigPrint});
            this.tsbPrintBarCode.Image = global::DRADELIN.Properties.Resources.print;
            this.tsbPrintBarCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintBarCode.Name = "tsbPrintBarCode";
            this.tsbPrintBarCode.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbPrintBarCode.Size = new System.Drawing.Size(90, 45);
            this.tsbPrintBarCode.Text = "批量打印条码";
            this.tsbPrintBarCode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmPrintBarCodeSet
            // 
            this.tsmPrintBarCodeSet.Name = "tsmPrintBarCodeSet";
            this.tsmPrintBarCodeSet.Size = new System.Drawing.Size(190, 22);
            this.tsmPrintBarCodeSet.Text = "条码备注通用设置";
            this.tsmPrintBarCodeSet.Click += new System.EventHandler(this.tsmPrintBarCodeSet_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
            // 
            // tsiUseConfigPrint
            // 
            this.tsiUseConfigPrint.Name = "tsiUseConfigPrint";
            this.tsiUseConfigPrint.Size = new System.Drawing.Size(190, 22);
            this.tsiUseConfigPrint.Text = "使用通用设置打印条码";
            this.tsiUseConfigPrint.Click += new System.EventHandler(this.tsiUseConfigPrint_Click);
            // 
            // tsViewDetailSeparator
            // 
            this.tsViewDetailSeparator.Name = "tsViewDetailSeparator";
            this.tsViewDetailSeparator.Size = new System.Drawing.Size(6, 48);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHideCol});
            this.toolStripDropDownButton1.Image = global::DRADELIN.Properties.Resources.iSet;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(54, 45);
            this.toolStripDropDownButton1.Text = "设  置";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmHideCol
            // 
            this.tsmHideCol.Name = "tsmHideCol";
            this.tsmHideCol.Size = new System.Drawing.Size(130, 22);
            this.tsmHideCol.Text = "通用列隐藏";
            this.tsmHideCol.Click += new System.EventHandler(this.tsmHideCol_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 48);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1132, 30);
            this.pantitle.TabIndex = 7;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(110, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "物品列表";
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.panelContainer);
            this.panelList.Controls.Add(this.panelTop);
            this.panelList.Controls.Add(this.PanelShowQueryPanel);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelList.Location = new System.Drawing.Point(0, 78);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(1132, 595);
            this.panelList.TabIndex = 8;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel3);
            this.panelContainer.Controls.Add(this.panelMoveIndex);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 147);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1132, 448);
            this.panelContainer.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1100, 416);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToSetColumnInfo = true;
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
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cChecked,
            this.cNo,
            this.cName,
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
            this.cUnitName,
            this.cbIsLockText,
            this.cUpdateUserName,
            this.cUpdateTime,
            this.cId,
            this.cIsLock});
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
            this.dgvList.Size = new System.Drawing.Size(1100, 416);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvList_RowPrePaint);
            // 
            // cChecked
            // 
            this.cChecked.Frozen = true;
            this.cChecked.HeaderText = "";
            this.cChecked.IsSystemColumn = true;
            this.cChecked.Name = "cChecked";
            this.cChecked.ReadOnly = true;
            this.cChecked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cChecked.Width = 22;
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "编号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsAmountValue = false;
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cName
            // 
            this.cName.AllowNull = true;
            this.cName.DataPropertyName = "FName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cName.Frozen = true;
            this.cName.HeaderText = "名称";
            this.cName.InitTag = null;
            this.cName.InitValue = null;
            this.cName.IsAmountValue = false;
            this.cName.IsSystemColumn = false;
            this.cName.MaxInputLength = 255;
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.TextType = VELRODEX.Core.TextType.String;
            this.cName.Width = 150;
            // 
            // cGoodsTypeName
            // 
            this.cGoodsTypeName.AllowNull = true;
            this.cGoodsTypeName.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cGoodsTypeName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cGoodsTypeName.HeaderText = "类别";
            this.cGoodsTypeName.InitTag = null;
            this.cGoodsTypeName.InitValue = null;
            this.cGoodsTypeName.IsAmountValue = false;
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
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsAmountValue = false;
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
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle8;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsAmountValue = false;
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
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle9;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = null;
            this.cBarcode.InitValue = null;
            this.cBarcode.IsAmountValue = false;
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.TextType = VELRODEX.Core.TextType.String;
            this.cBarcode.Width = 110;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsAmountValue = false;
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
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle11;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsAmountValue = false;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle12;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsAmountValue = false;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = VELRODEX.Core.TextType.String;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle13;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsAmountValue = false;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = VELRODEX.Core.TextType.String;
            this.cColorName.Width = 70;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle14;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsAmountValue = false;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = VELRODEX.Core.TextType.String;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle15;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsAmountValue = false;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = VELRODEX.Core.TextType.String;
            this.cVersion.Width = 80;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginText";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle16;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsAmountValue = false;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.TextType = VELRODEX.Core.TextType.String;
            this.cOriginName.Width = 56;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle17;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsAmountValue = false;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.TextType = VELRODEX.Core.TextType.String;
            this.cUnitName.Width = 60;
            // 
            // cbIsLockText
            // 
            this.cbIsLockText.AllowNull = true;
            this.cbIsLockText.DataPropertyName = "IsLockText";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cbIsLockText.DefaultCellStyle = dataGridViewCellStyle18;
            this.cbIsLockText.HeaderText = "停用";
            this.cbIsLockText.InitTag = null;
            this.cbIsLockText.InitValue = null;
            this.cbIsLockText.IsAmountValue = false;
            this.cbIsLockText.IsSystemColumn = false;
            this.cbIsLockText.MaxInputLength = 255;
            this.cbIsLockText.Name = "cbIsLockText";
            this.cbIsLockText.ReadOnly = true;
            this.cbIsLockText.TextType = VELRODEX.Core.TextType.String;
            this.cbIsLockText.Width = 60;
            // 
            // cUpdateUserName
            // 
            this.cUpdateUserName.AllowNull = true;
            this.cUpdateUserName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle19;
            this.cUpdateUserName.HeaderText = "添加人";
            this.cUpdateUserName.InitTag = null;
            this.cUpdateUserName.InitValue = null;
            this.cUpdateUserName.IsAmountValue = false;
            this.cUpdateUserName.IsSystemColumn = false;
            this.cUpdateUserName.MaxInputLength = 255;
            this.cUpdateUserName.Name = "cUpdateUserName";
            this.cUpdateUserName.ReadOnly = true;
            this.cUpdateUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUpdateUserName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cUpdateTime
            // 
            this.cUpdateTime.AllowNull = true;
            this.cUpdateTime.DataPropertyName = "UpdateTime";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Format = "d";
            this.cUpdateTime.DefaultCellStyle = dataGridViewCellStyle20;
            this.cUpdateTime.HeaderText = "添加日期";
            this.cUpdateTime.InitTag = null;
            this.cUpdateTime.InitValue = null;
            this.cUpdateTime.IsAmountValue = false;
            this.cUpdateTime.IsSystemColumn = false;
            this.cUpdateTime.MaxInputLength = 255;
            this.cUpdateTime.Name = "cUpdateTime";
            this.cUpdateTime.ReadOnly = true;
            this.cUpdateTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUpdateTime.TextType = VELRODEX.Core.TextType.DateTime;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle21;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsAmountValue = false;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.TextType = VELRODEX.Core.TextType.String;
            this.cId.Visible = false;
            // 
            // cIsLock
            // 
            this.cIsLock.AllowNull = true;
            this.cIsLock.DataPropertyName = "IsLock";
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            this.cIsLock.DefaultCellStyle = dataGridViewCellStyle22;
            this.cIsLock.HeaderText = "cIsLock";
            this.cIsLock.InitTag = null;
            this.cIsLock.InitValue = null;
            this.cIsLock.IsAmountValue = false;
            this.cIsLock.IsSystemColumn = false;
            this.cIsLock.MaxInputLength = 255;
            this.cIsLock.Name = "cIsLock";
            this.cIsLock.ReadOnly = true;
            this.cIsLock.TextType = VELRODEX.Core.TextType.String;
            this.cIsLock.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tsPageSplit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 416);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1100, 32);
            this.panel3.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1100, 32);
            this.tsPageSplit.TabIndex = 0;
            this.tsPageSplit.Text = "分页";
            // 
            // panelMoveIndex
            // 
            this.panelMoveIndex.Controls.Add(this.tsMoveIndex);
            this.panelMoveIndex.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMoveIndex.Location = new System.Drawing.Point(1100, 0);
            this.panelMoveIndex.Name = "panelMoveIndex";
            this.panelMoveIndex.Size = new System.Drawing.Size(32, 448);
            this.panelMoveIndex.TabIndex = 1;
            // 
            // tsMoveIndex
            // 
            this.tsMoveIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsMoveIndex.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsMoveIndex.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMoveIndex.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsMoveIndex.Location = new System.Drawing.Point(0, 0);
            this.tsMoveIndex.Name = "tsMoveIndex";
            this.tsMoveIndex.Size = new System.Drawing.Size(32, 448);
            this.tsMoveIndex.TabIndex = 0;
            this.tsMoveIndex.Text = "调整默认排序";
            this.tsMoveIndex.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelQuery);
            this.panelTop.Controls.Add(this.panel2);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 11);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1132, 136);
            this.panelTop.TabIndex = 1;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.goodsInfoForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1018, 134);
            this.panelQuery.TabIndex = 51;
            // 
            // goodsInfoForQuery
            // 
            this.goodsInfoForQuery.Location = new System.Drawing.Point(11, 3);
            this.goodsInfoForQuery.Name = "goodsInfoForQuery";
            this.goodsInfoForQuery.Size = new System.Drawing.Size(832, 131);
            this.goodsInfoForQuery.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butReset);
            this.panel2.Controls.Add(this.butQuery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1018, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(112, 134);
            this.panel2.TabIndex = 0;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 76);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.butQuery.Location = new System.Drawing.Point(19, 35);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 0;
            this.butQuery.Text = "查  询";
            this.butQuery.UseVisualStyleBackColor = true;
            // 
            // PanelShowQueryPanel
            // 
            this.PanelShowQueryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelShowQueryPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelShowQueryPanel.Location = new System.Drawing.Point(0, 0);
            this.PanelShowQueryPanel.Name = "PanelShowQueryPanel";
            this.PanelShowQueryPanel.ShowQueryPanel = true;
            this.PanelShowQueryPanel.Size = new System.Drawing.Size(1132, 11);
            this.PanelShowQueryPanel.TabIndex = 0;
            // 
            // List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1132, 673);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.pantitle);
            this.Controls.Add(this.panel1);
            this.Name = "List";
            this.Text = "物品列表";
            this.Load += new System.EventHandler(this.List_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.panelList.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelMoveIndex.ResumeLayout(false);
            this.panelMoveIndex.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panelTop;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel PanelShowQueryPanel;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel2;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator tsViewDetailSeparator;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panelMoveIndex;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripMoveIndex tsMoveIndex;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private DRADELIN.QueryLib.UI.QGoods goodsInfoForQuery;
        private System.Windows.Forms.ToolStripDropDownButton butViewDetail;
        private System.Windows.Forms.ToolStripMenuItem butDetail;
        private System.Windows.Forms.ToolStripMenuItem butPurchaseDetail;
        private System.Windows.Forms.ToolStripMenuItem SaleOutDetail;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butSelect;
        private System.Windows.Forms.ToolStripSeparator tssSelect;
        private System.Windows.Forms.ToolStripMenuItem tsmStockDetail;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem tsmHideCol;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbInportGoods;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn cChecked;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cName;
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
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cbIsLockText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateTime;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsLock;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butSelectAndExit;
        private System.Windows.Forms.ToolStripSeparator tssSelectAndExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripDropDownButton tsbPrintBarCode;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintBarCodeSet;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsiUseConfigPrint;
    }
}
