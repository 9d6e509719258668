namespace DRADELIN.Person
{
    partial class List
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

        #region Windows 窗体设计器生成的代码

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butNew = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.cbLock = new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxYesNo(this.components);
            this.datMaturityDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.datRegisteDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.labMaturityDate = new System.Windows.Forms.Label();
            this.labRegisteDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tName = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSexText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cTel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPhone = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRegisteDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaturityDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddress = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsLock = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.panel1.Size = new System.Drawing.Size(1012, 48);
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
            this.toolStripSeparator2,
            this.butDetail,
            this.toolStripSeparator9,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1012, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butNew
            // 
            this.butNew.Image = global::DRADELIN.Properties.Resources.app_48;
            this.butNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butNew.Name = "butNew";
            this.butNew.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butNew.Size = new System.Drawing.Size(45, 45);
            this.butNew.Text = "新  增";
            this.butNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butNew.Click += new System.EventHandler(this.butNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butRefresh
            // 
            this.butRefresh.AutoSize = false;
            this.butRefresh.Image = global::DRADELIN.Properties.Resources.refresh;
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butRefresh.Size = new System.Drawing.Size(45, 45);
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
            this.butDetail.Image = global::DRADELIN.Properties.Resources.deail;
            this.butDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDetail.Name = "butDetail";
            this.butDetail.Size = new System.Drawing.Size(45, 45);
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
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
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
            this.pantitle.Size = new System.Drawing.Size(1012, 29);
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
            this.labtitle.Text = "员工列表";
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.panelContainer);
            this.panelList.Controls.Add(this.panelTop);
            this.panelList.Controls.Add(this.closeQueryPanel1);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelList.Location = new System.Drawing.Point(0, 77);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(1012, 460);
            this.panelList.TabIndex = 8;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel3);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 74);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1012, 386);
            this.panelContainer.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1012, 354);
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
            this.cSexText,
            this.cTel,
            this.cPhone,
            this.cRegisteDate,
            this.cMaturityDate,
            this.cAddress,
            this.cRemark,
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
            this.dgvList.Size = new System.Drawing.Size(1012, 354);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvList_RowPrePaint);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tsPageSplit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 354);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1012, 32);
            this.panel3.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1012, 32);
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
            this.panelTop.Size = new System.Drawing.Size(1012, 63);
            this.panelTop.TabIndex = 1;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.cbLock);
            this.panelQuery.Controls.Add(this.datMaturityDate);
            this.panelQuery.Controls.Add(this.datRegisteDate);
            this.panelQuery.Controls.Add(this.labMaturityDate);
            this.panelQuery.Controls.Add(this.labRegisteDate);
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.label3);
            this.panelQuery.Controls.Add(this.tNo);
            this.panelQuery.Controls.Add(this.tName);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(898, 61);
            this.panelQuery.TabIndex = 0;
            // 
            // cbLock
            // 
            this.cbLock.AllowNull = true;
            this.cbLock.BackColor = System.Drawing.Color.White;
            this.cbLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLock.FormattingEnabled = true;
            this.cbLock.Location = new System.Drawing.Point(654, 6);
            this.cbLock.Name = "cbLock";
            this.cbLock.Size = new System.Drawing.Size(113, 20);
            this.cbLock.TabIndex = 18;
            // 
            // datMaturityDate
            // 
            this.datMaturityDate.Location = new System.Drawing.Point(310, 32);
            this.datMaturityDate.Name = "datMaturityDate";
            this.datMaturityDate.Size = new System.Drawing.Size(249, 25);
            this.datMaturityDate.TabIndex = 17;
            // 
            // datRegisteDate
            // 
            this.datRegisteDate.Location = new System.Drawing.Point(310, 4);
            this.datRegisteDate.Name = "datRegisteDate";
            this.datRegisteDate.Size = new System.Drawing.Size(249, 25);
            this.datRegisteDate.TabIndex = 16;
            // 
            // labMaturityDate
            // 
            this.labMaturityDate.AutoSize = true;
            this.labMaturityDate.Location = new System.Drawing.Point(243, 38);
            this.labMaturityDate.Name = "labMaturityDate";
            this.labMaturityDate.Size = new System.Drawing.Size(65, 12);
            this.labMaturityDate.TabIndex = 14;
            this.labMaturityDate.Text = "有效日期：";
            // 
            // labRegisteDate
            // 
            this.labRegisteDate.AutoSize = true;
            this.labRegisteDate.Location = new System.Drawing.Point(243, 10);
            this.labRegisteDate.Name = "labRegisteDate";
            this.labRegisteDate.Size = new System.Drawing.Size(65, 12);
            this.labRegisteDate.TabIndex = 12;
            this.labRegisteDate.Text = "注册日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "编号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(607, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "停用：";
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.String;
            this.tNo.Location = new System.Drawing.Point(61, 6);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(134, 21);
            this.tNo.TabIndex = 0;
            // 
            // tName
            // 
            this.tName.AllowNull = true;
            this.tName.BackColor = System.Drawing.Color.White;
            this.tName.ChageEnterToTab = true;
            this.tName.DataType = VELRODEX.Core.TextType.String;
            this.tName.Location = new System.Drawing.Point(61, 34);
            this.tName.MaxLength = 50;
            this.tName.Name = "tName";
            this.tName.Size = new System.Drawing.Size(134, 21);
            this.tName.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butReset);
            this.panel2.Controls.Add(this.butQuery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(898, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(112, 61);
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
            this.butQuery.Location = new System.Drawing.Point(19, 4);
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
            this.closeQueryPanel1.Location = new System.Drawing.Point(0, 0);
            this.closeQueryPanel1.Name = "closeQueryPanel1";
            this.closeQueryPanel1.ShowQueryPanel = true;
            this.closeQueryPanel1.Size = new System.Drawing.Size(1012, 11);
            this.closeQueryPanel1.TabIndex = 0;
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
            // cSexText
            // 
            this.cSexText.AllowNull = true;
            this.cSexText.DataPropertyName = "SexText";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cSexText.DefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cTel.DefaultCellStyle = dataGridViewCellStyle7;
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
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cPhone.DefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Format = "d";
            this.cRegisteDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.cRegisteDate.HeaderText = "合同日期";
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
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "d";
            this.cMaturityDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.cMaturityDate.HeaderText = "合同到期";
            this.cMaturityDate.InitTag = null;
            this.cMaturityDate.InitValue = null;
            this.cMaturityDate.IsSystemColumn = false;
            this.cMaturityDate.MaxInputLength = 255;
            this.cMaturityDate.Name = "cMaturityDate";
            this.cMaturityDate.ReadOnly = true;
            this.cMaturityDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cAddress
            // 
            this.cAddress.AllowNull = true;
            this.cAddress.DataPropertyName = "Address";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cAddress.DefaultCellStyle = dataGridViewCellStyle11;
            this.cAddress.HeaderText = "住址";
            this.cAddress.InitTag = null;
            this.cAddress.InitValue = null;
            this.cAddress.IsSystemColumn = false;
            this.cAddress.MaxInputLength = 255;
            this.cAddress.Name = "cAddress";
            this.cAddress.ReadOnly = true;
            this.cAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddress.TextType = VELRODEX.Core.TextType.String;
            this.cAddress.Width = 250;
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
            this.cRemark.Width = 260;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle13;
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
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cIsLock.DefaultCellStyle = dataGridViewCellStyle14;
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
            // List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 537);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.pantitle);
            this.Controls.Add(this.panel1);
            this.Name = "List";
            this.Text = "员工列表";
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
            this.panelQuery.PerformLayout();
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
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tName;
        private System.Windows.Forms.Panel panel2;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private System.Windows.Forms.Label labRegisteDate;
        private System.Windows.Forms.Label labMaturityDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion datRegisteDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion datMaturityDate;
        private VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxYesNo cbLock;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSexText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cTel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPhone;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRegisteDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaturityDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddress;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRemark;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsLock;
    }
}
