namespace DRADELIN.Providers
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.cName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cProviderTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cProvincesName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cContact = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cTel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPhone = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddress = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsLockText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateTime = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsDef = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsLock = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelMoveIndex = new System.Windows.Forms.Panel();
            this.tsMoveIndex = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripMoveIndex(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.providerInfoForQuery = new DRADELIN.QueryLib.UI.QProvider();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
            this.panelShowQuery = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.tsbInportProviders = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel4.SuspendLayout();
            this.panelMoveIndex.SuspendLayout();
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
            this.tsbInportProviders,
            this.toolStripSeparator4,
            this.butRefresh,
            this.toolStripSeparator3,
            this.butDetail,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(982, 45);
            this.toptoolStrip.TabIndex = 1;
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
            this.butRefresh.Click += new System.EventHandler(this.butReset_Click);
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
            this.panel2.Controls.Add(this.panelShowQuery);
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
            this.panelContainer.Controls.Add(this.panelMoveIndex);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 114);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(982, 417);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(950, 385);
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
            this.cName,
            this.cProviderTypeName,
            this.cProvincesName,
            this.cContact,
            this.cTel,
            this.cPhone,
            this.cAddress,
            this.cIsLockText,
            this.cUpdateUserName,
            this.cUpdateTime,
            this.cId,
            this.cIsDef,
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
            this.dgvList.Size = new System.Drawing.Size(950, 385);
            this.dgvList.TabIndex = 1;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvList_RowPrePaint);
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
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            this.cName.IsSystemColumn = false;
            this.cName.MaxInputLength = 255;
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.TextType = VELRODEX.Core.TextType.All;
            this.cName.Width = 150;
            // 
            // cProviderTypeName
            // 
            this.cProviderTypeName.AllowNull = true;
            this.cProviderTypeName.DataPropertyName = "ProviderTypeName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cProviderTypeName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cProviderTypeName.HeaderText = "类别";
            this.cProviderTypeName.InitTag = null;
            this.cProviderTypeName.InitValue = null;
            this.cProviderTypeName.IsSystemColumn = false;
            this.cProviderTypeName.MaxInputLength = 255;
            this.cProviderTypeName.Name = "cProviderTypeName";
            this.cProviderTypeName.ReadOnly = true;
            this.cProviderTypeName.TextType = VELRODEX.Core.TextType.All;
            this.cProviderTypeName.Width = 130;
            // 
            // cProvincesName
            // 
            this.cProvincesName.AllowNull = true;
            this.cProvincesName.DataPropertyName = "ProvincesText";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cProvincesName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cProvincesName.HeaderText = "城市";
            this.cProvincesName.InitTag = null;
            this.cProvincesName.InitValue = null;
            this.cProvincesName.IsSystemColumn = false;
            this.cProvincesName.MaxInputLength = 255;
            this.cProvincesName.Name = "cProvincesName";
            this.cProvincesName.ReadOnly = true;
            this.cProvincesName.TextType = VELRODEX.Core.TextType.All;
            // 
            // cContact
            // 
            this.cContact.AllowNull = true;
            this.cContact.DataPropertyName = "Contact";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cContact.DefaultCellStyle = dataGridViewCellStyle8;
            this.cContact.HeaderText = "联系人";
            this.cContact.InitTag = null;
            this.cContact.InitValue = null;
            this.cContact.IsSystemColumn = false;
            this.cContact.MaxInputLength = 255;
            this.cContact.Name = "cContact";
            this.cContact.ReadOnly = true;
            this.cContact.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cContact.TextType = VELRODEX.Core.TextType.All;
            // 
            // cTel
            // 
            this.cTel.AllowNull = true;
            this.cTel.DataPropertyName = "Tel";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cTel.DefaultCellStyle = dataGridViewCellStyle9;
            this.cTel.HeaderText = "电话";
            this.cTel.InitTag = null;
            this.cTel.InitValue = null;
            this.cTel.IsSystemColumn = false;
            this.cTel.MaxInputLength = 255;
            this.cTel.Name = "cTel";
            this.cTel.ReadOnly = true;
            this.cTel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTel.TextType = VELRODEX.Core.TextType.All;
            this.cTel.Width = 110;
            // 
            // cPhone
            // 
            this.cPhone.AllowNull = true;
            this.cPhone.DataPropertyName = "Phone";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cPhone.DefaultCellStyle = dataGridViewCellStyle10;
            this.cPhone.HeaderText = "手机";
            this.cPhone.InitTag = null;
            this.cPhone.InitValue = null;
            this.cPhone.IsSystemColumn = false;
            this.cPhone.MaxInputLength = 255;
            this.cPhone.Name = "cPhone";
            this.cPhone.ReadOnly = true;
            this.cPhone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPhone.TextType = VELRODEX.Core.TextType.All;
            this.cPhone.Width = 120;
            // 
            // cAddress
            // 
            this.cAddress.AllowNull = true;
            this.cAddress.DataPropertyName = "Address";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cAddress.DefaultCellStyle = dataGridViewCellStyle11;
            this.cAddress.HeaderText = "地址";
            this.cAddress.InitTag = null;
            this.cAddress.InitValue = null;
            this.cAddress.IsSystemColumn = false;
            this.cAddress.MaxInputLength = 255;
            this.cAddress.Name = "cAddress";
            this.cAddress.ReadOnly = true;
            this.cAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddress.TextType = VELRODEX.Core.TextType.All;
            this.cAddress.Width = 200;
            // 
            // cIsLockText
            // 
            this.cIsLockText.AllowNull = true;
            this.cIsLockText.DataPropertyName = "IsLockText";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cIsLockText.DefaultCellStyle = dataGridViewCellStyle12;
            this.cIsLockText.HeaderText = "停用";
            this.cIsLockText.InitTag = null;
            this.cIsLockText.InitValue = null;
            this.cIsLockText.IsSystemColumn = false;
            this.cIsLockText.MaxInputLength = 255;
            this.cIsLockText.Name = "cIsLockText";
            this.cIsLockText.ReadOnly = true;
            this.cIsLockText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cIsLockText.TextType = VELRODEX.Core.TextType.All;
            this.cIsLockText.Width = 70;
            // 
            // cUpdateUserName
            // 
            this.cUpdateUserName.AllowNull = true;
            this.cUpdateUserName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle13;
            this.cUpdateUserName.HeaderText = "添加人";
            this.cUpdateUserName.InitTag = null;
            this.cUpdateUserName.InitValue = null;
            this.cUpdateUserName.IsSystemColumn = false;
            this.cUpdateUserName.MaxInputLength = 255;
            this.cUpdateUserName.Name = "cUpdateUserName";
            this.cUpdateUserName.ReadOnly = true;
            this.cUpdateUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUpdateUserName.TextType = VELRODEX.Core.TextType.All;
            // 
            // cUpdateTime
            // 
            this.cUpdateTime.AllowNull = true;
            this.cUpdateTime.DataPropertyName = "UpdateTime";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Format = "d";
            this.cUpdateTime.DefaultCellStyle = dataGridViewCellStyle14;
            this.cUpdateTime.HeaderText = "添加时间";
            this.cUpdateTime.InitTag = null;
            this.cUpdateTime.InitValue = null;
            this.cUpdateTime.IsSystemColumn = false;
            this.cUpdateTime.MaxInputLength = 255;
            this.cUpdateTime.Name = "cUpdateTime";
            this.cUpdateTime.ReadOnly = true;
            this.cUpdateTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUpdateTime.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle15;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.TextType = VELRODEX.Core.TextType.All;
            this.cId.Visible = false;
            // 
            // cIsDef
            // 
            this.cIsDef.AllowNull = true;
            this.cIsDef.DataPropertyName = "IsDef";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cIsDef.DefaultCellStyle = dataGridViewCellStyle16;
            this.cIsDef.HeaderText = "cIsDef";
            this.cIsDef.InitTag = null;
            this.cIsDef.InitValue = null;
            this.cIsDef.IsSystemColumn = false;
            this.cIsDef.MaxInputLength = 255;
            this.cIsDef.Name = "cIsDef";
            this.cIsDef.ReadOnly = true;
            this.cIsDef.TextType = VELRODEX.Core.TextType.All;
            this.cIsDef.Visible = false;
            // 
            // cIsLock
            // 
            this.cIsLock.AllowNull = true;
            this.cIsLock.DataPropertyName = "IsLock";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cIsLock.DefaultCellStyle = dataGridViewCellStyle17;
            this.cIsLock.HeaderText = "cIsLock";
            this.cIsLock.InitTag = null;
            this.cIsLock.InitValue = null;
            this.cIsLock.IsSystemColumn = false;
            this.cIsLock.MaxInputLength = 255;
            this.cIsLock.Name = "cIsLock";
            this.cIsLock.ReadOnly = true;
            this.cIsLock.TextType = VELRODEX.Core.TextType.All;
            this.cIsLock.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 385);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(950, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(950, 32);
            this.tsPageSplit.TabIndex = 0;
            this.tsPageSplit.Text = "分页";
            // 
            // panelMoveIndex
            // 
            this.panelMoveIndex.Controls.Add(this.tsMoveIndex);
            this.panelMoveIndex.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMoveIndex.Location = new System.Drawing.Point(950, 0);
            this.panelMoveIndex.Name = "panelMoveIndex";
            this.panelMoveIndex.Size = new System.Drawing.Size(32, 417);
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
            this.tsMoveIndex.Size = new System.Drawing.Size(32, 417);
            this.tsMoveIndex.TabIndex = 0;
            this.tsMoveIndex.Text = "调整默认排序";
            this.tsMoveIndex.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelQuery);
            this.panelTop.Controls.Add(this.panel3);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 41);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(982, 73);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.providerInfoForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(868, 71);
            this.panelQuery.TabIndex = 51;
            // 
            // providerInfoForQuery
            // 
            this.providerInfoForQuery.Location = new System.Drawing.Point(2, 5);
            this.providerInfoForQuery.Name = "providerInfoForQuery";
            this.providerInfoForQuery.Size = new System.Drawing.Size(645, 59);
            this.providerInfoForQuery.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(868, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 71);
            this.panel3.TabIndex = 50;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 38);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 47;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(19, 9);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 46;
            this.butQuery.Text = "查  询";
            this.butQuery.UseVisualStyleBackColor = true;
            // 
            // panelShowQuery
            // 
            this.panelShowQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelShowQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelShowQuery.Location = new System.Drawing.Point(0, 30);
            this.panelShowQuery.Name = "panelShowQuery";
            this.panelShowQuery.ShowQueryPanel = true;
            this.panelShowQuery.Size = new System.Drawing.Size(982, 11);
            this.panelShowQuery.TabIndex = 7;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(982, 30);
            this.pantitle.TabIndex = 6;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(135, 24);
            this.labtitle.TabIndex = 4;
            this.labtitle.Text = "供应商列表";
            // 
            // tsbInportProviders
            // 
            this.tsbInportProviders.Image = global::DRADELIN.Properties.Resources.ExcelInport;
            this.tsbInportProviders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInportProviders.Name = "tsbInportProviders";
            this.tsbInportProviders.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbInportProviders.Size = new System.Drawing.Size(69, 42);
            this.tsbInportProviders.Text = "导入供应商";
            this.tsbInportProviders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbInportProviders.Click += new System.EventHandler(this.tsbInportProviders_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 45);
            // 
            // List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 576);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "List";
            this.Text = "供应商列表";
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
            this.panelMoveIndex.ResumeLayout(false);
            this.panelMoveIndex.PerformLayout();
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
        private VELRODEX.Core.ControlLib.SeparateQueryPanel panelShowQuery;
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
        private System.Windows.Forms.Panel panelMoveIndex;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripMoveIndex tsMoveIndex;
        private QueryLib.UI.QProvider providerInfoForQuery;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cProviderTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cProvincesName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cContact;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cTel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPhone;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddress;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsLockText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateTime;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsDef;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsLock;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbInportProviders;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
