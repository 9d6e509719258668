namespace DRADELIN.ControlLib
{
    partial class AutoInOutStock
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
            this.cbStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbGoodsQuality = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.labGoodsQuality = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAutoInOutStock = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = false;
            this.cbStock.BackColor = System.Drawing.Color.FromArgb(255, 230, 230);
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new System.Drawing.Point(65, 23);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new System.Drawing.Size(185, 20);
            this.cbStock.TabIndex = 2;
            this.cbStock.ValueMember = "ID";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "仓库：";
            // 
            // cbGoodsQuality
            // 
            this.cbGoodsQuality.AllowNull = false;
            this.cbGoodsQuality.BackColor = System.Drawing.Color.FromArgb(255, 230, 230);
            this.cbGoodsQuality.DisplayMember = "Name";
            this.cbGoodsQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGoodsQuality.FormattingEnabled = true;
            this.cbGoodsQuality.Location = new System.Drawing.Point(316, 23);
            this.cbGoodsQuality.Name = "cbGoodsQuality";
            this.cbGoodsQuality.ReadOnly = false;
            this.cbGoodsQuality.Size = new System.Drawing.Size(102, 20);
            this.cbGoodsQuality.TabIndex = 4;
            this.cbGoodsQuality.ValueMember = "ID";
            // 
            // labGoodsQuality
            // 
            this.labGoodsQuality.AutoSize = true;
            this.labGoodsQuality.Location = new System.Drawing.Point(271, 27);
            this.labGoodsQuality.Name = "labGoodsQuality";
            this.labGoodsQuality.Size = new System.Drawing.Size(41, 12);
            this.labGoodsQuality.TabIndex = 3;
            this.labGoodsQuality.Text = "质量：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAutoInOutStock);
            this.groupBox1.Controls.Add(this.cbStock);
            this.groupBox1.Controls.Add(this.cbGoodsQuality);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.labGoodsQuality);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(436, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // chkAutoInOutStock
            // 
            this.chkAutoInOutStock.AutoSize = true;
            this.chkAutoInOutStock.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAutoInOutStock.ForeColor = System.Drawing.Color.Red;
            this.chkAutoInOutStock.Location = new System.Drawing.Point(22, 0);
            this.chkAutoInOutStock.Name = "chkAutoInOutStock";
            this.chkAutoInOutStock.Size = new System.Drawing.Size(50, 16);
            this.chkAutoInOutStock.TabIndex = 0;
            this.chkAutoInOutStock.Text = "直接";
            this.chkAutoInOutStock.UseVisualStyleBackColor = true;
            this.chkAutoInOutStock.CheckedChanged += new System.EventHandler(this.chkAutoInOutStock_CheckedChanged);
            // 
            // AutoInOutStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "AutoInOutStock";
            this.Size = new System.Drawing.Size(443, 62);
            this.Load += new System.EventHandler(this.AutoInOutStock_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbStock;
        private System.Windows.Forms.Label label15;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbGoodsQuality;
        private System.Windows.Forms.Label labGoodsQuality;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkAutoInOutStock;
    }
}
