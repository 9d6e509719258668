using VELRODEX.Core.ControlLib.PictureBox;
namespace DRADELIN.Picture
{
    partial class ViewPicture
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butUpPicture = new System.Windows.Forms.Button();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.labAddDate = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.picBox = new VELRODEX.Core.ControlLib.PictureBox.BossPictureBox();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 45);
            this.panel1.TabIndex = 1;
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
            this.toptoolStrip.Size = new System.Drawing.Size(772, 45);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 42);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOk.ToolTipText = "确定【F10】";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
            // 
            // butDel
            // 
            this.butDel.HotKey = System.Windows.Forms.Keys.F4;
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 42);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDel.ToolTipText = "删除【F4】";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 45);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 42);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butUpPicture);
            this.panel2.Controls.Add(this.tRemark);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.labAddDate);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.labAddPsn);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(772, 545);
            this.panel2.TabIndex = 0;
            // 
            // butUpPicture
            // 
            this.butUpPicture.Location = new System.Drawing.Point(571, 422);
            this.butUpPicture.Name = "butUpPicture";
            this.butUpPicture.Size = new System.Drawing.Size(75, 23);
            this.butUpPicture.TabIndex = 54;
            this.butUpPicture.Text = "上传图片";
            this.butUpPicture.UseVisualStyleBackColor = true;
            this.butUpPicture.Click += new System.EventHandler(this.butUpPicture_Click);
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.English;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(58, 454);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(683, 52);
            this.tRemark.TabIndex = 51;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 455);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 52;
            this.label10.Text = "备注：";
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(548, 522);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 50;
            this.labAddDate.Text = "添加日期";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(477, 522);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 49;
            this.label24.Text = "添加日期：";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(232, 522);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(41, 12);
            this.labAddPsn.TabIndex = 48;
            this.labAddPsn.Text = "添加人";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(172, 522);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 47;
            this.label25.Text = "添加人：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.picBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(735, 406);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "图片";
            // 
            // picBox
            // 
            this.picBox.EnableDrag = true;
            this.picBox.ImageLocation = "";
            this.picBox.Location = new System.Drawing.Point(7, 17);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(722, 379);
            this.picBox.TabIndex = 0;
            this.picBox.Text = "bossPictureBox1";
            // 
            // ViewPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 590);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ViewPicture";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加图片";
            this.Load += new System.EventHandler(this.ViewPicture_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Label labAddDate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label label25;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button butUpPicture;
        private VELRODEX.Core.ControlLib.PictureBox.BossPictureBox picBox;
    }
}
