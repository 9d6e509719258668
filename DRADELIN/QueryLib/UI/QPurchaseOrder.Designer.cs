namespace DRADELIN.QueryLib.UI
{
    partial class QPurchaseOrder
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
            this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.label16 = new System.Windows.Forms.Label();
            this.labRegisteDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbInStockProcess = new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxProcesses(this.components);
            this.labInStockProcess = new System.Windows.Forms.Label();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbPurchaseGoodsType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.labPurchaseGoodsType = new System.Windows.Forms.Label();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.datePlanArriveDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.label3 = new System.Windows.Forms.Label();
            this.cbPurchasePayType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.tProvider = new DRADELIN.ControlLib.FindProvider();
            this.SuspendLayout();
            // 
            // dateAddDate
            // 
            this.dateAddDate.Location = new System.Drawing.Point(627, 29);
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
            this.label16.Location = new System.Drawing.Point(560, 35);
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
            this.labRegisteDate.Text = "进货日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "进货单号：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(265, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "供应商：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "进货人：";
            // 
            // cbInStockProcess
            // 
            this.cbInStockProcess.AllowNull = true;
            this.cbInStockProcess.BackColor = System.Drawing.Color.White;
            this.cbInStockProcess.DisplayMember = "Name";
            this.cbInStockProcess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInStockProcess.FormattingEnabled = true;
            this.cbInStockProcess.Location = new System.Drawing.Point(324, 31);
            this.cbInStockProcess.Name = "cbInStockProcess";
            this.cbInStockProcess.Size = new System.Drawing.Size(109, 20);
            this.cbInStockProcess.TabIndex = 9;
            this.cbInStockProcess.ValueMember = "ID";
            // 
            // labInStockProcess
            // 
            this.labInStockProcess.AutoSize = true;
            this.labInStockProcess.Location = new System.Drawing.Point(253, 35);
            this.labInStockProcess.Name = "labInStockProcess";
            this.labInStockProcess.Size = new System.Drawing.Size(65, 12);
            this.labInStockProcess.TabIndex = 8;
            this.labInStockProcess.Text = "入库状态：";
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.Text;
            this.tNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.Location = new System.Drawing.Point(80, 3);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(130, 21);
            this.tNo.TabIndex = 1;
            // 
            // cbPurchaseGoodsType
            // 
            this.cbPurchaseGoodsType.AllowNull = true;
            this.cbPurchaseGoodsType.BackColor = System.Drawing.Color.White;
            this.cbPurchaseGoodsType.DisplayMember = "Name";
            this.cbPurchaseGoodsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurchaseGoodsType.FormattingEnabled = true;
            this.cbPurchaseGoodsType.Location = new System.Drawing.Point(324, 60);
            this.cbPurchaseGoodsType.Name = "cbPurchaseGoodsType";
            this.cbPurchaseGoodsType.ReadOnly = false;
            this.cbPurchaseGoodsType.Size = new System.Drawing.Size(208, 20);
            this.cbPurchaseGoodsType.TabIndex = 13;
            this.cbPurchaseGoodsType.ValueMember = "ID";
            // 
            // labPurchaseGoodsType
            // 
            this.labPurchaseGoodsType.AutoSize = true;
            this.labPurchaseGoodsType.Location = new System.Drawing.Point(229, 64);
            this.labPurchaseGoodsType.Name = "labPurchaseGoodsType";
            this.labPurchaseGoodsType.Size = new System.Drawing.Size(89, 12);
            this.labPurchaseGoodsType.TabIndex = 12;
            this.labPurchaseGoodsType.Text = "进货物品类型：";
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
            this.cbActPsn.TabIndex = 14;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(560, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "预计到货：";
            // 
            // datePlanArriveDate
            // 
            this.datePlanArriveDate.Location = new System.Drawing.Point(627, 58);
            this.datePlanArriveDate.Name = "datePlanArriveDate";
            this.datePlanArriveDate.Size = new System.Drawing.Size(249, 25);
            this.datePlanArriveDate.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "付款方式：";
            // 
            // cbPurchasePayType
            // 
            this.cbPurchasePayType.AllowNull = true;
            this.cbPurchasePayType.BackColor = System.Drawing.Color.White;
            this.cbPurchasePayType.DisplayMember = "Name";
            this.cbPurchasePayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurchasePayType.FormattingEnabled = true;
            this.cbPurchasePayType.Location = new System.Drawing.Point(80, 60);
            this.cbPurchasePayType.Name = "cbPurchasePayType";
            this.cbPurchasePayType.ReadOnly = false;
            this.cbPurchasePayType.Size = new System.Drawing.Size(130, 20);
            this.cbPurchasePayType.TabIndex = 15;
            this.cbPurchasePayType.ValueMember = "ID";
            // 
            // tProvider
            // 
            this.tProvider.AllowNull = true;
            this.tProvider.Location = new System.Drawing.Point(324, 3);
            this.tProvider.Name = "tProvider";
            this.tProvider.ReadOnly = false;
            this.tProvider.Size = new System.Drawing.Size(208, 20);
            this.tProvider.TabIndex = 3;
            this.tProvider.Value = -100;
            // 
            // QPurchaseOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbPurchasePayType);
            this.Controls.Add(this.cbActPsn);
            this.Controls.Add(this.cbPurchaseGoodsType);
            this.Controls.Add(this.labPurchaseGoodsType);
            this.Controls.Add(this.tProvider);
            this.Controls.Add(this.datePlanArriveDate);
            this.Controls.Add(this.dateAddDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateActDate);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.labRegisteDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbInStockProcess);
            this.Controls.Add(this.labInStockProcess);
            this.Controls.Add(this.tNo);
            this.Name = "QPurchaseOrder";
            this.Size = new System.Drawing.Size(915, 87);
            this.Load += new System.EventHandler(this.QPurchaseOrder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DRADELIN.ControlLib.FindProvider tProvider;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateAddDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateActDate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label labRegisteDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxProcesses cbInStockProcess;
        private System.Windows.Forms.Label labInStockProcess;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbPurchaseGoodsType;
        private System.Windows.Forms.Label labPurchaseGoodsType;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion datePlanArriveDate;
        private System.Windows.Forms.Label label3;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbPurchasePayType;
    }
}
