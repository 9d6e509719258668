namespace DRADELIN.Member
{
    partial class PointRule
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.tAddMoney = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tAddPoints = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tMinusMoney = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tMinusPoints = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkAllowF = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(405, 48);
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
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(405, 48);
            this.toptoolStrip.TabIndex = 0;
            this.toptoolStrip.Text = "toolScriptOperation1";
            // 
            // butOk
            // 
            this.butOk.AutoSize = false;
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 47);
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
            this.butExit.AutoSize = false;
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 47);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // tAddMoney
            // 
            this.tAddMoney.AllowNull = false;
            this.tAddMoney.BackColor = System.Drawing.Color.FromArgb(255, 230, 230);
            this.tAddMoney.ChageEnterToTab = true;
            this.tAddMoney.DataType = VELRODEX.Core.TextType.Decimal;
            this.tAddMoney.HotKey = System.Windows.Forms.Keys.None;
            this.tAddMoney.Location = new System.Drawing.Point(110, 73);
            this.tAddMoney.MaxLength = 50;
            this.tAddMoney.Name = "tAddMoney";
            this.tAddMoney.Size = new System.Drawing.Size(73, 21);
            this.tAddMoney.TabIndex = 1;
            this.tAddMoney.Text = "0";
            this.tAddMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(63, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "每消费";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(189, 77);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "元，积";
            // 
            // tAddPoints
            // 
            this.tAddPoints.AllowNull = false;
            this.tAddPoints.BackColor = System.Drawing.Color.FromArgb(255, 230, 230);
            this.tAddPoints.ChageEnterToTab = true;
            this.tAddPoints.DataType = VELRODEX.Core.TextType.Decimal;
            this.tAddPoints.HotKey = System.Windows.Forms.Keys.None;
            this.tAddPoints.Location = new System.Drawing.Point(236, 73);
            this.tAddPoints.MaxLength = 50;
            this.tAddPoints.Name = "tAddPoints";
            this.tAddPoints.Size = new System.Drawing.Size(73, 21);
            this.tAddPoints.TabIndex = 3;
            this.tAddPoints.Text = "0";
            this.tAddPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(315, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "分";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "每优惠";
            // 
            // tMinusMoney
            // 
            this.tMinusMoney.AllowNull = false;
            this.tMinusMoney.BackColor = System.Drawing.Color.FromArgb(255, 230, 230);
            this.tMinusMoney.ChageEnterToTab = true;
            this.tMinusMoney.DataType = VELRODEX.Core.TextType.Decimal;
            this.tMinusMoney.HotKey = System.Windows.Forms.Keys.None;
            this.tMinusMoney.Location = new System.Drawing.Point(110, 125);
            this.tMinusMoney.MaxLength = 50;
            this.tMinusMoney.Name = "tMinusMoney";
            this.tMinusMoney.Size = new System.Drawing.Size(73, 21);
            this.tMinusMoney.TabIndex = 6;
            this.tMinusMoney.Text = "0";
            this.tMinusMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tMinusPoints
            // 
            this.tMinusPoints.AllowNull = false;
            this.tMinusPoints.BackColor = System.Drawing.Color.FromArgb(255, 230, 230);
            this.tMinusPoints.ChageEnterToTab = true;
            this.tMinusPoints.DataType = VELRODEX.Core.TextType.Decimal;
            this.tMinusPoints.HotKey = System.Windows.Forms.Keys.None;
            this.tMinusPoints.Location = new System.Drawing.Point(236, 125);
            this.tMinusPoints.MaxLength = 50;
            this.tMinusPoints.Name = "tMinusPoints";
            this.tMinusPoints.Size = new System.Drawing.Size(73, 21);
            this.tMinusPoints.TabIndex = 8;
            this.tMinusPoints.Text = "0";
            this.tMinusPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(189, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "元，减";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(315, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "分";
            // 
            // chkAllowF
            // 
            this.chkAllowF.AutoSize = true;
            this.chkAllowF.Checked = true;
            this.chkAllowF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllowF.Location = new System.Drawing.Point(110, 175);
            this.chkAllowF.Name = "chkAllowF";
            this.chkAllowF.Size = new System.Drawing.Size(168, 16);
            this.chkAllowF.TabIndex = 10;
            this.chkAllowF.Text = "允许单张销售单积分为负数";
            this.chkAllowF.UseVisualStyleBackColor = true;
            // 
            // PointRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 224);
            this.Controls.Add(this.chkAllowF);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tMinusPoints);
            this.Controls.Add(this.tAddPoints);
            this.Controls.Add(this.tMinusMoney);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tAddMoney);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PointRule";
            this.Text = "消费积分规则设置";
            this.Load += new System.EventHandler(this.PointRule_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tAddMoney;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label20;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tAddPoints;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tMinusMoney;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tMinusPoints;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkAllowF;
    }
}
