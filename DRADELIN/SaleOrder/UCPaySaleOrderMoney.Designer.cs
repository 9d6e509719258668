namespace DRADELIN.SaleOrder
{
    partial class UCPaySaleOrderMoney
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labChageMoneyVoice = new System.Windows.Forms.Label();
            this.labPayMoneyVoice = new System.Windows.Forms.Label();
            this.ssaZl = new VELRODEX.Core.ControlLib.LightNumber.SevenSegmentArray();
            this.ssaFk = new VELRODEX.Core.ControlLib.LightNumber.SevenSegmentArray();
            this.labAccountBalance = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.labNewPoints = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.labPointsAmount = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.labAccountMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.tPayCash = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tPayCard = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.labCard = new System.Windows.Forms.Label();
            this.chkPrintBill = new System.Windows.Forms.CheckBox();
            this.chkPayMoney = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tActPoints = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labCash = new System.Windows.Forms.Label();
            this.tAccountMinus = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labPayAmount = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.labGiveChange = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label18 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labChageMoneyVoice);
            this.groupBox1.Controls.Add(this.labPayMoneyVoice);
            this.groupBox1.Controls.Add(this.ssaZl);
            this.groupBox1.Controls.Add(this.ssaFk);
            this.groupBox1.Controls.Add(this.labAccountBalance);
            this.groupBox1.Controls.Add(this.labNewPoints);
            this.groupBox1.Controls.Add(this.labPointsAmount);
            this.groupBox1.Controls.Add(this.labAccountMoney);
            this.groupBox1.Controls.Add(this.tPayCash);
            this.groupBox1.Controls.Add(this.tPayCard);
            this.groupBox1.Controls.Add(this.labCard);
            this.groupBox1.Controls.Add(this.chkPrintBill);
            this.groupBox1.Controls.Add(this.chkPayMoney);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.tActPoints);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.labCash);
            this.groupBox1.Controls.Add(this.tAccountMinus);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.labPayAmount);
            this.groupBox1.Controls.Add(this.labGiveChange);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Location = new System.Drawing.Point(16, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(675, 230);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // labChageMoneyVoice
            // 
            this.labChageMoneyVoice.Image = global::DRADELIN.Properties.Resources.loudspeaker;
            this.labChageMoneyVoice.Location = new System.Drawing.Point(641, 103);
            this.labChageMoneyVoice.Name = "labChageMoneyVoice";
            this.labChageMoneyVoice.Size = new System.Drawing.Size(25, 18);
            this.labChageMoneyVoice.TabIndex = 25;
            this.toolTip1.SetToolTip(this.labChageMoneyVoice, "语音提示找零金额");
            this.labChageMoneyVoice.Visible = false;
            // 
            // labPayMoneyVoice
            // 
            this.labPayMoneyVoice.Image = global::DRADELIN.Properties.Resources.loudspeaker;
            this.labPayMoneyVoice.Location = new System.Drawing.Point(382, 143);
            this.labPayMoneyVoice.Name = "labPayMoneyVoice";
            this.labPayMoneyVoice.Size = new System.Drawing.Size(25, 18);
            this.labPayMoneyVoice.TabIndex = 24;
            this.toolTip1.SetToolTip(this.labPayMoneyVoice, "语音提示付款金额");
            this.labPayMoneyVoice.Visible = false;
            // 
            // ssaZl
            // 
            this.ssaZl.ArrayCount = 6;
            this.ssaZl.ColorBackground = System.Drawing.SystemColors.ControlLight;
            this.ssaZl.ColorDark = System.Drawing.SystemColors.ControlLight;
            this.ssaZl.ColorLight = System.Drawing.Color.Blue;
            this.ssaZl.DecimalShow = true;
            this.ssaZl.ElementPadding = new System.Windows.Forms.Padding(4);
            this.ssaZl.ElementWidth = 10;
            this.ssaZl.ItalicFactor = 0F;
            this.ssaZl.Location = new System.Drawing.Point(453, 123);
            this.ssaZl.Name = "ssaZl";
            this.ssaZl.Size = new System.Drawing.Size(213, 99);
            this.ssaZl.TabIndex = 23;
            this.ssaZl.TabStop = false;
            this.ssaZl.Value = "0";
            // 
            // ssaFk
            // 
            this.ssaFk.ArrayCount = 8;
            this.ssaFk.ColorBackground = System.Drawing.SystemColors.ControlLight;
            this.ssaFk.ColorDark = System.Drawing.SystemColors.ControlLight;
            this.ssaFk.ColorLight = System.Drawing.Color.Red;
            this.ssaFk.DecimalShow = true;
            this.ssaFk.ElementPadding = new System.Windows.Forms.Padding(4);
            this.ssaFk.ElementWidth = 10;
            this.ssaFk.ItalicFactor = 0F;
            this.ssaFk.Location = new System.Drawing.Point(125, 143);
            this.ssaFk.Name = "ssaFk";
            this.ssaFk.Size = new System.Drawing.Size(255, 79);
            this.ssaFk.TabIndex = 22;
            this.ssaFk.TabStop = false;
            this.ssaFk.Value = "0";
            // 
            // labAccountBalance
            // 
            this.labAccountBalance.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labAccountBalance.Location = new System.Drawing.Point(548, 69);
            this.labAccountBalance.Name = "labAccountBalance";
            this.labAccountBalance.Size = new System.Drawing.Size(89, 23);
            this.labAccountBalance.TabIndex = 5;
            this.labAccountBalance.Text = "0.00";
            this.labAccountBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labNewPoints
            // 
            this.labNewPoints.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNewPoints.Location = new System.Drawing.Point(548, 32);
            this.labNewPoints.Name = "labNewPoints";
            this.labNewPoints.Size = new System.Drawing.Size(89, 19);
            this.labNewPoints.TabIndex = 19;
            this.labNewPoints.Text = "0.00";
            this.labNewPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPointsAmount
            // 
            this.labPointsAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPointsAmount.Location = new System.Drawing.Point(125, 32);
            this.labPointsAmount.Name = "labPointsAmount";
            this.labPointsAmount.Size = new System.Drawing.Size(106, 19);
            this.labPointsAmount.TabIndex = 15;
            this.labPointsAmount.Text = "0.00";
            this.labPointsAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAccountMoney
            // 
            this.labAccountMoney.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labAccountMoney.Location = new System.Drawing.Point(125, 69);
            this.labAccountMoney.Name = "labAccountMoney";
            this.labAccountMoney.Size = new System.Drawing.Size(106, 23);
            this.labAccountMoney.TabIndex = 1;
            this.labAccountMoney.Text = "0.00";
            this.labAccountMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tPayCash
            // 
            this.tPayCash.AllowNull = false;
            this.tPayCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tPayCash.ChageEnterToTab = true;
            this.tPayCash.DataType = VELRODEX.Core.TextType.DecimalNull;
            this.tPayCash.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tPayCash.ForeColor = System.Drawing.Color.Blue;
            this.tPayCash.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.tPayCash.Location = new System.Drawing.Point(125, 105);
            this.tPayCash.MaxLength = 50;
            this.tPayCash.Name = "tPayCash";
            this.tPayCash.Size = new System.Drawing.Size(106, 30);
            this.tPayCash.TabIndex = 8;
            this.tPayCash.Text = "0";
            this.tPayCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tPayCash.DoubleClick += new System.EventHandler(this.butPayAll_Click);
            // 
            // tPayCard
            // 
            this.tPayCard.AllowNull = false;
            this.tPayCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tPayCard.ChageEnterToTab = true;
            this.tPayCard.DataType = VELRODEX.Core.TextType.DecimalNull;
            this.tPayCard.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tPayCard.ForeColor = System.Drawing.Color.Blue;
            this.tPayCard.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.tPayCard.Location = new System.Drawing.Point(347, 105);
            this.tPayCard.MaxLength = 50;
            this.tPayCard.Name = "tPayCard";
            this.tPayCard.Size = new System.Drawing.Size(94, 30);
            this.tPayCard.TabIndex = 10;
            this.tPayCard.Text = "0";
            this.tPayCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tPayCard.DoubleClick += new System.EventHandler(this.butPayAll_Click);
            // 
            // labCard
            // 
            this.labCard.AutoSize = true;
            this.labCard.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCard.Location = new System.Drawing.Point(274, 110);
            this.labCard.Name = "labCard";
            this.labCard.Size = new System.Drawing.Size(72, 20);
            this.labCard.TabIndex = 9;
            this.labCard.Text = "刷卡：";
            this.labCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPrintBill
            // 
            this.chkPrintBill.AutoSize = true;
            this.chkPrintBill.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPrintBill.ForeColor = System.Drawing.Color.Red;
            this.chkPrintBill.Location = new System.Drawing.Point(203, -2);
            this.chkPrintBill.Name = "chkPrintBill";
            this.chkPrintBill.Size = new System.Drawing.Size(112, 24);
            this.chkPrintBill.TabIndex = 21;
            this.chkPrintBill.Text = "打印小票";
            this.chkPrintBill.UseVisualStyleBackColor = true;
            this.chkPrintBill.CheckedChanged += new System.EventHandler(this.chkPayMoney_CheckedChanged);
            // 
            // chkPayMoney
            // 
            this.chkPayMoney.AutoSize = true;
            this.chkPayMoney.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPayMoney.ForeColor = System.Drawing.Color.Red;
            this.chkPayMoney.Location = new System.Drawing.Point(24, -2);
            this.chkPayMoney.Name = "chkPayMoney";
            this.chkPayMoney.Size = new System.Drawing.Size(123, 24);
            this.chkPayMoney.TabIndex = 20;
            this.chkPayMoney.Text = "付款/结账";
            this.chkPayMoney.UseVisualStyleBackColor = true;
            this.chkPayMoney.CheckedChanged += new System.EventHandler(this.chkPayMoney_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(258, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 16);
            this.label20.TabIndex = 16;
            this.label20.Text = "本次积分：";
            // 
            // tActPoints
            // 
            this.tActPoints.AllowNull = false;
            this.tActPoints.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tActPoints.ChageEnterToTab = true;
            this.tActPoints.DataType = VELRODEX.Core.TextType.IntNull;
            this.tActPoints.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tActPoints.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
            this.tActPoints.Location = new System.Drawing.Point(347, 28);
            this.tActPoints.MaxLength = 50;
            this.tActPoints.Name = "tActPoints";
            this.tActPoints.Size = new System.Drawing.Size(94, 26);
            this.tActPoints.TabIndex = 17;
            this.tActPoints.Text = "0";
            this.tActPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tActPoints.TextChanged += new System.EventHandler(this.tActPoints_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(477, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 20);
            this.label17.TabIndex = 4;
            this.label17.Text = "余额：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(51, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "原积分：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(9, 70);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(114, 20);
            this.label15.TabIndex = 0;
            this.label15.Text = "会员账户：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(477, 33);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(72, 16);
            this.label22.TabIndex = 18;
            this.label22.Text = "现积分：";
            // 
            // labCash
            // 
            this.labCash.AutoSize = true;
            this.labCash.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCash.Location = new System.Drawing.Point(51, 110);
            this.labCash.Name = "labCash";
            this.labCash.Size = new System.Drawing.Size(72, 20);
            this.labCash.TabIndex = 7;
            this.labCash.Text = "现金：";
            this.labCash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tAccountMinus
            // 
            this.tAccountMinus.AllowNull = false;
            this.tAccountMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tAccountMinus.ChageEnterToTab = true;
            this.tAccountMinus.DataType = VELRODEX.Core.TextType.DecimalNull;
            this.tAccountMinus.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tAccountMinus.ForeColor = System.Drawing.Color.Blue;
            this.tAccountMinus.HotKey = System.Windows.Forms.Keys.None;
            this.tAccountMinus.Location = new System.Drawing.Point(347, 65);
            this.tAccountMinus.MaxLength = 50;
            this.tAccountMinus.Name = "tAccountMinus";
            this.tAccountMinus.Size = new System.Drawing.Size(94, 30);
            this.tAccountMinus.TabIndex = 3;
            this.tAccountMinus.Text = "0";
            this.tAccountMinus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tAccountMinus.DoubleClick += new System.EventHandler(this.butPayAll_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(274, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "扣款：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(391, 170);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 20);
            this.label12.TabIndex = 6;
            this.label12.Text = "找零：";
            // 
            // labPayAmount
            // 
            this.labPayAmount.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPayAmount.ForeColor = System.Drawing.Color.Blue;
            this.labPayAmount.Location = new System.Drawing.Point(153, 170);
            this.labPayAmount.Name = "labPayAmount";
            this.labPayAmount.Size = new System.Drawing.Size(106, 23);
            this.labPayAmount.TabIndex = 12;
            this.labPayAmount.Text = "0.00";
            this.labPayAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labGiveChange
            // 
            this.labGiveChange.AutoSize = true;
            this.labGiveChange.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labGiveChange.ForeColor = System.Drawing.Color.Red;
            this.labGiveChange.Location = new System.Drawing.Point(499, 171);
            this.labGiveChange.Name = "labGiveChange";
            this.labGiveChange.Size = new System.Drawing.Size(53, 20);
            this.labGiveChange.TabIndex = 13;
            this.labGiveChange.Text = "0.00";
            this.labGiveChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(9, 173);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(114, 20);
            this.label18.TabIndex = 11;
            this.label18.Text = "付款合计：";
            // 
            // UCPaySaleOrderMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCPaySaleOrderMoney";
            this.Size = new System.Drawing.Size(714, 266);
            this.Load += new System.EventHandler(this.UCPaySaleOrderMoney_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label17;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labAccountBalance;
        private System.Windows.Forms.Label label15;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labAccountMoney;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tAccountMinus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labPayAmount;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labGiveChange;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tActPoints;
        private System.Windows.Forms.Label label8;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labPointsAmount;
        private System.Windows.Forms.Label label22;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labNewPoints;
        private System.Windows.Forms.ToolTip toolTip1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPayCash;
        private System.Windows.Forms.Label labCash;
        private System.Windows.Forms.CheckBox chkPayMoney;
        private System.Windows.Forms.CheckBox chkPrintBill;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPayCard;
        private System.Windows.Forms.Label labCard;
        private VELRODEX.Core.ControlLib.LightNumber.SevenSegmentArray ssaZl;
        private VELRODEX.Core.ControlLib.LightNumber.SevenSegmentArray ssaFk;
        private System.Windows.Forms.Label labPayMoneyVoice;
        private System.Windows.Forms.Label labChageMoneyVoice;
    }
}
