namespace DRADELIN.SystemSet
{
    partial class ClearBills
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkDelGoods = new System.Windows.Forms.CheckBox();
            this.chkDelProviders = new System.Windows.Forms.CheckBox();
            this.chkDelMembers = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDelListWidthConfig = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel3.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toptoolStrip);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(546, 48);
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
            this.butOk,
            this.toolStripSeparator1,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(546, 48);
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
            this.butOk.ToolTipText = "确定【F10】";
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
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(546, 227);
            this.panel1.TabIndex = 0;
            // 
            // chkDelGoods
            // 
            this.chkDelGoods.AutoSize = true;
            this.chkDelGoods.Location = new System.Drawing.Point(279, 35);
            this.chkDelGoods.Name = "chkDelGoods";
            this.chkDelGoods.Size = new System.Drawing.Size(72, 16);
            this.chkDelGoods.TabIndex = 3;
            this.chkDelGoods.Text = "物品信息";
            this.chkDelGoods.UseVisualStyleBackColor = true;
            // 
            // chkDelProviders
            // 
            this.chkDelProviders.AutoSize = true;
            this.chkDelProviders.Location = new System.Drawing.Point(51, 89);
            this.chkDelProviders.Name = "chkDelProviders";
            this.chkDelProviders.Size = new System.Drawing.Size(84, 16);
            this.chkDelProviders.TabIndex = 2;
            this.chkDelProviders.Text = "供应商信息";
            this.chkDelProviders.UseVisualStyleBackColor = true;
            // 
            // chkDelMembers
            // 
            this.chkDelMembers.AutoSize = true;
            this.chkDelMembers.Location = new System.Drawing.Point(51, 35);
            this.chkDelMembers.Name = "chkDelMembers";
            this.chkDelMembers.Size = new System.Drawing.Size(72, 16);
            this.chkDelMembers.TabIndex = 1;
            this.chkDelMembers.Text = "会员信息";
            this.chkDelMembers.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(55, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(437, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "此功能将彻底删除：进货、销售、仓储管理相关单据。请在确认前做好数据备份。";
            // 
            // chkDelListWidthConfig
            // 
            this.chkDelListWidthConfig.AutoSize = true;
            this.chkDelListWidthConfig.Location = new System.Drawing.Point(279, 89);
            this.chkDelListWidthConfig.Name = "chkDelListWidthConfig";
            this.chkDelListWidthConfig.Size = new System.Drawing.Size(72, 16);
            this.chkDelListWidthConfig.TabIndex = 1;
            this.chkDelListWidthConfig.Text = "列宽设置";
            this.chkDelListWidthConfig.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkDelMembers);
            this.groupBox1.Controls.Add(this.chkDelGoods);
            this.groupBox1.Controls.Add(this.chkDelListWidthConfig);
            this.groupBox1.Controls.Add(this.chkDelProviders);
            this.groupBox1.Location = new System.Drawing.Point(57, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(435, 137);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "删除其他信息";
            // 
            // ClearBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 275);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ClearBills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "清除单据";
            this.Load += new System.EventHandler(this.ClearBills_Load);
            this.panel3.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkDelMembers;
        private System.Windows.Forms.CheckBox chkDelProviders;
        private System.Windows.Forms.CheckBox chkDelGoods;
        private System.Windows.Forms.CheckBox chkDelListWidthConfig;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
