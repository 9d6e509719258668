namespace DRADELIN.QueryLib.UI
{
    partial class QPaySaleOrder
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
            this.label1 = new System.Windows.Forms.Label();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tSaleOrderNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tMember = new DRADELIN.ControlLib.FindMember();
            this.label4 = new System.Windows.Forms.Label();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.labActDate = new System.Windows.Forms.Label();
            this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "结账单号：";
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.Text;
            this.tNo.Location = new System.Drawing.Point(80, 3);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(130, 21);
            this.tNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "销售单号：";
            // 
            // tSaleOrderNo
            // 
            this.tSaleOrderNo.AllowNull = true;
            this.tSaleOrderNo.BackColor = System.Drawing.Color.White;
            this.tSaleOrderNo.ChageEnterToTab = true;
            this.tSaleOrderNo.DataType = VELRODEX.Core.TextType.Text;
            this.tSaleOrderNo.Location = new System.Drawing.Point(324, 3);
            this.tSaleOrderNo.MaxLength = 50;
            this.tSaleOrderNo.Name = "tSaleOrderNo";
            this.tSaleOrderNo.Size = new System.Drawing.Size(130, 21);
            this.tSaleOrderNo.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(512, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "会员：";
            // 
            // tMember
            // 
            this.tMember.AllowNull = true;
            this.tMember.Location = new System.Drawing.Point(553, 3);
            this.tMember.Name = "tMember";
            this.tMember.ReadOnly = false;
            this.tMember.Size = new System.Drawing.Size(150, 20);
            this.tMember.TabIndex = 5;
            this.tMember.Value = -100;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "经办人：";
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = true;
            this.cbActPsn.BackColor = System.Drawing.Color.White;
            this.cbActPsn.DisplayMember = "Name";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(80, 31);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(130, 20);
            this.cbActPsn.TabIndex = 7;
            this.cbActPsn.ValueMember = "ID";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(253, 35);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(65, 12);
            this.labActDate.TabIndex = 8;
            this.labActDate.Text = "结账日期：";
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new System.Drawing.Point(324, 29);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new System.Drawing.Size(249, 25);
            this.dateActDate.TabIndex = 9;
            // 
            // QPaySaleOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tSaleOrderNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tMember);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbActPsn);
            this.Controls.Add(this.labActDate);
            this.Controls.Add(this.dateActDate);
            this.Name = "QPaySaleOrder";
            this.Size = new System.Drawing.Size(837, 56);
            this.Load += new System.EventHandler(this.QPaySaleOrder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tSaleOrderNo;
        private System.Windows.Forms.Label label3;
        private DRADELIN.ControlLib.FindMember tMember;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label labActDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateActDate;
    }
}
