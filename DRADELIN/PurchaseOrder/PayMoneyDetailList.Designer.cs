namespace DRADELIN.PurchaseOrder
{
    partial class PayMoneyDetailList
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.tProvider = new DRADELIN.ControlLib.FindProvider();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tPurchaseOrderNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.datPurchaseActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labActDate = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton(this.components);
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripForList(this.components);
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cPurchaseOrderNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cPurchaseOrderActDate = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInStockMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActMoney = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cPayTypeName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cProviderName = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseOrderID = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cProviderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPayPurchaseOrderID = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.panel2.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel4.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pantitle.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.panel2.Size = new System.Drawing.Size(987, 513);
            this.panel2.TabIndex = 3;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 114);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(987, 399);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(987, 367);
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
            this.cNo,
            this.cPurchaseOrderNo,
            this.cPurchaseOrderActDate,
            this.cActPsnName,
            this.cActDate,
            this.cPurchaseMoney,
            this.cInStockMoney,
            this.cActMoney,
            this.cPayTypeName,
            this.cProviderName,
            this.cUpdateUserName,
            this.cAddDate,
            this.cID,
            this.cPurchaseOrderID,
            this.cProviderID,
            this.cPayPurchaseOrderID});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(987, 367);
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
            this.panel4.Size = new System.Drawing.Size(987, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(987, 32);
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
            this.panelTop.Size = new System.Drawing.Size(987, 73);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.tProvider);
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.label3);
            this.panelQuery.Controls.Add(this.tPurchaseOrderNo);
            this.panelQuery.Controls.Add(this.tNo);
            this.panelQuery.Controls.Add(this.datPurchaseActDate);
            this.panelQuery.Controls.Add(this.dateActDate);
            this.panelQuery.Controls.Add(this.cbActPsn);
            this.panelQuery.Controls.Add(this.label4);
            this.panelQuery.Controls.Add(this.label18);
            this.panelQuery.Controls.Add(this.labActDate);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(873, 71);
            this.panelQuery.TabIndex = 0;
            // 
            // tProvider
            // 
            this.tProvider.AllowNull = true;
            this.tProvider.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.tProvider.Location = new System.Drawing.Point(310, 42);
            this.tProvider.Name = "tProvider";
            this.tProvider.ReadOnly = false;
            this.tProvider.Size = new System.Drawing.Size(210, 20);
            this.tProvider.TabIndex = 9;
            this.tProvider.Value = -100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(251, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "供应商：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "进货单号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "付款单号：";
            // 
            // tPurchaseOrderNo
            // 
            this.tPurchaseOrderNo.AllowNull = true;
            this.tPurchaseOrderNo.BackColor = System.Drawing.Color.White;
            this.tPurchaseOrderNo.ChageEnterToTab = true;
            this.tPurchaseOrderNo.DataType = VELRODEX.Core.TextType.String;
            this.tPurchaseOrderNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tPurchaseOrderNo.ForeColor = System.Drawing.Color.Black;
            this.tPurchaseOrderNo.HotKey = System.Windows.Forms.Keys.None;
            this.tPurchaseOrderNo.Location = new System.Drawing.Point(83, 42);
            this.tPurchaseOrderNo.MaxLength = 50;
            this.tPurchaseOrderNo.Name = "tPurchaseOrderNo";
            this.tPurchaseOrderNo.Size = new System.Drawing.Size(126, 21);
            this.tPurchaseOrderNo.TabIndex = 7;
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.String;
            this.tNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.HotKey = System.Windows.Forms.Keys.None;
            this.tNo.Location = new System.Drawing.Point(83, 9);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(126, 21);
            this.tNo.TabIndex = 1;
            // 
            // datPurchaseActDate
            // 
            this.datPurchaseActDate.Location = new System.Drawing.Point(616, 40);
            this.datPurchaseActDate.Name = "datPurchaseActDate";
            this.datPurchaseActDate.Size = new System.Drawing.Size(249, 25);
            this.datPurchaseActDate.TabIndex = 11;
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new System.Drawing.Point(616, 7);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new System.Drawing.Size(249, 25);
            this.dateActDate.TabIndex = 5;
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = true;
            this.cbActPsn.BackColor = System.Drawing.Color.White;
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(310, 9);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(137, 20);
            this.cbActPsn.TabIndex = 3;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(545, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "进货日期：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(251, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "付款人：";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(545, 13);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(65, 12);
            this.labActDate.TabIndex = 4;
            this.labActDate.Text = "付款日期：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(873, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 71);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 40);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.butQuery.Location = new System.Drawing.Point(19, 7);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(987, 11);
            this.closeQueryPanel1.TabIndex = 0;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(987, 30);
            this.pantitle.TabIndex = 1;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(210, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "进货付款明细列表";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(987, 45);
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
            this.toptoolStrip.Size = new System.Drawing.Size(987, 45);
            this.toptoolStrip.TabIndex = 0;
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "付款单号";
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
            // cPurchaseOrderNo
            // 
            this.cPurchaseOrderNo.DataPropertyName = "PurchaseOrderNo";
            this.cPurchaseOrderNo.Frozen = true;
            this.cPurchaseOrderNo.HeaderText = "进货单号";
            this.cPurchaseOrderNo.InitTag = "-100";
            this.cPurchaseOrderNo.InitValue = "";
            this.cPurchaseOrderNo.IsAmountValue = false;
            this.cPurchaseOrderNo.IsSystemColumn = false;
            this.cPurchaseOrderNo.Name = "cPurchaseOrderNo";
            this.cPurchaseOrderNo.ReadOnly = true;
            this.cPurchaseOrderNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPurchaseOrderNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cPurchaseOrderNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cPurchaseOrderActDate
            // 
            this.cPurchaseOrderActDate.AllowNull = true;
            this.cPurchaseOrderActDate.DataPropertyName = "PurchaseOrderActDate";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Format = "d";
            this.cPurchaseOrderActDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.cPurchaseOrderActDate.Frozen = true;
            this.cPurchaseOrderActDate.HeaderText = "进货日期";
            this.cPurchaseOrderActDate.InitTag = "-100";
            this.cPurchaseOrderActDate.InitValue = "";
            this.cPurchaseOrderActDate.IsAmountValue = false;
            this.cPurchaseOrderActDate.IsSystemColumn = false;
            this.cPurchaseOrderActDate.MaxInputLength = 255;
            this.cPurchaseOrderActDate.Name = "cPurchaseOrderActDate";
            this.cPurchaseOrderActDate.ReadOnly = true;
            this.cPurchaseOrderActDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cActPsnName
            // 
            this.cActPsnName.AllowNull = true;
            this.cActPsnName.DataPropertyName = "ActPsnName";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle10;
            this.cActPsnName.Frozen = true;
            this.cActPsnName.HeaderText = "付款人";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsAmountValue = false;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.String;
            this.cActPsnName.Width = 140;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle11;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "付款日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
            this.cActDate.IsAmountValue = false;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cPurchaseMoney
            // 
            this.cPurchaseMoney.AllowNull = true;
            this.cPurchaseMoney.DataPropertyName = "PurchaseOrderTotalMoney";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "f";
            this.cPurchaseMoney.DefaultCellStyle = dataGridViewCellStyle12;
            this.cPurchaseMoney.Frozen = true;
            this.cPurchaseMoney.HeaderText = "进货金额";
            this.cPurchaseMoney.InitTag = null;
            this.cPurchaseMoney.InitValue = null;
            this.cPurchaseMoney.IsAmountValue = false;
            this.cPurchaseMoney.IsSystemColumn = false;
            this.cPurchaseMoney.MaxInputLength = 255;
            this.cPurchaseMoney.Name = "cPurchaseMoney";
            this.cPurchaseMoney.ReadOnly = true;
            this.cPurchaseMoney.TextType = VELRODEX.Core.TextType.Decimal;
            this.cPurchaseMoney.Width = 80;
            // 
            // cInStockMoney
            // 
            this.cInStockMoney.AllowNull = true;
            this.cInStockMoney.DataPropertyName = "PurchaseOrderInStockMoney";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Format = "f";
            this.cInStockMoney.DefaultCellStyle = dataGridViewCellStyle13;
            this.cInStockMoney.Frozen = true;
            this.cInStockMoney.HeaderText = "已入库金额";
            this.cInStockMoney.InitTag = null;
            this.cInStockMoney.InitValue = null;
            this.cInStockMoney.IsAmountValue = false;
            this.cInStockMoney.IsSystemColumn = false;
            this.cInStockMoney.MaxInputLength = 255;
            this.cInStockMoney.Name = "cInStockMoney";
            this.cInStockMoney.ReadOnly = true;
            this.cInStockMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cInStockMoney.TextType = VELRODEX.Core.TextType.Decimal;
            this.cInStockMoney.Width = 80;
            // 
            // cActMoney
            // 
            this.cActMoney.AllowNull = true;
            this.cActMoney.DataPropertyName = "ActMoney";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Format = "f";
            this.cActMoney.DefaultCellStyle = dataGridViewCellStyle14;
            this.cActMoney.Frozen = true;
            this.cActMoney.HeaderText = "现付款";
            this.cActMoney.InitTag = "-100";
            this.cActMoney.InitValue = "";
            this.cActMoney.IsAmountValue = false;
            this.cActMoney.IsSystemColumn = false;
            this.cActMoney.MaxInputLength = 255;
            this.cActMoney.Name = "cActMoney";
            this.cActMoney.ReadOnly = true;
            this.cActMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActMoney.TextType = VELRODEX.Core.TextType.Money;
            this.cActMoney.Width = 80;
            // 
            // cPayTypeName
            // 
            this.cPayTypeName.AllowNull = true;
            this.cPayTypeName.DataPropertyName = "PayTypeText";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cPayTypeName.DefaultCellStyle = dataGridViewCellStyle15;
            this.cPayTypeName.Frozen = true;
            this.cPayTypeName.HeaderText = "付款类型";
            this.cPayTypeName.InitTag = "-100";
            this.cPayTypeName.InitValue = "";
            this.cPayTypeName.IsAmountValue = false;
            this.cPayTypeName.IsSystemColumn = false;
            this.cPayTypeName.MaxInputLength = 255;
            this.cPayTypeName.Name = "cPayTypeName";
            this.cPayTypeName.ReadOnly = true;
            this.cPayTypeName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cProviderName
            // 
            this.cProviderName.DataPropertyName = "ProviderName";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cProviderName.DefaultCellStyle = dataGridViewCellStyle16;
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
            this.cProviderName.TextType = VELRODEX.Core.TextType.String;
            this.cProviderName.Width = 250;
            // 
            // cUpdateUserName
            // 
            this.cUpdateUserName.AllowNull = true;
            this.cUpdateUserName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle17;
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
            // cAddDate
            // 
            this.cAddDate.AllowNull = true;
            this.cAddDate.DataPropertyName = "AddTime";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Format = "d";
            this.cAddDate.DefaultCellStyle = dataGridViewCellStyle18;
            this.cAddDate.HeaderText = "添加日期";
            this.cAddDate.InitTag = null;
            this.cAddDate.InitValue = null;
            this.cAddDate.IsAmountValue = false;
            this.cAddDate.IsSystemColumn = false;
            this.cAddDate.MaxInputLength = 255;
            this.cAddDate.Name = "cAddDate";
            this.cAddDate.ReadOnly = true;
            this.cAddDate.TextType = VELRODEX.Core.TextType.Date;
            this.cAddDate.Width = 120;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle19;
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
            this.cID.TextType = VELRODEX.Core.TextType.String;
            this.cID.Visible = false;
            // 
            // cPurchaseOrderID
            // 
            this.cPurchaseOrderID.AllowNull = true;
            this.cPurchaseOrderID.DataPropertyName = "SourceBillID";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            this.cPurchaseOrderID.DefaultCellStyle = dataGridViewCellStyle20;
            this.cPurchaseOrderID.HeaderText = "cPurchaseOrderID";
            this.cPurchaseOrderID.InitTag = "-100";
            this.cPurchaseOrderID.InitValue = "";
            this.cPurchaseOrderID.IsAmountValue = false;
            this.cPurchaseOrderID.IsSystemColumn = false;
            this.cPurchaseOrderID.MaxInputLength = 255;
            this.cPurchaseOrderID.Name = "cPurchaseOrderID";
            this.cPurchaseOrderID.ReadOnly = true;
            this.cPurchaseOrderID.TextType = VELRODEX.Core.TextType.String;
            this.cPurchaseOrderID.Visible = false;
            // 
            // cProviderID
            // 
            this.cProviderID.AllowNull = true;
            this.cProviderID.DataPropertyName = "ProviderID";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.cProviderID.DefaultCellStyle = dataGridViewCellStyle21;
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
            this.cProviderID.TextType = VELRODEX.Core.TextType.String;
            this.cProviderID.Visible = false;
            // 
            // cPayPurchaseOrderID
            // 
            this.cPayPurchaseOrderID.AllowNull = true;
            this.cPayPurchaseOrderID.DataPropertyName = "PayPurchaseOrderID";
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            this.cPayPurchaseOrderID.DefaultCellStyle = dataGridViewCellStyle22;
            this.cPayPurchaseOrderID.HeaderText = "cPayPurchaseOrderID";
            this.cPayPurchaseOrderID.InitTag = "-100";
            this.cPayPurchaseOrderID.InitValue = "";
            this.cPayPurchaseOrderID.IsAmountValue = false;
            this.cPayPurchaseOrderID.IsSystemColumn = false;
            this.cPayPurchaseOrderID.MaxInputLength = 255;
            this.cPayPurchaseOrderID.Name = "cPayPurchaseOrderID";
            this.cPayPurchaseOrderID.ReadOnly = true;
            this.cPayPurchaseOrderID.TextType = VELRODEX.Core.TextType.String;
            this.cPayPurchaseOrderID.Visible = false;
            // 
            // PayMoneyDetailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 558);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "PayMoneyDetailList";
            this.Text = "进货付款明细列表";
            this.Load += new System.EventHandler(this.PayMoneyList_Load);
            this.panel2.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripForList toptoolStrip;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel4;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Label label3;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateActDate;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labActDate;
        private DRADELIN.ControlLib.FindProvider tProvider;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPurchaseOrderNo;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion datPurchaseActDate;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cPurchaseOrderNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cPurchaseOrderActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cInStockMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cActMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cPayTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cProviderName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cPurchaseOrderID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cProviderID;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cPayPurchaseOrderID;
    }
}
