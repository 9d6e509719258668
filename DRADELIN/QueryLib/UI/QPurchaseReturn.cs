/*
 * A query panel for purchase returns that turns what the user enters into a SQL WHERE fragment.
 * DataBind loads one person table into both person combo boxes and resets the provider to empty.
 * The overload that takes a Q_PurchaseReturn then copies in any provider, purchase order number
 * and return number the query object marks as effective. GetWhere reads every control and joins
 * one condition per filled criterion, each beginning with " and ", so an empty result means no
 * extra filter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Model;
using VELRODEX.BLL;
using DRADELIN.ControlLib;
namespace DRADELIN.QueryLib.UI
{
    public class QPurchaseReturn : BaseUI
    {
        public QPurchaseReturn()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Sets the provider Value to -100, the same value the designer gives it, and fills both
        /// person combo boxes from one table.
        /// </summary>
        public void DataBind()
        {

            this.tProvider.Text = "";
            this.tProvider.Value = -100;
            DataTable dt= new PsnBLL().GetData("");
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(dt);
            cbPurchasePsn.DataBindWithIDFNoAndFNameNoDefault(dt);
        }
        public void DataBind(Q_PurchaseReturn q_PurchaseReturn)
        {
            DataBind();

            // With a null query object the panel keeps the reset state from DataBind.
            if (q_PurchaseReturn == null)
                return;

            if (q_PurchaseReturn.ProviderIDIsEffect())
                this.tProvider.SetProviderInfo(q_PurchaseReturn.ProviderID);
            if (q_PurchaseReturn.PurchaseOrderNoIsEffect())
                this.tPurchaseOrderNo.Text = q_PurchaseReturn.PurchaseOrderNo;
            if (q_PurchaseReturn.PurchaseReturnNoIsEffect())
                this.tNo.Text = q_PurchaseReturn.PurchaseReturnNo;
            // FindForm is dereferenced, so the panel must already sit on a form when this runs.
            this.FindForm().ActiveControl = tNo;
            this.tNo.Focus();
            this.tNo.SelectAll();
        }
        public string GetWhere()
        {
            // Conditions are appended in a fixed order; for example, an ActPsn value of 5 and a
            // tNo of "A'1" give " and ActPsnID=5 and FNo like '%A''1%' ".
            string s = "";
            if (this.tProvider.ValueIsEffect())
                s = s + " and ProviderID=" + this.tProvider.Value;
            // A person ID counts only when above zero, so a zero selection adds no condition.
            if (Convert.ToInt32(this.cbActPsn.Value) > 0)
                s = s + " and ActPsnID=" + this.cbActPsn.Value;
            if (Convert.ToInt32(this.cbPurchasePsn.Value) > 0)
                s = s + " and PurchasePsnID=" + this.cbPurchasePsn.Value;
            // Each date bound is checked on its own and is inclusive; the text from
            // BeginDateToQuery and EndDateToQuery is appended without added quotes.
            if (this.dateActDate.BeginValueIsEffect())
                s = s + " and ActDate>=" + this.dateActDate.BeginDateToQuery();
            if (this.dateActDate.EndValueIsEffect())
                s = s + " and ActDate<=" + this.dateActDate.EndDateToQuery();
            if (this.datePurchaseDate.BeginValueIsEffect())
                s = s + " and PurchaseDate>=" + this.datePurchaseDate.BeginDateToQuery();
            if (this.datePurchaseDate.EndValueIsEffect())
                s = s + " and PurchaseDate<=" + this.datePurchaseDate.EndDateToQuery();
            if (this.dateAddDate.BeginValueIsEffect())
                s = s + " and AddTime>=" + this.dateAddDate.BeginDateToQuery();
            if (this.dateAddDate.EndValueIsEffect())
                s = s + " and AddTime<=" + this.dateAddDate.EndDateToQuery();
            // Single quotes are doubled so the text stays inside the SQL literal, and the
            // surrounding % signs match it anywhere in the number.
            if (tNo.IsNotEmpty())
                s = s + " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";
            if (tPurchaseOrderNo.IsNotEmpty())
                s = s + " and PurchaseOrderNo like '%" + tPurchaseOrderNo.Text.Replace("'", "''") + "%' ";
            return s;
        }
        protected override void Dispose(bool disposing)
        {
            // The designer's container is released only on an explicit dispose, before the base
            // class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbPurchasePsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.tProvider = new DRADELIN.ControlLib.FindProvider();
            this.dateAddDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.datePurchaseDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labRegisteDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tPurchaseOrderNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.SuspendLayout();
            // 
            // cbPurchasePsn
            // 
            this.cbPurchasePsn.AllowNull = true;
            this.cbPurchasePsn.BackColor = System.Drawing.Color.White;
            this.cbPurchasePsn.DisplayMember = "Name";
            this.cbPurchasePsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurchasePsn.FormattingEnabled = true;
            this.cbPurchasePsn.Location = new System.Drawing.Point(351, 30);
            this.cbPurchasePsn.Name = "cbPurchasePsn";
            this.cbPurchasePsn.ReadOnly = false;
            this.cbPurchasePsn.Size = new System.Drawing.Size(130, 20);
            this.cbPurchasePsn.TabIndex = 41;
            this.cbPurchasePsn.ValueMember = "ID";
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = true;
            this.cbActPsn.BackColor = System.Drawing.Color.White;
            this.cbActPsn.DisplayMember = "Name";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(351, 2);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(130, 20);
            this.cbActPsn.TabIndex = 42;
            this.cbActPsn.ValueMember = "ID";
            // 
            // tProvider
            // 
            this.tProvider.AllowNull = true;
            this.tProvider.Location = new System.Drawing.Point(90, 58);
            this.tProvider.Name = "tProvider";
            this.tProvider.ReadOnly = false;
            this.tProvider.Size = new System.Drawing.Size(208, 20);
            this.tProvider.TabIndex = 32;
            this.tProvider.Value = -100;
            // 
            // dateAddDate
            // 
            this.dateAddDate.Location = new System.Drawing.Point(608, 56);
            this.dateAddDate.Name = "dateAddDate";
            this.dateAddDate.Size = new System.Drawing.Size(249, 25);
            this.dateAddDate.TabIndex = 40;
            // 
            // datePurchaseDate
            // 
            this.datePurchaseDate.Location = new System.Drawing.Point(608, 28);
            this.datePurchaseDate.Name = "datePurchaseDate";
            this.datePurchaseDate.Size = new System.Drawing.Size(249, 25);
            this.datePurchaseDate.TabIndex = 36;
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new System.Drawing.Point(608, 0);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new System.Drawing.Size(249, 25);
            this.dateActDate.TabIndex = 35;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(541, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 34;
            this.label4.Text = "添加日期：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(541, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 39;
            this.label16.Text = "退货日期：";
            // 
            // labRegisteDate
            // 
            this.labRegisteDate.AutoSize = true;
            this.labRegisteDate.Location = new System.Drawing.Point(541, 34);
            this.labRegisteDate.Name = "labRegisteDate";
            this.labRegisteDate.Size = new System.Drawing.Size(65, 12);
            this.labRegisteDate.TabIndex = 33;
            this.labRegisteDate.Text = "进货日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 27;
            this.label3.Text = "退货单号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "进货单号：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(34, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "供应商：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(295, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 37;
            this.label2.Text = "退货人：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(295, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 38;
            this.label15.Text = "进货人：";
            // 
            // tPurchaseOrderNo
            // 
            this.tPurchaseOrderNo.AllowNull = true;
            this.tPurchaseOrderNo.BackColor = System.Drawing.Color.White;
            this.tPurchaseOrderNo.ChageEnterToTab = true;
            this.tPurchaseOrderNo.DataType = VELRODEX.Core.TextType.Text;
            this.tPurchaseOrderNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tPurchaseOrderNo.ForeColor = System.Drawing.Color.Black;
            this.tPurchaseOrderNo.Location = new System.Drawing.Point(90, 30);
            this.tPurchaseOrderNo.MaxLength = 50;
            this.tPurchaseOrderNo.Name = "tPurchaseOrderNo";
            this.tPurchaseOrderNo.Size = new System.Drawing.Size(130, 21);
            this.tPurchaseOrderNo.TabIndex = 30;
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.Text;
            this.tNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.Location = new System.Drawing.Point(90, 2);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(130, 21);
            this.tNo.TabIndex = 29;
            // 
            // QPurchaseReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbPurchasePsn);
            this.Controls.Add(this.cbActPsn);
            this.Controls.Add(this.tProvider);
            this.Controls.Add(this.dateAddDate);
            this.Controls.Add(this.datePurchaseDate);
            this.Controls.Add(this.dateActDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.labRegisteDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tPurchaseOrderNo);
            this.Controls.Add(this.tNo);
            this.Name = "QPurchaseReturn";
            this.Size = new System.Drawing.Size(878, 81);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private BossComboBox cbPurchasePsn;
        private BossComboBox cbActPsn;
        /// <summary>
        /// Both the designer and DataBind set its Value to -100.
        /// </summary>
        private FindProvider tProvider;
        private DateRegion dateAddDate;
        private DateRegion datePurchaseDate;
        private DateRegion dateActDate;
        private Label label4;
        private Label label16;
        private Label labRegisteDate;
        private Label label3;
        private Label label1;
        private Label label14;
        private Label label2;
        private Label label15;
        private BossTextBox tPurchaseOrderNo;
        private BossTextBox tNo;
    }
}
