namespace DRADELIN.InOutStock
{
    partial class PurchaseOrderList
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butInStock = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cProviderName = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cContactPsn = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cContactType = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsBuyInAll = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cProviderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.orderInfoForQuery = new DRADELIN.QueryLib.UI.QPurchaseOrder();
            this.cbInStockProcess = new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxProcesses(this.components);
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
            this.panel1.Size = new System.Drawing.Size(1052, 45);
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
            this.butRefresh,
            this.toolStripSeparator3,
            this.butInStock,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1052, 45);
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
            // butInStock
            // 
            this.butInStock.Image = global::DRADELIN.Properties.Resources.InStock;
            this.butInStock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butInStock.Name = "butInStock";
            this.butInStock.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butInStock.Size = new System.Drawing.Size(45, 42);
            this.butInStock.Text = "入  库";
            this.butInStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butInStock.Click += new System.EventHandler(this.butOutStock_Click);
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
            this.panel2.Size = new System.Drawing.Size(1052, 531);
            this.panel2.TabIndex = 3;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 114);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1052, 417);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1052, 385);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle77.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle77.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle77.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle77.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle77.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle77.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle77;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cActDate,
            this.cActPsnName,
            this.cProviderName,
            this.cContactPsn,
            this.cContactType,
            this.cIsBuyInAll,
            this.cRemark,
            this.cUpdateUserName,
            this.cAddDate,
            this.cID,
            this.cProviderID});
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle78.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle78.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle78.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle78.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle78.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle78.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle78;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle79.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle79.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle79;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1052, 385);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle80.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle80;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "进货单编号";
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
            dataGridViewCellStyle81.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle81.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle81;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "进货日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = VELRODEX.Core.TextType.DateTime;
            // 
            // cActPsnName
            // 
            this.cActPsnName.AllowNull = true;
            this.cActPsnName.DataPropertyName = "ActPsnName";
            dataGridViewCellStyle82.BackColor = System.Drawing.Color.White;
            this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle82;
            this.cActPsnName.Frozen = true;
            this.cActPsnName.HeaderText = "进货人";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.String;
            this.cActPsnName.Width = 140;
            // 
            // cProviderName
            // 
            this.cProviderName.DataPropertyName = "ProviderName";
            dataGridViewCellStyle83.BackColor = System.Drawing.Color.White;
            this.cProviderName.DefaultCellStyle = dataGridViewCellStyle83;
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
            // cContactPsn
            // 
            this.cContactPsn.AllowNull = true;
            this.cContactPsn.DataPropertyName = "ContactPsn";
            dataGridViewCellStyle84.BackColor = System.Drawing.Color.White;
            this.cContactPsn.DefaultCellStyle = dataGridViewCellStyle84;
            this.cContactPsn.HeaderText = "联系人";
            this.cContactPsn.InitTag = null;
            this.cContactPsn.InitValue = null;
            this.cContactPsn.IsSystemColumn = false;
            this.cContactPsn.MaxInputLength = 255;
            this.cContactPsn.Name = "cContactPsn";
            this.cContactPsn.ReadOnly = true;
            this.cContactPsn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cContactPsn.TextType = VELRODEX.Core.TextType.String;
            this.cContactPsn.Width = 80;
            // 
            // cContactType
            // 
            this.cContactType.AllowNull = true;
            this.cContactType.DataPropertyName = "ContactType";
            dataGridViewCellStyle85.BackColor = System.Drawing.Color.White;
            this.cContactType.DefaultCellStyle = dataGridViewCellStyle85;
            this.cContactType.HeaderText = "联系方式";
            this.cContactType.InitTag = null;
            this.cContactType.InitValue = null;
            this.cContactType.IsSystemColumn = false;
            this.cContactType.MaxInputLength = 255;
            this.cContactType.Name = "cContactType";
            this.cContactType.ReadOnly = true;
            this.cContactType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cContactType.TextType = VELRODEX.Core.TextType.String;
            this.cContactType.Width = 180;
            // 
            // cIsBuyInAll
            // 
            this.cIsBuyInAll.AllowNull = true;
            this.cIsBuyInAll.DataPropertyName = "InStockProcessText";
            dataGridViewCellStyle86.BackColor = System.Drawing.Color.White;
            this.cIsBuyInAll.DefaultCellStyle = dataGridViewCellStyle86;
            this.cIsBuyInAll.HeaderText = "入库状态";
            this.cIsBuyInAll.InitTag = null;
            this.cIsBuyInAll.InitValue = null;
            this.cIsBuyInAll.IsSystemColumn = false;
            this.cIsBuyInAll.MaxInputLength = 255;
            this.cIsBuyInAll.Name = "cIsBuyInAll";
            this.cIsBuyInAll.ReadOnly = true;
            this.cIsBuyInAll.TextType = VELRODEX.Core.TextType.String;
            this.cIsBuyInAll.Width = 80;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle87.BackColor = System.Drawing.Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle87;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = null;
            this.cRemark.InitValue = null;
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.ReadOnly = true;
            this.cRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = VELRODEX.Core.TextType.String;
            this.cRemark.Width = 320;
            // 
            // cUpdateUserName
            // 
            this.cUpdateUserName.AllowNull = true;
            this.cUpdateUserName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle88.BackColor = System.Drawing.Color.White;
            this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle88;
            this.cUpdateUserName.HeaderText = "添加人";
            this.cUpdateUserName.InitTag = null;
            this.cUpdateUserName.InitValue = null;
            this.cUpdateUserName.IsSystemColumn = false;
            this.cUpdateUserName.MaxInputLength = 255;
            this.cUpdateUserName.Name = "cUpdateUserName";
            this.cUpdateUserName.ReadOnly = true;
            this.cUpdateUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUpdateUserName.TextType = VELRODEX.Core.TextType.String;
            this.cUpdateUserName.Width = 140;
            // 
            // cAddDate
            // 
            this.cAddDate.AllowNull = true;
            this.cAddDate.DataPropertyName = "AddTime";
            dataGridViewCellStyle89.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle89.Format = "d";
            this.cAddDate.DefaultCellStyle = dataGridViewCellStyle89;
            this.cAddDate.HeaderText = "添加日期";
            this.cAddDate.InitTag = null;
            this.cAddDate.InitValue = null;
            this.cAddDate.IsSystemColumn = false;
            this.cAddDate.MaxInputLength = 255;
            this.cAddDate.Name = "cAddDate";
            this.cAddDate.ReadOnly = true;
            this.cAddDate.TextType = VELRODEX.Core.TextType.DateTime;
            this.cAddDate.Width = 120;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle90.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle90;
            this.cID.HeaderText = "cID";
            this.cID.InitTag = null;
            this.cID.InitValue = null;
            this.cID.IsSystemColumn = false;
            this.cID.MaxInputLength = 255;
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cID.TextType = VELRODEX.Core.TextType.String;
            this.cID.Visible = false;
            // 
            // cProviderID
            // 
            this.cProviderID.AllowNull = true;
            this.cProviderID.DataPropertyName = "ProviderID";
            dataGridViewCellStyle91.BackColor = System.Drawing.Color.White;
            this.cProviderID.DefaultCellStyle = dataGridViewCellStyle91;
            this.cProviderID.HeaderText = "cProviderID";
            this.cProviderID.InitTag = null;
            this.cProviderID.InitValue = null;
            this.cProviderID.IsSystemColumn = false;
            this.cProviderID.MaxInputLength = 255;
            this.cProviderID.Name = "cProviderID";
            this.cProviderID.ReadOnly = true;
            this.cProviderID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cProviderID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cProviderID.TextType = VELRODEX.Core.TextType.String;
            this.cProviderID.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 385);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1052, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1052, 32);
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
            this.panelTop.Size = new System.Drawing.Size(1052, 73);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.orderInfoForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(938, 71);
            this.panelQuery.TabIndex = 0;
            // 
            // orderInfoForQuery
            // 
            this.orderInfoForQuery.Controls.Add(this.cbInStockProcess);
            this.orderInfoForQuery.Location = new System.Drawing.Point(2, 9);
            this.orderInfoForQuery.Name = "orderInfoForQuery";
            this.orderInfoForQuery.Size = new System.Drawing.Size(899, 55);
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
            this.cbInStockProcess.TabIndex = 16;
            this.cbInStockProcess.ValueMember = "ID";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(938, 0);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(1052, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1052, 30);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(261, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "进货单列表[进货入库]";
            // 
            // PurchaseOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 576);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "PurchaseOrderList";
            this.Text = "进货单列表";
            this.Load += new System.EventHandler(this.PurchaseOrderList_Load);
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

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel4;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private DRADELIN.QueryLib.UI.QPurchaseOrder orderInfoForQuery;
        private VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxProcesses cbInStockProcess;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butInStock;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cProviderName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cContactPsn;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cContactType;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsBuyInAll;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRemark;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cProviderID;

    }
}
