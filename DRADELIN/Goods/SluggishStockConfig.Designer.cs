namespace DRADELIN.Goods
{
    partial class SluggishStockConfig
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
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tDays = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tQuantity = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 48);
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
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(300, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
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
            this.panel2.Controls.Add(this.tDays);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tQuantity);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 82);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "滞销天数：";
            // 
            // tDays
            // 
            this.tDays.AllowNull = false;
            this.tDays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tDays.ChageEnterToTab = true;
            this.tDays.DataType = VELRODEX.Core.TextType.PositiveInt;
            this.tDays.Location = new System.Drawing.Point(90, 14);
            this.tDays.MaxLength = 5;
            this.tDays.Name = "tDays";
            this.tDays.Size = new System.Drawing.Size(190, 21);
            this.tDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tDays.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "出库不超过：";
            // 
            // tQuantity
            // 
            this.tQuantity.AllowNull = false;
            this.tQuantity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tQuantity.ChageEnterToTab = true;
            this.tQuantity.DataType = VELRODEX.Core.TextType.NonNegativeDecimal;
            this.tQuantity.Location = new System.Drawing.Point(90, 42);
            this.tQuantity.MaxLength = 10;
            this.tQuantity.Name = "tQuantity";
            this.tQuantity.Size = new System.Drawing.Size(190, 21);
            this.tQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tQuantity.TabIndex = 3;
            // 
            // SluggishStockConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SluggishStockConfig";
            this.Text = "滞销库存分析设置";
            this.Load += new System.EventHandler(this.SluggishStockConfig_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tDays;
        private System.Windows.Forms.Label label1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tQuantity;
        private System.Windows.Forms.Label label2;
    }
}
