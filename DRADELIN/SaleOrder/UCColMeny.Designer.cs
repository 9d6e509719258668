namespace DRADELIN.SaleOrder
{
    partial class UCColMeny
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labPriceAmount = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.labDiscountPrice = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.tDiscountRate = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tPremiumMoney = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tFinalMoney = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(35, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "原价合计：";
            // 
            // labPriceAmount
            // 
            this.labPriceAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPriceAmount.Location = new System.Drawing.Point(125, 26);
            this.labPriceAmount.Name = "labPriceAmount";
            this.labPriceAmount.Size = new System.Drawing.Size(150, 23);
            this.labPriceAmount.TabIndex = 1;
            this.labPriceAmount.Text = "0";
            this.labPriceAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(35, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "折后金额：";
            // 
            // labDiscountPrice
            // 
            this.labDiscountPrice.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labDiscountPrice.Location = new System.Drawing.Point(125, 61);
            this.labDiscountPrice.Name = "labDiscountPrice";
            this.labDiscountPrice.Size = new System.Drawing.Size(150, 23);
            this.labDiscountPrice.TabIndex = 3;
            this.labDiscountPrice.Text = "0";
            this.labDiscountPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(11, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "整单折扣(%)：";
            // 
            // tDiscountRate
            // 
            this.tDiscountRate.AllowNull = false;
            this.tDiscountRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tDiscountRate.ChageEnterToTab = true;
            this.tDiscountRate.DataType = VELRODEX.Core.TextType.Rate;
            this.tDiscountRate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tDiscountRate.Location = new System.Drawing.Point(125, 95);
            this.tDiscountRate.MaxLength = 50;
            this.tDiscountRate.Name = "tDiscountRate";
            this.tDiscountRate.Size = new System.Drawing.Size(150, 26);
            this.tDiscountRate.TabIndex = 5;
            this.tDiscountRate.Text = "0";
            this.tDiscountRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(35, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "优惠金额：";
            // 
            // tPremiumMoney
            // 
            this.tPremiumMoney.AllowNull = false;
            this.tPremiumMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tPremiumMoney.ChageEnterToTab = true;
            this.tPremiumMoney.DataType = VELRODEX.Core.TextType.Money;
            this.tPremiumMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tPremiumMoney.Location = new System.Drawing.Point(125, 130);
            this.tPremiumMoney.MaxLength = 50;
            this.tPremiumMoney.Name = "tPremiumMoney";
            this.tPremiumMoney.Size = new System.Drawing.Size(150, 26);
            this.tPremiumMoney.TabIndex = 7;
            this.tPremiumMoney.Text = "0";
            this.tPremiumMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(9, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "应收金额：";
            // 
            // tFinalMoney
            // 
            this.tFinalMoney.AllowNull = false;
            this.tFinalMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tFinalMoney.ChageEnterToTab = true;
            this.tFinalMoney.DataType = VELRODEX.Core.TextType.Money;
            this.tFinalMoney.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tFinalMoney.ForeColor = System.Drawing.Color.Blue;
            this.tFinalMoney.Location = new System.Drawing.Point(125, 175);
            this.tFinalMoney.MaxLength = 50;
            this.tFinalMoney.Name = "tFinalMoney";
            this.tFinalMoney.Size = new System.Drawing.Size(150, 30);
            this.tFinalMoney.TabIndex = 9;
            this.tFinalMoney.Text = "0";
            this.tFinalMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labPriceAmount);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labDiscountPrice);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tDiscountRate);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tPremiumMoney);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tFinalMoney);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(327, 247);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "金额";
            // 
            // UCColMeny
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCColMeny";
            this.Size = new System.Drawing.Size(327, 247);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labPriceAmount;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labDiscountPrice;
        private System.Windows.Forms.Label label3;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tDiscountRate;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPremiumMoney;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tFinalMoney;
    }
}
