/*
 * Provides a search panel for purchase-in bills. ShowData calls DataBind first, so the warehouse
 * combo is filled before the supplier and purchase order number are copied in from a Q_PurchaseIn.
 * Later, GetWhere reads whatever the controls hold at call time and turns it into a SQL WHERE
 * string, one condition per filled field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib;
using VELRODEX.BLL;
using VELRODEX.Core;
using DRADELIN.ControlLib;

namespace DRADELIN.QueryLib.UI
{
    public class QPurchaseIn : BaseUI
    {
         #region private member
         private IContainer components;
         private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateActDate;
         private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateAddDate;
         private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbStock;
         private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPurchaseOrderNo;
         private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
         private System.Windows.Forms.Label label16;
         private System.Windows.Forms.Label labRegisteDate;
         private System.Windows.Forms.Label label3;
         private System.Windows.Forms.Label label1;
         private System.Windows.Forms.Label label14;
         private System.Windows.Forms.Label label15;
         private FindProvider tProvider;
         #endregion
        public QPurchaseIn()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Copies a usable supplier and purchase order number into the controls, then puts the
        /// cursor in the bill-number box with its text selected; a null argument skips only this
        /// pre-fill.
        /// </summary>
        public void ShowData(Q_PurchaseIn q_PurchaseIn)
        {
            this.DataBind();

            if (q_PurchaseIn != null)
            {
                if (q_PurchaseIn.ProviderID > 0)
                {
                    this.tProvider.SetProviderInfo(q_PurchaseIn.ProviderID);
                }

                if (q_PurchaseIn.PurchaseOrderIsEffect())
                {
                    this.tPurchaseOrderNo.Text = q_PurchaseIn.PurchaseOrderNo;
                }

            }

            // FindForm returns the hosting form, so the panel must already sit on a form when this
            // runs.
            this.FindForm().ActiveControl = tNo;
            tNo.Focus();
            tNo.SelectAll();


        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public virtual  void DataBind()
        {
            // Loads warehouses with an empty filter string and binds them to the combo, which
            // shows Name and keeps ID as its value.
            StockBLL stockBLL=new StockBLL();
            this.cbStock.DataBindWithIDAndFNameNoDefault(stockBLL.GetData(""));
        }
        
        /// <summary>
        /// 组合查询条件
        /// </summary>
        /// <returns></returns>
        public string GetWhere()
        {
            // The bill-type condition is always there, so the result is never empty and each later
            // clause can start with " and ". Text fields use LIKE '%…%' with single quotes
            // doubled, while IDs and dates are appended as the controls give them. Example: bill
            // number A'1 and warehouse 3 append " and FNo like '%A''1%'  and StockID=3".
            string where = "BillType='"+BillTypes.PurchaseIn.ToString()+"'";
            //编号
            if (tNo.IsNotEmpty())
            {
                where += " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";
               
            }
            //供应商
            if (tProvider.ValueIsEffect())
            {
                where += " and ProviderID=" + tProvider.Value.ToString() + " ";
            }
            //编号
            if (this.tPurchaseOrderNo.IsNotEmpty())
            {
                where += " and PurchaseOrderNo like '%" + tPurchaseOrderNo.Text.Replace("'", "''") + "%' ";

            }
            //仓库
            if (cbStock.ValueIsEffect())
            {
                where += " and StockID=" + cbStock.Value;
            }
            //入库日期
            if (dateActDate.BeginValueIsEffect())
            {
                where += " and ActDate>=" + dateActDate.BeginDateToQuery();

            }
            // The start and end bounds are tested separately and both are inclusive, so filling
            // only one end gives an open-ended range.
            if (dateActDate.EndValueIsEffect())
            {
                where += " and ActDate<=" + dateActDate.EndDateToQuery();

            }
            //添加日期
            if (dateAddDate.BeginValueIsEffect())
            {
                where += " and AddTime>=" + dateAddDate.BeginDateToQuery();

            }
            if (dateAddDate.EndValueIsEffect())
            {
                where += " and AddTime<=" + dateAddDate.EndDateToQuery();

            }
            return where;

        }

        private void OrderInfoForQuery_Load(object sender, EventArgs e)
        {            
        }

        #region Designer
        /// <summary>
        /// components is never assigned in this class, so the null check is what lets disposal
        /// pass.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs bill number, supplier, receipt date, purchase order, warehouse, then add
        /// date; the supplier finder starts with Value -100.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.dateAddDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.cbStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.labRegisteDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tPurchaseOrderNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tProvider = new DRADELIN.ControlLib.FindProvider();
            this.SuspendLayout();
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new System.Drawing.Point(597, 1);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new System.Drawing.Size(249, 25);
            this.dateActDate.TabIndex = 5;
            // 
            // dateAddDate
            // 
            this.dateAddDate.Location = new System.Drawing.Point(597, 26);
            this.dateAddDate.Name = "dateAddDate";
            this.dateAddDate.Size = new System.Drawing.Size(249, 25);
            this.dateAddDate.TabIndex = 11;
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = true;
            this.cbStock.BackColor = System.Drawing.Color.White;
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new System.Drawing.Point(282, 28);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new System.Drawing.Size(185, 20);
            this.cbStock.TabIndex = 9;
            this.cbStock.ValueMember = "ID";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(530, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 10;
            this.label16.Text = "添加日期：";
            // 
            // labRegisteDate
            // 
            this.labRegisteDate.AutoSize = true;
            this.labRegisteDate.Location = new System.Drawing.Point(530, 7);
            this.labRegisteDate.Name = "labRegisteDate";
            this.labRegisteDate.Size = new System.Drawing.Size(65, 12);
            this.labRegisteDate.TabIndex = 4;
            this.labRegisteDate.Text = "入库日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "进货单：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "入库单号：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(227, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "供应商：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(237, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 8;
            this.label15.Text = "仓库：";
            // 
            // tPurchaseOrderNo
            // 
            this.tPurchaseOrderNo.AllowNull = true;
            this.tPurchaseOrderNo.BackColor = System.Drawing.Color.White;
            this.tPurchaseOrderNo.ChageEnterToTab = true;
            this.tPurchaseOrderNo.DataType = VELRODEX.Core.TextType.COMMON;
            this.tPurchaseOrderNo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tPurchaseOrderNo.ForeColor = System.Drawing.Color.Black;
            this.tPurchaseOrderNo.Location = new System.Drawing.Point(75, 28);
            this.tPurchaseOrderNo.MaxLength = 50;
            this.tPurchaseOrderNo.Name = "tPurchaseOrderNo";
            this.tPurchaseOrderNo.Size = new System.Drawing.Size(126, 21);
            this.tPurchaseOrderNo.TabIndex = 7;
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.COMMON;
            this.tNo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.Location = new System.Drawing.Point(75, 3);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(126, 21);
            this.tNo.TabIndex = 1;
            // 
            // tProvider
            // 
            this.tProvider.AllowNull = true;
            this.tProvider.Location = new System.Drawing.Point(282, 3);
            this.tProvider.Name = "tProvider";
            this.tProvider.ReadOnly = false;
            this.tProvider.Size = new System.Drawing.Size(208, 20);
            this.tProvider.TabIndex = 3;
            this.tProvider.Value = -100;
            // 
            // PurchaseInForQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tProvider);
            this.Controls.Add(this.dateActDate);
            this.Controls.Add(this.dateAddDate);
            this.Controls.Add(this.cbStock);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.labRegisteDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tPurchaseOrderNo);
            this.Controls.Add(this.tNo);
            this.Name = "PurchaseInForQuery";
            this.Size = new System.Drawing.Size(877, 53);
            this.Load += new System.EventHandler(this.OrderInfoForQuery_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
