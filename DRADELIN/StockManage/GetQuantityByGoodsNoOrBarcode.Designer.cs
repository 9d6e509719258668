namespace DRADELIN.StockManage
{
    partial class GetQuantityByGoodsNoOrBarcode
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.findGoods = new DRADELIN.ControlLib.FindGoods();
            this.label3 = new System.Windows.Forms.Label();
            this.cbGoodsQuality = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.labGoodsQuality = new System.Windows.Forms.Label();
            this.labStock = new System.Windows.Forms.Label();
            this.labActDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toptoolStrip);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(348, 48);
            this.panel3.TabIndex = 3;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(348, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butExit
            // 
            this.butExit.Image = DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.findGoods);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbGoodsQuality);
            this.panel1.Controls.Add(this.labGoodsQuality);
            this.panel1.Controls.Add(this.labStock);
            this.panel1.Controls.Add(this.labActDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 140);
            this.panel1.TabIndex = 0;
            // 
            // findGoods
            // 
            this.findGoods.AllowNull = true;
            this.findGoods.Location = new System.Drawing.Point(130, 101);
            this.findGoods.Name = "findGoods";
            this.findGoods.ReadOnly = false;
            this.findGoods.Size = new System.Drawing.Size(193, 20);
            this.findGoods.TabIndex = 7;
            this.findGoods.Value = -100;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "物品编号或条码：";
            // 
            // cbGoodsQuality
            // 
            this.cbGoodsQuality.AllowNull = false;
            this.cbGoodsQuality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbGoodsQuality.DisplayMember = "Name";
            this.cbGoodsQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGoodsQuality.FormattingEnabled = true;
            this.cbGoodsQuality.Location = new System.Drawing.Point(129, 71);
            this.cbGoodsQuality.Name = "cbGoodsQuality";
            this.cbGoodsQuality.ReadOnly = false;
            this.cbGoodsQuality.Size = new System.Drawing.Size(168, 20);
            this.cbGoodsQuality.TabIndex = 5;
            this.cbGoodsQuality.ValueMember = "ID";
            // 
            // labGoodsQuality
            // 
            this.labGoodsQuality.AutoSize = true;
            this.labGoodsQuality.Location = new System.Drawing.Point(86, 75);
            this.labGoodsQuality.Name = "labGoodsQuality";
            this.labGoodsQuality.Size = new System.Drawing.Size(41, 12);
            this.labGoodsQuality.TabIndex = 4;
            this.labGoodsQuality.Text = "质量：";
            // 
            // labStock
            // 
            this.labStock.AutoSize = true;
            this.labStock.Location = new System.Drawing.Point(133, 19);
            this.labStock.Name = "labStock";
            this.labStock.Size = new System.Drawing.Size(29, 12);
            this.labStock.TabIndex = 1;
            this.labStock.Text = "仓库";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(131, 45);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(29, 12);
            this.labActDate.TabIndex = 3;
            this.labActDate.Text = "日期";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(86, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "日期：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(86, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "仓库：";
            // 
            // GetQuantityByGoodsNoOrBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 188);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "GetQuantityByGoodsNoOrBarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "物品编号或条码输入";
            this.Load += new System.EventHandler(this.GetQuantityByGoodsNoOrBarcode_Load);
            this.panel3.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Label labStock;
        private System.Windows.Forms.Label labActDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbGoodsQuality;
        private System.Windows.Forms.Label labGoodsQuality;
        private DRADELIN.ControlLib.FindGoods findGoods;
        private System.Windows.Forms.Label label3;
    }
}
