/*
 * Provides a query panel of filter fields for sale-return inbound records and turns their current
 * values into a SQL WHERE fragment. The host calls DataBind to fill the person and stock
 * drop-downs, then calls GetWhere whenever it runs a query. GetWhere adds one clause for each
 * field that holds a usable value, so an empty panel matches every row. On load, the panel puts
 * the caret in the inbound number box.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace DRADELIN.QueryLib.UI
{
    public class QSaleReturnIn : VELRODEX.Core.ControlLib.BaseUI
    {

        ///<summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;
        private DRADELIN.ControlLib.FindMember tMember;
        private System.Windows.Forms.Label label6;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateSaleDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tSaleReturnNo;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tSaleOrderNo;
        /// <summary>
        /// Labels are paired with these date regions by position, not by name: labRegisteDate sits
        /// beside dateActDate, label3 beside dateReturnDate, and labActDate beside dateSaleDate.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateActDate;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbSaleReturnActPsn;
        private System.Windows.Forms.Label labActDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateReturnDate;
        private System.Windows.Forms.Label labRegisteDate;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbStock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label15;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;

        ///<summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        ///<summary> Required method for Designer support - do not modify the contents of this method with the code editor. </summary>
        private void InitializeComponent()
        {
            this.tMember = new DRADELIN.ControlLib.FindMember();
            this.label6 = new System.Windows.Forms.Label();
            this.dateSaleDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tSaleReturnNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tSaleOrderNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.cbSaleReturnActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.labActDate = new System.Windows.Forms.Label();
            this.dateReturnDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.labRegisteDate = new System.Windows.Forms.Label();
            this.cbStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.SuspendLayout();
            // 
            // tMember
            // 
            this.tMember.AllowNull = true;
            this.tMember.Location = new System.Drawing.Point(312, 60);
            this.tMember.Name = "tMember";
            this.tMember.ReadOnly = false;
            this.tMember.Size = new System.Drawing.Size(185, 20);
            this.tMember.TabIndex = 81;
            this.tMember.Value = -100;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(268, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 80;
            this.label6.Text = "会员：";
            // 
            // dateSaleDate
            // 
            this.dateSaleDate.Location = new System.Drawing.Point(613, 58);
            this.dateSaleDate.Name = "dateSaleDate";
            this.dateSaleDate.Size = new System.Drawing.Size(249, 25);
            this.dateSaleDate.TabIndex = 77;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(546, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 79;
            this.label3.Text = "退货日期：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 75;
            this.label4.Text = "退货单号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(256, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 78;
            this.label5.Text = "退货人：";
            // 
            // tSaleReturnNo
            // 
            this.tSaleReturnNo.AllowNull = true;
            this.tSaleReturnNo.BackColor = System.Drawing.Color.White;
            this.tSaleReturnNo.ChageEnterToTab = true;
            this.tSaleReturnNo.DataType = VELRODEX.Core.TextType.Text;
            this.tSaleReturnNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tSaleReturnNo.ForeColor = System.Drawing.Color.Black;
            this.tSaleReturnNo.Location = new System.Drawing.Point(89, 32);
            this.tSaleReturnNo.MaxLength = 50;
            this.tSaleReturnNo.Name = "tSaleReturnNo";
            this.tSaleReturnNo.Size = new System.Drawing.Size(130, 21);
            this.tSaleReturnNo.TabIndex = 76;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "销售单号：";
            // 
            // tSaleOrderNo
            // 
            this.tSaleOrderNo.AllowNull = true;
            this.tSaleOrderNo.BackColor = System.Drawing.Color.White;
            this.tSaleOrderNo.ChageEnterToTab = true;
            this.tSaleOrderNo.DataType = VELRODEX.Core.TextType.Text;
            this.tSaleOrderNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tSaleOrderNo.ForeColor = System.Drawing.Color.Black;
            this.tSaleOrderNo.Location = new System.Drawing.Point(89, 60);
            this.tSaleOrderNo.MaxLength = 50;
            this.tSaleOrderNo.Name = "tSaleOrderNo";
            this.tSaleOrderNo.Size = new System.Drawing.Size(130, 21);
            this.tSaleOrderNo.TabIndex = 71;
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new System.Drawing.Point(613, 3);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new System.Drawing.Size(249, 25);
            this.dateActDate.TabIndex = 73;
            // 
            // cbSaleReturnActPsn
            // 
            this.cbSaleReturnActPsn.AllowNull = true;
            this.cbSaleReturnActPsn.BackColor = System.Drawing.Color.White;
            this.cbSaleReturnActPsn.DisplayMember = "FName";
            this.cbSaleReturnActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSaleReturnActPsn.FormattingEnabled = true;
            this.cbSaleReturnActPsn.Location = new System.Drawing.Point(312, 32);
            this.cbSaleReturnActPsn.Name = "cbSaleReturnActPsn";
            this.cbSaleReturnActPsn.ReadOnly = false;
            this.cbSaleReturnActPsn.Size = new System.Drawing.Size(162, 20);
            this.cbSaleReturnActPsn.TabIndex = 74;
            this.cbSaleReturnActPsn.ValueMember = "ID";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(546, 64);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(65, 12);
            this.labActDate.TabIndex = 72;
            this.labActDate.Text = "销售日期：";
            // 
            // dateReturnDate
            // 
            this.dateReturnDate.Location = new System.Drawing.Point(613, 30);
            this.dateReturnDate.Name = "dateReturnDate";
            this.dateReturnDate.Size = new System.Drawing.Size(249, 25);
            this.dateReturnDate.TabIndex = 69;
            // 
            // labRegisteDate
            // 
            this.labRegisteDate.AutoSize = true;
            this.labRegisteDate.Location = new System.Drawing.Point(546, 9);
            this.labRegisteDate.Name = "labRegisteDate";
            this.labRegisteDate.Size = new System.Drawing.Size(65, 12);
            this.labRegisteDate.TabIndex = 68;
            this.labRegisteDate.Text = "入库日期：";
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = true;
            this.cbStock.BackColor = System.Drawing.Color.White;
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new System.Drawing.Point(312, 5);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new System.Drawing.Size(185, 20);
            this.cbStock.TabIndex = 67;
            this.cbStock.ValueMember = "ID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 64;
            this.label1.Text = "入库单号：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(268, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 66;
            this.label15.Text = "仓库：";
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.Text;
            this.tNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.Location = new System.Drawing.Point(89, 5);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(130, 21);
            this.tNo.TabIndex = 65;
            // 
            // QSaleReturnIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tMember);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dateSaleDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tSaleReturnNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tSaleOrderNo);
            this.Controls.Add(this.dateActDate);
            this.Controls.Add(this.cbSaleReturnActPsn);
            this.Controls.Add(this.labActDate);
            this.Controls.Add(this.dateReturnDate);
            this.Controls.Add(this.labRegisteDate);
            this.Controls.Add(this.cbStock);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tNo);
            this.Name = "QSaleReturnIn";
            this.Size = new System.Drawing.Size(882, 85);
            this.Load += new System.EventHandler(this.QSaleReturnIn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public QSaleReturnIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load does not call this method, so the host must call it to fill both drop-downs. Until
        /// then, they have no entries to select.
        /// </summary>
        public void DataBind()
        {
            var psn = new VELRODEX.BLL.PsnBLL().GetData("");
            cbSaleReturnActPsn.DataBindWithIDFNoAndFNameNoDefault(psn);
            var stock = new VELRODEX.BLL.StockBLL().GetData("");
            cbStock.DataBindWithIDFNoAndFNameNoDefault(stock);
        }

        public void SetInStockProcessVisible(bool isShow)
        {
        }

        public string GetWhere()
        {
            // Starting with the always-true "1=1" lets each filter add its clause with a leading "
            // and", no matter which filters are set. With nothing entered, the method returns just
            // "1=1".
            string strWhere = "1=1";

            if (cbStock.ValueIsEffect())
            {
                strWhere += " and StockID=" + cbStock.Value;
            }

            if (tMember.ValueIsEffect())
            {
                strWhere += " and MemberID=" + tMember.Value;
            }
            if (cbSaleReturnActPsn.ValueIsEffect())
            {
                strWhere += " and SaleOrderReturnActPsnID=" + cbSaleReturnActPsn.Value;
            }

            // The begin and end bounds are tested separately, so filling only one of them gives an
            // open-ended range on that column.
            if (dateActDate.BeginValueIsEffect())
            {
                strWhere += " and ActDate>=" + dateActDate.BeginDateToQuery();
            }
            if (dateActDate.EndValueIsEffect())
            {
                strWhere += " and ActDate<=" + dateActDate.EndDateToQuery();
            }
            if (dateSaleDate.BeginValueIsEffect())
            {
                strWhere += " and SaleOrderActDate>=" + dateSaleDate.BeginDateToQuery();
            }
            if (dateSaleDate.EndValueIsEffect())
            {
                strWhere += " and SaleOrderActDate<=" + dateSaleDate.EndDateToQuery();
            }
            if (dateReturnDate.BeginValueIsEffect())
            {
                strWhere += " and SaleOrderReturnActDate>=" + dateReturnDate.BeginDateToQuery();
            }
            if (dateReturnDate.EndValueIsEffect())
            {
                strWhere += " and SaleOrderReturnActDate<=" + dateReturnDate.EndDateToQuery();
            }


            if (tNo.IsNotEmpty())
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal,
                // and the % wildcards make it a substring match. For example, with stock 3
                // selected and "A'1" typed here, the result is "1=1 and StockID=3 and FNo like
                // '%A''1%' ".
                strWhere += " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";
            }

            if (tSaleReturnNo.IsNotEmpty())
            {
                strWhere += " and SaleOrderReturnNo like '%" + tSaleReturnNo.Text.Replace("'", "''") + "%' ";
            }
            if (tSaleOrderNo.IsNotEmpty())
            {
                strWhere += " and SaleOrderNo like '%" + tSaleOrderNo.Text.Replace("'", "''") + "%' ";
            }

            return strWhere;
        }

        private void QSaleReturnIn_Load(object sender, EventArgs e)
        {
            // Setting the form's ActiveControl as well as calling Focus makes the number box hold
            // focus when the form shows, and SelectAll lets typing replace any existing text.
            FindForm().ActiveControl = tNo;
            tNo.Focus();
            tNo.SelectAll();
        }
    }
}
