namespace DRADELIN.SaleOrder
{
    partial class DetailList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butNew = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butDetail = new VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.qSaleOrder = new DRADELIN.QueryLib.UI.QSaleOrder();
            this.qGoods = new DRADELIN.QueryLib.UI.QGoods();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cMemberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQualityName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cPriceCount = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cSaleGoodsTypeText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOutStockProcess = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOutStockQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOrderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.panel1.Size = new System.Drawing.Size(982, 45);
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
            this.toolStripSeparator4,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(982, 45);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 45);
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
            this.panel2.Size = new System.Drawing.Size(982, 531);
            this.panel2.TabIndex = 2;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 229);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(982, 302);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(982, 270);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = true;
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
            this.cMemberNo,
            this.cMemberName,
            this.cMemberTypeName,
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
            this.cQuantity,
            this.cUnitName,
            this.cQualityName,
            this.cPriceCount,
            this.cSaleGoodsTypeText,
            this.cOutStockProcess,
            this.cOutStockQuantity,
            this.cSaleOrderID,
            this.cID,
            this.cMemberID,
            this.cGoodsID});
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
            this.dgvList.Size = new System.Drawing.Size(982, 270);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 270);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(982, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(982, 32);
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
            this.panelTop.Size = new System.Drawing.Size(982, 188);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.qSaleOrder);
            this.panelQuery.Controls.Add(this.qGoods);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(868, 186);
            this.panelQuery.TabIndex = 0;
            // 
            // qSaleOrder
            // 
            this.qSaleOrder.Location = new System.Drawing.Point(3, 4);
            this.qSaleOrder.Name = "qSaleOrder";
            this.qSaleOrder.Size = new System.Drawing.Size(844, 55);
            this.qSaleOrder.TabIndex = 4;
            // 
            // qGoods
            // 
            this.qGoods.Location = new System.Drawing.Point(15, 56);
            this.qGoods.Name = "qGoods";
            this.qGoods.Size = new System.Drawing.Size(832, 134);
            this.qGoods.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(868, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 186);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 108);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(19, 55);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(982, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(982, 30);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(210, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "商品销售明细列表";
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "销售单号";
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
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "销售日期";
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
            this.cActPsnName.Frozen = true;
            this.cActPsnName.HeaderText = "售货员";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.String;
            this.cActPsnName.Width = 140;
            // 
            // cMemberNo
            // 
            this.cMemberNo.DataPropertyName = "MemberNo";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cMemberNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.cMemberNo.Frozen = true;
            this.cMemberNo.HeaderText = "会员编号";
            this.cMemberNo.InitTag = "-100";
            this.cMemberNo.InitValue = "";
            this.cMemberNo.IsSystemColumn = false;
            this.cMemberNo.Name = "cMemberNo";
            this.cMemberNo.ReadOnly = true;
            this.cMemberNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMemberNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cMemberName
            // 
            this.cMemberName.AllowNull = true;
            this.cMemberName.DataPropertyName = "MemberName";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cMemberName.DefaultCellStyle = dataGridViewCellStyle8;
            this.cMemberName.Frozen = true;
            this.cMemberName.HeaderText = "会员名称";
            this.cMemberName.InitTag = null;
            this.cMemberName.InitValue = null;
            this.cMemberName.IsSystemColumn = false;
            this.cMemberName.MaxInputLength = 255;
            this.cMemberName.Name = "cMemberName";
            this.cMemberName.ReadOnly = true;
            this.cMemberName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cMemberTypeName
            // 
            this.cMemberTypeName.AllowNull = true;
            this.cMemberTypeName.DataPropertyName = "MemberTypeName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cMemberTypeName.DefaultCellStyle = dataGridViewCellStyle9;
            this.cMemberTypeName.Frozen = true;
            this.cMemberTypeName.HeaderText = "会员等级";
            this.cMemberTypeName.InitTag = null;
            this.cMemberTypeName.InitValue = null;
            this.cMemberTypeName.IsSystemColumn = false;
            this.cMemberTypeName.MaxInputLength = 255;
            this.cMemberTypeName.Name = "cMemberTypeName";
            this.cMemberTypeName.ReadOnly = true;
            this.cMemberTypeName.TextType = VELRODEX.Core.TextType.String;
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
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle10;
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
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cGoodsTypeName.DefaultCellStyle = dataGridViewCellStyle11;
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
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle12;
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
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle13;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle14;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = null;
            this.cBarcode.InitValue = null;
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
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle15;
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
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle16;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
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
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle17;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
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
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle18;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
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
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle19;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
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
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle20;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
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
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle21;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = VELRODEX.Core.TextType.String;
            this.cOriginName.Width = 56;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = true;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle22;
            this.cQuantity.HeaderText = "销售数";
            this.cQuantity.InitTag = null;
            this.cQuantity.InitValue = null;
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.ReadOnly = true;
            this.cQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.PositiveDecimal;
            this.cQuantity.Width = 60;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle23;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.TextType = VELRODEX.Core.TextType.String;
            this.cUnitName.Width = 60;
            // 
            // cQualityName
            // 
            this.cQualityName.AllowNull = true;
            this.cQualityName.DataPropertyName = "QualityName";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            this.cQualityName.DefaultCellStyle = dataGridViewCellStyle24;
            this.cQualityName.HeaderText = "质量";
            this.cQualityName.InitTag = "-100";
            this.cQualityName.InitValue = "";
            this.cQualityName.IsSystemColumn = false;
            this.cQualityName.MaxInputLength = 255;
            this.cQualityName.Name = "cQualityName";
            this.cQualityName.ReadOnly = true;
            this.cQualityName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cPriceCount
            // 
            this.cPriceCount.AllowNull = true;
            this.cPriceCount.DataPropertyName = "PriceCount";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.Format = "f";
            this.cPriceCount.DefaultCellStyle = dataGridViewCellStyle25;
            this.cPriceCount.HeaderText = "合计金额";
            this.cPriceCount.InitTag = "-100";
            this.cPriceCount.InitValue = "";
            this.cPriceCount.IsSystemColumn = false;
            this.cPriceCount.MaxInputLength = 255;
            this.cPriceCount.Name = "cPriceCount";
            this.cPriceCount.ReadOnly = true;
            this.cPriceCount.TextType = VELRODEX.Core.TextType.Decimal;
            this.cPriceCount.Width = 80;
            // 
            // cSaleGoodsTypeText
            // 
            this.cSaleGoodsTypeText.AllowNull = true;
            this.cSaleGoodsTypeText.DataPropertyName = "SaleGoodsTypeText";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            this.cSaleGoodsTypeText.DefaultCellStyle = dataGridViewCellStyle26;
            this.cSaleGoodsTypeText.HeaderText = "销售物品类型";
            this.cSaleGoodsTypeText.InitTag = null;
            this.cSaleGoodsTypeText.InitValue = null;
            this.cSaleGoodsTypeText.IsSystemColumn = false;
            this.cSaleGoodsTypeText.MaxInputLength = 255;
            this.cSaleGoodsTypeText.Name = "cSaleGoodsTypeText";
            this.cSaleGoodsTypeText.ReadOnly = true;
            this.cSaleGoodsTypeText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleGoodsTypeText.TextType = VELRODEX.Core.TextType.String;
            // 
            // cOutStockProcess
            // 
            this.cOutStockProcess.AllowNull = true;
            this.cOutStockProcess.DataPropertyName = "OutStockProcessText";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            this.cOutStockProcess.DefaultCellStyle = dataGridViewCellStyle27;
            this.cOutStockProcess.HeaderText = "出库状态";
            this.cOutStockProcess.InitTag = null;
            this.cOutStockProcess.InitValue = null;
            this.cOutStockProcess.IsSystemColumn = false;
            this.cOutStockProcess.MaxInputLength = 255;
            this.cOutStockProcess.Name = "cOutStockProcess";
            this.cOutStockProcess.ReadOnly = true;
            this.cOutStockProcess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOutStockProcess.TextType = VELRODEX.Core.TextType.String;
            this.cOutStockProcess.Width = 80;
            // 
            // cOutStockQuantity
            // 
            this.cOutStockQuantity.AllowNull = true;
            this.cOutStockQuantity.DataPropertyName = "OutStockQuantity";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Format = "f";
            this.cOutStockQuantity.DefaultCellStyle = dataGridViewCellStyle28;
            this.cOutStockQuantity.HeaderText = "出库数";
            this.cOutStockQuantity.InitTag = null;
            this.cOutStockQuantity.InitValue = null;
            this.cOutStockQuantity.IsSystemColumn = false;
            this.cOutStockQuantity.MaxInputLength = 255;
            this.cOutStockQuantity.Name = "cOutStockQuantity";
            this.cOutStockQuantity.ReadOnly = true;
            this.cOutStockQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOutStockQuantity.TextType = VELRODEX.Core.TextType.Decimal;
            this.cOutStockQuantity.Width = 60;
            // 
            // cSaleOrderID
            // 
            this.cSaleOrderID.AllowNull = true;
            this.cSaleOrderID.DataPropertyName = "SaleOrderID";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.White;
            this.cSaleOrderID.DefaultCellStyle = dataGridViewCellStyle29;
            this.cSaleOrderID.HeaderText = "SaleOrderID";
            this.cSaleOrderID.InitTag = null;
            this.cSaleOrderID.InitValue = null;
            this.cSaleOrderID.IsSystemColumn = false;
            this.cSaleOrderID.MaxInputLength = 255;
            this.cSaleOrderID.Name = "cSaleOrderID";
            this.cSaleOrderID.ReadOnly = true;
            this.cSaleOrderID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleOrderID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleOrderID.TextType = VELRODEX.Core.TextType.String;
            this.cSaleOrderID.Visible = false;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle30;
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
            // cMemberID
            // 
            this.cMemberID.AllowNull = true;
            this.cMemberID.DataPropertyName = "MemberID";
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.White;
            this.cMemberID.DefaultCellStyle = dataGridViewCellStyle31;
            this.cMemberID.HeaderText = "cMemberID";
            this.cMemberID.InitTag = null;
            this.cMemberID.InitValue = null;
            this.cMemberID.IsSystemColumn = false;
            this.cMemberID.MaxInputLength = 255;
            this.cMemberID.Name = "cMemberID";
            this.cMemberID.ReadOnly = true;
            this.cMemberID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMemberID.TextType = VELRODEX.Core.TextType.String;
            this.cMemberID.Visible = false;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle32;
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
            this.ClientSize = new System.Drawing.Size(982, 576);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "DetailList";
            this.Text = "商品销售明细列表";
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
            this.panel3.ResumeLayout(false);
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.ResumeLayout(false);

        }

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
        private DRADELIN.QueryLib.UI.QGoods qGoods;
        private DRADELIN.QueryLib.UI.QSaleOrder qSaleOrder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cMemberNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberTypeName;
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
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQualityName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cPriceCount;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleGoodsTypeText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOutStockProcess;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOutStockQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleOrderID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
    }
}
