namespace DRADELIN.SaleOrder {
    partial class PayMoneyList {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.qPaySaleOrder = new DRADELIN.QueryLib.UI.QPaySaleOrder();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cSaleOrderNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cSaleOrderDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOrderMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPayMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAccountMinus = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cMemberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddTime = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOrderID = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cMemberID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel1.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(969, 45);
            this.panel1.TabIndex = 2;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(969, 45);
            this.toptoolStrip.TabIndex = 0;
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
            this.panel2.Size = new System.Drawing.Size(969, 513);
            this.panel2.TabIndex = 3;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 114);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(969, 399);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(969, 367);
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
            this.cSaleOrderNo,
            this.cSaleOrderDate,
            this.cActDate,
            this.cActPsnName,
            this.cSaleOrderMoney,
            this.cPayMoneyAmount,
            this.cAccountMinus,
            this.cMemberNo,
            this.cMemberName,
            this.cUpdateUserName,
            this.cAddTime,
            this.cID,
            this.cSaleOrderID,
            this.cMemberID});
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
            this.dgvList.Size = new System.Drawing.Size(969, 367);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 367);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(969, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(969, 32);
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
            this.panelTop.Size = new System.Drawing.Size(969, 73);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.qPaySaleOrder);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(855, 71);
            this.panelQuery.TabIndex = 0;
            // 
            // qPaySaleOrder
            // 
            this.qPaySaleOrder.Location = new System.Drawing.Point(3, 6);
            this.qPaySaleOrder.Name = "qPaySaleOrder";
            this.qPaySaleOrder.Size = new System.Drawing.Size(837, 56);
            this.qPaySaleOrder.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(855, 0);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(969, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(969, 30);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(185, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "销售结账单列表";
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "结账单号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSaleOrderNo
            // 
            this.cSaleOrderNo.DataPropertyName = "SaleOrderNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cSaleOrderNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cSaleOrderNo.Frozen = true;
            this.cSaleOrderNo.HeaderText = "销售单号";
            this.cSaleOrderNo.InitTag = "-100";
            this.cSaleOrderNo.InitValue = "";
            this.cSaleOrderNo.IsSystemColumn = false;
            this.cSaleOrderNo.Name = "cSaleOrderNo";
            this.cSaleOrderNo.ReadOnly = true;
            this.cSaleOrderNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleOrderNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cSaleOrderNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSaleOrderDate
            // 
            this.cSaleOrderDate.AllowNull = true;
            this.cSaleOrderDate.DataPropertyName = "SaleOrderActDate";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Format = "d";
            this.cSaleOrderDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.cSaleOrderDate.Frozen = true;
            this.cSaleOrderDate.HeaderText = "销售日期";
            this.cSaleOrderDate.InitTag = null;
            this.cSaleOrderDate.InitValue = null;
            this.cSaleOrderDate.IsSystemColumn = false;
            this.cSaleOrderDate.MaxInputLength = 255;
            this.cSaleOrderDate.Name = "cSaleOrderDate";
            this.cSaleOrderDate.ReadOnly = true;
            this.cSaleOrderDate.TextType = VELRODEX.Core.TextType.DateTime;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "结账日期";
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
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cActPsnName.Frozen = true;
            this.cActPsnName.HeaderText = "收款人";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.String;
            this.cActPsnName.Width = 120;
            // 
            // cSaleOrderMoney
            // 
            this.cSaleOrderMoney.AllowNull = true;
            this.cSaleOrderMoney.DataPropertyName = "SaleOrderMoney";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cSaleOrderMoney.DefaultCellStyle = dataGridViewCellStyle8;
            this.cSaleOrderMoney.Frozen = true;
            this.cSaleOrderMoney.HeaderText = "销售金额";
            this.cSaleOrderMoney.InitTag = null;
            this.cSaleOrderMoney.InitValue = null;
            this.cSaleOrderMoney.IsSystemColumn = false;
            this.cSaleOrderMoney.MaxInputLength = 255;
            this.cSaleOrderMoney.Name = "cSaleOrderMoney";
            this.cSaleOrderMoney.ReadOnly = true;
            this.cSaleOrderMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleOrderMoney.TextType = VELRODEX.Core.TextType.Amount;
            // 
            // cPayMoneyAmount
            // 
            this.cPayMoneyAmount.AllowNull = true;
            this.cPayMoneyAmount.DataPropertyName = "PayMoneyAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cPayMoneyAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.cPayMoneyAmount.Frozen = true;
            this.cPayMoneyAmount.HeaderText = "收款总额";
            this.cPayMoneyAmount.InitTag = null;
            this.cPayMoneyAmount.InitValue = null;
            this.cPayMoneyAmount.IsSystemColumn = false;
            this.cPayMoneyAmount.MaxInputLength = 255;
            this.cPayMoneyAmount.Name = "cPayMoneyAmount";
            this.cPayMoneyAmount.ReadOnly = true;
            this.cPayMoneyAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPayMoneyAmount.TextType = VELRODEX.Core.TextType.MonetaryAmount;
            // 
            // cAccountMinus
            // 
            this.cAccountMinus.AllowNull = true;
            this.cAccountMinus.DataPropertyName = "AccountMinus";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cAccountMinus.DefaultCellStyle = dataGridViewCellStyle10;
            this.cAccountMinus.Frozen = true;
            this.cAccountMinus.HeaderText = "帐户扣款";
            this.cAccountMinus.InitTag = null;
            this.cAccountMinus.InitValue = null;
            this.cAccountMinus.IsSystemColumn = false;
            this.cAccountMinus.MaxInputLength = 255;
            this.cAccountMinus.Name = "cAccountMinus";
            this.cAccountMinus.ReadOnly = true;
            this.cAccountMinus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAccountMinus.TextType = VELRODEX.Core.TextType.Amount;
            // 
            // cMemberNo
            // 
            this.cMemberNo.DataPropertyName = "MemberNo";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cMemberNo.DefaultCellStyle = dataGridViewCellStyle11;
            this.cMemberNo.Frozen = true;
            this.cMemberNo.HeaderText = "会员编号";
            this.cMemberNo.InitTag = "-100";
            this.cMemberNo.InitValue = "";
            this.cMemberNo.IsSystemColumn = false;
            this.cMemberNo.Name = "cMemberNo";
            this.cMemberNo.ReadOnly = true;
            this.cMemberNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMemberNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cMemberNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cMemberName
            // 
            this.cMemberName.AllowNull = true;
            this.cMemberName.DataPropertyName = "MemberName";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cMemberName.DefaultCellStyle = dataGridViewCellStyle12;
            this.cMemberName.HeaderText = "会员名称";
            this.cMemberName.InitTag = null;
            this.cMemberName.InitValue = null;
            this.cMemberName.IsSystemColumn = false;
            this.cMemberName.MaxInputLength = 255;
            this.cMemberName.Name = "cMemberName";
            this.cMemberName.ReadOnly = true;
            this.cMemberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMemberName.TextType = VELRODEX.Core.TextType.String;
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
            this.cUpdateUserName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cAddTime
            // 
            this.cAddTime.AllowNull = true;
            this.cAddTime.DataPropertyName = "AddTime";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Format = "d";
            this.cAddTime.DefaultCellStyle = dataGridViewCellStyle14;
            this.cAddTime.HeaderText = "添加日期";
            this.cAddTime.InitTag = null;
            this.cAddTime.InitValue = null;
            this.cAddTime.IsSystemColumn = false;
            this.cAddTime.MaxInputLength = 255;
            this.cAddTime.Name = "cAddTime";
            this.cAddTime.ReadOnly = true;
            this.cAddTime.TextType = VELRODEX.Core.TextType.DateTime;
            this.cAddTime.Width = 120;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle15;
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
            // cSaleOrderID
            // 
            this.cSaleOrderID.AllowNull = true;
            this.cSaleOrderID.DataPropertyName = "SourceBillID";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cSaleOrderID.DefaultCellStyle = dataGridViewCellStyle16;
            this.cSaleOrderID.HeaderText = "cSaleOrderID";
            this.cSaleOrderID.InitTag = "-100";
            this.cSaleOrderID.InitValue = "";
            this.cSaleOrderID.IsSystemColumn = false;
            this.cSaleOrderID.MaxInputLength = 255;
            this.cSaleOrderID.Name = "cSaleOrderID";
            this.cSaleOrderID.ReadOnly = true;
            this.cSaleOrderID.TextType = VELRODEX.Core.TextType.String;
            this.cSaleOrderID.Visible = false;
            // 
            // cMemberID
            // 
            this.cMemberID.AllowNull = true;
            this.cMemberID.DataPropertyName = "MemberID";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cMemberID.DefaultCellStyle = dataGridViewCellStyle17;
            this.cMemberID.HeaderText = "cMemberID";
            this.cMemberID.InitTag = null;
            this.cMemberID.InitValue = null;
            this.cMemberID.IsSystemColumn = false;
            this.cMemberID.MaxInputLength = 255;
            this.cMemberID.Name = "cMemberID";
            this.cMemberID.ReadOnly = true;
            this.cMemberID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMemberID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMemberID.TextType = VELRODEX.Core.TextType.String;
            this.cMemberID.Visible = false;
            // 
            // PayMoneyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 558);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "PayMoneyList";
            this.Text = "销售结账单列表";
            this.Load += new System.EventHandler(this.PayMoneyList_Load);
            this.panel1.ResumeLayout(false);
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
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripForList toptoolStrip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel4;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cSaleOrderNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleOrderDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleOrderMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPayMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAccountMinus;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cMemberNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddTime;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cSaleOrderID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberID;
        private QueryLib.UI.QPaySaleOrder qPaySaleOrder;
    }
}
