namespace DRADELIN.Member
{
    partial class InMoneyBatchModify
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.butModify = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.label14 = new System.Windows.Forms.Label();
            this.labInMoneyAmount = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.cChecked = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn();
            this.cMemberNo = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cMemberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberType = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInMoney = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGiveMoney = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cMemberID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberTypeID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOldInMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOldGiveMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOldMemberID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInMoneyID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGiveMoneyID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.findMember = new DRADELIN.ControlLib.FindMember();
            this.labFindMember = new System.Windows.Forms.Label();
            this.butInportMember = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tGiveMoney = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tInMoney = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.butDelMember = new System.Windows.Forms.Button();
            this.butAddMember = new VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton();
            this.label8 = new System.Windows.Forms.Label();
            this.labGiveMoneyAmount = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(908, 48);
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
            this.butOk,
            this.butModify,
            this.toolStripSeparator1,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(908, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // butModify
            // 
            this.butModify.Image = global::DRADELIN.Properties.Resources.Edit;
            this.butModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butModify.Name = "butModify";
            this.butModify.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butModify.Size = new System.Drawing.Size(45, 45);
            this.butModify.Text = "修  改";
            this.butModify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butModify.Click += new System.EventHandler(this.butModify_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(320, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "充值总额：";
            // 
            // labInMoneyAmount
            // 
            this.labInMoneyAmount.AutoSize = true;
            this.labInMoneyAmount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labInMoneyAmount.ForeColor = System.Drawing.Color.Red;
            this.labInMoneyAmount.Location = new System.Drawing.Point(391, 14);
            this.labInMoneyAmount.Name = "labInMoneyAmount";
            this.labInMoneyAmount.Size = new System.Drawing.Size(33, 12);
            this.labInMoneyAmount.TabIndex = 3;
            this.labInMoneyAmount.Text = "0.00";
            this.labInMoneyAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(459, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "元";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 48);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(908, 395);
            this.panel3.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 121);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(908, 274);
            this.panel5.TabIndex = 2;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.CanExportExcel = false;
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
            this.cChecked,
            this.cMemberNo,
            this.cMemberName,
            this.cMemberType,
            this.cInMoney,
            this.cGiveMoney,
            this.cMemberID,
            this.cMemberTypeID,
            this.cOldInMoney,
            this.cOldGiveMoney,
            this.cOldMemberID,
            this.cInMoneyID,
            this.cGiveMoneyID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(908, 274);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // cChecked
            // 
            this.cChecked.Frozen = true;
            this.cChecked.HeaderText = "";
            this.cChecked.IsSystemColumn = false;
            this.cChecked.Name = "cChecked";
            this.cChecked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cChecked.Width = 22;
            // 
            // cMemberNo
            // 
            this.cMemberNo.AllowNull = false;
            this.cMemberNo.DataPropertyName = "MemberNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cMemberNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cMemberNo.HeaderText = "会员编号";
            this.cMemberNo.InitTag = "-100";
            this.cMemberNo.InitValue = "";
            this.cMemberNo.IsSystemColumn = false;
            this.cMemberNo.MaxInputLength = 255;
            this.cMemberNo.Name = "cMemberNo";
            this.cMemberNo.ReadOnly = true;
            this.cMemberNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMemberNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMemberNo.TextType = VELRODEX.Core.TextType.文本;
            // 
            // cMemberName
            // 
            this.cMemberName.AllowNull = true;
            this.cMemberName.DataPropertyName = "MemberName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cMemberName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cMemberName.HeaderText = "会员名称";
            this.cMemberName.InitTag = null;
            this.cMemberName.InitValue = null;
            this.cMemberName.IsSystemColumn = false;
            this.cMemberName.MaxInputLength = 255;
            this.cMemberName.Name = "cMemberName";
            this.cMemberName.ReadOnly = true;
            this.cMemberName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMemberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMemberName.TextType = VELRODEX.Core.TextType.文本;
            // 
            // cMemberType
            // 
            this.cMemberType.AllowNull = true;
            this.cMemberType.DataPropertyName = "MemberType";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cMemberType.DefaultCellStyle = dataGridViewCellStyle6;
            this.cMemberType.HeaderText = "会员类型";
            this.cMemberType.InitTag = null;
            this.cMemberType.InitValue = null;
            this.cMemberType.IsSystemColumn = false;
            this.cMemberType.MaxInputLength = 255;
            this.cMemberType.Name = "cMemberType";
            this.cMemberType.ReadOnly = true;
            this.cMemberType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMemberType.TextType = VELRODEX.Core.TextType.文本;
            // 
            // cInMoney
            // 
            this.cInMoney.AllowNull = true;
            this.cInMoney.DataPropertyName = "InMoney";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "f";
            this.cInMoney.DefaultCellStyle = dataGridViewCellStyle7;
            this.cInMoney.HeaderText = "充值金额";
            this.cInMoney.InitTag = "-100";
            this.cInMoney.InitValue = "";
            this.cInMoney.IsSystemColumn = false;
            this.cInMoney.MaxInputLength = 255;
            this.cInMoney.Name = "cInMoney";
            this.cInMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cInMoney.TextType = VELRODEX.Core.TextType.钱;
            this.cInMoney.Width = 75;
            // 
            // cGiveMoney
            // 
            this.cGiveMoney.AllowNull = true;
            this.cGiveMoney.DataPropertyName = "GiveMoney";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Format = "f";
            this.cGiveMoney.DefaultCellStyle = dataGridViewCellStyle8;
            this.cGiveMoney.HeaderText = "赠送金额";
            this.cGiveMoney.InitTag = "-100";
            this.cGiveMoney.InitValue = "";
            this.cGiveMoney.IsSystemColumn = false;
            this.cGiveMoney.MaxInputLength = 255;
            this.cGiveMoney.Name = "cGiveMoney";
            this.cGiveMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGiveMoney.TextType = VELRODEX.Core.TextType.钱;
            this.cGiveMoney.Width = 75;
            // 
            // cMemberID
            // 
            this.cMemberID.AllowNull = false;
            this.cMemberID.DataPropertyName = "MemberID";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cMemberID.DefaultCellStyle = dataGridViewCellStyle9;
            this.cMemberID.HeaderText = "cMemberID";
            this.cMemberID.InitTag = null;
            this.cMemberID.InitValue = null;
            this.cMemberID.IsSystemColumn = false;
            this.cMemberID.MaxInputLength = 255;
            this.cMemberID.Name = "cMemberID";
            this.cMemberID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMemberID.TextType = VELRODEX.Core.TextType.主键编号;
            this.cMemberID.Visible = false;
            // 
            // cMemberTypeID
            // 
            this.cMemberTypeID.AllowNull = true;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cMemberTypeID.DefaultCellStyle = dataGridViewCellStyle10;
            this.cMemberTypeID.HeaderText = "cMemberTypeID";
            this.cMemberTypeID.InitTag = null;
            this.cMemberTypeID.InitValue = null;
            this.cMemberTypeID.IsSystemColumn = false;
            this.cMemberTypeID.MaxInputLength = 255;
            this.cMemberTypeID.Name = "cMemberTypeID";
            this.cMemberTypeID.TextType = VELRODEX.Core.TextType.主键编号;
            this.cMemberTypeID.Visible = false;
            // 
            // cOldInMoney
            // 
            this.cOldInMoney.AllowNull = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle11.Format = "f";
            this.cOldInMoney.DefaultCellStyle = dataGridViewCellStyle11;
            this.cOldInMoney.HeaderText = "cOldInMoney";
            this.cOldInMoney.InitTag = null;
            this.cOldInMoney.InitValue = null;
            this.cOldInMoney.IsSystemColumn = false;
            this.cOldInMoney.MaxInputLength = 255;
            this.cOldInMoney.Name = "cOldInMoney";
            this.cOldInMoney.TextType = VELRODEX.Core.TextType.钱;
            this.cOldInMoney.Visible = false;
            // 
            // cOldGiveMoney
            // 
            this.cOldGiveMoney.AllowNull = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle12.Format = "f";
            this.cOldGiveMoney.DefaultCellStyle = dataGridViewCellStyle12;
            this.cOldGiveMoney.HeaderText = "cOldGiveMoney";
            this.cOldGiveMoney.InitTag = null;
            this.cOldGiveMoney.InitValue = null;
            this.cOldGiveMoney.IsSystemColumn = false;
            this.cOldGiveMoney.MaxInputLength = 255;
            this.cOldGiveMoney.Name = "cOldGiveMoney";
            this.cOldGiveMoney.TextType = VELRODEX.Core.TextType.钱;
            this.cOldGiveMoney.Visible = false;
            // 
            // cOldMemberID
            // 
            this.cOldMemberID.AllowNull = true;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cOldMemberID.DefaultCellStyle = dataGridViewCellStyle13;
            this.cOldMemberID.HeaderText = "cOldMemberID";
            this.cOldMemberID.InitTag = null;
            this.cOldMemberID.InitValue = null;
            this.cOldMemberID.IsSystemColumn = false;
            this.cOldMemberID.MaxInputLength = 255;
            this.cOldMemberID.Name = "cOldMemberID";
            this.cOldMemberID.TextType = VELRODEX.Core.TextType.日期;
            this.cOldMemberID.Visible = false;
            // 
            // cInMoneyID
            // 
            this.cInMoneyID.AllowNull = true;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cInMoneyID.DefaultCellStyle = dataGridViewCellStyle14;
            this.cInMoneyID.HeaderText = "cInMoneyID";
            this.cInMoneyID.InitTag = null;
            this.cInMoneyID.InitValue = null;
            this.cInMoneyID.IsSystemColumn = false;
            this.cInMoneyID.MaxInputLength = 255;
            this.cInMoneyID.Name = "cInMoneyID";
            this.cInMoneyID.TextType = VELRODEX.Core.TextType.日期;
            this.cInMoneyID.Visible = false;
            // 
            // cGiveMoneyID
            // 
            this.cGiveMoneyID.AllowNull = true;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cGiveMoneyID.DefaultCellStyle = dataGridViewCellStyle15;
            this.cGiveMoneyID.HeaderText = "cGiveMoneyID";
            this.cGiveMoneyID.InitTag = null;
            this.cGiveMoneyID.InitValue = null;
            this.cGiveMoneyID.IsSystemColumn = false;
            this.cGiveMoneyID.MaxInputLength = 255;
            this.cGiveMoneyID.Name = "cGiveMoneyID";
            this.cGiveMoneyID.TextType = VELRODEX.Core.TextType.日期;
            this.cGiveMoneyID.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.findMember);
            this.panel4.Controls.Add(this.labFindMember);
            this.panel4.Controls.Add(this.butInportMember);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.tGiveMoney);
            this.panel4.Controls.Add(this.tInMoney);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.datActDate);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.butDelMember);
            this.panel4.Controls.Add(this.butAddMember);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.labGiveMoneyAmount);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.labInMoneyAmount);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(908, 121);
            this.panel4.TabIndex = 0;
            // 
            // findMember
            // 
            this.findMember.AllowNull = true;
            this.findMember.Location = new System.Drawing.Point(502, 91);
            this.findMember.Name = "findMember";
            this.findMember.ReadOnly = false;
            this.findMember.Size = new System.Drawing.Size(146, 20);
            this.findMember.TabIndex = 20;
            this.findMember.Value = -100;
            // 
            // labFindMember
            // 
            this.labFindMember.AutoSize = true;
            this.labFindMember.Location = new System.Drawing.Point(398, 95);
            this.labFindMember.Name = "labFindMember";
            this.labFindMember.Size = new System.Drawing.Size(101, 12);
            this.labFindMember.TabIndex = 17;
            this.labFindMember.Text = "会员名称或编号：";
            // 
            // butInportMember
            // 
            this.butInportMember.Image = global::DRADELIN.Properties.Resources.EXCEL;
            this.butInportMember.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butInportMember.Location = new System.Drawing.Point(159, 88);
            this.butInportMember.Name = "butInportMember";
            this.butInportMember.Size = new System.Drawing.Size(101, 26);
            this.butInportMember.TabIndex = 15;
            this.butInportMember.Text = "导入充值数据";
            this.butInportMember.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butInportMember.UseVisualStyleBackColor = true;
            this.butInportMember.Click += new System.EventHandler(this.butInportMember_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(583, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "元";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(261, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "元";
            // 
            // tGiveMoney
            // 
            this.tGiveMoney.AllowNull = true;
            this.tGiveMoney.BackColor = System.Drawing.Color.White;
            this.tGiveMoney.ChageEnterToTab = true;
            this.tGiveMoney.DataType = VELRODEX.Core.TextType.钱;
            this.tGiveMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tGiveMoney.ForeColor = System.Drawing.Color.Blue;
            this.tGiveMoney.Location = new System.Drawing.Point(502, 52);
            this.tGiveMoney.MaxLength = 20;
            this.tGiveMoney.Name = "tGiveMoney";
            this.tGiveMoney.Size = new System.Drawing.Size(78, 21);
            this.tGiveMoney.TabIndex = 12;
            this.tGiveMoney.Text = "0";
            this.tGiveMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tInMoney
            // 
            this.tInMoney.AllowNull = true;
            this.tInMoney.BackColor = System.Drawing.Color.White;
            this.tInMoney.ChageEnterToTab = true;
            this.tInMoney.DataType = VELRODEX.Core.TextType.钱;
            this.tInMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tInMoney.ForeColor = System.Drawing.Color.Blue;
            this.tInMoney.Location = new System.Drawing.Point(179, 52);
            this.tInMoney.MaxLength = 20;
            this.tInMoney.Name = "tInMoney";
            this.tInMoney.Size = new System.Drawing.Size(78, 21);
            this.tInMoney.TabIndex = 9;
            this.tInMoney.Text = "0";
            this.tInMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(51, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "(批量编辑)充值金额：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(374, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 12);
            this.label11.TabIndex = 11;
            this.label11.Text = "(批量编辑)赠送金额：";
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(122, 10);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(135, 21);
            this.datActDate.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(51, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "充值日期：";
            // 
            // butDelMember
            // 
            this.butDelMember.Image = global::DRADELIN.Properties.Resources.MinusAct;
            this.butDelMember.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelMember.Location = new System.Drawing.Point(291, 88);
            this.butDelMember.Name = "butDelMember";
            this.butDelMember.Size = new System.Drawing.Size(75, 26);
            this.butDelMember.TabIndex = 16;
            this.butDelMember.Text = "删除所选";
            this.butDelMember.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDelMember.UseVisualStyleBackColor = true;
            this.butDelMember.Click += new System.EventHandler(this.butDelMember_Click);
            // 
            // butAddMember
            // 
            this.butAddMember.Image = global::DRADELIN.Properties.Resources.AddAct;
            this.butAddMember.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddMember.Location = new System.Drawing.Point(53, 88);
            this.butAddMember.Name = "butAddMember";
            this.butAddMember.Size = new System.Drawing.Size(75, 26);
            this.butAddMember.TabIndex = 14;
            this.butAddMember.Text = "添加会员";
            this.butAddMember.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddMember.UseVisualStyleBackColor = true;
            this.butAddMember.Click += new System.EventHandler(this.butAddMember_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(500, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "赠送总额：";
            // 
            // labGiveMoneyAmount
            // 
            this.labGiveMoneyAmount.AutoSize = true;
            this.labGiveMoneyAmount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labGiveMoneyAmount.ForeColor = System.Drawing.Color.Red;
            this.labGiveMoneyAmount.Location = new System.Drawing.Point(571, 14);
            this.labGiveMoneyAmount.Name = "labGiveMoneyAmount";
            this.labGiveMoneyAmount.Size = new System.Drawing.Size(33, 12);
            this.labGiveMoneyAmount.TabIndex = 6;
            this.labGiveMoneyAmount.Text = "0.00";
            this.labGiveMoneyAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(631, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "元";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(679, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 100);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.文本;
            this.tRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.Location = new System.Drawing.Point(9, 15);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(382, 78);
            this.tRemark.TabIndex = 0;
            // 
            // InMoneyBatchModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 443);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "InMoneyBatchModify";
            this.Text = "会员批量充值";
            this.Load += new System.EventHandler(this.InMoneyBatchModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label7;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labInMoneyAmount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Panel panel4;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private System.Windows.Forms.Button butDelMember;
        private VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton butAddMember;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tInMoney;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button butInportMember;
        private System.Windows.Forms.Label labFindMember;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tGiveMoney;
        private System.Windows.Forms.Label label8;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labGiveMoneyAmount;
        private System.Windows.Forms.Label label5;
        private DRADELIN.ControlLib.FindMember findMember;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn cChecked;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cMemberNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberType;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cInMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cGiveMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberTypeID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOldInMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOldGiveMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOldMemberID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cInMoneyID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGiveMoneyID;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butModify;

    }
}
