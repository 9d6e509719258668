namespace DRADELIN.SoftRegist
{
    partial class AddRegistCode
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddRegistCode));
            this.tRegistText = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.butExit = new System.Windows.Forms.Button();
            this.labCanUseNote = new System.Windows.Forms.Label();
            this.labEndDays = new System.Windows.Forms.Label();
            this.labUserNote = new System.Windows.Forms.Label();
            this.tProccessCode = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tRegistCodeText = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labRegistCode = new System.Windows.Forms.Label();
            this.butCopy = new System.Windows.Forms.Button();
            this.butOK = new System.Windows.Forms.Button();
            this.butAppRegistCode = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tRegistText
            // 
            this.tRegistText.AllowNull = true;
            this.tRegistText.BackColor = System.Drawing.Color.White;
            this.tRegistText.ChageEnterToTab = true;
            this.tRegistText.DataType = VELRODEX.Core.TextType.String;
            this.tRegistText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRegistText.ForeColor = System.Drawing.Color.Black;
            this.tRegistText.HotKey = System.Windows.Forms.Keys.None;
            this.tRegistText.Location = new System.Drawing.Point(39, 50);
            this.tRegistText.MaxLength = 250;
            this.tRegistText.Multiline = true;
            this.tRegistText.Name = "tRegistText";
            this.tRegistText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tRegistText.Size = new System.Drawing.Size(556, 402);
            this.tRegistText.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "最终用户许可协议：";
            // 
            // butExit
            // 
            this.butExit.Location = new System.Drawing.Point(520, 583);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(75, 23);
            this.butExit.TabIndex = 2;
            this.butExit.Text = "关  闭";
            this.butExit.UseVisualStyleBackColor = true;
            this.butExit.Click += new System.EventHandler(this.butClose_Click);
            // 
            // labCanUseNote
            // 
            this.labCanUseNote.AutoSize = true;
            this.labCanUseNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCanUseNote.ForeColor = System.Drawing.Color.Red;
            this.labCanUseNote.Location = new System.Drawing.Point(36, 465);
            this.labCanUseNote.Name = "labCanUseNote";
            this.labCanUseNote.Size = new System.Drawing.Size(232, 14);
            this.labCanUseNote.TabIndex = 6;
            this.labCanUseNote.Text = "您好，您的软件距试用结束还有：";
            // 
            // labEndDays
            // 
            this.labEndDays.AutoSize = true;
            this.labEndDays.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labEndDays.ForeColor = System.Drawing.Color.Red;
            this.labEndDays.Location = new System.Drawing.Point(264, 465);
            this.labEndDays.Name = "labEndDays";
            this.labEndDays.Size = new System.Drawing.Size(30, 14);
            this.labEndDays.TabIndex = 7;
            this.labEndDays.Text = "0天";
            // 
            // labUserNote
            // 
            this.labUserNote.AutoSize = true;
            this.labUserNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labUserNote.ForeColor = System.Drawing.Color.Red;
            this.labUserNote.Location = new System.Drawing.Point(377, 465);
            this.labUserNote.Name = "labUserNote";
            this.labUserNote.Size = new System.Drawing.Size(217, 14);
            this.labUserNote.TabIndex = 8;
            this.labUserNote.Text = "注册后可永久使用和免费升级。";
            // 
            // tProccessCode
            // 
            this.tProccessCode.AllowNull = true;
            this.tProccessCode.BackColor = System.Drawing.Color.White;
            this.tProccessCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tProccessCode.ChageEnterToTab = true;
            this.tProccessCode.DataType = VELRODEX.Core.TextType.String;
            this.tProccessCode.HotKey = System.Windows.Forms.Keys.None;
            this.tProccessCode.Location = new System.Drawing.Point(131, 499);
            this.tProccessCode.MaxLength = 500;
            this.tProccessCode.Name = "tProccessCode";
            this.tProccessCode.ReadOnly = true;
            this.tProccessCode.Size = new System.Drawing.Size(311, 21);
            this.tProccessCode.TabIndex = 11;
            this.tProccessCode.TabStop = false;
            // 
            // tRegistCodeText
            // 
            this.tRegistCodeText.AllowNull = false;
            this.tRegistCodeText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tRegistCodeText.ChageEnterToTab = true;
            this.tRegistCodeText.DataType = VELRODEX.Core.TextType.String;
            this.tRegistCodeText.HotKey = System.Windows.Forms.Keys.None;
            this.tRegistCodeText.Location = new System.Drawing.Point(131, 539);
            this.tRegistCodeText.MaxLength = 500;
            this.tRegistCodeText.Name = "tRegistCodeText";
            this.tRegistCodeText.Size = new System.Drawing.Size(367, 21);
            this.tRegistCodeText.TabIndex = 0;
            this.tRegistCodeText.Text = "www.vendor.example";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(74, 503);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "授权码：";
            // 
            // labRegistCode
            // 
            this.labRegistCode.Location = new System.Drawing.Point(38, 543);
            this.labRegistCode.Name = "labRegistCode";
            this.labRegistCode.Size = new System.Drawing.Size(89, 12);
            this.labRegistCode.TabIndex = 12;
            this.labRegistCode.Text = "请输入注册码：";
            this.labRegistCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butCopy
            // 
            this.butCopy.Location = new System.Drawing.Point(520, 498);
            this.butCopy.Name = "butCopy";
            this.butCopy.Size = new System.Drawing.Size(75, 23);
            this.butCopy.TabIndex = 3;
            this.butCopy.Text = "复制授权码";
            this.butCopy.UseVisualStyleBackColor = true;
            this.butCopy.Click += new System.EventHandler(this.butCopy_Click);
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(380, 583);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 23);
            this.butOK.TabIndex = 1;
            this.butOK.Text = "确  定";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.SubmitData);
            // 
            // butAppRegistCode
            // 
            this.butAppRegistCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.butAppRegistCode.Location = new System.Drawing.Point(39, 583);
            this.butAppRegistCode.Name = "butAppRegistCode";
            this.butAppRegistCode.Size = new System.Drawing.Size(195, 23);
            this.butAppRegistCode.TabIndex = 9;
            this.butAppRegistCode.Text = "申请注册码【每客户端600元】";
            this.butAppRegistCode.UseVisualStyleBackColor = true;
            this.butAppRegistCode.Click += new System.EventHandler(this.butAppRegistCode_Click);
            // 
            // AddRegistCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 638);
            this.Controls.Add(this.butAppRegistCode);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCopy);
            this.Controls.Add(this.tProccessCode);
            this.Controls.Add(this.tRegistCodeText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labRegistCode);
            this.Controls.Add(this.labEndDays);
            this.Controls.Add(this.labUserNote);
            this.Controls.Add(this.labCanUseNote);
            this.Controls.Add(this.butExit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tRegistText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddRegistCode";
            this.ShowInTaskbar = true;
            this.Text = "软件注册";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddRegistCode_FormClosing);
            this.Load += new System.EventHandler(this.AddRegistCode_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRegistText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butExit;
        private System.Windows.Forms.Label labCanUseNote;
        private System.Windows.Forms.Label labEndDays;
        private System.Windows.Forms.Label labUserNote;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tProccessCode;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRegistCodeText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labRegistCode;
        private System.Windows.Forms.Button butCopy;
        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.Button butAppRegistCode;
    }
}
