namespace DRADELIN.QueryLib.UI
{
    partial class QPurchaseReturnOutStock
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
            this.cbPurchaseReturnActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tProvider = new DRADELIN.ControlLib.FindProvider();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tPurchaseOrderNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.datePurchaseDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.dateOutStockDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.datePurchaseReturnDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labRegisteDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tPurchaseReturnNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tOutStockNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbPurchaseReturnActPsn
            // 
            this.cbPurchaseReturnActPsn.AllowNull = true;
            this.cbPurchaseReturnActPsn.BackColor = System.Drawing.Color.White;
            this.cbPurchaseReturnActPsn.DisplayMember = "FName";
            this.cbPurchaseReturnActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurchaseReturnActPsn.FormattingEnabled = true;
            this.cbPurchaseReturnActPsn.Location = new System.Drawing.Point(291, 62);
            this.cbPurchaseReturnActPsn.Name = "cbPurchaseReturnActPsn";
            this.cbPurchaseReturnActPsn.ReadOnly = false;
            this.cbPurchaseReturnActPsn.Size = new System.Drawing.Size(163, 20);
            this.cbPurchaseReturnActPsn.TabIndex = 47;
            this.cbPurchaseReturnActPsn.ValueMember = "ID";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(232, 66);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 45;
            this.label18.Text = "退货人：";
            // 
            // tProvider
            // 
            this.tProvider.AllowNull = true;
            this.tProvider.Location = new System.Drawing.Point(291, 34);
            this.tProvider.Name = "tProvider";
            this.tProvider.ReadOnly = false;
            this.tProvider.Size = new System.Drawing.Size(186, 20);
            this.tProvider.TabIndex = 43;
            this.tProvider.Value = -100;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(232, 38);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 42;
            this.label14.Text = "供应商：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 40;
            this.label2.Text = "进货单：";
            // 
            // tPurchaseOrderNo
            // 
            this.tPurchaseOrderNo.AllowNull = true;
            this.tPurchaseOrderNo.BackColor = System.Drawing.Color.White;
            this.tPurchaseOrderNo.ChageEnterToTab = true;
            this.tPurchaseOrderNo.DataType = VELRODEX.Core.TextType.String;
            this.tPurchaseOrderNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tPurchaseOrderNo.ForeColor = System.Drawing.Color.Black;
            this.tPurchaseOrderNo.Location = new System.Drawing.Point(80, 32);
            this.tPurchaseOrderNo.MaxLength = 50;
            this.tPurchaseOrderNo.Name = "tPurchaseOrderNo";
            this.tPurchaseOrderNo.Size = new System.Drawing.Size(126, 21);
            this.tPurchaseOrderNo.TabIndex = 41;
            // 
            // datePurchaseDate
            // 
            this.datePurchaseDate.Location = new System.Drawing.Point(571, 32);
            this.datePurchaseDate.Name = "datePurchaseDate";
            this.datePurchaseDate.Size = new System.Drawing.Size(249, 25);
            this.datePurchaseDate.TabIndex = 34;
            // 
            // dateOutStockDate
            // 
            this.dateOutStockDate.Location = new System.Drawing.Point(571, 3);
            this.dateOutStockDate.Name = "dateOutStockDate";
            this.dateOutStockDate.Size = new System.Drawing.Size(249, 25);
            this.dateOutStockDate.TabIndex = 35;
            // 
            // datePurchaseReturnDate
            // 
            this.datePurchaseReturnDate.Location = new System.Drawing.Point(571, 60);
            this.datePurchaseReturnDate.Name = "datePurchaseReturnDate";
            this.datePurchaseReturnDate.Size = new System.Drawing.Size(249, 25);
            this.datePurchaseReturnDate.TabIndex = 39;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(504, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 32;
            this.label4.Text = "进货日期：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(504, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 38;
            this.label16.Text = "退货日期：";
            // 
            // labRegisteDate
            // 
            this.labRegisteDate.AutoSize = true;
            this.labRegisteDate.Location = new System.Drawing.Point(504, 9);
            this.labRegisteDate.Name = "labRegisteDate";
            this.labRegisteDate.Size = new System.Drawing.Size(65, 12);
            this.labRegisteDate.TabIndex = 33;
            this.labRegisteDate.Text = "出库日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 36;
            this.label3.Text = "退货单号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "出库单号：";
            // 
            // tPurchaseReturnNo
            // 
            this.tPurchaseReturnNo.AllowNull = true;
            this.tPurchaseReturnNo.BackColor = System.Drawing.Color.White;
            this.tPurchaseReturnNo.ChageEnterToTab = true;
            this.tPurchaseReturnNo.DataType = VELRODEX.Core.TextType.String;
            this.tPurchaseReturnNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tPurchaseReturnNo.ForeColor = System.Drawing.Color.Black;
            this.tPurchaseReturnNo.Location = new System.Drawing.Point(80, 60);
            this.tPurchaseReturnNo.MaxLength = 50;
            this.tPurchaseReturnNo.Name = "tPurchaseReturnNo";
            this.tPurchaseReturnNo.Size = new System.Drawing.Size(126, 21);
            this.tPurchaseReturnNo.TabIndex = 37;
            // 
            // tOutStockNo
            // 
            this.tOutStockNo.AllowNull = true;
            this.tOutStockNo.BackColor = System.Drawing.Color.White;
            this.tOutStockNo.ChageEnterToTab = true;
            this.tOutStockNo.DataType = VELRODEX.Core.TextType.String;
            this.tOutStockNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tOutStockNo.ForeColor = System.Drawing.Color.Black;
            this.tOutStockNo.Location = new System.Drawing.Point(80, 3);
            this.tOutStockNo.MaxLength = 50;
            this.tOutStockNo.Name = "tOutStockNo";
            this.tOutStockNo.Size = new System.Drawing.Size(126, 21);
            this.tOutStockNo.TabIndex = 31;
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = true;
            this.cbStock.BackColor = System.Drawing.Color.White;
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new System.Drawing.Point(291, 5);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new System.Drawing.Size(163, 20);
            this.cbStock.TabIndex = 49;
            this.cbStock.ValueMember = "ID";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(244, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 48;
            this.label15.Text = "仓库：";
            // 
            // QPurchaseReturnOutStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbStock);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbPurchaseReturnActPsn);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.tProvider);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tPurchaseOrderNo);
            this.Controls.Add(this.datePurchaseDate);
            this.Controls.Add(this.dateOutStockDate);
            this.Controls.Add(this.datePurchaseReturnDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.labRegisteDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tPurchaseReturnNo);
            this.Controls.Add(this.tOutStockNo);
            this.Name = "QPurchaseReturnOutStock";
            this.Size = new System.Drawing.Size(835, 85);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbPurchaseReturnActPsn;
        private System.Windows.Forms.Label label18;
        private ControlLib.FindProvider tProvider;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPurchaseOrderNo;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion datePurchaseDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateOutStockDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion datePurchaseReturnDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label labRegisteDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPurchaseReturnNo;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tOutStockNo;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbStock;
        private System.Windows.Forms.Label label15;
    }
}
