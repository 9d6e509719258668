namespace DRADELIN.Barcode
{
    partial class Modify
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butPreview = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssPreview = new System.Windows.Forms.ToolStripSeparator();
            this.butPrint = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssPrint = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labTemplate = new System.Windows.Forms.Label();
            this.cbTemplate = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.chkDef = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tName = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbBarcodeType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tBarcode = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nImageWidth = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nImageHeight = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nBarcodeWidth = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.nBarcodeHeight = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.nTopMargin = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.nLeftMargin = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.nColCount = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nRowCount = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.butFont = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.cbRemarkAlign = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.butForecolor = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.butBackcolor = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.tRemark1 = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tRemark2 = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.nQuantity = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.labError = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labAddDate = new System.Windows.Forms.Label();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.printDoc = new VELRODEX.Core.Printer.ObjectLib.XLPrintDoc();
            this.printView = new VELRODEX.Core.Printer.ObjectLib.XLPrintView();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nImageWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nImageHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBarcodeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBarcodeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTopMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLeftMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nColCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRowCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nQuantity)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 48);
            this.panel1.TabIndex = 4;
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
            this.butPreview,
            this.tssPreview,
            this.butPrint,
            this.tssPrint,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(760, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 45);
            this.butOk.Text = "保  存";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butPreview
            // 
            this.butPreview.Image = global::DRADELIN.Properties.Resources.print;
            this.butPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butPreview.Name = "butPreview";
            this.butPreview.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butPreview.Size = new System.Drawing.Size(45, 45);
            this.butPreview.Text = "预  览";
            this.butPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butPreview.Click += new System.EventHandler(this.butPreview_Click);
            // 
            // tssPreview
            // 
            this.tssPreview.Name = "tssPreview";
            this.tssPreview.Size = new System.Drawing.Size(6, 48);
            // 
            // butPrint
            // 
            this.butPrint.Image = global::DRADELIN.Properties.Resources.print;
            this.butPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butPrint.Name = "butPrint";
            this.butPrint.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butPrint.Size = new System.Drawing.Size(45, 45);
            this.butPrint.Text = "打  印";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // tssPrint
            // 
            this.tssPrint.Name = "tssPrint";
            this.tssPrint.Size = new System.Drawing.Size(6, 48);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.labTemplate);
            this.panel2.Controls.Add(this.cbTemplate);
            this.panel2.Controls.Add(this.chkDef);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.tName);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cbBarcodeType);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.tBarcode);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.nImageWidth);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.nImageHeight);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.nBarcodeWidth);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.nBarcodeHeight);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.nTopMargin);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.nLeftMargin);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.nColCount);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.nRowCount);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.butFont);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.cbRemarkAlign);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.butForecolor);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.butBackcolor);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.tRemark1);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.tRemark2);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.nQuantity);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.labError);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.labAddPsn);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.labAddDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(760, 432);
            this.panel2.TabIndex = 0;
            // 
            // labTemplate
            // 
            this.labTemplate.AutoSize = true;
            this.labTemplate.Location = new System.Drawing.Point(10, 18);
            this.labTemplate.Name = "labTemplate";
            this.labTemplate.Size = new System.Drawing.Size(65, 12);
            this.labTemplate.TabIndex = 0;
            this.labTemplate.Text = "模板：";
            // 
            // cbTemplate
            // 
            this.cbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemplate.FormattingEnabled = true;
            this.cbTemplate.Location = new System.Drawing.Point(90, 14);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(120, 20);
            this.cbTemplate.TabIndex = 1;
            // 
            // chkDef
            // 
            this.chkDef.AutoSize = true;
            this.chkDef.Text = "设为模板";
            this.chkDef.UseVisualStyleBackColor = true;
            this.chkDef.Location = new System.Drawing.Point(300, 14);
            this.chkDef.Name = "chkDef";
            this.chkDef.Size = new System.Drawing.Size(120, 20);
            this.chkDef.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "名称：";
            // 
            // tName
            // 
            this.tName.DataType = VELRODEX.Core.TextType.String;
            this.tName.MaxLength = 50;
            this.tName.Location = new System.Drawing.Point(90, 44);
            this.tName.Name = "tName";
            this.tName.Size = new System.Drawing.Size(330, 21);
            this.tName.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "条码类型：";
            // 
            // cbBarcodeType
            // 
            this.cbBarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBarcodeType.FormattingEnabled = true;
            this.cbBarcodeType.Location = new System.Drawing.Point(90, 74);
            this.cbBarcodeType.Name = "cbBarcodeType";
            this.cbBarcodeType.Size = new System.Drawing.Size(120, 20);
            this.cbBarcodeType.TabIndex = 6;
            this.cbBarcodeType.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(220, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "条码：";
            // 
            // tBarcode
            // 
            this.tBarcode.DataType = VELRODEX.Core.TextType.String;
            this.tBarcode.Location = new System.Drawing.Point(300, 74);
            this.tBarcode.Name = "tBarcode";
            this.tBarcode.Size = new System.Drawing.Size(120, 21);
            this.tBarcode.TabIndex = 8;
            this.tBarcode.TextChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "布局宽：";
            // 
            // nImageWidth
            // 
            this.nImageWidth.Maximum = new decimal(new int[] {500, 0, 0, 0});
            this.nImageWidth.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nImageWidth.Value = new decimal(new int[] {10, 0, 0, 0});
            this.nImageWidth.Location = new System.Drawing.Point(90, 104);
            this.nImageWidth.Name = "nImageWidth";
            this.nImageWidth.Size = new System.Drawing.Size(120, 21);
            this.nImageWidth.TabIndex = 10;
            this.nImageWidth.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(220, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "布局高：";
            // 
            // nImageHeight
            // 
            this.nImageHeight.Maximum = new decimal(new int[] {500, 0, 0, 0});
            this.nImageHeight.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nImageHeight.Value = new decimal(new int[] {10, 0, 0, 0});
            this.nImageHeight.Location = new System.Drawing.Point(300, 104);
            this.nImageHeight.Name = "nImageHeight";
            this.nImageHeight.Size = new System.Drawing.Size(120, 21);
            this.nImageHeight.TabIndex = 12;
            this.nImageHeight.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 13;
            this.label8.Text = "条码宽：";
            // 
            // nBarcodeWidth
            // 
            this.nBarcodeWidth.Maximum = new decimal(new int[] {500, 0, 0, 0});
            this.nBarcodeWidth.Minimum = new decimal(new int[] {5, 0, 0, 0});
            this.nBarcodeWidth.Value = new decimal(new int[] {5, 0, 0, 0});
            this.nBarcodeWidth.Location = new System.Drawing.Point(90, 134);
            this.nBarcodeWidth.Name = "nBarcodeWidth";
            this.nBarcodeWidth.Size = new System.Drawing.Size(120, 21);
            this.nBarcodeWidth.TabIndex = 14;
            this.nBarcodeWidth.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(220, 138);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 15;
            this.label9.Text = "条码高：";
            // 
            // nBarcodeHeight
            // 
            this.nBarcodeHeight.Maximum = new decimal(new int[] {500, 0, 0, 0});
            this.nBarcodeHeight.Minimum = new decimal(new int[] {5, 0, 0, 0});
            this.nBarcodeHeight.Value = new decimal(new int[] {5, 0, 0, 0});
            this.nBarcodeHeight.Location = new System.Drawing.Point(300, 134);
            this.nBarcodeHeight.Name = "nBarcodeHeight";
            this.nBarcodeHeight.Size = new System.Drawing.Size(120, 21);
            this.nBarcodeHeight.TabIndex = 16;
            this.nBarcodeHeight.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 168);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 17;
            this.label10.Text = "上(下)边距：";
            // 
            // nTopMargin
            // 
            this.nTopMargin.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.nTopMargin.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.nTopMargin.Value = new decimal(new int[] {1, 0, 0, 0});
            this.nTopMargin.Location = new System.Drawing.Point(90, 164);
            this.nTopMargin.Name = "nTopMargin";
            this.nTopMargin.Size = new System.Drawing.Size(120, 21);
            this.nTopMargin.TabIndex = 18;
            this.nTopMargin.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(220, 168);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 19;
            this.label11.Text = "左(右)边距：";
            // 
            // nLeftMargin
            // 
            this.nLeftMargin.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.nLeftMargin.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.nLeftMargin.Value = new decimal(new int[] {1, 0, 0, 0});
            this.nLeftMargin.Location = new System.Drawing.Point(300, 164);
            this.nLeftMargin.Name = "nLeftMargin";
            this.nLeftMargin.Size = new System.Drawing.Size(120, 21);
            this.nLeftMargin.TabIndex = 20;
            this.nLeftMargin.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 198);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 21;
            this.label12.Text = "每行个数：";
            // 
            // nColCount
            // 
            this.nColCount.Maximum = new decimal(new int[] {50, 0, 0, 0});
            this.nColCount.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.nColCount.Value = new decimal(new int[] {1, 0, 0, 0});
            this.nColCount.Location = new System.Drawing.Point(90, 194);
            this.nColCount.Name = "nColCount";
            this.nColCount.Size = new System.Drawing.Size(120, 21);
            this.nColCount.TabIndex = 22;
            this.nColCount.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(220, 198);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 23;
            this.label13.Text = "每页行数：";
            // 
            // nRowCount
            // 
            this.nRowCount.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.nRowCount.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.nRowCount.Value = new decimal(new int[] {1, 0, 0, 0});
            this.nRowCount.Location = new System.Drawing.Point(300, 194);
            this.nRowCount.Name = "nRowCount";
            this.nRowCount.Size = new System.Drawing.Size(120, 21);
            this.nRowCount.TabIndex = 24;
            this.nRowCount.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 228);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 25;
            this.label14.Text = "字体：";
            // 
            // butFont
            // 
            this.butFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butFont.UseVisualStyleBackColor = true;
            this.butFont.Click += new System.EventHandler(this.butFont_Click);
            this.butFont.Location = new System.Drawing.Point(90, 224);
            this.butFont.Name = "butFont";
            this.butFont.Size = new System.Drawing.Size(120, 23);
            this.butFont.TabIndex = 26;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(220, 228);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 27;
            this.label15.Text = "备注对齐：";
            // 
            // cbRemarkAlign
            // 
            this.cbRemarkAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRemarkAlign.FormattingEnabled = true;
            this.cbRemarkAlign.Location = new System.Drawing.Point(300, 224);
            this.cbRemarkAlign.Name = "cbRemarkAlign";
            this.cbRemarkAlign.Size = new System.Drawing.Size(120, 20);
            this.cbRemarkAlign.TabIndex = 28;
            this.cbRemarkAlign.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 258);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 29;
            this.label16.Text = "前景色：";
            // 
            // butForecolor
            // 
            this.butForecolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butForecolor.Click += new System.EventHandler(this.butForecolor_Click);
            this.butForecolor.Location = new System.Drawing.Point(90, 254);
            this.butForecolor.Name = "butForecolor";
            this.butForecolor.Size = new System.Drawing.Size(120, 23);
            this.butForecolor.TabIndex = 30;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(220, 258);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 31;
            this.label17.Text = "背景色：";
            // 
            // butBackcolor
            // 
            this.butBackcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butBackcolor.Click += new System.EventHandler(this.butBackcolor_Click);
            this.butBackcolor.Location = new System.Drawing.Point(300, 254);
            this.butBackcolor.Name = "butBackcolor";
            this.butBackcolor.Size = new System.Drawing.Size(120, 23);
            this.butBackcolor.TabIndex = 32;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 288);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 33;
            this.label18.Text = "备注1：";
            // 
            // tRemark1
            // 
            this.tRemark1.DataType = VELRODEX.Core.TextType.String;
            this.tRemark1.Multiline = true;
            this.tRemark1.Location = new System.Drawing.Point(90, 284);
            this.tRemark1.Name = "tRemark1";
            this.tRemark1.Size = new System.Drawing.Size(330, 40);
            this.tRemark1.TabIndex = 34;
            this.tRemark1.TextChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 338);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 35;
            this.label19.Text = "备注2：";
            // 
            // tRemark2
            // 
            this.tRemark2.DataType = VELRODEX.Core.TextType.String;
            this.tRemark2.Location = new System.Drawing.Point(90, 334);
            this.tRemark2.Name = "tRemark2";
            this.tRemark2.Size = new System.Drawing.Size(330, 21);
            this.tRemark2.TabIndex = 36;
            this.tRemark2.TextChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 368);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 37;
            this.label20.Text = "打印份数：";
            // 
            // nQuantity
            // 
            this.nQuantity.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.nQuantity.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.nQuantity.Value = new decimal(new int[] {1, 0, 0, 0});
            this.nQuantity.Location = new System.Drawing.Point(90, 364);
            this.nQuantity.Name = "nQuantity";
            this.nQuantity.Size = new System.Drawing.Size(120, 21);
            this.nQuantity.TabIndex = 38;
            this.nQuantity.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.picPreview);
            this.groupBox1.Location = new System.Drawing.Point(440, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 300);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "标签预览";
            // 
            // picPreview
            // 
            this.picPreview.BackColor = System.Drawing.Color.Gainsboro;
            this.picPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPreview.Location = new System.Drawing.Point(3, 17);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new System.Drawing.Size(302, 280);
            this.picPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPreview.TabIndex = 0;
            this.picPreview.TabStop = false;
            // 
            // labError
            // 
            this.labError.ForeColor = System.Drawing.Color.Red;
            this.labError.Location = new System.Drawing.Point(440, 318);
            this.labError.Name = "labError";
            this.labError.Size = new System.Drawing.Size(308, 40);
            this.labError.TabIndex = 51;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 404);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 52;
            this.label24.Text = "修改人：";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(90, 404);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(0, 12);
            this.labAddPsn.TabIndex = 53;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(220, 404);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 54;
            this.label25.Text = "修改日期：";
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(300, 404);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(0, 12);
            this.labAddDate.TabIndex = 55;
            // 
            // fontDialog
            // 
            this.fontDialog.ShowEffects = false;
            // 
            // printDoc
            // 
            this.printDoc.DocumentName = "条码标签";
            this.printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDoc_BeginPrint);
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // printView
            // 
            this.printView.Name = "printView";
            this.printView.Text = "打印预览";
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // Modify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Modify";
            this.Text = "条码模板";
            this.Load += new System.EventHandler(this.Modify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nImageWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nImageHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBarcodeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBarcodeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTopMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLeftMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nColCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRowCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nQuantity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butPreview;
        private System.Windows.Forms.ToolStripSeparator tssPreview;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butPrint;
        private System.Windows.Forms.ToolStripSeparator tssPrint;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labTemplate;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbTemplate;
        private System.Windows.Forms.CheckBox chkDef;
        private System.Windows.Forms.Label label3;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tName;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbBarcodeType;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tBarcode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nImageWidth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nImageHeight;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nBarcodeWidth;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nBarcodeHeight;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nTopMargin;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nLeftMargin;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nColCount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nRowCount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button butFont;
        private System.Windows.Forms.Label label15;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbRemarkAlign;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button butForecolor;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button butBackcolor;
        private System.Windows.Forms.Label label18;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark1;
        private System.Windows.Forms.Label label19;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown nQuantity;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox picPreview;
        private System.Windows.Forms.Label labError;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labAddDate;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.ColorDialog colorDialog;
        private VELRODEX.Core.Printer.ObjectLib.XLPrintDoc printDoc;
        private VELRODEX.Core.Printer.ObjectLib.XLPrintView printView;
        private System.Windows.Forms.PrintDialog printDialog;
    }
}
