namespace DRADELIN.PurchaseOrder
{
    partial class List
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
        /// 设计器支持所需的方法
        /// </summary>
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butNew = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butDetail = new VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddCost = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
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
            this.orderInfoForQuery = new DRADELIN.QueryLib.UI.QPurchaseOrder();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton(this.components);
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cProviderName = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cContactPsn = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cContactType = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cTotalMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInStockMoney = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cIsBuyInAll = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cHavePayMoney = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cPaymentProcessText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseCost = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsCloseText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateTime = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cProviderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.panel1.Size = new System.Drawing.Size(1034, 45);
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
            this.tsbAddCost,
            this.toolStripSeparator4,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1034, 45);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butNew
            // 
            this.butNew.HotKey = System.Windows.Forms.Keys.None;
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
            // butDetail
            // 
            this.butDetail.HotKey = System.Windows.Forms.Keys.F6;
            this.butDetail.Image = global::DRADELIN.Properties.Resources.deail;
            this.butDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDetail.Name = "butDetail";
            this.butDetail.Size = new System.Drawing.Size(45, 42);
            this.butDetail.Text = "明  细";
            this.butDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDetail.ToolTipText = "查看明细【F6】";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 45);
            // 
            // tsbAddCost
            // 
            this.tsbAddCost.HotKey = System.Windows.Forms.Keys.None;
            this.tsbAddCost.Image = global::DRADELIN.Properties.Resources.Coins;
            this.tsbAddCost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddCost.Name = "tsbAddCost";
            this.tsbAddCost.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbAddCost.Size = new System.Drawing.Size(57, 42);
            this.tsbAddCost.Text = "新增费用";
            this.tsbAddCost.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddCost.Click += new System.EventHandler(this.tsbAddCost_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 45);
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
            this.panel2.Controls.Add(this.closeQueryPanel1);
            this.panel2.Controls.Add(this.pantitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1034, 531);
            this.panel2.TabIndex = 2;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 114);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1034, 417);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1034, 385);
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
            this.cNo,
            this.cActDate,
            this.cActPsnName,
            this.cProviderName,
            this.cContactPsn,
            this.cContactType,
            this.cTotalMoney,
            this.cInStockMoney,
            this.cIsBuyInAll,
            this.cHavePayMoney,
            this.cPaymentProcessText,
            this.cPurchaseCost,
            this.cIsCloseText,
            this.cUpdateUserName,
            this.cUpdateTime,
            this.cID,
            this.cProviderID});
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
            this.dgvList.Size = new System.Drawing.Size(1034, 385);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 385);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1034, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1034, 32);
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
            this.panelTop.Size = new System.Drawing.Size(1034, 73);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.orderInfoForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(920, 71);
            this.panelQuery.TabIndex = 0;
            // 
            // orderInfoForQuery
            // 
            this.orderInfoForQuery.Location = new System.Drawing.Point(2, 9);
            this.orderInfoForQuery.Name = "orderInfoForQuery";
            this.orderInfoForQuery.Size = new System.Drawing.Size(897, 55);
            this.orderInfoForQuery.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(920, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 71);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 42);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.HotKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q;
            this.butQuery.Location = new System.Drawing.Point(19, 9);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(1034, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1034, 30);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(135, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "进货单列表";
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "进货单编号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsAmountValue = false;
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cNo.TextType = VELRODEX.Core.TextType.StringType;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "进货日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
            this.cActDate.IsAmountValue = false;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = VELRODEX.Core.TextType.DateType;
            // 
            // cActPsnName
            // 
            this.cActPsnName.AllowNull = true;
            this.cActPsnName.DataPropertyName = "ActPsnName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cActPsnName.Frozen = true;
            this.cActPsnName.HeaderText = "进货人";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsAmountValue = false;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.StringType;
            this.cActPsnName.Width = 150;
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
            this.cProviderName.IsAmountValue = false;
            this.cProviderName.IsSystemColumn = false;
            this.cProviderName.Name = "cProviderName";
            this.cProviderName.ReadOnly = true;
            this.cProviderName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cProviderName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cProviderName.TextType = VELRODEX.Core.TextType.StringType;
            this.cProviderName.Width = 250;
            // 
            // cContactPsn
            // 
            this.cContactPsn.AllowNull = true;
            this.cContactPsn.DataPropertyName = "ContactPsn";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cContactPsn.DefaultCellStyle = dataGridViewCellStyle8;
            this.cContactPsn.HeaderText = "联系人";
            this.cContactPsn.InitTag = null;
            this.cContactPsn.InitValue = null;
            this.cContactPsn.IsAmountValue = false;
            this.cContactPsn.IsSystemColumn = false;
            this.cContactPsn.MaxInputLength = 255;
            this.cContactPsn.Name = "cContactPsn";
            this.cContactPsn.ReadOnly = true;
            this.cContactPsn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cContactPsn.TextType = VELRODEX.Core.TextType.StringType;
            // 
            // cContactType
            // 
            this.cContactType.AllowNull = true;
            this.cContactType.DataPropertyName = "ContactType";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cContactType.DefaultCellStyle = dataGridViewCellStyle9;
            this.cContactType.HeaderText = "联系方式";
            this.cContactType.InitTag = null;
            this.cContactType.InitValue = null;
            this.cContactType.IsAmountValue = false;
            this.cContactType.IsSystemColumn = false;
            this.cContactType.MaxInputLength = 255;
            this.cContactType.Name = "cContactType";
            this.cContactType.ReadOnly = true;
            this.cContactType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cContactType.TextType = VELRODEX.Core.TextType.StringType;
            this.cContactType.Width = 180;
            // 
            // cTotalMoney
            // 
            this.cTotalMoney.AllowNull = true;
            this.cTotalMoney.DataPropertyName = "TotalMoney";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "f";
            this.cTotalMoney.DefaultCellStyle = dataGridViewCellStyle10;
            this.cTotalMoney.HeaderText = "进货总额";
            this.cTotalMoney.InitTag = null;
            this.cTotalMoney.InitValue = null;
            this.cTotalMoney.IsAmountValue = false;
            this.cTotalMoney.IsSystemColumn = false;
            this.cTotalMoney.MaxInputLength = 255;
            this.cTotalMoney.Name = "cTotalMoney";
            this.cTotalMoney.ReadOnly = true;
            this.cTotalMoney.TextType = VELRODEX.Core.TextType.CurrencyType;
            this.cTotalMoney.Width = 80;
            // 
            // cInStockMoney
            // 
            this.cInStockMoney.DataPropertyName = "InStockMoney";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "f";
            this.cInStockMoney.DefaultCellStyle = dataGridViewCellStyle11;
            this.cInStockMoney.HeaderText = "入库总额";
            this.cInStockMoney.InitTag = "-100";
            this.cInStockMoney.InitValue = "";
            this.cInStockMoney.IsAmountValue = false;
            this.cInStockMoney.IsSystemColumn = false;
            this.cInStockMoney.Name = "cInStockMoney";
            this.cInStockMoney.ReadOnly = true;
            this.cInStockMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cInStockMoney.TextType = VELRODEX.Core.TextType.StringType;
            this.cInStockMoney.Width = 80;
            // 
            // cIsBuyInAll
            // 
            this.cIsBuyInAll.AllowNull = true;
            this.cIsBuyInAll.DataPropertyName = "InStockProcessText";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cIsBuyInAll.DefaultCellStyle = dataGridViewCellStyle12;
            this.cIsBuyInAll.HeaderText = "入库状态";
            this.cIsBuyInAll.InitTag = null;
            this.cIsBuyInAll.InitValue = null;
            this.cIsBuyInAll.IsAmountValue = false;
            this.cIsBuyInAll.IsSystemColumn = false;
            this.cIsBuyInAll.MaxInputLength = 255;
            this.cIsBuyInAll.Name = "cIsBuyInAll";
            this.cIsBuyInAll.ReadOnly = true;
            this.cIsBuyInAll.TextType = VELRODEX.Core.TextType.StringType;
            // 
            // cHavePayMoney
            // 
            this.cHavePayMoney.DataPropertyName = "HavePayMoney";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "f";
            this.cHavePayMoney.DefaultCellStyle = dataGridViewCellStyle13;
            this.cHavePayMoney.HeaderText = "已付款";
            this.cHavePayMoney.InitTag = "-100";
            this.cHavePayMoney.InitValue = "";
            this.cHavePayMoney.IsAmountValue = false;
            this.cHavePayMoney.IsSystemColumn = false;
            this.cHavePayMoney.Name = "cHavePayMoney";
            this.cHavePayMoney.ReadOnly = true;
            this.cHavePayMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cHavePayMoney.TextType = VELRODEX.Core.TextType.StringType;
            this.cHavePayMoney.Width = 80;
            // 
            // cPaymentProcessText
            // 
            this.cPaymentProcessText.AllowNull = true;
            this.cPaymentProcessText.DataPropertyName = "PaymentProcessText";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cPaymentProcessText.DefaultCellStyle = dataGridViewCellStyle14;
            this.cPaymentProcessText.HeaderText = "付款状态";
            this.cPaymentProcessText.InitTag = null;
            this.cPaymentProcessText.InitValue = null;
            this.cPaymentProcessText.IsAmountValue = false;
            this.cPaymentProcessText.IsSystemColumn = false;
            this.cPaymentProcessText.MaxInputLength = 255;
            this.cPaymentProcessText.Name = "cPaymentProcessText";
            this.cPaymentProcessText.ReadOnly = true;
            this.cPaymentProcessText.TextType = VELRODEX.Core.TextType.StringType;
            // 
            // cPurchaseCost
            // 
            this.cPurchaseCost.AllowNull = true;
            this.cPurchaseCost.DataPropertyName = "PurchaseCostMoney";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Format = "f";
            this.cPurchaseCost.DefaultCellStyle = dataGridViewCellStyle15;
            this.cPurchaseCost.HeaderText = "进货费用";
            this.cPurchaseCost.InitTag = null;
            this.cPurchaseCost.InitValue = null;
            this.cPurchaseCost.IsAmountValue = false;
            this.cPurchaseCost.IsSystemColumn = false;
            this.cPurchaseCost.MaxInputLength = 255;
            this.cPurchaseCost.Name = "cPurchaseCost";
            this.cPurchaseCost.ReadOnly = true;
            this.cPurchaseCost.TextType = VELRODEX.Core.TextType.DecimalType;
            this.cPurchaseCost.Width = 80;
            // 
            // cIsCloseText
            // 
            this.cIsCloseText.DataPropertyName = "IsCloseText";
            this.cIsCloseText.HeaderText = "进货已结束";
            this.cIsCloseText.Name = "cIsCloseText";
            this.cIsCloseText.ReadOnly = true;
            this.cIsCloseText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cIsCloseText.Width = 80;
            // 
            // cUpdateUserName
            // 
            this.cUpdateUserName.AllowNull = true;
            this.cUpdateUserName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle16;
            this.cUpdateUserName.HeaderText = "添加人";
            this.cUpdateUserName.InitTag = null;
            this.cUpdateUserName.InitValue = null;
            this.cUpdateUserName.IsAmountValue = false;
            this.cUpdateUserName.IsSystemColumn = false;
            this.cUpdateUserName.MaxInputLength = 255;
            this.cUpdateUserName.Name = "cUpdateUserName";
            this.cUpdateUserName.ReadOnly = true;
            this.cUpdateUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUpdateUserName.TextType = VELRODEX.Core.TextType.StringType;
            // 
            // cUpdateTime
            // 
            this.cUpdateTime.AllowNull = true;
            this.cUpdateTime.DataPropertyName = "UpdateTime";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Format = "d";
            this.cUpdateTime.DefaultCellStyle = dataGridViewCellStyle17;
            this.cUpdateTime.HeaderText = "添加日期";
            this.cUpdateTime.InitTag = null;
            this.cUpdateTime.InitValue = null;
            this.cUpdateTime.IsAmountValue = false;
            this.cUpdateTime.IsSystemColumn = false;
            this.cUpdateTime.MaxInputLength = 255;
            this.cUpdateTime.Name = "cUpdateTime";
            this.cUpdateTime.ReadOnly = true;
            this.cUpdateTime.TextType = VELRODEX.Core.TextType.DateType;
            this.cUpdateTime.Width = 120;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle18;
            this.cID.HeaderText = "cID";
            this.cID.InitTag = null;
            this.cID.InitValue = null;
            this.cID.IsAmountValue = false;
            this.cID.IsSystemColumn = false;
            this.cID.MaxInputLength = 255;
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cID.TextType = VELRODEX.Core.TextType.StringType;
            this.cID.Visible = false;
            // 
            // cProviderID
            // 
            this.cProviderID.AllowNull = true;
            this.cProviderID.DataPropertyName = "ProviderID";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cProviderID.DefaultCellStyle = dataGridViewCellStyle19;
            this.cProviderID.HeaderText = "cProviderID";
            this.cProviderID.InitTag = null;
            this.cProviderID.InitValue = null;
            this.cProviderID.IsAmountValue = false;
            this.cProviderID.IsSystemColumn = false;
            this.cProviderID.MaxInputLength = 255;
            this.cProviderID.Name = "cProviderID";
            this.cProviderID.ReadOnly = true;
            this.cProviderID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cProviderID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cProviderID.TextType = VELRODEX.Core.TextType.StringType;
            this.cProviderID.Visible = false;
            // 
            // List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 576);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "List";
            this.Text = "进货单列表";
            this.Load += new System.EventHandler(this.List_Load);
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
        private DRADELIN.QueryLib.UI.QPurchaseOrder orderInfoForQuery;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbAddCost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cProviderName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cContactPsn;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cContactType;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cTotalMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cInStockMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsBuyInAll;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cHavePayMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPaymentProcessText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIsCloseText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateTime;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cProviderID;
    }
}
