namespace DRADELIN.Member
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            this.butSelect = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssOk = new System.Windows.Forms.ToolStripSeparator();
            this.butNew = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbInportMembers = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butDetail = new VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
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
            this.cMemberTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSexText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cTel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPhone = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRegisteDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaturityDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPoints = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cAccountMoney = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cAddress = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsLockText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateTime = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsLock = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.memberInfoForQuery = new DRADELIN.QueryLib.UI.QMember();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton(this.components);
            this.panelShowQuery = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.pantitle.SuspendLayout();
            this.panelList.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel3.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(1125, 48);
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
            this.tssOk,
            this.butNew,
            this.toolStripSeparator1,
            this.tsbInportMembers,
            this.toolStripSeparator3,
            this.butRefresh,
            this.toolStripSeparator2,
            this.butDetail,
            this.toolStripSeparator9,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1125, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butSelect
            // 
            this.butSelect.HotKey = System.Windows.Forms.Keys.F10;
            this.butSelect.Image = global::DRADELIN.Properties.Resources.ok;
            this.butSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSelect.Name = "butSelect";
            this.butSelect.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butSelect.Size = new System.Drawing.Size(45, 45);
            this.butSelect.Text = "选  择";
            this.butSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butSelect.Click += new System.EventHandler(this.butSelect_Click);
            // 
            // tssOk
            // 
            this.tssOk.Name = "tssOk";
            this.tssOk.Size = new System.Drawing.Size(6, 48);
            // 
            // butNew
            // 
            this.butNew.AutoSize = false;
            this.butNew.HotKey = System.Windows.Forms.Keys.None;
            this.butNew.Image = global::DRADELIN.Properties.Resources.app_48;
            this.butNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butNew.Name = "butNew";
            this.butNew.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butNew.Size = new System.Drawing.Size(45, 47);
            this.butNew.Text = "新  增";
            this.butNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butNew.Click += new System.EventHandler(this.butNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbInportMembers
            // 
            this.tsbInportMembers.HotKey = System.Windows.Forms.Keys.None;
            this.tsbInportMembers.Image = global::DRADELIN.Properties.Resources.ExcelInport;
            this.tsbInportMembers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInportMembers.Name = "tsbInportMembers";
            this.tsbInportMembers.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbInportMembers.Size = new System.Drawing.Size(57, 45);
            this.tsbInportMembers.Text = "导入会员";
            this.tsbInportMembers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbInportMembers.Click += new System.EventHandler(this.tsbInportMembers_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 48);
            // 
            // butRefresh
            // 
            this.butRefresh.AutoSize = false;
            this.butRefresh.HotKey = System.Windows.Forms.Keys.F5;
            this.butRefresh.Image = global::DRADELIN.Properties.Resources.refresh;
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butRefresh.Size = new System.Drawing.Size(45, 47);
            this.butRefresh.Text = "刷  新";
            this.butRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // butDetail
            // 
            this.butDetail.AutoSize = false;
            this.butDetail.HotKey = System.Windows.Forms.Keys.None;
            this.butDetail.Image = global::DRADELIN.Properties.Resources.deail;
            this.butDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDetail.Name = "butDetail";
            this.butDetail.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDetail.Size = new System.Drawing.Size(45, 47);
            this.butDetail.Text = "明  细";
            this.butDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.AutoSize = false;
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(45, 47);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 48);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1125, 29);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(110, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "会员列表";
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.panelContainer);
            this.panelList.Controls.Add(this.panelTop);
            this.panelList.Controls.Add(this.panelShowQuery);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelList.Location = new System.Drawing.Point(0, 77);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(1125, 450);
            this.panelList.TabIndex = 8;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel3);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 77);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1125, 373);
            this.panelContainer.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1125, 341);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToSetColumnInfo = false;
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
            this.cMemberTypeName,
            this.cSexText,
            this.cTel,
            this.cPhone,
            this.cRegisteDate,
            this.cMaturityDate,
            this.cPoints,
            this.cAccountMoney,
            this.cAddress,
            this.cIsLockText,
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
            this.dgvList.Size = new System.Drawing.Size(1125, 341);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvList_RowPrePaint);
            // 
            // cChecked
            // 
            this.cChecked.Frozen = true;
            this.cChecked.HeaderText = "";
            this.cChecked.IsSystemColumn = false;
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
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cNo.Width = 80;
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
            this.cName.TextType = VELRODEX.Core.TextType.String;
            this.cName.Width = 80;
            // 
            // cMemberTypeName
            // 
            this.cMemberTypeName.AllowNull = true;
            this.cMemberTypeName.DataPropertyName = "MemberTypeName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cMemberTypeName.DefaultCellStyle = dataGridViewCellStyle6;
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
            // cSexText
            // 
            this.cSexText.AllowNull = true;
            this.cSexText.DataPropertyName = "SexText";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cSexText.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSexText.HeaderText = "性别";
            this.cSexText.InitTag = null;
            this.cSexText.InitValue = null;
            this.cSexText.IsSystemColumn = false;
            this.cSexText.MaxInputLength = 255;
            this.cSexText.Name = "cSexText";
            this.cSexText.ReadOnly = true;
            this.cSexText.TextType = VELRODEX.Core.TextType.String;
            this.cSexText.Width = 60;
            // 
            // cTel
            // 
            this.cTel.AllowNull = true;
            this.cTel.DataPropertyName = "Tel";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cTel.DefaultCellStyle = dataGridViewCellStyle8;
            this.cTel.HeaderText = "电话";
            this.cTel.InitTag = null;
            this.cTel.InitValue = null;
            this.cTel.IsSystemColumn = false;
            this.cTel.MaxInputLength = 255;
            this.cTel.Name = "cTel";
            this.cTel.ReadOnly = true;
            this.cTel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTel.TextType = VELRODEX.Core.TextType.String;
            this.cTel.Width = 110;
            // 
            // cPhone
            // 
            this.cPhone.AllowNull = true;
            this.cPhone.DataPropertyName = "Phone";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cPhone.DefaultCellStyle = dataGridViewCellStyle9;
            this.cPhone.HeaderText = "手机";
            this.cPhone.InitTag = null;
            this.cPhone.InitValue = null;
            this.cPhone.IsSystemColumn = false;
            this.cPhone.MaxInputLength = 255;
            this.cPhone.Name = "cPhone";
            this.cPhone.ReadOnly = true;
            this.cPhone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPhone.TextType = VELRODEX.Core.TextType.String;
            this.cPhone.Width = 120;
            // 
            // cRegisteDate
            // 
            this.cRegisteDate.AllowNull = true;
            this.cRegisteDate.DataPropertyName = "RegisteDate";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "d";
            this.cRegisteDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.cRegisteDate.HeaderText = "注册日期";
            this.cRegisteDate.InitTag = null;
            this.cRegisteDate.InitValue = null;
            this.cRegisteDate.IsSystemColumn = false;
            this.cRegisteDate.MaxInputLength = 255;
            this.cRegisteDate.Name = "cRegisteDate";
            this.cRegisteDate.ReadOnly = true;
            this.cRegisteDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cMaturityDate
            // 
            this.cMaturityDate.AllowNull = true;
            this.cMaturityDate.DataPropertyName = "MaturityDate";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Format = "d";
            this.cMaturityDate.DefaultCellStyle = dataGridViewCellStyle11;
            this.cMaturityDate.HeaderText = "有效日期";
            this.cMaturityDate.InitTag = null;
            this.cMaturityDate.InitValue = null;
            this.cMaturityDate.IsSystemColumn = false;
            this.cMaturityDate.MaxInputLength = 255;
            this.cMaturityDate.Name = "cMaturityDate";
            this.cMaturityDate.ReadOnly = true;
            this.cMaturityDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cPoints
            // 
            this.cPoints.DataPropertyName = "CPoints";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "f";
            dataGridViewCellStyle12.NullValue = "0";
            this.cPoints.DefaultCellStyle = dataGridViewCellStyle12;
            this.cPoints.FillWeight = 80F;
            this.cPoints.HeaderText = "总积分";
            this.cPoints.InitTag = "-100";
            this.cPoints.InitValue = "";
            this.cPoints.IsSystemColumn = false;
            this.cPoints.Name = "cPoints";
            this.cPoints.ReadOnly = true;
            this.cPoints.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cAccountMoney
            // 
            this.cAccountMoney.DataPropertyName = "CAccountMoney";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "f";
            dataGridViewCellStyle13.NullValue = "0";
            this.cAccountMoney.DefaultCellStyle = dataGridViewCellStyle13;
            this.cAccountMoney.FillWeight = 80F;
            this.cAccountMoney.HeaderText = "账户余额";
            this.cAccountMoney.InitTag = "-100";
            this.cAccountMoney.InitValue = "";
            this.cAccountMoney.IsSystemColumn = false;
            this.cAccountMoney.Name = "cAccountMoney";
            this.cAccountMoney.ReadOnly = true;
            this.cAccountMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAccountMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cAddress
            // 
            this.cAddress.AllowNull = true;
            this.cAddress.DataPropertyName = "Address";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cAddress.DefaultCellStyle = dataGridViewCellStyle14;
            this.cAddress.HeaderText = "住址";
            this.cAddress.InitTag = null;
            this.cAddress.InitValue = null;
            this.cAddress.IsSystemColumn = false;
            this.cAddress.MaxInputLength = 255;
            this.cAddress.Name = "cAddress";
            this.cAddress.ReadOnly = true;
            this.cAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddress.TextType = VELRODEX.Core.TextType.String;
            this.cAddress.Width = 240;
            // 
            // cIsLockText
            // 
            this.cIsLockText.AllowNull = true;
            this.cIsLockText.DataPropertyName = "IsLockText";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cIsLockText.DefaultCellStyle = dataGridViewCellStyle15;
            this.cIsLockText.HeaderText = "停用";
            this.cIsLockText.InitTag = null;
            this.cIsLockText.InitValue = null;
            this.cIsLockText.IsSystemColumn = false;
            this.cIsLockText.MaxInputLength = 255;
            this.cIsLockText.Name = "cIsLockText";
            this.cIsLockText.ReadOnly = true;
            this.cIsLockText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cIsLockText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cIsLockText.TextType = VELRODEX.Core.TextType.String;
            this.cIsLockText.Width = 70;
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
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Format = "d";
            this.cUpdateTime.DefaultCellStyle = dataGridViewCellStyle17;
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
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle18;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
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
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cIsLock.DefaultCellStyle = dataGridViewCellStyle19;
            this.cIsLock.HeaderText = "cIsLock";
            this.cIsLock.InitTag = null;
            this.cIsLock.InitValue = null;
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
            this.panel3.Location = new System.Drawing.Point(0, 341);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1125, 32);
            this.panel3.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1125, 32);
            this.tsPageSplit.TabIndex = 0;
            this.tsPageSplit.Text = "分页";
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelQuery);
            this.panelTop.Controls.Add(this.panel2);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 11);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1125, 66);
            this.panelTop.TabIndex = 1;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.memberInfoForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1011, 64);
            this.panelQuery.TabIndex = 0;
            // 
            // memberInfoForQuery
            // 
            this.memberInfoForQuery.Location = new System.Drawing.Point(-1, 5);
            this.memberInfoForQuery.Name = "memberInfoForQuery";
            this.memberInfoForQuery.Size = new System.Drawing.Size(1090, 54);
            this.memberInfoForQuery.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butReset);
            this.panel2.Controls.Add(this.butQuery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1011, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(112, 64);
            this.panel2.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 34);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.HotKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q;
            this.butQuery.Location = new System.Drawing.Point(19, 7);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 0;
            this.butQuery.Text = "查  询";
            this.butQuery.UseVisualStyleBackColor = true;
            // 
            // panelShowQuery
            // 
            this.panelShowQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelShowQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelShowQuery.Location = new System.Drawing.Point(0, 0);
            this.panelShowQuery.Name = "panelShowQuery";
            this.panelShowQuery.ShowQueryPanel = true;
            this.panelShowQuery.Size = new System.Drawing.Size(1125, 11);
            this.panelShowQuery.TabIndex = 0;
            // 
            // List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 527);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.pantitle);
            this.Controls.Add(this.panel1);
            this.Name = "List";
            this.Text = "会员列表";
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
            this.panelTop.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton butDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelTop;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel panelShowQuery;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel2;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private DRADELIN.QueryLib.UI.QMember memberInfoForQuery;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbInportMembers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butSelect;
        private System.Windows.Forms.ToolStripSeparator tssOk;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn cChecked;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSexText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cTel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPhone;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRegisteDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaturityDate;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cPoints;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cAccountMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddress;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsLockText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateTime;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsLock;
    }
}
