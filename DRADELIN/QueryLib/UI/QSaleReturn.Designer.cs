namespace DRADELIN.QueryLib.UI
{
    partial class QSaleReturn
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
            this.cbInStockProcess = new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxProcesses(this.components);
            this.cbSalePsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.dateSaleDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tMember = new DRADELIN.ControlLib.FindMember();
            this.dateAddDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tSaleOrderNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.labInStockProcess = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labActDate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbInStockProcess
            // 
            this.cbInStockProcess.AllowNull = true;
            this.cbInStockProcess.BackColor = System.Drawing.Color.White;
            this.cbInStockProcess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInStockProcess.FormattingEnabled = true;
            this.cbInStockProcess.Location = new System.Drawing.Point(333, 62);
            this.cbInStockProcess.Name = "cbInStockProcess";
            this.cbInStockProcess.Size = new System.Drawing.Size(150, 20);
            this.cbInStockProcess.TabIndex = 51;
            // 
            // cbSalePsn
            // 
            this.cbSalePsn.AllowNull = true;
            this.cbSalePsn.BackColor = System.Drawing.Color.White;
            this.cbSalePsn.DisplayMember = "Name";
            this.cbSalePsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSalePsn.FormattingEnabled = true;
            this.cbSalePsn.Location = new System.Drawing.Point(333, 33);
            this.cbSalePsn.Name = "cbSalePsn";
            this.cbSalePsn.ReadOnly = false;
            this.cbSalePsn.Size = new System.Drawing.Size(150, 20);
            this.cbSalePsn.TabIndex = 50;
            this.cbSalePsn.ValueMember = "ID";
            // 
            // dateSaleDate
            // 
            this.dateSaleDate.Location = new System.Drawing.Point(599, 31);
            this.dateSaleDate.Name = "dateSaleDate";
            this.dateSaleDate.Size = new System.Drawing.Size(249, 25);
            this.dateSaleDate.TabIndex = 47;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(532, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 49;
            this.label3.Text = "退货日期：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 45;
            this.label4.Text = "退货单号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(277, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 48;
            this.label5.Text = "退货人：";
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.OnlyLetterAndNumberAndASCII;
            this.tNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.Location = new System.Drawing.Point(75, 5);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(130, 21);
            this.tNo.TabIndex = 46;
            // 
            // tMember
            // 
            this.tMember.AllowNull = true;
            this.tMember.Location = new System.Drawing.Point(75, 62);
            this.tMember.Name = "tMember";
            this.tMember.ReadOnly = false;
            this.tMember.Size = new System.Drawing.Size(153, 20);
            this.tMember.TabIndex = 44;
            this.tMember.Value = -100;
            // 
            // dateAddDate
            // 
            this.dateAddDate.Location = new System.Drawing.Point(599, 60);
            this.dateAddDate.Name = "dateAddDate";
            this.dateAddDate.Size = new System.Drawing.Size(249, 25);
            this.dateAddDate.TabIndex = 43;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(532, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 42;
            this.label16.Text = "添加日期：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "销售单号：";
            // 
            // tSaleOrderNo
            // 
            this.tSaleOrderNo.AllowNull = true;
            this.tSaleOrderNo.BackColor = System.Drawing.Color.White;
            this.tSaleOrderNo.ChageEnterToTab = true;
            this.tSaleOrderNo.DataType = VELRODEX.Core.TextType.OnlyLetterAndNumberAndASCII;
            this.tSaleOrderNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tSaleOrderNo.ForeColor = System.Drawing.Color.Black;
            this.tSaleOrderNo.Location = new System.Drawing.Point(75, 33);
            this.tSaleOrderNo.MaxLength = 50;
            this.tSaleOrderNo.Name = "tSaleOrderNo";
            this.tSaleOrderNo.Size = new System.Drawing.Size(130, 21);
            this.tSaleOrderNo.TabIndex = 35;
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new System.Drawing.Point(599, 3);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new System.Drawing.Size(249, 25);
            this.dateActDate.TabIndex = 37;
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = true;
            this.cbActPsn.BackColor = System.Drawing.Color.White;
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(333, 5);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(150, 20);
            this.cbActPsn.TabIndex = 40;
            this.cbActPsn.ValueMember = "ID";
            // 
            // labInStockProcess
            // 
            this.labInStockProcess.AutoSize = true;
            this.labInStockProcess.Location = new System.Drawing.Point(265, 66);
            this.labInStockProcess.Name = "labInStockProcess";
            this.labInStockProcess.Size = new System.Drawing.Size(65, 12);
            this.labInStockProcess.TabIndex = 39;
            this.labInStockProcess.Text = "入库状态：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(277, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 38;
            this.label18.Text = "售货员：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 41;
            this.label1.Text = "会员：";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(532, 37);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(65, 12);
            this.labActDate.TabIndex = 36;
            this.labActDate.Text = "销售日期：";
            // 
            // QSaleReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbInStockProcess);
            this.Controls.Add(this.cbSalePsn);
            this.Controls.Add(this.dateSaleDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tNo);
            this.Controls.Add(this.tMember);
            this.Controls.Add(this.dateAddDate);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tSaleOrderNo);
            this.Controls.Add(this.dateActDate);
            this.Controls.Add(this.cbActPsn);
            this.Controls.Add(this.labInStockProcess);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labActDate);
            this.Name = "QSaleReturn";
            this.Size = new System.Drawing.Size(882, 89);
            this.Load += new System.EventHandler(this.QSaleReturn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxProcesses cbInStockProcess;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbSalePsn;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateSaleDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private DRADELIN.ControlLib.FindMember tMember;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateAddDate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tSaleOrderNo;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateActDate;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label labInStockProcess;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labActDate;
    }
}
