namespace DRADELIN.PurchaseOrder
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmDefActPsn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPriceSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.cbPurchasePayType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.tContactPsn = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.tDeliveryAddress = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tContactType = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tDeliveryType = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labTotalMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.autoInOutStock = new DRADELIN.ControlLib.AutoInOutStock();
            this.findGoods = new DRADELIN.ControlLib.FindGoods();
            this.label12 = new System.Windows.Forms.Label();
            this.butInportGoods = new System.Windows.Forms.Button();
            this.butDelGoods = new System.Windows.Forms.Button();
            this.labTotalQuantity = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.butAddGoods = new VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.tProviderName = new VELRODEX.Core.ControlLib.TextBoxEx.FindControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.cChecked = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn();
            this.cGoodsNo = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cBrandName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSerialNumberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBarcode = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsType = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cItemNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cModel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSpecifications = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cColorName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaterials = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cVersion = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBuyInReferPrice = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSinglePrice = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cPurchaseGoodsType = new VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPriceAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPlanArriveDate = new VELRODEX.Core.ControlLib.DgvEx.CalendarColumn();
            this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cHighPrice = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cLowPrice = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cNewPrice = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInStockQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.labNo = new System.Windows.Forms.Label();
            this.panelNo = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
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
            this.tsmDefActPsn,
            this.tsmPriceSet});
            this.toolStripDropDownButton1.Image = global::DRADELIN.Properties.Resources.iSet;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(54, 45);
            this.toolStripDropDownButton1.Text = "设  置";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmDefActPsn
            // 
            this.tsmDefActPsn.Name = "tsmDefActPsn";
            this.tsmDefActPsn.Size = new System.Drawing.Size(166, 22);
            this.tsmDefActPsn.Text = "默认进货人";
            this.tsmDefActPsn.Click += new System.EventHandler(this.SetDefActPsn);
            // 
            // tsmPriceSet
            // 
            this.tsmPriceSet.Name = "tsmPriceSet";
            this.tsmPriceSet.Size = new System.Drawing.Size(166, 22);
            this.tsmPriceSet.Text = "最高、最低价取值";
            this.tsmPriceSet.Click += new System.EventHandler(this.tsmPriceSet_Click);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(568, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(436, 105);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.任意字符;
            this.tRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(8, 19);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(420, 76);
            this.tRemark.TabIndex = 0;
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbActPsn.DisplayMember = "Name";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(380, 7);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(142, 20);
            this.cbActPsn.TabIndex = 3;
            this.cbActPsn.ValueMember = "ID";
            // 
            // cbPurchasePayType
            // 
            this.cbPurchasePayType.AllowNull = true;
            this.cbPurchasePayType.BackColor = System.Drawing.Color.White;
            this.cbPurchasePayType.DisplayMember = "Name";
            this.cbPurchasePayType.FormattingEnabled = true;
            this.cbPurchasePayType.Location = new System.Drawing.Point(380, 35);
            this.cbPurchasePayType.Name = "cbPurchasePayType";
            this.cbPurchasePayType.ReadOnly = false;
            this.cbPurchasePayType.Size = new System.Drawing.Size(142, 20);
            this.cbPurchasePayType.TabIndex = 7;
            this.cbPurchasePayType.ValueMember = "ID";
            // 
            // tContactPsn
            // 
            this.tContactPsn.AllowNull = true;
            this.tContactPsn.BackColor = System.Drawing.Color.White;
            this.tContactPsn.ChageEnterToTab = true;
            this.tContactPsn.DataType = VELRODEX.Core.TextType.任意字符;
            this.tContactPsn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tContactPsn.ForeColor = System.Drawing.Color.Black;
            this.tContactPsn.HotKey = System.Windows.Forms.Keys.None;
            this.tContactPsn.Location = new System.Drawing.Point(101, 61);
            this.tContactPsn.MaxLength = 50;
            this.tContactPsn.Name = "tContactPsn";
            this.tContactPsn.Size = new System.Drawing.Size(170, 21);
            this.tContactPsn.TabIndex = 9;
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(101, 34);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(130, 21);
            this.datActDate.TabIndex = 5;
            // 
            // tDeliveryAddress
            // 
            this.tDeliveryAddress.AllowNull = true;
            this.tDeliveryAddress.BackColor = System.Drawing.Color.White;
            this.tDeliveryAddress.ChageEnterToTab = true;
            this.tDeliveryAddress.DataType = VELRODEX.Core.TextType.任意字符;
            this.tDeliveryAddress.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tDeliveryAddress.ForeColor = System.Drawing.Color.Black;
            this.tDeliveryAddress.HotKey = System.Windows.Forms.Keys.None;
            this.tDeliveryAddress.Location = new System.Drawing.Point(101, 90);
            this.tDeliveryAddress.MaxLength = 50;
            this.tDeliveryAddress.Name = "tDeliveryAddress";
            this.tDeliveryAddress.Size = new System.Drawing.Size(170, 21);
            this.tDeliveryAddress.TabIndex = 13;
            // 
            // tContactType
            // 
            this.tContactType.AllowNull = true;
            this.tContactType.BackColor = System.Drawing.Color.White;
            this.tContactType.ChageEnterToTab = true;
            this.tContactType.DataType = VELRODEX.Core.TextType.任意字符;
            this.tContactType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tContactType.ForeColor = System.Drawing.Color.Black;
            this.tContactType.HotKey = System.Windows.Forms.Keys.None;
            this.tContactType.Location = new System.Drawing.Point(380, 62);
            this.tContactType.MaxLength = 50;
            this.tContactType.Name = "tContactType";
            this.tContactType.Size = new System.Drawing.Size(142, 21);
            this.tContactType.TabIndex = 11;
            // 
            // tDeliveryType
            // 
            this.tDeliveryType.AllowNull = true;
            this.tDeliveryType.BackColor = System.Drawing.Color.White;
            this.tDeliveryType.ChageEnterToTab = true;
            this.tDeliveryType.DataType = VELRODEX.Core.TextType.任意字符;
            this.tDeliveryType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tDeliveryType.ForeColor = System.Drawing.Color.Black;
            this.tDeliveryType.HotKey = System.Windows.Forms.Keys.None;
            this.tDeliveryType.Location = new System.Drawing.Point(380, 91);
            this.tDeliveryType.MaxLength = 50;
            this.tDeliveryType.Name = "tDeliveryType";
            this.tDeliveryType.Size = new System.Drawing.Size(142, 21);
            this.tDeliveryType.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(45, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "联系人：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(324, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "进货人：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(312, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "联系方式：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(312, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "付款方式：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(45, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "供应商：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(312, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 14;
            this.label9.Text = "交货方式：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(33, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "进货日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "交货地点：";
            // 
            // labTotalMoney
            // 
            this.labTotalMoney.AutoSize = true;
            this.labTotalMoney.ForeColor = System.Drawing.Color.Red;
            this.labTotalMoney.Location = new System.Drawing.Point(383, 124);
            this.labTotalMoney.Name = "labTotalMoney";
            this.labTotalMoney.Size = new System.Drawing.Size(29, 12);
            this.labTotalMoney.TabIndex = 19;
            this.labTotalMoney.Text = "0.00";
            this.labTotalMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(448, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "元";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(300, 124);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 18;
            this.label8.Text = "物品总费用：";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.autoInOutStock);
            this.panelTop.Controls.Add(this.findGoods);
            this.panelTop.Controls.Add(this.label12);
            this.panelTop.Controls.Add(this.butInportGoods);
            this.panelTop.Controls.Add(this.butDelGoods);
            this.panelTop.Controls.Add(this.labTotalQuantity);
            this.panelTop.Controls.Add(this.labTotalMoney);
            this.panelTop.Controls.Add(this.butAddGoods);
            this.panelTop.Controls.Add(this.label11);
            this.panelTop.Controls.Add(this.label13);
            this.panelTop.Controls.Add(this.tProviderName);
            this.panelTop.Controls.Add(this.label8);
            this.panelTop.Controls.Add(this.label7);
            this.panelTop.Controls.Add(this.groupBox1);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.cbActPsn);
            this.panelTop.Controls.Add(this.label9);
            this.panelTop.Controls.Add(this.cbPurchasePayType);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.tContactPsn);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.datActDate);
            this.panelTop.Controls.Add(this.label5);
            this.panelTop.Controls.Add(this.tDeliveryAddress);
            this.panelTop.Controls.Add(this.label6);
            this.panelTop.Controls.Add(this.tContactType);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.tDeliveryType);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 75);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1016, 186);
            this.panelTop.TabIndex = 1;
            // 
            // autoInOutStock
            // 
            this.autoInOutStock.Location = new System.Drawing.Point(565, 5);
            this.autoInOutStock.Name = "autoInOutStock";
            this.autoInOutStock.Size = new System.Drawing.Size(455, 62);
            this.autoInOutStock.TabIndex = 26;
            // 
            // findGoods
            // 
            this.findGoods.AllowNull = true;
            this.findGoods.HotKey = System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control;
            this.findGoods.Location = new System.Drawing.Point(420, 150);
            this.findGoods.Name = "findGoods";
            this.findGoods.ReadOnly = false;
            this.findGoods.Size = new System.Drawing.Size(142, 20);
            this.findGoods.TabIndex = 25;
            this.findGoods.Value = -100;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(316, 154);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "物品编号或条码：";
            // 
            // butInportGoods
            // 
            this.butInportGoods.Image = global::DRADELIN.Properties.Resources.EXCEL;
            this.butInportGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butInportGoods.Location = new System.Drawing.Point(128, 146);
            this.butInportGoods.Name = "butInportGoods";
            this.butInportGoods.Size = new System.Drawing.Size(75, 26);
            this.butInportGoods.TabIndex = 22;
            this.butInportGoods.Text = "导入物品";
            this.butInportGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butInportGoods.UseVisualStyleBackColor = true;
            this.butInportGoods.Click += new System.EventHandler(this.butInportGoods_Click);
            // 
            // butDelGoods
            // 
            this.butDelGoods.Image = global::DRADELIN.Properties.Resources.MinusAct;
            this.butDelGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelGoods.Location = new System.Drawing.Point(221, 146);
            this.butDelGoods.Name = "butDelGoods";
            this.butDelGoods.Size = new System.Drawing.Size(75, 26);
            this.butDelGoods.TabIndex = 23;
            this.butDelGoods.Text = "删除所选";
            this.butDelGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDelGoods.UseVisualStyleBackColor = true;
            this.butDelGoods.Click += new System.EventHandler(this.butDelGoods_Click);
            // 
            // labTotalQuantity
            // 
            this.labTotalQuantity.AutoSize = true;
            this.labTotalQuantity.ForeColor = System.Drawing.Color.Red;
            this.labTotalQuantity.Location = new System.Drawing.Point(104, 123);
            this.labTotalQuantity.Name = "labTotalQuantity";
            this.labTotalQuantity.Size = new System.Drawing.Size(29, 12);
            this.labTotalQuantity.TabIndex = 17;
            this.labTotalQuantity.Text = "0.00";
            this.labTotalQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // butAddGoods
            // 
            this.butAddGoods.HotKey = System.Windows.Forms.Keys.F12;
            this.butAddGoods.Image = global::DRADELIN.Properties.Resources.AddAct;
            this.butAddGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddGoods.Location = new System.Drawing.Point(35, 146);
            this.butAddGoods.Name = "butAddGoods";
            this.butAddGoods.Size = new System.Drawing.Size(75, 26);
            this.butAddGoods.TabIndex = 21;
            this.butAddGoods.Text = "添加物品";
            this.butAddGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddGoods.UseVisualStyleBackColor = true;
            this.butAddGoods.Click += new System.EventHandler(this.butAddGoods_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(33, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 16;
            this.label13.Text = "物品总数：";
            // 
            // tProviderName
            // 
            this.tProviderName.AllowNull = false;
            this.tProviderName.HotKey = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control;
            this.tProviderName.Location = new System.Drawing.Point(101, 6);
            this.tProviderName.Name = "tProviderName";
            this.tProviderName.ReadOnly = false;
            this.tProviderName.Size = new System.Drawing.Size(195, 20);
            this.tProviderName.TabIndex = 1;
            this.tProviderName.Value = -100;
            this.tProviderName.OpenFind += new System.EventHandler(this.tProvider_OpenFind);
            this.tProviderName.Leave += new System.EventHandler(this.tProviderName_Leave);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 261);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1016, 304);
            this.panel5.TabIndex = 7;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AllowUserToSetColumnInfo = true;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.CanExportExcel = true;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cChecked,
            this.cGoodsNo,
            this.cGoodsName,
            this.cBrandName,
            this.cSerialNumberName,
            this.cBarcode,
            this.cGoodsType,
            this.cItemNo,
            this.cModel,
            this.cSpecifications,
            this.cColorName,
            this.cMaterials,
            this.cVersion,
            this.cBuyInReferPrice,
            this.cSinglePrice,
            this.cQuantity,
            this.cPurchaseGoodsType,
            this.cUnitName,
            this.cPriceAmount,
            this.cPlanArriveDate,
            this.cOriginName,
            this.cRemark,
            this.cHighPrice,
            this.cLowPrice,
            this.cNewPrice,
            this.cGoodsID,
            this.cId,
            this.cInStockQuantity});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.dgvList.Size = new System.Drawing.Size(1016, 304);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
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
            // cGoodsNo
            // 
            this.cGoodsNo.AllowNull = true;
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cGoodsNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = "-100";
            this.cGoodsNo.InitValue = "";
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.MaxInputLength = 255;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsNo.TextType = VELRODEX.Core.TextType.任意字符;
            this.cGoodsNo.Width = 80;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cGoodsName.FillWeight = 120F;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = "-100";
            this.cGoodsName.InitValue = "";
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsName.TextType = VELRODEX.Core.TextType.任意字符;
            this.cGoodsName.Width = 120;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = VELRODEX.Core.TextType.任意字符;
            this.cBrandName.Width = 80;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.任意字符;
            this.cSerialNumberName.Width = 80;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = "-100";
            this.cBarcode.InitValue = "";
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = VELRODEX.Core.TextType.任意字符;
            // 
            // cGoodsType
            // 
            this.cGoodsType.AllowNull = true;
            this.cGoodsType.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cGoodsType.DefaultCellStyle = dataGridViewCellStyle9;
            this.cGoodsType.HeaderText = "物品类别";
            this.cGoodsType.InitTag = null;
            this.cGoodsType.InitValue = null;
            this.cGoodsType.IsSystemColumn = false;
            this.cGoodsType.MaxInputLength = 255;
            this.cGoodsType.Name = "cGoodsType";
            this.cGoodsType.ReadOnly = true;
            this.cGoodsType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsType.TextType = VELRODEX.Core.TextType.任意字符;
            this.cGoodsType.Visible = false;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cItemNo.TextType = VELRODEX.Core.TextType.任意字符;
            this.cItemNo.Width = 80;
            // 
            // cModel
            // 
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle11;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = VELRODEX.Core.TextType.任意字符;
            this.cModel.Width = 80;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle12;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = VELRODEX.Core.TextType.任意字符;
            this.cSpecifications.Width = 80;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle13;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = VELRODEX.Core.TextType.任意字符;
            this.cColorName.Width = 60;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle14;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = VELRODEX.Core.TextType.任意字符;
            this.cMaterials.Width = 80;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle15;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = VELRODEX.Core.TextType.任意字符;
            this.cVersion.Width = 60;
            // 
            // cBuyInReferPrice
            // 
            this.cBuyInReferPrice.AllowNull = true;
            this.cBuyInReferPrice.DataPropertyName = "BuyInReferPrice";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Format = "f";
            this.cBuyInReferPrice.DefaultCellStyle = dataGridViewCellStyle16;
            this.cBuyInReferPrice.HeaderText = "参考价";
            this.cBuyInReferPrice.InitTag = null;
            this.cBuyInReferPrice.InitValue = null;
            this.cBuyInReferPrice.IsSystemColumn = false;
            this.cBuyInReferPrice.MaxInputLength = 255;
            this.cBuyInReferPrice.Name = "cBuyInReferPrice";
            this.cBuyInReferPrice.ReadOnly = true;
            this.cBuyInReferPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBuyInReferPrice.TextType = VELRODEX.Core.TextType.是否金额;
            this.cBuyInReferPrice.Width = 50;
            // 
            // cSinglePrice
            // 
            this.cSinglePrice.AllowNull = false;
            this.cSinglePrice.DataPropertyName = "SinglePrice";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.Format = "f";
            this.cSinglePrice.DefaultCellStyle = dataGridViewCellStyle17;
            this.cSinglePrice.HeaderText = "单价";
            this.cSinglePrice.InitTag = "-100";
            this.cSinglePrice.InitValue = "";
            this.cSinglePrice.IsSystemColumn = false;
            this.cSinglePrice.MaxInputLength = 255;
            this.cSinglePrice.Name = "cSinglePrice";
            this.cSinglePrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSinglePrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSinglePrice.TextType = VELRODEX.Core.TextType.是否金额;
            this.cSinglePrice.Width = 50;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = false;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle18;
            this.cQuantity.HeaderText = "数量";
            this.cQuantity.InitTag = "-100";
            this.cQuantity.InitValue = "";
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.是否非负数;
            this.cQuantity.Width = 50;
            // 
            // cPurchaseGoodsType
            // 
            this.cPurchaseGoodsType.AllowNull = false;
            this.cPurchaseGoodsType.DataPropertyName = "PurchaseGoodsTypeName";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cPurchaseGoodsType.DefaultCellStyle = dataGridViewCellStyle19;
            this.cPurchaseGoodsType.HeaderText = "进货物品类型";
            this.cPurchaseGoodsType.InitTag = "-100";
            this.cPurchaseGoodsType.InitValue = "";
            this.cPurchaseGoodsType.IsSystemColumn = false;
            this.cPurchaseGoodsType.MaxInputLength = 255;
            this.cPurchaseGoodsType.Name = "cPurchaseGoodsType";
            this.cPurchaseGoodsType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPurchaseGoodsType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseGoodsType.TextType = VELRODEX.Core.TextType.是否非负整数;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle20;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = VELRODEX.Core.TextType.任意字符;
            this.cUnitName.Width = 50;
            // 
            // cPriceAmount
            // 
            this.cPriceAmount.AllowNull = true;
            this.cPriceAmount.DataPropertyName = "PriceAmount";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Format = "f";
            this.cPriceAmount.DefaultCellStyle = dataGridViewCellStyle21;
            this.cPriceAmount.HeaderText = "金额总计";
            this.cPriceAmount.InitTag = null;
            this.cPriceAmount.InitValue = null;
            this.cPriceAmount.IsSystemColumn = false;
            this.cPriceAmount.MaxInputLength = 255;
            this.cPriceAmount.Name = "cPriceAmount";
            this.cPriceAmount.ReadOnly = true;
            this.cPriceAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPriceAmount.TextType = VELRODEX.Core.TextType.是否金额;
            this.cPriceAmount.Width = 80;
            // 
            // cPlanArriveDate
            // 
            this.cPlanArriveDate.AllowNull = true;
            this.cPlanArriveDate.DataPropertyName = "PlanArriveDate";
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Format = "d";
            this.cPlanArriveDate.DefaultCellStyle = dataGridViewCellStyle22;
            this.cPlanArriveDate.HeaderText = "预计到货日";
            this.cPlanArriveDate.InitTag = "-100";
            this.cPlanArriveDate.InitValue = "";
            this.cPlanArriveDate.IsSystemColumn = false;
            this.cPlanArriveDate.MaxInputLength = 255;
            this.cPlanArriveDate.Name = "cPlanArriveDate";
            this.cPlanArriveDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPlanArriveDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPlanArriveDate.TextType = VELRODEX.Core.TextType.是否日期;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle23;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = VELRODEX.Core.TextType.任意字符;
            this.cOriginName.Width = 56;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle24;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = "-100";
            this.cRemark.InitValue = "";
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = VELRODEX.Core.TextType.任意字符;
            this.cRemark.Width = 200;
            // 
            // cHighPrice
            // 
            this.cHighPrice.AllowNull = true;
            this.cHighPrice.DataPropertyName = "HighPrice";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.Format = "f";
            this.cHighPrice.DefaultCellStyle = dataGridViewCellStyle25;
            this.cHighPrice.HeaderText = "最高价";
            this.cHighPrice.InitTag = null;
            this.cHighPrice.InitValue = null;
            this.cHighPrice.IsSystemColumn = false;
            this.cHighPrice.MaxInputLength = 255;
            this.cHighPrice.Name = "cHighPrice";
            this.cHighPrice.ReadOnly = true;
            this.cHighPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cHighPrice.TextType = VELRODEX.Core.TextType.是否金额;
            this.cHighPrice.Width = 50;
            // 
            // cLowPrice
            // 
            this.cLowPrice.AllowNull = true;
            this.cLowPrice.DataPropertyName = "LowPrice";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.Format = "f";
            this.cLowPrice.DefaultCellStyle = dataGridViewCellStyle26;
            this.cLowPrice.HeaderText = "最低价";
            this.cLowPrice.InitTag = null;
            this.cLowPrice.InitValue = null;
            this.cLowPrice.IsSystemColumn = false;
            this.cLowPrice.MaxInputLength = 255;
            this.cLowPrice.Name = "cLowPrice";
            this.cLowPrice.ReadOnly = true;
            this.cLowPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLowPrice.TextType = VELRODEX.Core.TextType.是否金额;
            this.cLowPrice.Width = 50;
            // 
            // cNewPrice
            // 
            this.cNewPrice.AllowNull = true;
            this.cNewPrice.DataPropertyName = "NewPrice";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.Format = "f";
            this.cNewPrice.DefaultCellStyle = dataGridViewCellStyle27;
            this.cNewPrice.HeaderText = "最近价";
            this.cNewPrice.InitTag = "-100";
            this.cNewPrice.InitValue = "";
            this.cNewPrice.IsSystemColumn = false;
            this.cNewPrice.MaxInputLength = 255;
            this.cNewPrice.Name = "cNewPrice";
            this.cNewPrice.ReadOnly = true;
            this.cNewPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cNewPrice.TextType = VELRODEX.Core.TextType.是否金额;
            this.cNewPrice.Width = 50;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle28;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsID.TextType = VELRODEX.Core.TextType.是否非负整数;
            this.cGoodsID.Visible = false;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle29;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = VELRODEX.Core.TextType.是否非负整数;
            this.cId.Visible = false;
            // 
            // cInStockQuantity
            // 
            this.cInStockQuantity.AllowNull = true;
            this.cInStockQuantity.DataPropertyName = "InStockQuantity";
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.White;
            this.cInStockQuantity.DefaultCellStyle = dataGridViewCellStyle30;
            this.cInStockQuantity.HeaderText = "cInStockQuantity";
            this.cInStockQuantity.InitTag = "-100";
            this.cInStockQuantity.InitValue = "";
            this.cInStockQuantity.IsSystemColumn = false;
            this.cInStockQuantity.MaxInputLength = 255;
            this.cInStockQuantity.Name = "cInStockQuantity";
            this.cInStockQuantity.TextType = VELRODEX.Core.TextType.任意字符;
            this.cInStockQuantity.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(33, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "进货单号：";
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(103, 12);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "进货单号";
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label10);
            this.panelNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNo.Location = new System.Drawing.Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new System.Drawing.Size(1016, 27);
            this.panelNo.TabIndex = 0;
            // 
            // Modify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 565);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Modify";
            this.Text = "新增进货单";
            this.Load += new System.EventHandler(this.Modify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbPurchasePayType;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tContactPsn;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tContactType;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tDeliveryType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tDeliveryAddress;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.TextBoxEx.FindControl tProviderName;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmDefActPsn;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labTotalMoney;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Panel panelNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button butDelGoods;
        private VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton butAddGoods;
        private System.Windows.Forms.ToolStripMenuItem tsmPriceSet;
        private System.Windows.Forms.Button butInportGoods;
        private DRADELIN.ControlLib.FindGoods findGoods;
        private System.Windows.Forms.Label label12;
        private DRADELIN.ControlLib.AutoInOutStock autoInOutStock;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labTotalQuantity;
        private System.Windows.Forms.Label label13;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn cChecked;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cGoodsNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cGoodsName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBrandName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSerialNumberName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cBarcode;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsType;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cItemNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cModel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSpecifications;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColorName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaterials;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cVersion;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBuyInReferPrice;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cSinglePrice;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn cPurchaseGoodsType;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPriceAmount;
        private VELRODEX.Core.ControlLib.DgvEx.CalendarColumn cPlanArriveDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cRemark;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cHighPrice;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cLowPrice;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cNewPrice;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cInStockQuantity;
    }
}
