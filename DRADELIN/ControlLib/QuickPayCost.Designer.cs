namespace DRADELIN.ControlLib
{
    partial class QuickPayCost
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPayType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tPayMoney = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbPayCostPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.datPayCostDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.chkPayCost = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbPayType);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tPayMoney);
            this.groupBox1.Controls.Add(this.cbPayCostPsn);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.datPayCostDate);
            this.groupBox1.Controls.Add(this.chkPayCost);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 83);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(469, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "元";
            // 
            // cbPayType
            // 
            this.cbPayType.AllowNull = false;
            this.cbPayType.BackColor = System.Drawing.Color.FromArgb(255, 230, 230);
            this.cbPayType.DisplayMember = "FName";
            this.cbPayType.FormattingEnabled = true;
            this.cbPayType.Location = new System.Drawing.Point(75, 53);
            this.cbPayType.Name = "cbPayType";
            this.cbPayType.ReadOnly = false;
            this.cbPayType.Size = new System.Drawing.Size(145, 20);
            this.cbPayType.TabIndex = 6;
            this.cbPayType.ValueMember = "ID";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "付款类型：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(309, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "费用总额：";
            // 
            // tPayMoney
            // 
            this.tPayMoney.AllowNull = false;
            this.tPayMoney.BackColor = System.Drawing.Color.FromArgb(255, 230, 230);
            this.tPayMoney.ChageEnterToTab = true;
            this.tPayMoney.DataType = VELRODEX.Core.TextType.Money;
            this.tPayMoney.Location = new System.Drawing.Point(377, 53);
            this.tPayMoney.MaxLength = 50;
            this.tPayMoney.Name = "tPayMoney";
            this.tPayMoney.Size = new System.Drawing.Size(86, 21);
            this.tPayMoney.TabIndex = 8;
            this.tPayMoney.Text = "0";
            this.tPayMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbPayCostPsn
            // 
            this.cbPayCostPsn.AllowNull = false;
            this.cbPayCostPsn.BackColor = System.Drawing.Color.FromArgb(255, 230, 230);
            this.cbPayCostPsn.DisplayMember = "FName";
            this.cbPayCostPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayCostPsn.FormattingEnabled = true;
            this.cbPayCostPsn.Location = new System.Drawing.Point(75, 20);
            this.cbPayCostPsn.Name = "cbPayCostPsn";
            this.cbPayCostPsn.ReadOnly = false;
            this.cbPayCostPsn.Size = new System.Drawing.Size(145, 20);
            this.cbPayCostPsn.TabIndex = 2;
            this.cbPayCostPsn.ValueMember = "ID";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(19, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "付款人：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(309, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "付款日期：";
            // 
            // datPayCostDate
            // 
            this.datPayCostDate.Location = new System.Drawing.Point(377, 20);
            this.datPayCostDate.Name = "datPayCostDate";
            this.datPayCostDate.Size = new System.Drawing.Size(108, 21);
            this.datPayCostDate.TabIndex = 4;
            // 
            // chkPayCost
            // 
            this.chkPayCost.AutoSize = true;
            this.chkPayCost.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPayCost.ForeColor = System.Drawing.Color.Red;
            this.chkPayCost.Location = new System.Drawing.Point(26, 0);
            this.chkPayCost.Name = "chkPayCost";
            this.chkPayCost.Size = new System.Drawing.Size(50, 16);
            this.chkPayCost.TabIndex = 0;
            this.chkPayCost.Text = "付款";
            this.chkPayCost.UseVisualStyleBackColor = true;
            this.chkPayCost.CheckedChanged += new System.EventHandler(this.chkPayCost_CheckedChanged);
            // 
            // QuickPayCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "QuickPayCost";
            this.Size = new System.Drawing.Size(516, 89);
            this.Load += new System.EventHandler(this.QuickPayCost_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkPayCost;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datPayCostDate;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbPayCostPsn;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPayMoney;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbPayType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
    }
}
