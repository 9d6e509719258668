namespace DRADELIN.CommonData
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labAddDate = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkLock = new System.Windows.Forms.CheckBox();
            this.tName = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labIsSystem = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(315, 172);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 10;
            this.labAddDate.Text = "添加日期";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(244, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "添加日期：";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(120, 172);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(41, 12);
            this.labAddPsn.TabIndex = 8;
            this.labAddPsn.Text = "添加人";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "添加人：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.String;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(83, 53);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(284, 90);
            this.tRemark.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(36, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "备注：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "名称：";
            // 
            // chkLock
            // 
            this.chkLock.AutoSize = true;
            this.chkLock.Location = new System.Drawing.Point(319, 25);
            this.chkLock.Name = "chkLock";
            this.chkLock.Size = new System.Drawing.Size(48, 16);
            this.chkLock.TabIndex = 5;
            this.chkLock.Text = "停用";
            this.chkLock.UseVisualStyleBackColor = true;
            // 
            // tName
            // 
            this.tName.AllowNull = false;
            this.tName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tName.ChageEnterToTab = true;
            this.tName.DataType = VELRODEX.Core.TextType.String;
            this.tName.HotKey = System.Windows.Forms.Keys.None;
            this.tName.Location = new System.Drawing.Point(83, 22);
            this.tName.MaxLength = 50;
            this.tName.Name = "tName";
            this.tName.Size = new System.Drawing.Size(167, 21);
            this.tName.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toptoolStrip);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(414, 48);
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
            this.butDel,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(414, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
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
            // butDel
            // 
            this.butDel.HotKey = System.Windows.Forms.Keys.F4;
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 45);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDel.ToolTipText = "删除【F4】";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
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
            this.panel1.Controls.Add(this.labIsSystem);
            this.panel1.Controls.Add(this.labAddDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tName);
            this.panel1.Controls.Add(this.labAddPsn);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.chkLock);
            this.panel1.Controls.Add(this.tRemark);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 206);
            this.panel1.TabIndex = 4;
            // 
            // labIsSystem
            // 
            this.labIsSystem.AutoSize = true;
            this.labIsSystem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labIsSystem.ForeColor = System.Drawing.Color.Red;
            this.labIsSystem.Location = new System.Drawing.Point(256, 27);
            this.labIsSystem.Name = "labIsSystem";
            this.labIsSystem.Size = new System.Drawing.Size(53, 12);
            this.labIsSystem.TabIndex = 11;
            this.labIsSystem.Text = "系统数据";
            // 
            // Modify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 254);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Modify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增信息";
            this.Load += new System.EventHandler(this.CommonDataModify_Load);
            this.panel3.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkLock;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tName;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labAddDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Label labIsSystem;

    }
}
