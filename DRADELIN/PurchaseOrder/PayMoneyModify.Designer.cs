namespace DRADELIN.PurchaseOrder
{
    partial class PayMoneyModify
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.butDefaultActPsn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.label14 = new System.Windows.Forms.Label();
            this.labPriceAmount = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.panel4 = new System.Windows.Forms.Panel();
            this.butDelPurchaseOrder = new System.Windows.Forms.Button();
            this.butAddPurchaseOrder = new VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton(this.components);
            this.tProvider = new DRADELIN.ControlLib.FindProvider();
            this.label4 = new System.Windows.Forms.Label();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.panelNo = new System.Windows.Forms.Panel();
            this.labNo = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cChecked = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn();
            this.cPurchaseOrderNo = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cPurchaseOrderActDate = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cPurchaseOrderPrice = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cInStockPrice = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cHavePayAmount = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cActPrice = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cColPayTypeName = new VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn();
            this.cPurchaseOrderID = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelNo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 48);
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
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1016, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOk.ToolTipText = "确定【F10】";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butDefaultActPsn});
            this.toolStripDropDownButton1.Image = global::DRADELIN.Properties.Resources.iSet;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(54, 45);
            this.toolStripDropDownButton1.Text = "设  置";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // butDefaultActPsn
            // 
            this.butDefaultActPsn.Name = "butDefaultActPsn";
            this.butDefaultActPsn.Size = new System.Drawing.Size(130, 22);
            this.butDefaultActPsn.Text = "默认付款人";
            this.butDefaultActPsn.Click += new System.EventHandler(this.butDefaultActPsn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(344, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 6;
            this.label14.Text = "付款总额：";
            // 
            // labPriceAmount
            // 
            this.labPriceAmount.AutoSize = true;
            this.labPriceAmount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPriceAmount.ForeColor = System.Drawing.Color.Red;
            this.labPriceAmount.Location = new System.Drawing.Point(413, 48);
            this.labPriceAmount.Name = "labPriceAmount";
            this.labPriceAmount.Size = new System.Drawing.Size(33, 12);
            this.labPriceAmount.TabIndex = 7;
            this.labPriceAmount.Text = "0.00";
            this.labPriceAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(486, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "元";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panelNo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 48);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1016, 395);
            this.panel3.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 128);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1016, 267);
            this.panel5.TabIndex = 2;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.CanExportExcel = false;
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
            this.cPurchaseOrderNo,
            this.cPurchaseOrderActDate,
            this.cPurchaseOrderPrice,
            this.cInStockPrice,
            this.cHavePayAmount,
            this.cActPrice,
            this.cColPayTypeName,
            this.cPurchaseOrderID,
            this.cId});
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
            this.dgvList.Size = new System.Drawing.Size(1016, 267);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.butDelPurchaseOrder);
            this.panel4.Controls.Add(this.butAddPurchaseOrder);
            this.panel4.Controls.Add(this.tProvider);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.cbActPsn);
            this.panel4.Controls.Add(this.labPriceAmount);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.datActDate);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1016, 103);
            this.panel4.TabIndex = 1;
            // 
            // butDelPurchaseOrder
            // 
            this.butDelPurchaseOrder.Image = global::DRADELIN.Properties.Resources.MinusAct;
            this.butDelPurchaseOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelPurchaseOrder.Location = new System.Drawing.Point(199, 68);
            this.butDelPurchaseOrder.Name = "butDelPurchaseOrder";
            this.butDelPurchaseOrder.Size = new System.Drawing.Size(75, 26);
            this.butDelPurchaseOrder.TabIndex = 10;
            this.butDelPurchaseOrder.Text = "删除所选";
            this.butDelPurchaseOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDelPurchaseOrder.UseVisualStyleBackColor = true;
            this.butDelPurchaseOrder.Click += new System.EventHandler(this.butDelPurchaseOrder_Click);
            // 
            // butAddPurchaseOrder
            // 
            this.butAddPurchaseOrder.HotKey = System.Windows.Forms.Keys.F12;
            this.butAddPurchaseOrder.Image = global::DRADELIN.Properties.Resources.AddAct;
            this.butAddPurchaseOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddPurchaseOrder.Location = new System.Drawing.Point(52, 68);
            this.butAddPurchaseOrder.Name = "butAddPurchaseOrder";
            this.butAddPurchaseOrder.Size = new System.Drawing.Size(87, 26);
            this.butAddPurchaseOrder.TabIndex = 9;
            this.butAddPurchaseOrder.Text = "添加进货单";
            this.butAddPurchaseOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddPurchaseOrder.UseVisualStyleBackColor = true;
            this.butAddPurchaseOrder.Click += new System.EventHandler(this.butAddPurchaseOrder_Click);
            // 
            // tProvider
            // 
            this.tProvider.AllowNull = false;
            this.tProvider.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.tProvider.Location = new System.Drawing.Point(96, 10);
            this.tProvider.Name = "tProvider";
            this.tProvider.ReadOnly = false;
            this.tProvider.Size = new System.Drawing.Size(203, 20);
            this.tProvider.TabIndex = 1;
            this.tProvider.Value = -100;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "付款日期：";
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(412, 10);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(136, 20);
            this.cbActPsn.TabIndex = 3;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(356, 14);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "付款人：";
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(96, 39);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(108, 21);
            this.datActDate.TabIndex = 5;
            this.datActDate.ValueChanged += new System.EventHandler(this.datActDate_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "供应商：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(607, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 88);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.Text;
            this.tRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(9, 15);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(382, 65);
            this.tRemark.TabIndex = 0;
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label5);
            this.panelNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNo.Location = new System.Drawing.Point(0, 0);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new System.Drawing.Size(1016, 25);
            this.panelNo.TabIndex = 0;
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(94, 10);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "付款单号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "付款单号：";
            // 
            // cChecked
            // 
            this.cChecked.Frozen = true;
            this.cChecked.HeaderText = "";
            this.cChecked.IsSystemColumn = true;
            this.cChecked.Name = "cChecked";
            this.cChecked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cChecked.Width = 22;
            // 
            // cPurchaseOrderNo
            // 
            this.cPurchaseOrderNo.AllowNull = false;
            this.cPurchaseOrderNo.DataPropertyName = "PurchaseOrderNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cPurchaseOrderNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cPurchaseOrderNo.HeaderText = "进货单号";
            this.cPurchaseOrderNo.InitTag = "-100";
            this.cPurchaseOrderNo.InitValue = "";
            this.cPurchaseOrderNo.IsAmountValue = false;
            this.cPurchaseOrderNo.IsSystemColumn = false;
            this.cPurchaseOrderNo.MaxInputLength = 255;
            this.cPurchaseOrderNo.Name = "cPurchaseOrderNo";
            this.cPurchaseOrderNo.ReadOnly = true;
            this.cPurchaseOrderNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPurchaseOrderNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseOrderNo.TextType = VELRODEX.Core.TextType.Text;
            // 
            // cPurchaseOrderActDate
            // 
            this.cPurchaseOrderActDate.AllowNull = true;
            this.cPurchaseOrderActDate.DataPropertyName = "PurchaseOrderActDate";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Format = "d";
            this.cPurchaseOrderActDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.cPurchaseOrderActDate.HeaderText = "进货日期";
            this.cPurchaseOrderActDate.InitTag = "-100";
            this.cPurchaseOrderActDate.InitValue = "";
            this.cPurchaseOrderActDate.IsAmountValue = false;
            this.cPurchaseOrderActDate.IsSystemColumn = false;
            this.cPurchaseOrderActDate.MaxInputLength = 255;
            this.cPurchaseOrderActDate.Name = "cPurchaseOrderActDate";
            this.cPurchaseOrderActDate.ReadOnly = true;
            this.cPurchaseOrderActDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseOrderActDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cPurchaseOrderPrice
            // 
            this.cPurchaseOrderPrice.AllowNull = true;
            this.cPurchaseOrderPrice.DataPropertyName = "PurchaseOrderPrice";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "f";
            this.cPurchaseOrderPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.cPurchaseOrderPrice.HeaderText = "进货金额";
            this.cPurchaseOrderPrice.InitTag = "-100";
            this.cPurchaseOrderPrice.InitValue = "";
            this.cPurchaseOrderPrice.IsAmountValue = false;
            this.cPurchaseOrderPrice.IsSystemColumn = false;
            this.cPurchaseOrderPrice.MaxInputLength = 255;
            this.cPurchaseOrderPrice.Name = "cPurchaseOrderPrice";
            this.cPurchaseOrderPrice.ReadOnly = true;
            this.cPurchaseOrderPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseOrderPrice.TextType = VELRODEX.Core.TextType.Money;
            this.cPurchaseOrderPrice.Width = 75;
            // 
            // cInStockPrice
            // 
            this.cInStockPrice.AllowNull = true;
            this.cInStockPrice.DataPropertyName = "InStockPrice";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "f";
            this.cInStockPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.cInStockPrice.HeaderText = "入库金额";
            this.cInStockPrice.InitTag = "-100";
            this.cInStockPrice.InitValue = "";
            this.cInStockPrice.IsAmountValue = false;
            this.cInStockPrice.IsSystemColumn = false;
            this.cInStockPrice.MaxInputLength = 255;
            this.cInStockPrice.Name = "cInStockPrice";
            this.cInStockPrice.ReadOnly = true;
            this.cInStockPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cInStockPrice.TextType = VELRODEX.Core.TextType.Money;
            this.cInStockPrice.Width = 75;
            // 
            // cHavePayAmount
            // 
            this.cHavePayAmount.AllowNull = true;
            this.cHavePayAmount.DataPropertyName = "HavePayAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Format = "f";
            this.cHavePayAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.cHavePayAmount.HeaderText = "已付款";
            this.cHavePayAmount.InitTag = "-100";
            this.cHavePayAmount.InitValue = "";
            this.cHavePayAmount.IsAmountValue = false;
            this.cHavePayAmount.IsSystemColumn = false;
            this.cHavePayAmount.MaxInputLength = 255;
            this.cHavePayAmount.Name = "cHavePayAmount";
            this.cHavePayAmount.ReadOnly = true;
            this.cHavePayAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cHavePayAmount.TextType = VELRODEX.Core.TextType.Money;
            this.cHavePayAmount.Width = 75;
            // 
            // cActPrice
            // 
            this.cActPrice.AllowNull = false;
            this.cActPrice.DataPropertyName = "ActPrice";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.Format = "f";
            this.cActPrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.cActPrice.HeaderText = "现付款";
            this.cActPrice.InitTag = "-100";
            this.cActPrice.InitValue = "";
            this.cActPrice.IsAmountValue = false;
            this.cActPrice.IsSystemColumn = false;
            this.cActPrice.MaxInputLength = 255;
            this.cActPrice.Name = "cActPrice";
            this.cActPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cActPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActPrice.TextType = VELRODEX.Core.TextType.Money;
            this.cActPrice.Width = 75;
            // 
            // cColPayTypeName
            // 
            this.cColPayTypeName.AllowNull = false;
            this.cColPayTypeName.DataPropertyName = "ColPayTypeName";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cColPayTypeName.DefaultCellStyle = dataGridViewCellStyle10;
            this.cColPayTypeName.FillWeight = 80F;
            this.cColPayTypeName.HeaderText = "付款类型";
            this.cColPayTypeName.InitTag = "-100";
            this.cColPayTypeName.InitValue = "";
            this.cColPayTypeName.IsAmountValue = false;
            this.cColPayTypeName.IsSystemColumn = false;
            this.cColPayTypeName.MaxInputLength = 255;
            this.cColPayTypeName.Name = "cColPayTypeName";
            this.cColPayTypeName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cColPayTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColPayTypeName.TextType = VELRODEX.Core.TextType.Code;
            this.cColPayTypeName.Width = 120;
            // 
            // cPurchaseOrderID
            // 
            this.cPurchaseOrderID.AllowNull = true;
            this.cPurchaseOrderID.DataPropertyName = "PurchaseOrderID";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cPurchaseOrderID.DefaultCellStyle = dataGridViewCellStyle11;
            this.cPurchaseOrderID.HeaderText = "cPurchaseOrderID";
            this.cPurchaseOrderID.InitTag = "-100";
            this.cPurchaseOrderID.InitValue = "";
            this.cPurchaseOrderID.IsAmountValue = false;
            this.cPurchaseOrderID.IsSystemColumn = false;
            this.cPurchaseOrderID.MaxInputLength = 255;
            this.cPurchaseOrderID.Name = "cPurchaseOrderID";
            this.cPurchaseOrderID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseOrderID.TextType = VELRODEX.Core.TextType.Code;
            this.cPurchaseOrderID.Visible = false;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle12;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsAmountValue = false;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = VELRODEX.Core.TextType.Code;
            this.cId.Visible = false;
            // 
            // PayMoneyModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 443);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "PayMoneyModify";
            this.Text = "进货付款";
            this.Load += new System.EventHandler(this.PayMoneyModify_Load);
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
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labPriceAmount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelNo;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem butDefaultActPsn;
        private int _oldProviderID = -100;
        private DRADELIN.ControlLib.FindProvider tProvider;
        private System.Windows.Forms.Button butDelPurchaseOrder;
        private VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton butAddPurchaseOrder;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn cChecked;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cPurchaseOrderNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cPurchaseOrderActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cPurchaseOrderPrice;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cInStockPrice;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cHavePayAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cActPrice;
        private VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn cColPayTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cPurchaseOrderID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
    }
}
