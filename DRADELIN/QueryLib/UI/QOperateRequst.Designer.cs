namespace DRADELIN.QueryLib.UI
{
    partial class QOperateRequst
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
            this.dateAddDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.labActDate = new System.Windows.Forms.Label();
            this.cbUsePsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbYesNo = new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxYesNo(this.components);
            this.SuspendLayout();
            // 
            // dateAddDate
            // 
            this.dateAddDate.Location = new System.Drawing.Point(574, 29);
            this.dateAddDate.Name = "dateAddDate";
            this.dateAddDate.Size = new System.Drawing.Size(249, 25);
            this.dateAddDate.TabIndex = 9;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(503, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 8;
            this.label16.Text = "归还日期：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "领用单号：";
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.String;
            this.tNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.Location = new System.Drawing.Point(83, 3);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(126, 21);
            this.tNo.TabIndex = 1;
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new System.Drawing.Point(574, 1);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new System.Drawing.Size(249, 25);
            this.dateActDate.TabIndex = 3;
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = true;
            this.cbActPsn.BackColor = System.Drawing.Color.White;
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(317, 3);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(150, 20);
            this.cbActPsn.TabIndex = 5;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(258, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 4;
            this.label18.Text = "领用人：";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(503, 7);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(65, 12);
            this.labActDate.TabIndex = 2;
            this.labActDate.Text = "领用日期：";
            // 
            // cbUsePsn
            // 
            this.cbUsePsn.AllowNull = true;
            this.cbUsePsn.BackColor = System.Drawing.Color.White;
            this.cbUsePsn.DisplayMember = "Name";
            this.cbUsePsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsePsn.FormattingEnabled = true;
            this.cbUsePsn.Location = new System.Drawing.Point(317, 31);
            this.cbUsePsn.Name = "cbUsePsn";
            this.cbUsePsn.ReadOnly = false;
            this.cbUsePsn.Size = new System.Drawing.Size(150, 20);
            this.cbUsePsn.TabIndex = 16;
            this.cbUsePsn.ValueMember = "ID";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(258, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 15;
            this.label15.Text = "使用人：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "需归还：";
            // 
            // cbYesNo
            // 
            this.cbYesNo.AllowNull = true;
            this.cbYesNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYesNo.FormattingEnabled = true;
            this.cbYesNo.Location = new System.Drawing.Point(83, 30);
            this.cbYesNo.Name = "cbYesNo";
            this.cbYesNo.Size = new System.Drawing.Size(126, 20);
            this.cbYesNo.TabIndex = 17;
            // 
            // QOperateRequst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbYesNo);
            this.Controls.Add(this.cbUsePsn);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.dateAddDate);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tNo);
            this.Controls.Add(this.dateActDate);
            this.Controls.Add(this.cbActPsn);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.labActDate);
            this.Name = "QOperateRequst";
            this.Size = new System.Drawing.Size(870, 54);
            this.Load += new System.EventHandler(this.QSaleOrder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateAddDate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateActDate;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labActDate;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbUsePsn;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxYesNo cbYesNo;
    }
}
