namespace DRADELIN.SaleOrder
{
    partial class PayMoneyPrintSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayMoneyPrintSet));
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrintTest = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tsSeparatorModify = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labActPsn = new System.Windows.Forms.Label();
            this.labMember = new System.Windows.Forms.Label();
            this.labNo = new System.Windows.Forms.Label();
            this.labPoint = new System.Windows.Forms.Label();
            this.labPremiumPrice = new System.Windows.Forms.Label();
            this.labPriceAmount = new System.Windows.Forms.Label();
            this.labPointAmount = new System.Windows.Forms.Label();
            this.tTitle = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tFoot = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.panelDgv = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.cGoodsName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPriceAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.labPayMoney = new System.Windows.Forms.Label();
            this.labGiveChange = new System.Windows.Forms.Label();
            this.labPrintTime = new System.Windows.Forms.Label();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.xlPrintDoc = new VELRODEX.Core.Printer.ObjectLib.XLPrintDoc();
            this.xlPrintView = new VELRODEX.Core.Printer.ObjectLib.XLPrintView();
            this.panelSet = new System.Windows.Forms.Panel();
            this.chkPrintBillAfterPay = new System.Windows.Forms.CheckBox();
            this.labNote = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbGoodsNoShow = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.tGridWidth = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tSecondLocationX = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tLeftMargin = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tPrintCount = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tTopMargin = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkModel = new System.Windows.Forms.CheckBox();
            this.chkSpecifications = new System.Windows.Forms.CheckBox();
            this.chkGoodsNameLine = new System.Windows.Forms.CheckBox();
            this.panelContent = new System.Windows.Forms.Panel();
            this.toptoolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelDgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panelSet.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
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
            this.toolStripSeparator4,
            this.tsbPrintTest,
            this.tsSeparatorModify,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(452, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(51, 45);
            this.butOk.Text = "保   存";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOk.ToolTipText = "确定【F10】";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbPrintTest
            // 
            this.tsbPrintTest.HotKey = System.Windows.Forms.Keys.None;
            this.tsbPrintTest.Image = DRADELIN.Properties.Resources.print;
            this.tsbPrintTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintTest.Name = "tsbPrintTest";
            this.tsbPrintTest.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbPrintTest.Size = new System.Drawing.Size(57, 45);
            this.tsbPrintTest.Text = "打印测试";
            this.tsbPrintTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrintTest.Click += new System.EventHandler(this.tsbPrintTest_Click);
            // 
            // tsSeparatorModify
            // 
            this.tsSeparatorModify.Name = "tsSeparatorModify";
            this.tsSeparatorModify.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(452, 48);
            this.panel1.TabIndex = 4;
            // 
            // labActPsn
            // 
            this.labActPsn.AutoSize = true;
            this.labActPsn.Location = new System.Drawing.Point(0, 59);
            this.labActPsn.Name = "labActPsn";
            this.labActPsn.Size = new System.Drawing.Size(41, 12);
            this.labActPsn.TabIndex = 2;
            this.labActPsn.Text = "收款人";
            // 
            // labMember
            // 
            this.labMember.AutoSize = true;
            this.labMember.Location = new System.Drawing.Point(0, 82);
            this.labMember.Name = "labMember";
            this.labMember.Size = new System.Drawing.Size(29, 12);
            this.labMember.TabIndex = 3;
            this.labMember.Text = "会员";
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(0, 37);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(29, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "单号";
            // 
            // labPoint
            // 
            this.labPoint.AutoSize = true;
            this.labPoint.Location = new System.Drawing.Point(0, 203);
            this.labPoint.Name = "labPoint";
            this.labPoint.Size = new System.Drawing.Size(53, 12);
            this.labPoint.TabIndex = 8;
            this.labPoint.Text = "本次积分";
            // 
            // labPremiumPrice
            // 
            this.labPremiumPrice.AutoSize = true;
            this.labPremiumPrice.Location = new System.Drawing.Point(24, 160);
            this.labPremiumPrice.Name = "labPremiumPrice";
            this.labPremiumPrice.Size = new System.Drawing.Size(29, 12);
            this.labPremiumPrice.TabIndex = 4;
            this.labPremiumPrice.Text = "优惠";
            // 
            // labPriceAmount
            // 
            this.labPriceAmount.AutoSize = true;
            this.labPriceAmount.Location = new System.Drawing.Point(115, 160);
            this.labPriceAmount.Name = "labPriceAmount";
            this.labPriceAmount.Size = new System.Drawing.Size(29, 12);
            this.labPriceAmount.TabIndex = 5;
            this.labPriceAmount.Text = "应收";
            // 
            // labPointAmount
            // 
            this.labPointAmount.AutoSize = true;
            this.labPointAmount.Location = new System.Drawing.Point(91, 204);
            this.labPointAmount.Name = "labPointAmount";
            this.labPointAmount.Size = new System.Drawing.Size(53, 12);
            this.labPointAmount.TabIndex = 9;
            this.labPointAmount.Text = "现总积分";
            // 
            // tTitle
            // 
            this.tTitle.AllowNull = true;
            this.tTitle.BackColor = System.Drawing.Color.White;
            this.tTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tTitle.ChageEnterToTab = true;
            this.tTitle.DataType = VELRODEX.Core.TextType.Text;
            this.tTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tTitle.HotKey = System.Windows.Forms.Keys.None;
            this.tTitle.Location = new System.Drawing.Point(0, 7);
            this.tTitle.MaxLength = 50;
            this.tTitle.Multiline = true;
            this.tTitle.Name = "tTitle";
            this.tTitle.Size = new System.Drawing.Size(200, 21);
            this.tTitle.TabIndex = 0;
            this.tTitle.Text = "示例店铺";
            this.tTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tFoot
            // 
            this.tFoot.AllowNull = true;
            this.tFoot.BackColor = System.Drawing.Color.White;
            this.tFoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tFoot.ChageEnterToTab = true;
            this.tFoot.DataType = VELRODEX.Core.TextType.Text;
            this.tFoot.HotKey = System.Windows.Forms.Keys.None;
            this.tFoot.Location = new System.Drawing.Point(0, 252);
            this.tFoot.MaxLength = 50;
            this.tFoot.Multiline = true;
            this.tFoot.Name = "tFoot";
            this.tFoot.Size = new System.Drawing.Size(200, 77);
            this.tFoot.TabIndex = 11;
            this.tFoot.Text = "    谢谢惠顾，欢迎下次光临！";
            // 
            // panelDgv
            // 
            this.panelDgv.Controls.Add(this.dgvList);
            this.panelDgv.Location = new System.Drawing.Point(0, 101);
            this.panelDgv.Name = "panelDgv";
            this.panelDgv.Size = new System.Drawing.Size(200, 48);
            this.panelDgv.TabIndex = 18;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.CanExportExcel = false;
            this.dgvList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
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
            this.cGoodsName,
            this.cQuantity,
            this.cPriceAmount});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(200, 48);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = null;
            this.cGoodsName.InitValue = null;
            this.cGoodsName.IsAmountValue = false;
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsName.TextType = VELRODEX.Core.TextType.Text;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = true;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle6;
            this.cQuantity.Frozen = true;
            this.cQuantity.HeaderText = "数量";
            this.cQuantity.InitTag = null;
            this.cQuantity.InitValue = null;
            this.cQuantity.IsAmountValue = false;
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.ReadOnly = true;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.Text;
            this.cQuantity.Width = 35;
            // 
            // cPriceAmount
            // 
            this.cPriceAmount.AllowNull = true;
            this.cPriceAmount.DataPropertyName = "PriceAmount";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "f";
            this.cPriceAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.cPriceAmount.Frozen = true;
            this.cPriceAmount.HeaderText = "总额";
            this.cPriceAmount.InitTag = null;
            this.cPriceAmount.InitValue = null;
            this.cPriceAmount.IsAmountValue = false;
            this.cPriceAmount.IsSystemColumn = false;
            this.cPriceAmount.MaxInputLength = 255;
            this.cPriceAmount.Name = "cPriceAmount";
            this.cPriceAmount.ReadOnly = true;
            this.cPriceAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPriceAmount.TextType = VELRODEX.Core.TextType.Number;
            this.cPriceAmount.Width = 70;
            // 
            // labPayMoney
            // 
            this.labPayMoney.AutoSize = true;
            this.labPayMoney.Location = new System.Drawing.Point(24, 182);
            this.labPayMoney.Name = "labPayMoney";
            this.labPayMoney.Size = new System.Drawing.Size(29, 12);
            this.labPayMoney.TabIndex = 6;
            this.labPayMoney.Text = "付款";
            // 
            // labGiveChange
            // 
            this.labGiveChange.AutoSize = true;
            this.labGiveChange.Location = new System.Drawing.Point(115, 183);
            this.labGiveChange.Name = "labGiveChange";
            this.labGiveChange.Size = new System.Drawing.Size(29, 12);
            this.labGiveChange.TabIndex = 7;
            this.labGiveChange.Text = "找零";
            // 
            // labPrintTime
            // 
            this.labPrintTime.AutoSize = true;
            this.labPrintTime.Location = new System.Drawing.Point(0, 227);
            this.labPrintTime.Name = "labPrintTime";
            this.labPrintTime.Size = new System.Drawing.Size(53, 12);
            this.labPrintTime.TabIndex = 10;
            this.labPrintTime.Text = "打印日期";
            // 
            // printDialog
            // 
            this.printDialog.AllowCurrentPage = true;
            this.printDialog.Document = this.xlPrintDoc;
            this.printDialog.UseEXDialog = true;
            // 
            // xlPrintDoc
            // 
            this.xlPrintDoc.DocumentName = "";
            this.xlPrintDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // xlPrintView
            // 
            this.xlPrintView.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.xlPrintView.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.xlPrintView.ClientSize = new System.Drawing.Size(1920, 995);
            this.xlPrintView.Document = this.xlPrintDoc;
            this.xlPrintView.Enabled = true;
            this.xlPrintView.Name = "xlPrintView";
            this.xlPrintView.ShowIcon = false;
            this.xlPrintView.Visible = false;
            this.xlPrintView.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // 
            // panelSet
            // 
            this.panelSet.Controls.Add(this.chkPrintBillAfterPay);
            this.panelSet.Controls.Add(this.labNote);
            this.panelSet.Controls.Add(this.label14);
            this.panelSet.Controls.Add(this.cbGoodsNoShow);
            this.panelSet.Controls.Add(this.tGridWidth);
            this.panelSet.Controls.Add(this.tSecondLocationX);
            this.panelSet.Controls.Add(this.tLeftMargin);
            this.panelSet.Controls.Add(this.tPrintCount);
            this.panelSet.Controls.Add(this.tTopMargin);
            this.panelSet.Controls.Add(this.label12);
            this.panelSet.Controls.Add(this.label11);
            this.panelSet.Controls.Add(this.label9);
            this.panelSet.Controls.Add(this.label3);
            this.panelSet.Controls.Add(this.label1);
            this.panelSet.Controls.Add(this.label8);
            this.panelSet.Controls.Add(this.label2);
            this.panelSet.Controls.Add(this.chkModel);
            this.panelSet.Controls.Add(this.chkSpecifications);
            this.panelSet.Controls.Add(this.chkGoodsNameLine);
            this.panelSet.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSet.Location = new System.Drawing.Point(0, 48);
            this.panelSet.Name = "panelSet";
            this.panelSet.Size = new System.Drawing.Size(241, 364);
            this.panelSet.TabIndex = 0;
            // 
            // chkPrintBillAfterPay
            // 
            this.chkPrintBillAfterPay.AutoSize = true;
            this.chkPrintBillAfterPay.Location = new System.Drawing.Point(21, 252);
            this.chkPrintBillAfterPay.Name = "chkPrintBillAfterPay";
            this.chkPrintBillAfterPay.Size = new System.Drawing.Size(156, 16);
            this.chkPrintBillAfterPay.TabIndex = 14;
            this.chkPrintBillAfterPay.Text = "默认结账完成后打印小票";
            this.chkPrintBillAfterPay.UseVisualStyleBackColor = true;
            this.chkPrintBillAfterPay.Visible = false;
            // 
            // labNote
            // 
            this.labNote.AutoSize = true;
            this.labNote.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNote.ForeColor = System.Drawing.Color.Red;
            this.labNote.Location = new System.Drawing.Point(19, 306);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(187, 36);
            this.labNote.TabIndex = 18;
            this.labNote.Text = "可拉动右侧单元格列，调整列宽\r\n\r\n可修改右侧文本框中的内容";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(41, 200);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 11;
            this.label14.Text = "并同时显示：";
            // 
            // cbGoodsNoShow
            // 
            this.cbGoodsNoShow.AllowNull = false;
            this.cbGoodsNoShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbGoodsNoShow.DisplayMember = "FName";
            this.cbGoodsNoShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGoodsNoShow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGoodsNoShow.FormattingEnabled = true;
            this.cbGoodsNoShow.Location = new System.Drawing.Point(111, 138);
            this.cbGoodsNoShow.Name = "cbGoodsNoShow";
            this.cbGoodsNoShow.ReadOnly = false;
            this.cbGoodsNoShow.Size = new System.Drawing.Size(108, 20);
            this.cbGoodsNoShow.TabIndex = 9;
            this.cbGoodsNoShow.ValueMember = "ID";
            // 
            // tGridWidth
            // 
            this.tGridWidth.AllowNull = false;
            this.tGridWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tGridWidth.ChageEnterToTab = true;
            this.tGridWidth.DataType = VELRODEX.Core.TextType.PositiveInt;
            this.tGridWidth.HotKey = System.Windows.Forms.Keys.None;
            this.tGridWidth.Location = new System.Drawing.Point(111, 110);
            this.tGridWidth.MaxLength = 50;
            this.tGridWidth.Name = "tGridWidth";
            this.tGridWidth.Size = new System.Drawing.Size(73, 21);
            this.tGridWidth.TabIndex = 7;
            this.tGridWidth.Text = "200";
            this.tGridWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tGridWidth.TextChanged += new System.EventHandler(this.tGridWidth_TextChanged);
            // 
            // tSecondLocationX
            // 
            this.tSecondLocationX.AllowNull = false;
            this.tSecondLocationX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tSecondLocationX.ChageEnterToTab = true;
            this.tSecondLocationX.DataType = VELRODEX.Core.TextType.PositiveInt;
            this.tSecondLocationX.HotKey = System.Windows.Forms.Keys.None;
            this.tSecondLocationX.Location = new System.Drawing.Point(111, 68);
            this.tSecondLocationX.MaxLength = 50;
            this.tSecondLocationX.Name = "tSecondLocationX";
            this.tSecondLocationX.Size = new System.Drawing.Size(73, 21);
            this.tSecondLocationX.TabIndex = 5;
            this.tSecondLocationX.Text = "158";
            this.tSecondLocationX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tSecondLocationX.TextChanged += new System.EventHandler(this.tSecondLocationX_TextChanged);
            // 
            // tLeftMargin
            // 
            this.tLeftMargin.AllowNull = false;
            this.tLeftMargin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tLeftMargin.ChageEnterToTab = true;
            this.tLeftMargin.DataType = VELRODEX.Core.TextType.Number;
            this.tLeftMargin.HotKey = System.Windows.Forms.Keys.None;
            this.tLeftMargin.Location = new System.Drawing.Point(111, 41);
            this.tLeftMargin.MaxLength = 50;
            this.tLeftMargin.Name = "tLeftMargin";
            this.tLeftMargin.Size = new System.Drawing.Size(73, 21);
            this.tLeftMargin.TabIndex = 3;
            this.tLeftMargin.Text = "2";
            this.tLeftMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tPrintCount
            // 
            this.tPrintCount.AllowNull = false;
            this.tPrintCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tPrintCount.ChageEnterToTab = true;
            this.tPrintCount.DataType = VELRODEX.Core.TextType.Number;
            this.tPrintCount.HotKey = System.Windows.Forms.Keys.None;
            this.tPrintCount.Location = new System.Drawing.Point(111, 276);
            this.tPrintCount.MaxLength = 50;
            this.tPrintCount.Name = "tPrintCount";
            this.tPrintCount.Size = new System.Drawing.Size(42, 21);
            this.tPrintCount.TabIndex = 16;
            this.tPrintCount.Text = "2";
            this.tPrintCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tTopMargin
            // 
            this.tTopMargin.AllowNull = false;
            this.tTopMargin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tTopMargin.ChageEnterToTab = true;
            this.tTopMargin.DataType = VELRODEX.Core.TextType.Number;
            this.tTopMargin.HotKey = System.Windows.Forms.Keys.None;
            this.tTopMargin.Location = new System.Drawing.Point(111, 14);
            this.tTopMargin.MaxLength = 50;
            this.tTopMargin.Name = "tTopMargin";
            this.tTopMargin.Size = new System.Drawing.Size(73, 21);
            this.tTopMargin.TabIndex = 1;
            this.tTopMargin.Text = "2";
            this.tTopMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 12);
            this.label12.TabIndex = 8;
            this.label12.Text = "物品编号显示：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(43, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "小票宽度：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "第二列标签间距：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(158, 280);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "份";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 280);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "每次打印：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(55, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "左边距：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(55, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "上边距：";
            // 
            // chkModel
            // 
            this.chkModel.AutoSize = true;
            this.chkModel.Checked = true;
            this.chkModel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkModel.Location = new System.Drawing.Point(124, 221);
            this.chkModel.Name = "chkModel";
            this.chkModel.Size = new System.Drawing.Size(48, 16);
            this.chkModel.TabIndex = 13;
            this.chkModel.Text = "型号";
            this.chkModel.UseVisualStyleBackColor = true;
            // 
            // chkSpecifications
            // 
            this.chkSpecifications.AutoSize = true;
            this.chkSpecifications.Checked = true;
            this.chkSpecifications.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpecifications.Location = new System.Drawing.Point(124, 199);
            this.chkSpecifications.Name = "chkSpecifications";
            this.chkSpecifications.Size = new System.Drawing.Size(48, 16);
            this.chkSpecifications.TabIndex = 12;
            this.chkSpecifications.Text = "规格";
            this.chkSpecifications.UseVisualStyleBackColor = true;
            // 
            // chkGoodsNameLine
            // 
            this.chkGoodsNameLine.AutoSize = true;
            this.chkGoodsNameLine.Checked = true;
            this.chkGoodsNameLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGoodsNameLine.Location = new System.Drawing.Point(21, 172);
            this.chkGoodsNameLine.Name = "chkGoodsNameLine";
            this.chkGoodsNameLine.Size = new System.Drawing.Size(120, 16);
            this.chkGoodsNameLine.TabIndex = 10;
            this.chkGoodsNameLine.Text = "物品名称换行显示";
            this.chkGoodsNameLine.UseVisualStyleBackColor = true;
            this.chkGoodsNameLine.CheckedChanged += new System.EventHandler(this.chkGoodsNameLine_CheckedChanged);
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.tTitle);
            this.panelContent.Controls.Add(this.tFoot);
            this.panelContent.Controls.Add(this.panelDgv);
            this.panelContent.Controls.Add(this.labMember);
            this.panelContent.Controls.Add(this.labPointAmount);
            this.panelContent.Controls.Add(this.labPrintTime);
            this.panelContent.Controls.Add(this.labActPsn);
            this.panelContent.Controls.Add(this.labPoint);
            this.panelContent.Controls.Add(this.labGiveChange);
            this.panelContent.Controls.Add(this.labNo);
            this.panelContent.Controls.Add(this.labPremiumPrice);
            this.panelContent.Controls.Add(this.labPriceAmount);
            this.panelContent.Controls.Add(this.labPayMoney);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(241, 48);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(211, 364);
            this.panelContent.TabIndex = 1;
            // 
            // PayMoneyPrintSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 412);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelSet);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PayMoneyPrintSet";
            this.Text = "销售结账小票打印设置";
            this.Load += new System.EventHandler(this.PrintPayCostSet_Load);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelDgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panelSet.ResumeLayout(false);
            this.panelSet.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private System.Windows.Forms.ToolStripSeparator tsSeparatorModify;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labActPsn;
        private System.Windows.Forms.Label labMember;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label labPoint;
        private System.Windows.Forms.Label labPremiumPrice;
        private System.Windows.Forms.Label labPriceAmount;
        private System.Windows.Forms.Label labPointAmount;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tTitle;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tFoot;
        private System.Windows.Forms.Panel panelDgv;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Label labPayMoney;
        private System.Windows.Forms.Label labGiveChange;
        private System.Windows.Forms.Label labPrintTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbPrintTest;
        private System.Windows.Forms.PrintDialog printDialog;
        private VELRODEX.Core.Printer.ObjectLib.XLPrintDoc xlPrintDoc;
        private VELRODEX.Core.Printer.ObjectLib.XLPrintView xlPrintView;
        private System.Windows.Forms.Panel panelSet;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tSecondLocationX;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tLeftMargin;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tTopMargin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkGoodsNameLine;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tGridWidth;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.Label label12;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbGoodsNoShow;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkModel;
        private System.Windows.Forms.CheckBox chkSpecifications;
        private System.Windows.Forms.Label labNote;
        private System.Windows.Forms.CheckBox chkPrintBillAfterPay;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPriceAmount;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPrintCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
    }
}
