namespace DRADELIN.QueryLib.UI
{
    partial class QOperateRequstReturn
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

        private void InitializeComponent()
        {
            this.dateAddDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.label16 = new System.Windows.Forms.Label();
            this.labRegisteDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbUsePsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.tRequstNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tOutStockNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbRequstPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dateOutStockDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.SuspendLayout();
            // 
            // dateAddDate
            // 
            this.dateAddDate.Location = new System.Drawing.Point(627, 57);
            this.dateAddDate.Name = "dateAddDate";
            this.dateAddDate.Size = new System.Drawing.Size(249, 25);
            this.dateAddDate.TabIndex = 11;
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new System.Drawing.Point(627, 1);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new System.Drawing.Size(249, 25);
            this.dateActDate.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(560, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 10;
            this.label16.Text = "添加日期：";
            // 
            // labRegisteDate
            // 
            this.labRegisteDate.AutoSize = true;
            this.labRegisteDate.Location = new System.Drawing.Point(560, 7);
            this.labRegisteDate.Name = "labRegisteDate";
            this.labRegisteDate.Size = new System.Drawing.Size(65, 12);
            this.labRegisteDate.TabIndex = 4;
            this.labRegisteDate.Text = "归还日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "归还单号：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(301, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "归还人：";
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.String;
            this.tNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.Location = new System.Drawing.Point(79, 3);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(130, 21);
            this.tNo.TabIndex = 1;
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = true;
            this.cbActPsn.BackColor = System.Drawing.Color.White;
            this.cbActPsn.DisplayMember = "Name";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(357, 3);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(130, 20);
            this.cbActPsn.TabIndex = 14;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(301, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "使用人：";
            // 
            // cbUsePsn
            // 
            this.cbUsePsn.AllowNull = true;
            this.cbUsePsn.BackColor = System.Drawing.Color.White;
            this.cbUsePsn.DisplayMember = "Name";
            this.cbUsePsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsePsn.FormattingEnabled = true;
            this.cbUsePsn.Location = new System.Drawing.Point(357, 59);
            this.cbUsePsn.Name = "cbUsePsn";
            this.cbUsePsn.ReadOnly = false;
            this.cbUsePsn.Size = new System.Drawing.Size(130, 20);
            this.cbUsePsn.TabIndex = 14;
            this.cbUsePsn.ValueMember = "ID";
            // 
            // tRequstNo
            // 
            this.tRequstNo.AllowNull = true;
            this.tRequstNo.BackColor = System.Drawing.Color.White;
            this.tRequstNo.ChageEnterToTab = true;
            this.tRequstNo.DataType = VELRODEX.Core.TextType.String;
            this.tRequstNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRequstNo.ForeColor = System.Drawing.Color.Black;
            this.tRequstNo.Location = new System.Drawing.Point(357, 31);
            this.tRequstNo.MaxLength = 50;
            this.tRequstNo.Name = "tRequstNo";
            this.tRequstNo.Size = new System.Drawing.Size(130, 21);
            this.tRequstNo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(289, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "领用单号：";
            // 
            // tOutStockNo
            // 
            this.tOutStockNo.AllowNull = true;
            this.tOutStockNo.BackColor = System.Drawing.Color.White;
            this.tOutStockNo.ChageEnterToTab = true;
            this.tOutStockNo.DataType = VELRODEX.Core.TextType.String;
            this.tOutStockNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tOutStockNo.ForeColor = System.Drawing.Color.Black;
            this.tOutStockNo.Location = new System.Drawing.Point(79, 31);
            this.tOutStockNo.MaxLength = 50;
            this.tOutStockNo.Name = "tOutStockNo";
            this.tOutStockNo.Size = new System.Drawing.Size(130, 21);
            this.tOutStockNo.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "出库单号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "领用人：";
            // 
            // cbRequstPsn
            // 
            this.cbRequstPsn.AllowNull = true;
            this.cbRequstPsn.BackColor = System.Drawing.Color.White;
            this.cbRequstPsn.DisplayMember = "Name";
            this.cbRequstPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRequstPsn.FormattingEnabled = true;
            this.cbRequstPsn.Location = new System.Drawing.Point(79, 59);
            this.cbRequstPsn.Name = "cbRequstPsn";
            this.cbRequstPsn.ReadOnly = false;
            this.cbRequstPsn.Size = new System.Drawing.Size(130, 20);
            this.cbRequstPsn.TabIndex = 14;
            this.cbRequstPsn.ValueMember = "ID";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(560, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "出库日期：";
            // 
            // dateOutStockDate
            // 
            this.dateOutStockDate.Location = new System.Drawing.Point(627, 29);
            this.dateOutStockDate.Name = "dateOutStockDate";
            this.dateOutStockDate.Size = new System.Drawing.Size(249, 25);
            this.dateOutStockDate.TabIndex = 5;
            // 
            // QOperateRequstReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbUsePsn);
            this.Controls.Add(this.cbRequstPsn);
            this.Controls.Add(this.cbActPsn);
            this.Controls.Add(this.dateAddDate);
            this.Controls.Add(this.dateOutStockDate);
            this.Controls.Add(this.dateActDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.labRegisteDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tOutStockNo);
            this.Controls.Add(this.tRequstNo);
            this.Controls.Add(this.tNo);
            this.Name = "QOperateRequstReturn";
            this.Size = new System.Drawing.Size(900, 85);
            this.Load += new System.EventHandler(this.QOperateRequstReturn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateAddDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateActDate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label labRegisteDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label15;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbUsePsn;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRequstNo;
        private System.Windows.Forms.Label label3;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tOutStockNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbRequstPsn;
        private System.Windows.Forms.Label label6;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateOutStockDate;
    }
}
