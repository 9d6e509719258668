namespace DRADELIN.StockManage
{
    partial class InitStockModify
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.findGoods = new DRADELIN.ControlLib.FindGoods();
            this.label3 = new System.Windows.Forms.Label();
            this.cbQuality = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.labGoodsQuality = new System.Windows.Forms.Label();
            this.butDelGoods = new System.Windows.Forms.Button();
            this.butInportGoods = new System.Windows.Forms.Button();
            this.butAddGoods = new VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton(this.components);
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labTotalMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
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
            this.cQuality = new VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPriceAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.labNo = new System.Windows.Forms.Label();
            this.panelNo = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panelNo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1260, 48);
            this.panel1.TabIndex = 3;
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
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1260, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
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
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.findGoods);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.cbQuality);
            this.panelTop.Controls.Add(this.labGoodsQuality);
            this.panelTop.Controls.Add(this.butDelGoods);
            this.panelTop.Controls.Add(this.butInportGoods);
            this.panelTop.Controls.Add(this.butAddGoods);
            this.panelTop.Controls.Add(this.cbActPsn);
            this.panelTop.Controls.Add(this.label6);
            this.panelTop.Controls.Add(this.labTotalMoney);
            this.panelTop.Controls.Add(this.label11);
            this.panelTop.Controls.Add(this.label8);
            this.panelTop.Controls.Add(this.label7);
            this.panelTop.Controls.Add(this.groupBox1);
            this.panelTop.Controls.Add(this.cbStock);
            this.panelTop.Controls.Add(this.datActDate);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 75);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1260, 112);
            this.panelTop.TabIndex = 1;
            // 
            // findGoods
            // 
            this.findGoods.AllowNull = true;
            this.findGoods.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.findGoods.Location = new System.Drawing.Point(438, 82);
            this.findGoods.Name = "findGoods";
            this.findGoods.ReadOnly = false;
            this.findGoods.Size = new System.Drawing.Size(201, 20);
            this.findGoods.TabIndex = 16;
            this.findGoods.Value = -100;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(334, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "物品编号或条码：";
            // 
            // cbQuality
            // 
            this.cbQuality.AllowNull = true;
            this.cbQuality.BackColor = System.Drawing.Color.White;
            this.cbQuality.DisplayMember = "Name";
            this.cbQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuality.FormattingEnabled = true;
            this.cbQuality.Location = new System.Drawing.Point(438, 43);
            this.cbQuality.Name = "cbQuality";
            this.cbQuality.ReadOnly = false;
            this.cbQuality.Size = new System.Drawing.Size(176, 20);
            this.cbQuality.TabIndex = 9;
            this.cbQuality.ValueMember = "ID";
            // 
            // labGoodsQuality
            // 
            this.labGoodsQuality.AutoSize = true;
            this.labGoodsQuality.Location = new System.Drawing.Point(334, 47);
            this.labGoodsQuality.Name = "labGoodsQuality";
            this.labGoodsQuality.Size = new System.Drawing.Size(101, 12);
            this.labGoodsQuality.TabIndex = 8;
            this.labGoodsQuality.Text = "(批量选择)质量：";
            // 
            // butDelGoods
            // 
            this.butDelGoods.Image = DRADELIN.Properties.Resources.MinusAct;
            this.butDelGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelGoods.Location = new System.Drawing.Point(243, 79);
            this.butDelGoods.Name = "butDelGoods";
            this.butDelGoods.Size = new System.Drawing.Size(75, 26);
            this.butDelGoods.TabIndex = 12;
            this.butDelGoods.Text = "删除所选";
            this.butDelGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDelGoods.UseVisualStyleBackColor = true;
            this.butDelGoods.Click += new System.EventHandler(this.butDelGoods_Click);
            // 
            // butInportGoods
            // 
            this.butInportGoods.Image = DRADELIN.Properties.Resources.EXCEL;
            this.butInportGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butInportGoods.Location = new System.Drawing.Point(135, 79);
            this.butInportGoods.Name = "butInportGoods";
            this.butInportGoods.Size = new System.Drawing.Size(75, 26);
            this.butInportGoods.TabIndex = 11;
            this.butInportGoods.Text = "导入物品";
            this.butInportGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butInportGoods.UseVisualStyleBackColor = true;
            this.butInportGoods.Click += new System.EventHandler(this.butInportGoods_Click);
            // 
            // butAddGoods
            // 
            this.butAddGoods.Image = DRADELIN.Properties.Resources.AddAct;
            this.butAddGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddGoods.Location = new System.Drawing.Point(27, 79);
            this.butAddGoods.Name = "butAddGoods";
            this.butAddGoods.Size = new System.Drawing.Size(75, 26);
            this.butAddGoods.TabIndex = 10;
            this.butAddGoods.Text = "添加物品";
            this.butAddGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddGoods.UseVisualStyleBackColor = true;
            this.butAddGoods.Click += new System.EventHandler(this.butAddGoods_Click);
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbActPsn.DisplayMember = "Name";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(438, 6);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(176, 20);
            this.cbActPsn.TabIndex = 5;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(382, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "初始人：";
            // 
            // labTotalMoney
            // 
            this.labTotalMoney.AutoSize = true;
            this.labTotalMoney.ForeColor = System.Drawing.Color.Red;
            this.labTotalMoney.Location = new System.Drawing.Point(756, 93);
            this.labTotalMoney.Name = "labTotalMoney";
            this.labTotalMoney.Size = new System.Drawing.Size(29, 12);
            this.labTotalMoney.TabIndex = 14;
            this.labTotalMoney.Text = "0.00";
            this.labTotalMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(857, 93);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "元";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(674, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 13;
            this.label8.Text = "物品总金额：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "初始日期：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(676, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 80);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.String;
            this.tRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(8, 16);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(396, 56);
            this.tRemark.TabIndex = 0;
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = false;
            this.cbStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new System.Drawing.Point(95, 6);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new System.Drawing.Size(200, 20);
            this.cbStock.TabIndex = 3;
            this.cbStock.ValueMember = "ID";
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(95, 43);
            this.datActDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(142, 21);
            this.datActDate.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "仓库：";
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.cQuality,
            this.cUnitName,
            this.cPriceAmount,
            this.cOriginName,
            this.cRemark,
            this.cGoodsID,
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
            this.dgvList.Size = new System.Drawing.Size(1260, 355);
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
            this.cGoodsNo.TextType = VELRODEX.Core.TextType.String;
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
            this.cGoodsName.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsName.Width = 120;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cBrandName.Frozen = true;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSerialNumberName.Frozen = true;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.String;
            this.cSerialNumberName.Width = 80;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = false;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBarcode.Frozen = true;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = "-100";
            this.cBarcode.InitValue = "";
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = VELRODEX.Core.TextType.String;
            this.cBarcode.Width = 110;
            // 
            // cGoodsType
            // 
            this.cGoodsType.AllowNull = true;
            this.cGoodsType.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cGoodsType.DefaultCellStyle = dataGridViewCellStyle9;
            this.cGoodsType.Frozen = true;
            this.cGoodsType.HeaderText = "物品类别";
            this.cGoodsType.InitTag = null;
            this.cGoodsType.InitValue = null;
            this.cGoodsType.IsSystemColumn = false;
            this.cGoodsType.MaxInputLength = 255;
            this.cGoodsType.Name = "cGoodsType";
            this.cGoodsType.ReadOnly = true;
            this.cGoodsType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsType.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsType.Visible = false;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.cItemNo.Frozen = true;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cItemNo.TextType = VELRODEX.Core.TextType.String;
            this.cItemNo.Width = 80;
            // 
            // cModel
            // 
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle11;
            this.cModel.Frozen = true;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = VELRODEX.Core.TextType.String;
            this.cModel.Width = 80;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle12;
            this.cSpecifications.Frozen = true;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = VELRODEX.Core.TextType.String;
            this.cSpecifications.Width = 80;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle13;
            this.cColorName.Frozen = true;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = VELRODEX.Core.TextType.String;
            this.cColorName.Width = 60;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle14;
            this.cMaterials.Frozen = true;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = VELRODEX.Core.TextType.String;
            this.cMaterials.Width = 80;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle15;
            this.cVersion.Frozen = true;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = VELRODEX.Core.TextType.String;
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
            this.cBuyInReferPrice.Frozen = true;
            this.cBuyInReferPrice.HeaderText = "参考价";
            this.cBuyInReferPrice.InitTag = null;
            this.cBuyInReferPrice.InitValue = null;
            this.cBuyInReferPrice.IsSystemColumn = false;
            this.cBuyInReferPrice.MaxInputLength = 255;
            this.cBuyInReferPrice.Name = "cBuyInReferPrice";
            this.cBuyInReferPrice.ReadOnly = true;
            this.cBuyInReferPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBuyInReferPrice.TextType = VELRODEX.Core.TextType.Money;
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
            this.cSinglePrice.Frozen = true;
            this.cSinglePrice.HeaderText = "单价";
            this.cSinglePrice.InitTag = "-100";
            this.cSinglePrice.InitValue = "";
            this.cSinglePrice.IsSystemColumn = false;
            this.cSinglePrice.MaxInputLength = 255;
            this.cSinglePrice.Name = "cSinglePrice";
            this.cSinglePrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSinglePrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSinglePrice.TextType = VELRODEX.Core.TextType.Money;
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
            this.cQuantity.Frozen = true;
            this.cQuantity.HeaderText = "数量";
            this.cQuantity.InitTag = "-100";
            this.cQuantity.InitValue = "";
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.Quantity;
            this.cQuantity.Width = 50;
            // 
            // cQuality
            // 
            this.cQuality.AllowNull = false;
            this.cQuality.DataPropertyName = "QualityName";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cQuality.DefaultCellStyle = dataGridViewCellStyle19;
            this.cQuality.HeaderText = "质量";
            this.cQuality.InitTag = "-100";
            this.cQuality.InitValue = "";
            this.cQuality.IsSystemColumn = false;
            this.cQuality.MaxInputLength = 255;
            this.cQuality.Name = "cQuality";
            this.cQuality.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuality.TextType = VELRODEX.Core.TextType.Int;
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
            this.cUnitName.TextType = VELRODEX.Core.TextType.String;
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
            this.cPriceAmount.TextType = VELRODEX.Core.TextType.Money;
            this.cPriceAmount.Width = 80;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle22;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = VELRODEX.Core.TextType.String;
            this.cOriginName.Width = 56;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle23;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = "-100";
            this.cRemark.InitValue = "";
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = VELRODEX.Core.TextType.String;
            this.cRemark.Width = 200;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle24;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsID.TextType = VELRODEX.Core.TextType.Int;
            this.cGoodsID.Visible = false;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle25;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = VELRODEX.Core.TextType.Int;
            this.cId.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "初始单号：";
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(95, 11);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "初始单号";
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label10);
            this.panelNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNo.Location = new System.Drawing.Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new System.Drawing.Size(1260, 27);
            this.panelNo.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 187);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1260, 355);
            this.panel2.TabIndex = 9;
            // 
            // InitStockModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 542);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel1);
            this.Name = "InitStockModify";
            this.Text = "库存初始化";
            this.Load += new System.EventHandler(this.InitStockModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbStock;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labTotalMoney;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Panel panelNo;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button butDelGoods;
        private VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton butAddGoods;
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
        private VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn cQuality;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPriceAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cRemark;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbQuality;
        private System.Windows.Forms.Label labGoodsQuality;
        private System.Windows.Forms.Button butInportGoods;
        private DRADELIN.ControlLib.FindGoods findGoods;
        private System.Windows.Forms.Label label3;
    }
}
