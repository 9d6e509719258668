namespace DRADELIN.SystemSet
{
    partial class DataBaseSetting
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.butBackDb = new System.Windows.Forms.Button();
            this.butRecoverDb = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tCheckPwd = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.butResetPwd = new System.Windows.Forms.Button();
            this.tOldPwd = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tNewPwd = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butChangePath = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labDBPath = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.panel3.Size = new System.Drawing.Size(648, 48);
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
            this.toptoolStrip.Size = new System.Drawing.Size(648, 48);
            this.toptoolStrip.TabIndex = 0;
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
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 286);
            this.panel1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.butBackDb);
            this.groupBox3.Controls.Add(this.butRecoverDb);
            this.groupBox3.Location = new System.Drawing.Point(49, 151);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(544, 118);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "备份/还原";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(48, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(467, 36);
            this.label5.TabIndex = 0;
            this.label5.Text = "1、为保障数据安全性和准确性，请您定期备份数据库。\r\n2、数据库还原后，数据库密码仍为现在的密码；\r\n   即当前密码为：999999，备份时密码为：666666，还原数据库后密码仍为：999999。";
            // 
            // butBackDb
            // 
            this.butBackDb.Location = new System.Drawing.Point(126, 73);
            this.butBackDb.Name = "butBackDb";
            this.butBackDb.Size = new System.Drawing.Size(109, 23);
            this.butBackDb.TabIndex = 1;
            this.butBackDb.Text = "备份数据库";
            this.butBackDb.UseVisualStyleBackColor = true;
            this.butBackDb.Click += new System.EventHandler(this.butBackDb_Click);
            // 
            // butRecoverDb
            // 
            this.butRecoverDb.Location = new System.Drawing.Point(326, 73);
            this.butRecoverDb.Name = "butRecoverDb";
            this.butRecoverDb.Size = new System.Drawing.Size(109, 23);
            this.butRecoverDb.TabIndex = 2;
            this.butRecoverDb.Text = "还原数据库";
            this.butRecoverDb.UseVisualStyleBackColor = true;
            this.butRecoverDb.Click += new System.EventHandler(this.butRecoverDb_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.tCheckPwd);
            this.groupBox2.Controls.Add(this.butResetPwd);
            this.groupBox2.Controls.Add(this.tOldPwd);
            this.groupBox2.Controls.Add(this.tNewPwd);
            this.groupBox2.Location = new System.Drawing.Point(49, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(544, 116);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "密码修改";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "数据库原密码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "新密码：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "确认密码：";
            // 
            // tCheckPwd
            // 
            this.tCheckPwd.AllowNull = false;
            this.tCheckPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tCheckPwd.ChageEnterToTab = true;
            this.tCheckPwd.DataType = VELRODEX.Core.TextType.Char;
            this.tCheckPwd.HotKey = System.Windows.Forms.Keys.None;
            this.tCheckPwd.Location = new System.Drawing.Point(118, 81);
            this.tCheckPwd.MaxLength = 50;
            this.tCheckPwd.Name = "tCheckPwd";
            this.tCheckPwd.PasswordChar = '*';
            this.tCheckPwd.Size = new System.Drawing.Size(189, 21);
            this.tCheckPwd.TabIndex = 5;
            // 
            // butResetPwd
            // 
            this.butResetPwd.Location = new System.Drawing.Point(385, 79);
            this.butResetPwd.Name = "butResetPwd";
            this.butResetPwd.Size = new System.Drawing.Size(109, 23);
            this.butResetPwd.TabIndex = 6;
            this.butResetPwd.Text = "更改密码";
            this.butResetPwd.UseVisualStyleBackColor = true;
            this.butResetPwd.Click += new System.EventHandler(this.butResetPwd_Click);
            // 
            // tOldPwd
            // 
            this.tOldPwd.AllowNull = false;
            this.tOldPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tOldPwd.ChageEnterToTab = true;
            this.tOldPwd.DataType = VELRODEX.Core.TextType.Char;
            this.tOldPwd.HotKey = System.Windows.Forms.Keys.None;
            this.tOldPwd.Location = new System.Drawing.Point(118, 17);
            this.tOldPwd.MaxLength = 50;
            this.tOldPwd.Name = "tOldPwd";
            this.tOldPwd.PasswordChar = '*';
            this.tOldPwd.Size = new System.Drawing.Size(189, 21);
            this.tOldPwd.TabIndex = 1;
            // 
            // tNewPwd
            // 
            this.tNewPwd.AllowNull = false;
            this.tNewPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tNewPwd.ChageEnterToTab = true;
            this.tNewPwd.DataType = VELRODEX.Core.TextType.Char;
            this.tNewPwd.HotKey = System.Windows.Forms.Keys.None;
            this.tNewPwd.Location = new System.Drawing.Point(118, 48);
            this.tNewPwd.MaxLength = 50;
            this.tNewPwd.Name = "tNewPwd";
            this.tNewPwd.PasswordChar = '*';
            this.tNewPwd.Size = new System.Drawing.Size(189, 21);
            this.tNewPwd.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.butChangePath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labDBPath);
            this.groupBox1.Location = new System.Drawing.Point(49, 289);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(544, 103);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "路径更改";
            // 
            // butChangePath
            // 
            this.butChangePath.Location = new System.Drawing.Point(385, 67);
            this.butChangePath.Name = "butChangePath";
            this.butChangePath.Size = new System.Drawing.Size(109, 23);
            this.butChangePath.TabIndex = 2;
            this.butChangePath.Text = "更改数据库路径";
            this.butChangePath.UseVisualStyleBackColor = true;
            this.butChangePath.Click += new System.EventHandler(this.butChangePath_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "数据库路径：";
            // 
            // labDBPath
            // 
            this.labDBPath.Location = new System.Drawing.Point(121, 17);
            this.labDBPath.Name = "labDBPath";
            this.labDBPath.Size = new System.Drawing.Size(399, 44);
            this.labDBPath.TabIndex = 1;
            this.labDBPath.Text = "数据库路径";
            // 
            // DataBaseSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 334);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DataBaseSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据库设置";
            this.Load += new System.EventHandler(this.DataBaseSetting_Load);
            this.panel3.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butChangePath;
        private System.Windows.Forms.Label label3;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNewPwd;
        private System.Windows.Forms.Button butRecoverDb;
        private System.Windows.Forms.Button butBackDb;
        private System.Windows.Forms.Button butResetPwd;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tCheckPwd;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tOldPwd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labDBPath;
        private System.Windows.Forms.Label label5;
    }
}
