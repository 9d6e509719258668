namespace DRADELIN.QueryLib.UI
{
    partial class QOperateRequstReturnInStock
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
            this.dateReturnDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.labRegisteDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tReturnNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbReturnPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbUsePsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.tRequstNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tInStockNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbRequstPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dateInStockDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.cbStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dateReturnDate
            // 
            this.dateReturnDate.Location = new System.Drawing.Point(627, 29);
            this.dateReturnDate.Name = "dateReturnDate";
            this.dateReturnDate.Size = new System.Drawing.Size(249, 25);
            this.dateReturnDate.TabIndex = 5;
            // 
            // labRegisteDate
            // 
            this.labRegisteDate.AutoSize = true;
            this.labRegisteDate.Location = new System.Drawing.Point(560, 35);
            this.labRegisteDate.Name = "labRegisteDate";
            this.labRegisteDate.Size = new System.Drawing.Size(65, 12);
            this.labRegisteDate.TabIndex = 4;
            this.labRegisteDate.Text = "归还日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "归还单号：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(272, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "归还人：";
            // 
            // tReturnNo
            // 
            this.tReturnNo.AllowNull = true;
            this.tReturnNo.BackColor = System.Drawing.Color.White;
            this.tReturnNo.ChageEnterToTab = true;
            this.tReturnNo.DataType = VELRODEX.Core.TextType.INT;
            this.tReturnNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tReturnNo.ForeColor = System.Drawing.Color.Black;
            this.tReturnNo.Location = new System.Drawing.Point(79, 31);
            this.tReturnNo.MaxLength = 50;
            this.tReturnNo.Name = "tReturnNo";
            this.tReturnNo.Size = new System.Drawing.Size(130, 21);
            this.tReturnNo.TabIndex = 1;
            // 
            // cbReturnPsn
            // 
            this.cbReturnPsn.AllowNull = true;
            this.cbReturnPsn.BackColor = System.Drawing.Color.White;
            this.cbReturnPsn.DisplayMember = "Name";
            this.cbReturnPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReturnPsn.FormattingEnabled = true;
            this.cbReturnPsn.Location = new System.Drawing.Point(328, 31);
            this.cbReturnPsn.Name = "cbReturnPsn";
            this.cbReturnPsn.ReadOnly = false;
            this.cbReturnPsn.Size = new System.Drawing.Size(175, 20);
            this.cbReturnPsn.TabIndex = 14;
            this.cbReturnPsn.ValueMember = "ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(571, 62);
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
            this.cbUsePsn.Location = new System.Drawing.Point(627, 58);
            this.cbUsePsn.Name = "cbUsePsn";
            this.cbUsePsn.ReadOnly = false;
            this.cbUsePsn.Size = new System.Drawing.Size(175, 20);
            this.cbUsePsn.TabIndex = 14;
            this.cbUsePsn.ValueMember = "ID";
            // 
            // tRequstNo
            // 
            this.tRequstNo.AllowNull = true;
            this.tRequstNo.BackColor = System.Drawing.Color.White;
            this.tRequstNo.ChageEnterToTab = true;
            this.tRequstNo.DataType = VELRODEX.Core.TextType.INT;
            this.tRequstNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRequstNo.ForeColor = System.Drawing.Color.Black;
            this.tRequstNo.Location = new System.Drawing.Point(79, 58);
            this.tRequstNo.MaxLength = 50;
            this.tRequstNo.Name = "tRequstNo";
            this.tRequstNo.Size = new System.Drawing.Size(130, 21);
            this.tRequstNo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "领用单号：";
            // 
            // tInStockNo
            // 
            this.tInStockNo.AllowNull = true;
            this.tInStockNo.BackColor = System.Drawing.Color.White;
            this.tInStockNo.ChageEnterToTab = true;
            this.tInStockNo.DataType = VELRODEX.Core.TextType.INT;
            this.tInStockNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tInStockNo.ForeColor = System.Drawing.Color.Black;
            this.tInStockNo.Location = new System.Drawing.Point(79, 4);
            this.tInStockNo.MaxLength = 50;
            this.tInStockNo.Name = "tInStockNo";
            this.tInStockNo.Size = new System.Drawing.Size(130, 21);
            this.tInStockNo.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "入库单号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(271, 62);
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
            this.cbRequstPsn.Location = new System.Drawing.Point(328, 58);
            this.cbRequstPsn.Name = "cbRequstPsn";
            this.cbRequstPsn.ReadOnly = false;
            this.cbRequstPsn.Size = new System.Drawing.Size(175, 20);
            this.cbRequstPsn.TabIndex = 14;
            this.cbRequstPsn.ValueMember = "ID";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(560, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "入库日期：";
            // 
            // dateInStockDate
            // 
            this.dateInStockDate.Location = new System.Drawing.Point(627, 2);
            this.dateInStockDate.Name = "dateInStockDate";
            this.dateInStockDate.Size = new System.Drawing.Size(249, 25);
            this.dateInStockDate.TabIndex = 5;
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = true;
            this.cbStock.BackColor = System.Drawing.Color.White;
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new System.Drawing.Point(328, 4);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new System.Drawing.Size(175, 20);
            this.cbStock.TabIndex = 16;
            this.cbStock.ValueMember = "ID";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(283, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "仓库：";
            // 
            // QOperateRequstReturnInStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbStock);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbUsePsn);
            this.Controls.Add(this.cbRequstPsn);
            this.Controls.Add(this.cbReturnPsn);
            this.Controls.Add(this.dateInStockDate);
            this.Controls.Add(this.dateReturnDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labRegisteDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tInStockNo);
            this.Controls.Add(this.tRequstNo);
            this.Controls.Add(this.tReturnNo);
            this.Name = "QOperateRequstReturnInStock";
            this.Size = new System.Drawing.Size(900, 81);
            this.Load += new System.EventHandler(this.QOperateRequstReturn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateReturnDate;
        private System.Windows.Forms.Label labRegisteDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label15;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tReturnNo;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbReturnPsn;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbUsePsn;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRequstNo;
        private System.Windows.Forms.Label label3;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tInStockNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbRequstPsn;
        private System.Windows.Forms.Label label6;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateInStockDate;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbStock;
        private System.Windows.Forms.Label label7;


    }
}
