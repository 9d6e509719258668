namespace DRADELIN.QueryLib.UI
{
    partial class QMember
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        ///// <summary> 
        ///// 清理所有正在使用的资源。
        ///// </summary>
        ///// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.cbLock = new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxYesNo(this.components);
            this.datMaturityDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.datRegisteDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.labMaturityDate = new System.Windows.Forms.Label();
            this.labRegisteDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tEPoints = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tSPoints = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tName = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tSCPrice = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tECPrice = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbMemberType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.SuspendLayout();
            // 
            // cbLock
            // 
            this.cbLock.AllowNull = true;
            this.cbLock.BackColor = System.Drawing.Color.White;
            this.cbLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLock.FormattingEnabled = true;
            this.cbLock.Location = new System.Drawing.Point(288, 31);
            this.cbLock.Name = "cbLock";
            this.cbLock.Size = new System.Drawing.Size(67, 20);
            this.cbLock.TabIndex = 9;
            // 
            // datMaturityDate
            // 
            this.datMaturityDate.Location = new System.Drawing.Point(513, 29);
            this.datMaturityDate.Name = "datMaturityDate";
            this.datMaturityDate.Size = new System.Drawing.Size(249, 25);
            this.datMaturityDate.TabIndex = 13;
            // 
            // datRegisteDate
            // 
            this.datRegisteDate.Location = new System.Drawing.Point(513, 3);
            this.datRegisteDate.Name = "datRegisteDate";
            this.datRegisteDate.Size = new System.Drawing.Size(249, 25);
            this.datRegisteDate.TabIndex = 3;
            // 
            // labMaturityDate
            // 
            this.labMaturityDate.AutoSize = true;
            this.labMaturityDate.Location = new System.Drawing.Point(446, 35);
            this.labMaturityDate.Name = "labMaturityDate";
            this.labMaturityDate.Size = new System.Drawing.Size(65, 12);
            this.labMaturityDate.TabIndex = 12;
            this.labMaturityDate.Text = "有效日期：";
            // 
            // labRegisteDate
            // 
            this.labRegisteDate.AutoSize = true;
            this.labRegisteDate.Location = new System.Drawing.Point(446, 9);
            this.labRegisteDate.Name = "labRegisteDate";
            this.labRegisteDate.Size = new System.Drawing.Size(65, 12);
            this.labRegisteDate.TabIndex = 2;
            this.labRegisteDate.Text = "注册日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员编号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(921, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "--";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(811, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "积分：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "会员名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(241, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "停用：";
            // 
            // tEPoints
            // 
            this.tEPoints.AllowNull = true;
            this.tEPoints.BackColor = System.Drawing.Color.White;
            this.tEPoints.ChageEnterToTab = true;
            this.tEPoints.DataType = VELRODEX.Core.TextType.Money;
            this.tEPoints.Location = new System.Drawing.Point(945, 31);
            this.tEPoints.MaxLength = 50;
            this.tEPoints.Name = "tEPoints";
            this.tEPoints.Size = new System.Drawing.Size(59, 21);
            this.tEPoints.TabIndex = 17;
            this.tEPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tSPoints
            // 
            this.tSPoints.AllowNull = true;
            this.tSPoints.BackColor = System.Drawing.Color.White;
            this.tSPoints.ChageEnterToTab = true;
            this.tSPoints.DataType = VELRODEX.Core.TextType.Money;
            this.tSPoints.Location = new System.Drawing.Point(855, 31);
            this.tSPoints.MaxLength = 50;
            this.tSPoints.Name = "tSPoints";
            this.tSPoints.Size = new System.Drawing.Size(59, 21);
            this.tSPoints.TabIndex = 15;
            this.tSPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.String;
            this.tNo.Location = new System.Drawing.Point(77, 5);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(106, 21);
            this.tNo.TabIndex = 1;
            // 
            // tName
            // 
            this.tName.AllowNull = true;
            this.tName.BackColor = System.Drawing.Color.White;
            this.tName.ChageEnterToTab = true;
            this.tName.DataType = VELRODEX.Core.TextType.String;
            this.tName.Location = new System.Drawing.Point(77, 31);
            this.tName.MaxLength = 50;
            this.tName.Name = "tName";
            this.tName.Size = new System.Drawing.Size(106, 21);
            this.tName.TabIndex = 11;
            // 
            // tSCPrice
            // 
            this.tSCPrice.AllowNull = true;
            this.tSCPrice.BackColor = System.Drawing.Color.White;
            this.tSCPrice.ChageEnterToTab = true;
            this.tSCPrice.DataType = VELRODEX.Core.TextType.Money;
            this.tSCPrice.Location = new System.Drawing.Point(855, 5);
            this.tSCPrice.MaxLength = 50;
            this.tSCPrice.Name = "tSCPrice";
            this.tSCPrice.Size = new System.Drawing.Size(59, 21);
            this.tSCPrice.TabIndex = 5;
            this.tSCPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tECPrice
            // 
            this.tECPrice.AllowNull = true;
            this.tECPrice.BackColor = System.Drawing.Color.White;
            this.tECPrice.ChageEnterToTab = true;
            this.tECPrice.DataType = VELRODEX.Core.TextType.Money;
            this.tECPrice.Location = new System.Drawing.Point(945, 5);
            this.tECPrice.MaxLength = 50;
            this.tECPrice.Name = "tECPrice";
            this.tECPrice.Size = new System.Drawing.Size(59, 21);
            this.tECPrice.TabIndex = 7;
            this.tECPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(787, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "账户余额：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(921, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "--";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(217, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "会员等级：";
            // 
            // cbMemberType
            // 
            this.cbMemberType.AllowNull = true;
            this.cbMemberType.BackColor = System.Drawing.Color.White;
            this.cbMemberType.DisplayMember = "FName";
            this.cbMemberType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMemberType.FormattingEnabled = true;
            this.cbMemberType.Location = new System.Drawing.Point(288, 5);
            this.cbMemberType.Name = "cbMemberType";
            this.cbMemberType.ReadOnly = false;
            this.cbMemberType.Size = new System.Drawing.Size(125, 20);
            this.cbMemberType.TabIndex = 18;
            this.cbMemberType.ValueMember = "ID";
            // 
            // QMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbMemberType);
            this.Controls.Add(this.cbLock);
            this.Controls.Add(this.datMaturityDate);
            this.Controls.Add(this.datRegisteDate);
            this.Controls.Add(this.labMaturityDate);
            this.Controls.Add(this.labRegisteDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tECPrice);
            this.Controls.Add(this.tSCPrice);
            this.Controls.Add(this.tEPoints);
            this.Controls.Add(this.tSPoints);
            this.Controls.Add(this.tNo);
            this.Controls.Add(this.tName);
            this.Name = "QMember";
            this.Size = new System.Drawing.Size(1053, 57);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxYesNo cbLock;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion datMaturityDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion datRegisteDate;
        private System.Windows.Forms.Label labMaturityDate;
        private System.Windows.Forms.Label labRegisteDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tEPoints;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tSPoints;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tName;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tSCPrice;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tECPrice;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbMemberType;
    }
}
