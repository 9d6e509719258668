namespace DRADELIN.Member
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.tssDel = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tName = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbMemberType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labEmpty = new System.Windows.Forms.Label();
            this.tIDCard = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbSex = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.datBirthday = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.tPhone = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tTel = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tDriverCard = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.datRegisteDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.datMaturityDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.tAddress = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkLock = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labAddDate = new System.Windows.Forms.Label();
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
            this.panel1.Size = new System.Drawing.Size(520, 48);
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
            this.butDel,
            this.tssDel,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(520, 48);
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
            // butDel
            // 
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 45);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tssDel
            // 
            this.tssDel.Name = "tssDel";
            this.tssDel.Size = new System.Drawing.Size(6, 48);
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
            this.panel2.Controls.Add(this.tNo);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tName);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cbMemberType);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.labEmpty);
            this.panel2.Controls.Add(this.tIDCard);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cbSex);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.datBirthday);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.tPhone);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.tTel);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.tDriverCard);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.datRegisteDate);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.datMaturityDate);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.tAddress);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.chkLock);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.tRemark);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.labAddPsn);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.labAddDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(520, 364);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员编号：";
            // 
            // tNo
            // 
            this.tNo.AllowNull = false;
            this.tNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.String;
            this.tNo.Location = new System.Drawing.Point(90, 14);
            this.tNo.MaxLength = 20;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(160, 21);
            this.tNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "会员名称：";
            // 
            // tName
            // 
            this.tName.AllowNull = false;
            this.tName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tName.ChageEnterToTab = true;
            this.tName.DataType = VELRODEX.Core.TextType.String;
            this.tName.Location = new System.Drawing.Point(340, 14);
            this.tName.MaxLength = 100;
            this.tName.Name = "tName";
            this.tName.Size = new System.Drawing.Size(160, 21);
            this.tName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "会员等级：";
            // 
            // cbMemberType
            // 
            this.cbMemberType.AllowNull = false;
            this.cbMemberType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbMemberType.DisplayMember = "FName";
            this.cbMemberType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMemberType.FormattingEnabled = true;
            this.cbMemberType.Location = new System.Drawing.Point(90, 42);
            this.cbMemberType.Name = "cbMemberType";
            this.cbMemberType.ReadOnly = false;
            this.cbMemberType.Size = new System.Drawing.Size(160, 20);
            this.cbMemberType.ValueMember = "ID";
            this.cbMemberType.TabIndex = 5;
            // 
            // labEmpty
            // 
            this.labEmpty.AutoSize = true;
            this.labEmpty.Location = new System.Drawing.Point(340, 46);
            this.labEmpty.Name = "labEmpty";
            this.labEmpty.Size = new System.Drawing.Size(60, 12);
            this.labEmpty.Text = "";
            this.labEmpty.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "身份证号：";
            // 
            // tIDCard
            // 
            this.tIDCard.AllowNull = true;
            this.tIDCard.BackColor = System.Drawing.Color.White;
            this.tIDCard.ChageEnterToTab = true;
            this.tIDCard.DataType = VELRODEX.Core.TextType.IDCard;
            this.tIDCard.Location = new System.Drawing.Point(90, 70);
            this.tIDCard.MaxLength = 20;
            this.tIDCard.Name = "tIDCard";
            this.tIDCard.Size = new System.Drawing.Size(160, 21);
            this.tIDCard.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(260, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "性别：";
            // 
            // cbSex
            // 
            this.cbSex.AllowNull = true;
            this.cbSex.BackColor = System.Drawing.Color.White;
            this.cbSex.DisplayMember = "FName";
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.FormattingEnabled = true;
            this.cbSex.Location = new System.Drawing.Point(340, 70);
            this.cbSex.Name = "cbSex";
            this.cbSex.ReadOnly = false;
            this.cbSex.Size = new System.Drawing.Size(160, 20);
            this.cbSex.ValueMember = "ID";
            this.cbSex.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "出生日期：";
            // 
            // datBirthday
            // 
            this.datBirthday.Location = new System.Drawing.Point(90, 98);
            this.datBirthday.Name = "datBirthday";
            this.datBirthday.Size = new System.Drawing.Size(135, 21);
            this.datBirthday.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(260, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 13;
            this.label8.Text = "手机：";
            // 
            // tPhone
            // 
            this.tPhone.AllowNull = true;
            this.tPhone.BackColor = System.Drawing.Color.White;
            this.tPhone.ChageEnterToTab = true;
            this.tPhone.DataType = VELRODEX.Core.TextType.String;
            this.tPhone.Location = new System.Drawing.Point(340, 98);
            this.tPhone.MaxLength = 50;
            this.tPhone.Name = "tPhone";
            this.tPhone.Size = new System.Drawing.Size(160, 21);
            this.tPhone.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 15;
            this.label9.Text = "电话：";
            // 
            // tTel
            // 
            this.tTel.AllowNull = true;
            this.tTel.BackColor = System.Drawing.Color.White;
            this.tTel.ChageEnterToTab = true;
            this.tTel.DataType = VELRODEX.Core.TextType.String;
            this.tTel.Location = new System.Drawing.Point(90, 126);
            this.tTel.MaxLength = 50;
            this.tTel.Name = "tTel";
            this.tTel.Size = new System.Drawing.Size(160, 21);
            this.tTel.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(260, 130);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 17;
            this.label10.Text = "会员卡号：";
            // 
            // tDriverCard
            // 
            this.tDriverCard.AllowNull = true;
            this.tDriverCard.BackColor = System.Drawing.Color.White;
            this.tDriverCard.ChageEnterToTab = true;
            this.tDriverCard.DataType = VELRODEX.Core.TextType.String;
            this.tDriverCard.Location = new System.Drawing.Point(340, 126);
            this.tDriverCard.MaxLength = 50;
            this.tDriverCard.Name = "tDriverCard";
            this.tDriverCard.Size = new System.Drawing.Size(160, 21);
            this.tDriverCard.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 19;
            this.label11.Text = "注册日期：";
            // 
            // datRegisteDate
            // 
            this.datRegisteDate.Location = new System.Drawing.Point(90, 154);
            this.datRegisteDate.Name = "datRegisteDate";
            this.datRegisteDate.Size = new System.Drawing.Size(135, 21);
            this.datRegisteDate.TabIndex = 20;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(260, 158);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 21;
            this.label12.Text = "有效日期：";
            // 
            // datMaturityDate
            // 
            this.datMaturityDate.Location = new System.Drawing.Point(340, 154);
            this.datMaturityDate.Name = "datMaturityDate";
            this.datMaturityDate.Size = new System.Drawing.Size(135, 21);
            this.datMaturityDate.TabIndex = 22;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 186);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 23;
            this.label13.Text = "联系地址：";
            // 
            // tAddress
            // 
            this.tAddress.AllowNull = true;
            this.tAddress.BackColor = System.Drawing.Color.White;
            this.tAddress.ChageEnterToTab = true;
            this.tAddress.DataType = VELRODEX.Core.TextType.String;
            this.tAddress.Location = new System.Drawing.Point(90, 182);
            this.tAddress.MaxLength = 250;
            this.tAddress.Name = "tAddress";
            this.tAddress.Size = new System.Drawing.Size(410, 21);
            this.tAddress.TabIndex = 24;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 214);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 25;
            this.label14.Text = "锁定：";
            // 
            // chkLock
            // 
            this.chkLock.AutoSize = true;
            this.chkLock.Location = new System.Drawing.Point(90, 212);
            this.chkLock.Name = "chkLock";
            this.chkLock.Size = new System.Drawing.Size(60, 16);
            this.chkLock.Text = "锁定";
            this.chkLock.UseVisualStyleBackColor = true;
            this.chkLock.TabIndex = 26;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 242);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 27;
            this.label15.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.String;
            this.tRemark.Location = new System.Drawing.Point(90, 238);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(410, 77);
            this.tRemark.TabIndex = 28;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 336);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 29;
            this.label25.Text = "添加人：";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(70, 336);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(53, 12);
            this.labAddPsn.TabIndex = 30;
            this.labAddPsn.Text = "添加人";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(260, 336);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 31;
            this.label24.Text = "添加日期：";
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(330, 336);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 32;
            this.labAddDate.Text = "添加日期";
            // 
            // Modify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 412);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Modify";
            this.Text = "会员信息";
            this.Load += new System.EventHandler(this.Modify_Load);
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
        private VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator tssDel;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private System.Windows.Forms.Label label1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tName;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbMemberType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labEmpty;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tIDCard;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbSex;
        private System.Windows.Forms.Label label6;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datBirthday;
        private System.Windows.Forms.Label label7;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPhone;
        private System.Windows.Forms.Label label8;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tTel;
        private System.Windows.Forms.Label label9;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tDriverCard;
        private System.Windows.Forms.Label label10;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datRegisteDate;
        private System.Windows.Forms.Label label11;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datMaturityDate;
        private System.Windows.Forms.Label label12;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tAddress;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkLock;
        private System.Windows.Forms.Label label14;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labAddDate;
    }
}
