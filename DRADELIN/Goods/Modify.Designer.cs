namespace DRADELIN.Goods
{
    partial class Modify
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butOkAndCopy = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssOkAndCopy = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.tssDel = new System.Windows.Forms.ToolStripSeparator();
            this.butCopy = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssCopy = new System.Windows.Forms.ToolStripSeparator();
            this.butDetail = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmStockDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.butPurchaseDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.SaleOutDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.tssDetail = new System.Windows.Forms.ToolStripSeparator();
            this.butPrintBarcode = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmPrintBarCodeSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiUseSavePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiUseConfigPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tssPrintBarcode = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAtta = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssAttra = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labAddDate = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tLowStockNum = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tSaleOutPrice = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tInRoadDay = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tHighStockNum = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tBuyInReferPrice = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbBrand = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.cbSerialNumber = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.cbColor = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.cbOrigin = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.cbUnit = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.cbGoodsType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkHighStockWarning = new System.Windows.Forms.CheckBox();
            this.chkInRoadDayWarning = new System.Windows.Forms.CheckBox();
            this.chkLowStockWarning = new System.Windows.Forms.CheckBox();
            this.chkLock = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tBarcode = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tMaterials = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tSpecifications = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tItemNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tVersion = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tModel = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tDefaultPlace = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tName = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(789, 48);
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
            this.butOk,
            this.toolStripSeparator1,
            this.butOkAndCopy,
            this.tssOkAndCopy,
            this.butDel,
            this.tssDel,
            this.butCopy,
            this.tssCopy,
            this.butDetail,
            this.tssDetail,
            this.butPrintBarcode,
            this.tssPrintBarcode,
            this.tsbAtta,
            this.tssAttra,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(789, 48);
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
            // butOkAndCopy
            // 
            this.butOkAndCopy.HotKey = System.Windows.Forms.Keys.None;
            this.butOkAndCopy.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOkAndCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOkAndCopy.Name = "butOkAndCopy";
            this.butOkAndCopy.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOkAndCopy.Size = new System.Drawing.Size(69, 45);
            this.butOkAndCopy.Text = "确定并复制";
            this.butOkAndCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOkAndCopy.Click += new System.EventHandler(this.butOkAndCopy_Click);
            // 
            // tssOkAndCopy
            // 
            this.tssOkAndCopy.Name = "tssOkAndCopy";
            this.tssOkAndCopy.Size = new System.Drawing.Size(6, 48);
            // 
            // butDel
            // 
            this.butDel.HotKey = System.Windows.Forms.Keys.F4;
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 45);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDel.ToolTipText = "删除【F4】";
            // 
            // tssDel
            // 
            this.tssDel.Name = "tssDel";
            this.tssDel.Size = new System.Drawing.Size(6, 48);
            // 
            // butCopy
            // 
            this.butCopy.HotKey = System.Windows.Forms.Keys.None;
            this.butCopy.Image = global::DRADELIN.Properties.Resources.kmultiple;
            this.butCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butCopy.Name = "butCopy";
            this.butCopy.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butCopy.Size = new System.Drawing.Size(45, 45);
            this.butCopy.Text = "复  制";
            this.butCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butCopy.Click += new System.EventHandler(this.butCopy_Click);
            // 
            // tssCopy
            // 
            this.tssCopy.Name = "tssCopy";
            this.tssCopy.Size = new System.Drawing.Size(6, 48);
            // 
            // butDetail
            // 
            this.butDetail.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmStockDetail,
            this.butPurchaseDetail,
            this.SaleOutDetail});
            this.butDetail.Image = global::DRADELIN.Properties.Resources.DetailData;
            this.butDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDetail.Name = "butDetail";
            this.butDetail.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDetail.Size = new System.Drawing.Size(54, 45);
            this.butDetail.Text = "查  看";
            this.butDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmStockDetail
            // 
            this.tsmStockDetail.Name = "tsmStockDetail";
            this.tsmStockDetail.Size = new System.Drawing.Size(118, 22);
            this.tsmStockDetail.Text = "库存明细";
            this.tsmStockDetail.Click += new System.EventHandler(this.tsmStockDetail_Click);
            // 
            // butPurchaseDetail
            // 
            this.butPurchaseDetail.Name = "butPurchaseDetail";
            this.butPurchaseDetail.Size = new System.Drawing.Size(118, 22);
            this.butPurchaseDetail.Text = "进货明细";
            this.butPurchaseDetail.Click += new System.EventHandler(this.butPurchaseDetail_Click);
            // 
            // SaleOutDetail
            // 
            this.SaleOutDetail.Name = "SaleOutDetail";
            this.SaleOutDetail.Size = new System.Drawing.Size(118, 22);
            this.SaleOutDetail.Text = "销售明细";
            this.SaleOutDetail.Click += new System.EventHandler(this.SaleOutDetail_Click);
            // 
            // tssDetail
            // 
            this.tssDetail.Name = "tssDetail";
            this.tssDetail.Size = new System.Drawing.Size(6, 48);
            // 
            // butPrintBarcode
            // 
            this.butPrintBarcode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPrintBarCodeSet,
            this.toolStripMenuItem1,
            this.tsiUseSavePrint,
            this.tsiUseConfigPrint});
            this.butPrintBarcode.Image = global::DRADELIN.Properties.Resources.print;
            this.butPrintBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butPrintBarcode.Name = "butPrintBarcode";
            this.butPrintBarcode.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butPrintBarcode.Size = new System.Drawing.Size(66, 45);
            this.butPrintBarcode.Text = "打印条码";
            this.butPrintBarcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmPrintBarCodeSet
            // 
            this.tsmPrintBarCodeSet.Name = "tsmPrintBarCodeSet";
            this.tsmPrintBarCodeSet.Size = new System.Drawing.Size(190, 22);
            this.tsmPrintBarCodeSet.Text = "条码备注通用设置";
            this.tsmPrintBarCodeSet.Click += new System.EventHandler(this.tsmPrintBarCodeSet_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
            // 
            // tsiUseSavePrint
            // 
            this.tsiUseSavePrint.Name = "tsiUseSavePrint";
            this.tsiUseSavePrint.Size = new System.Drawing.Size(190, 22);
            this.tsiUseSavePrint.Text = "使用保存设置打印条码";
            this.tsiUseSavePrint.Click += new System.EventHandler(this.tsiUseSavePrint_Click);
            // 
            // tsiUseConfigPrint
            // 
            this.tsiUseConfigPrint.Name = "tsiUseConfigPrint";
            this.tsiUseConfigPrint.Size = new System.Drawing.Size(190, 22);
            this.tsiUseConfigPrint.Text = "使用通用设置打印条码";
            this.tsiUseConfigPrint.Click += new System.EventHandler(this.tsiUseConfigPrint_Click);
            // 
            // tssPrintBarcode
            // 
            this.tssPrintBarcode.Name = "tssPrintBarcode";
            this.tssPrintBarcode.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbAtta
            // 
            this.tsbAtta.HotKey = System.Windows.Forms.Keys.None;
            this.tsbAtta.Image = global::DRADELIN.Properties.Resources.attachment;
            this.tsbAtta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAtta.Name = "tsbAtta";
            this.tsbAtta.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbAtta.Size = new System.Drawing.Size(45, 45);
            this.tsbAtta.Text = "附  件";
            this.tsbAtta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAtta.Click += new System.EventHandler(this.tsbAtta_Click);
            // 
            // tssAttra
            // 
            this.tssAttra.Name = "tssAttra";
            this.tssAttra.Size = new System.Drawing.Size(6, 48);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.labAddDate);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.labAddPsn);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.tLowStockNum);
            this.panel2.Controls.Add(this.tSaleOutPrice);
            this.panel2.Controls.Add(this.tInRoadDay);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.tHighStockNum);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.tBuyInReferPrice);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.tRemark);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cbBrand);
            this.panel2.Controls.Add(this.cbSerialNumber);
            this.panel2.Controls.Add(this.cbColor);
            this.panel2.Controls.Add(this.cbOrigin);
            this.panel2.Controls.Add(this.cbUnit);
            this.panel2.Controls.Add(this.cbGoodsType);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.chkHighStockWarning);
            this.panel2.Controls.Add(this.chkInRoadDayWarning);
            this.panel2.Controls.Add(this.chkLowStockWarning);
            this.panel2.Controls.Add(this.chkLock);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.tBarcode);
            this.panel2.Controls.Add(this.tMaterials);
            this.panel2.Controls.Add(this.tSpecifications);
            this.panel2.Controls.Add(this.tItemNo);
            this.panel2.Controls.Add(this.tVersion);
            this.panel2.Controls.Add(this.tModel);
            this.panel2.Controls.Add(this.tDefaultPlace);
            this.panel2.Controls.Add(this.tNo);
            this.panel2.Controls.Add(this.tName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(789, 473);
            this.panel2.TabIndex = 0;
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(545, 439);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 53;
            this.labAddDate.Text = "添加日期";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(474, 437);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 53;
            this.label24.Text = "添加日期：";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(229, 437);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(41, 12);
            this.labAddPsn.TabIndex = 52;
            this.labAddPsn.Text = "添加人";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(169, 437);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 51;
            this.label25.Text = "添加人：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(63, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 8;
            this.label23.Text = "品牌：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(186, 279);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 43;
            this.label22.Text = "天";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.picBox);
            this.groupBox1.Location = new System.Drawing.Point(530, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(212, 209);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "图片";
            // 
            // picBox
            // 
            this.picBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBox.Location = new System.Drawing.Point(10, 16);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(194, 182);
            this.picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBox.TabIndex = 1;
            this.picBox.TabStop = false;
            this.picBox.Click += new System.EventHandler(this.picPath_Click);
            // 
            // tLowStockNum
            // 
            this.tLowStockNum.AllowNull = true;
            this.tLowStockNum.BackColor = System.Drawing.Color.White;
            this.tLowStockNum.ChageEnterToTab = true;
            this.tLowStockNum.DataType = VELRODEX.Core.TextType.Decimal;
            this.tLowStockNum.ForeColor = System.Drawing.Color.Black;
            this.tLowStockNum.HotKey = System.Windows.Forms.Keys.None;
            this.tLowStockNum.Location = new System.Drawing.Point(316, 245);
            this.tLowStockNum.MaxLength = 8;
            this.tLowStockNum.Name = "tLowStockNum";
            this.tLowStockNum.Size = new System.Drawing.Size(73, 21);
            this.tLowStockNum.TabIndex = 38;
            this.tLowStockNum.Text = "0";
            this.tLowStockNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tSaleOutPrice
            // 
            this.tSaleOutPrice.AllowNull = true;
            this.tSaleOutPrice.BackColor = System.Drawing.Color.White;
            this.tSaleOutPrice.ChageEnterToTab = true;
            this.tSaleOutPrice.DataType = VELRODEX.Core.TextType.Decimal;
            this.tSaleOutPrice.ForeColor = System.Drawing.Color.Black;
            this.tSaleOutPrice.HotKey = System.Windows.Forms.Keys.None;
            this.tSaleOutPrice.Location = new System.Drawing.Point(107, 215);
            this.tSaleOutPrice.MaxLength = 8;
            this.tSaleOutPrice.Name = "tSaleOutPrice";
            this.tSaleOutPrice.Size = new System.Drawing.Size(73, 21);
            this.tSaleOutPrice.TabIndex = 35;
            this.tSaleOutPrice.Text = "0";
            this.tSaleOutPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tInRoadDay
            // 
            this.tInRoadDay.AllowNull = true;
            this.tInRoadDay.BackColor = System.Drawing.Color.White;
            this.tInRoadDay.ChageEnterToTab = true;
            this.tInRoadDay.DataType = VELRODEX.Core.TextType.Int;
            this.tInRoadDay.ForeColor = System.Drawing.Color.Black;
            this.tInRoadDay.HotKey = System.Windows.Forms.Keys.None;
            this.tInRoadDay.Location = new System.Drawing.Point(107, 275);
            this.tInRoadDay.MaxLength = 3;
            this.tInRoadDay.Name = "tInRoadDay";
            this.tInRoadDay.Size = new System.Drawing.Size(73, 21);
            this.tInRoadDay.TabIndex = 42;
            this.tInRoadDay.Text = "0";
            this.tInRoadDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(39, 279);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 41;
            this.label21.Text = "进货周期：";
            // 
            // tHighStockNum
            // 
            this.tHighStockNum.AllowNull = true;
            this.tHighStockNum.BackColor = System.Drawing.Color.White;
            this.tHighStockNum.ChageEnterToTab = true;
            this.tHighStockNum.DataType = VELRODEX.Core.TextType.Decimal;
            this.tHighStockNum.ForeColor = System.Drawing.Color.Black;
            this.tHighStockNum.HotKey = System.Windows.Forms.Keys.None;
            this.tHighStockNum.Location = new System.Drawing.Point(316, 215);
            this.tHighStockNum.MaxLength = 8;
            this.tHighStockNum.Name = "tHighStockNum";
            this.tHighStockNum.Size = new System.Drawing.Size(73, 21);
            this.tHighStockNum.TabIndex = 32;
            this.tHighStockNum.Text = "0";
            this.tHighStockNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(248, 219);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 31;
            this.label19.Text = "最高库存：";
            // 
            // tBuyInReferPrice
            // 
            this.tBuyInReferPrice.AllowNull = true;
            this.tBuyInReferPrice.BackColor = System.Drawing.Color.White;
            this.tBuyInReferPrice.ChageEnterToTab = true;
            this.tBuyInReferPrice.DataType = VELRODEX.Core.TextType.Decimal;
            this.tBuyInReferPrice.ForeColor = System.Drawing.Color.Black;
            this.tBuyInReferPrice.HotKey = System.Windows.Forms.Keys.None;
            this.tBuyInReferPrice.Location = new System.Drawing.Point(107, 245);
            this.tBuyInReferPrice.MaxLength = 8;
            this.tBuyInReferPrice.Name = "tBuyInReferPrice";
            this.tBuyInReferPrice.Size = new System.Drawing.Size(73, 21);
            this.tBuyInReferPrice.TabIndex = 29;
            this.tBuyInReferPrice.Text = "0";
            this.tBuyInReferPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(27, 249);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 28;
            this.label13.Text = "进货参考价：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(186, 219);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 36;
            this.label15.Text = "元";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(248, 249);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 37;
            this.label18.Text = "最低库存：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(186, 249);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 30;
            this.label16.Text = "元";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(27, 219);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 34;
            this.label14.Text = "销售参考价：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.String;
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(107, 305);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(635, 108);
            this.tRemark.TabIndex = 49;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(63, 306);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 48;
            this.label10.Text = "备注：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(329, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "编号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "名称：";
            // 
            // cbBrand
            // 
            this.cbBrand.AllowNull = true;
            this.cbBrand.BackColor = System.Drawing.Color.White;
            this.cbBrand.DisplayMember = "Name";
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.Location = new System.Drawing.Point(107, 71);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.ReadOnly = false;
            this.cbBrand.Size = new System.Drawing.Size(185, 20);
            this.cbBrand.TabIndex = 9;
            this.cbBrand.ValueMember = "ID";
            // 
            // cbSerialNumber
            // 
            this.cbSerialNumber.AllowNull = true;
            this.cbSerialNumber.BackColor = System.Drawing.Color.White;
            this.cbSerialNumber.DisplayMember = "Name";
            this.cbSerialNumber.FormattingEnabled = true;
            this.cbSerialNumber.Location = new System.Drawing.Point(373, 71);
            this.cbSerialNumber.Name = "cbSerialNumber";
            this.cbSerialNumber.ReadOnly = false;
            this.cbSerialNumber.Size = new System.Drawing.Size(133, 20);
            this.cbSerialNumber.TabIndex = 11;
            this.cbSerialNumber.ValueMember = "ID";
            // 
            // cbColor
            // 
            this.cbColor.AllowNull = true;
            this.cbColor.BackColor = System.Drawing.Color.White;
            this.cbColor.DisplayMember = "Name";
            this.cbColor.FormattingEnabled = true;
            this.cbColor.Location = new System.Drawing.Point(107, 125);
            this.cbColor.Name = "cbColor";
            this.cbColor.ReadOnly = false;
            this.cbColor.Size = new System.Drawing.Size(185, 20);
            this.cbColor.TabIndex = 17;
            this.cbColor.ValueMember = "ID";
            // 
            // cbOrigin
            // 
            this.cbOrigin.AllowNull = true;
            this.cbOrigin.BackColor = System.Drawing.Color.White;
            this.cbOrigin.DisplayMember = "Name";
            this.cbOrigin.FormattingEnabled = true;
            this.cbOrigin.Location = new System.Drawing.Point(373, 125);
            this.cbOrigin.Name = "cbOrigin";
            this.cbOrigin.ReadOnly = false;
            this.cbOrigin.Size = new System.Drawing.Size(133, 20);
            this.cbOrigin.TabIndex = 19;
            this.cbOrigin.ValueMember = "ID";
            // 
            // cbUnit
            // 
            this.cbUnit.AllowNull = false;
            this.cbUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbUnit.DisplayMember = "Name";
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(373, 43);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.ReadOnly = false;
            this.cbUnit.Size = new System.Drawing.Size(133, 20);
            this.cbUnit.TabIndex = 7;
            this.cbUnit.ValueMember = "ID";
            // 
            // cbGoodsType
            // 
            this.cbGoodsType.AllowNull = false;
            this.cbGoodsType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbGoodsType.DisplayMember = "Name";
            this.cbGoodsType.FormattingEnabled = true;
            this.cbGoodsType.Location = new System.Drawing.Point(107, 14);
            this.cbGoodsType.Name = "cbGoodsType";
            this.cbGoodsType.ReadOnly = false;
            this.cbGoodsType.Size = new System.Drawing.Size(185, 20);
            this.cbGoodsType.TabIndex = 1;
            this.cbGoodsType.ValueMember = "ID";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(63, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "条码：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(63, 187);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 24;
            this.label9.Text = "材料：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(63, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "规格：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(329, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "货号：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(329, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 26;
            this.label11.Text = "版本：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(329, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "系列：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(329, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "型号：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(63, 129);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 16;
            this.label20.Text = "颜色：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(329, 129);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 18;
            this.label26.Text = "产地：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 279);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 46;
            this.label3.Text = "默认存放位置：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(329, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "单位：";
            // 
            // chkHighStockWarning
            // 
            this.chkHighStockWarning.AutoSize = true;
            this.chkHighStockWarning.Checked = true;
            this.chkHighStockWarning.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHighStockWarning.Location = new System.Drawing.Point(407, 217);
            this.chkHighStockWarning.Name = "chkHighStockWarning";
            this.chkHighStockWarning.Size = new System.Drawing.Size(72, 16);
            this.chkHighStockWarning.TabIndex = 39;
            this.chkHighStockWarning.Text = "启用预警";
            this.chkHighStockWarning.UseVisualStyleBackColor = true;
            // 
            // chkInRoadDayWarning
            // 
            this.chkInRoadDayWarning.AutoSize = true;
            this.chkInRoadDayWarning.Checked = true;
            this.chkInRoadDayWarning.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInRoadDayWarning.Location = new System.Drawing.Point(209, 277);
            this.chkInRoadDayWarning.Name = "chkInRoadDayWarning";
            this.chkInRoadDayWarning.Size = new System.Drawing.Size(72, 16);
            this.chkInRoadDayWarning.TabIndex = 44;
            this.chkInRoadDayWarning.Text = "启用预警";
            this.chkInRoadDayWarning.UseVisualStyleBackColor = true;
            // 
            // chkLowStockWarning
            // 
            this.chkLowStockWarning.AutoSize = true;
            this.chkLowStockWarning.Checked = true;
            this.chkLowStockWarning.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLowStockWarning.Location = new System.Drawing.Point(407, 247);
            this.chkLowStockWarning.Name = "chkLowStockWarning";
            this.chkLowStockWarning.Size = new System.Drawing.Size(72, 16);
            this.chkLowStockWarning.TabIndex = 33;
            this.chkLowStockWarning.Text = "启用预警";
            this.chkLowStockWarning.UseVisualStyleBackColor = true;
            // 
            // chkLock
            // 
            this.chkLock.AutoSize = true;
            this.chkLock.Location = new System.Drawing.Point(590, 239);
            this.chkLock.Name = "chkLock";
            this.chkLock.Size = new System.Drawing.Size(84, 16);
            this.chkLock.TabIndex = 40;
            this.chkLock.Text = "停用该物品";
            this.chkLock.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(63, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "类别：";
            // 
            // tBarcode
            // 
            this.tBarcode.AllowNull = true;
            this.tBarcode.BackColor = System.Drawing.Color.White;
            this.tBarcode.ChageEnterToTab = true;
            this.tBarcode.DataType = VELRODEX.Core.TextType.String;
            this.tBarcode.ForeColor = System.Drawing.Color.Black;
            this.tBarcode.HotKey = System.Windows.Forms.Keys.None;
            this.tBarcode.Location = new System.Drawing.Point(107, 99);
            this.tBarcode.MaxLength = 50;
            this.tBarcode.Name = "tBarcode";
            this.tBarcode.Size = new System.Drawing.Size(185, 21);
            this.tBarcode.TabIndex = 13;
            // 
            // tMaterials
            // 
            this.tMaterials.AllowNull = true;
            this.tMaterials.BackColor = System.Drawing.Color.White;
            this.tMaterials.ChageEnterToTab = true;
            this.tMaterials.DataType = VELRODEX.Core.TextType.String;
            this.tMaterials.ForeColor = System.Drawing.Color.Black;
            this.tMaterials.HotKey = System.Windows.Forms.Keys.None;
            this.tMaterials.Location = new System.Drawing.Point(107, 183);
            this.tMaterials.MaxLength = 50;
            this.tMaterials.Name = "tMaterials";
            this.tMaterials.Size = new System.Drawing.Size(185, 21);
            this.tMaterials.TabIndex = 25;
            // 
            // tSpecifications
            // 
            this.tSpecifications.AllowNull = true;
            this.tSpecifications.BackColor = System.Drawing.Color.White;
            this.tSpecifications.ChageEnterToTab = true;
            this.tSpecifications.DataType = VELRODEX.Core.TextType.String;
            this.tSpecifications.ForeColor = System.Drawing.Color.Black;
            this.tSpecifications.HotKey = System.Windows.Forms.Keys.None;
            this.tSpecifications.Location = new System.Drawing.Point(107, 154);
            this.tSpecifications.MaxLength = 50;
            this.tSpecifications.Name = "tSpecifications";
            this.tSpecifications.Size = new System.Drawing.Size(185, 21);
            this.tSpecifications.TabIndex = 21;
            // 
            // tItemNo
            // 
            this.tItemNo.AllowNull = true;
            this.tItemNo.BackColor = System.Drawing.Color.White;
            this.tItemNo.ChageEnterToTab = true;
            this.tItemNo.DataType = VELRODEX.Core.TextType.String;
            this.tItemNo.ForeColor = System.Drawing.Color.Black;
            this.tItemNo.HotKey = System.Windows.Forms.Keys.None;
            this.tItemNo.Location = new System.Drawing.Point(373, 99);
            this.tItemNo.MaxLength = 50;
            this.tItemNo.Name = "tItemNo";
            this.tItemNo.Size = new System.Drawing.Size(133, 21);
            this.tItemNo.TabIndex = 15;
            // 
            // tVersion
            // 
            this.tVersion.AllowNull = true;
            this.tVersion.BackColor = System.Drawing.Color.White;
            this.tVersion.ChageEnterToTab = true;
            this.tVersion.DataType = VELRODEX.Core.TextType.String;
            this.tVersion.ForeColor = System.Drawing.Color.Black;
            this.tVersion.HotKey = System.Windows.Forms.Keys.None;
            this.tVersion.Location = new System.Drawing.Point(373, 183);
            this.tVersion.MaxLength = 20;
            this.tVersion.Name = "tVersion";
            this.tVersion.Size = new System.Drawing.Size(133, 21);
            this.tVersion.TabIndex = 27;
            // 
            // tModel
            // 
            this.tModel.AllowNull = true;
            this.tModel.BackColor = System.Drawing.Color.White;
            this.tModel.ChageEnterToTab = true;
            this.tModel.DataType = VELRODEX.Core.TextType.String;
            this.tModel.ForeColor = System.Drawing.Color.Black;
            this.tModel.HotKey = System.Windows.Forms.Keys.None;
            this.tModel.Location = new System.Drawing.Point(373, 154);
            this.tModel.MaxLength = 50;
            this.tModel.Name = "tModel";
            this.tModel.Size = new System.Drawing.Size(133, 21);
            this.tModel.TabIndex = 23;
            // 
            // tDefaultPlace
            // 
            this.tDefaultPlace.AllowNull = true;
            this.tDefaultPlace.BackColor = System.Drawing.Color.White;
            this.tDefaultPlace.ChageEnterToTab = true;
            this.tDefaultPlace.DataType = VELRODEX.Core.TextType.String;
            this.tDefaultPlace.ForeColor = System.Drawing.Color.Black;
            this.tDefaultPlace.HotKey = System.Windows.Forms.Keys.None;
            this.tDefaultPlace.Location = new System.Drawing.Point(316, 275);
            this.tDefaultPlace.MaxLength = 50;
            this.tDefaultPlace.Name = "tDefaultPlace";
            this.tDefaultPlace.Size = new System.Drawing.Size(426, 21);
            this.tDefaultPlace.TabIndex = 47;
            // 
            // tNo
            // 
            this.tNo.AllowNull = false;
            this.tNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.String;
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.HotKey = System.Windows.Forms.Keys.None;
            this.tNo.Location = new System.Drawing.Point(373, 14);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(133, 21);
            this.tNo.TabIndex = 3;
            // 
            // tName
            // 
            this.tName.AllowNull = false;
            this.tName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tName.ChageEnterToTab = true;
            this.tName.DataType = VELRODEX.Core.TextType.String;
            this.tName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tName.ForeColor = System.Drawing.Color.Black;
            this.tName.HotKey = System.Windows.Forms.Keys.None;
            this.tName.Location = new System.Drawing.Point(107, 43);
            this.tName.MaxLength = 50;
            this.tName.Name = "tName";
            this.tName.Size = new System.Drawing.Size(185, 21);
            this.tName.TabIndex = 5;
            // 
            // Modify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 521);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Modify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增物品";
            this.Load += new System.EventHandler(this.Modify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbGoodsType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkLock;
        private System.Windows.Forms.Label label17;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tDefaultPlace;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tName;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tBarcode;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tSpecifications;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tItemNo;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tModel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tMaterials;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tVersion;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbUnit;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox picBox;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tSaleOutPrice;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tLowStockNum;
        private System.Windows.Forms.Label label18;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbColor;
        private System.Windows.Forms.Label label20;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tInRoadDay;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbSerialNumber;
        private System.Windows.Forms.CheckBox chkHighStockWarning;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator tssDel;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Label label23;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbBrand;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbOrigin;
        private System.Windows.Forms.ToolStripDropDownButton butDetail;
        private System.Windows.Forms.ToolStripSeparator tssDetail;
        private System.Windows.Forms.ToolStripMenuItem butPurchaseDetail;
        private System.Windows.Forms.ToolStripMenuItem SaleOutDetail;
        private System.Windows.Forms.ToolStripMenuItem tsmStockDetail;
        private System.Windows.Forms.CheckBox chkInRoadDayWarning;
        private System.Windows.Forms.Label labAddDate;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tHighStockNum;
        private System.Windows.Forms.Label label19;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tBuyInReferPrice;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkLowStockWarning;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butCopy;
        private System.Windows.Forms.ToolStripSeparator tssCopy;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butOkAndCopy;
        private System.Windows.Forms.ToolStripSeparator tssOkAndCopy;
        private System.Windows.Forms.ToolStripSeparator tssPrintBarcode;
        private System.Windows.Forms.ToolStripDropDownButton butPrintBarcode;
        private System.Windows.Forms.ToolStripMenuItem tsiUseSavePrint;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintBarCodeSet;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsiUseConfigPrint;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbAtta;
        private System.Windows.Forms.ToolStripSeparator tssAttra;
    }
}
