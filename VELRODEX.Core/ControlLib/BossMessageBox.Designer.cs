namespace VELRODEX.Core.ControlLib
{
    partial class BossMessageBox
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossMessageTextBox tMsg;
        private System.Windows.Forms.Panel bottomInnerPanel;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.PictureBox pictureBox;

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
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.bottomInnerPanel = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.tMsg = new VELRODEX.Core.ControlLib.TextBoxEx.BossMessageTextBox();
            this.bottomPanel.SuspendLayout();
            this.bottomInnerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.bottomInnerPanel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(10, 40);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(220, 28);
            this.bottomPanel.TabIndex = 1;
            // 
            // bottomInnerPanel
            // 
            this.bottomInnerPanel.Controls.Add(this.button2);
            this.bottomInnerPanel.Controls.Add(this.button1);
            this.bottomInnerPanel.Controls.Add(this.button3);
            this.bottomInnerPanel.Location = new System.Drawing.Point(0, 0);
            this.bottomInnerPanel.Name = "bottomInnerPanel";
            this.bottomInnerPanel.Size = new System.Drawing.Size(236, 28);
            this.bottomInnerPanel.TabIndex = 3;
            // 
            // button2
            // 
            this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button2.Location = new System.Drawing.Point(81, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 21);
            this.button2.TabIndex = 0;
            this.button2.Text = "Button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // button1
            // 
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(0, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 21);
            this.button1.TabIndex = 1;
            this.button1.Text = "Button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // button3
            // 
            this.button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button3.Location = new System.Drawing.Point(162, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 21);
            this.button3.TabIndex = 3;
            this.button3.Text = "Button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // leftPanel
            // 
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(10, 9);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(48, 31);
            this.leftPanel.TabIndex = 3;
            this.leftPanel.Visible = false;
            // 
            // pictureBox
            // 
            this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox.Location = new System.Drawing.Point(7, 2);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(48, 48);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            // 
            // tMsg
            // 
            this.tMsg.BackColor = System.Drawing.SystemColors.Control;
            this.tMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tMsg.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tMsg.Location = new System.Drawing.Point(58, 9);
            this.tMsg.MaxLength = 0;
            this.tMsg.Multiline = true;
            this.tMsg.Name = "tMsg";
            this.tMsg.ReadOnly = true;
            this.tMsg.Size = new System.Drawing.Size(172, 31);
            this.tMsg.TabIndex = 0;
            this.tMsg.TabStop = false;
            this.tMsg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BossMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(240, 68);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.tMsg);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.bottomPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BossMessageBox";
            this.Padding = new System.Windows.Forms.Padding(10, 9, 10, 0);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.BackColorChanged += new System.EventHandler(this.BossMessageBox_BackColorChanged);
            this.ForeColorChanged += new System.EventHandler(this.BossMessageBox_ForeColorChanged);
            this.Resize += new System.EventHandler(this.BossMessageBox_Resize);
            this.bottomPanel.ResumeLayout(false);
            this.bottomInnerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
