/*
 * Builds the search filter for sale returns: it fills both person drop-downs from one staff list,
 * lets the caller hide the in-stock state filter, and turns whichever fields the user filled in
 * into a SQL WHERE clause. The designer code gives the person combo boxes no items, so DataBind
 * must run before those filters can be chosen. GetWhere reads only the controls' current values,
 * so it can be called again after each change.
 */
using System;
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib;

namespace DRADELIN.QueryLib.UI
{
    public partial class QSaleReturn :BaseUI
    {
        public QSaleReturn()
        {
            InitializeComponent();
        }

        public void DataBind()
        {
            // One staff table, fetched with an empty argument, is bound to both combo boxes, so
            // the return handler and salesperson lists offer the same people.
            DataTable dt = (new PsnBLL()).GetData("");
            this.cbSalePsn.DataBindWithIDFNoAndFNameNoDefault(dt);
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(dt);
        }

        public void SetInStockProcessVisible(bool isShow)
        {
            // The caption and the combo box are toggled together so that a hidden filter leaves no
            // label behind.
            this.labInStockProcess.Visible = isShow;
            this.cbInStockProcess.Visible = isShow;
        }

        public string GetWhere()
        {
            // Starting from "1=1" lets each active filter be appended with " and ..." without
            // checking whether it is the first one. With no filters set, the result is just "1=1".
            // For example, handler ID 5 and number text "R1" give "1=1 and ActPsnID =5  and FNo
            // like '%R1%' ".
            string where = "1=1";
            if (this.cbActPsn.ValueIsEffect())
            {
                where += " and ActPsnID =" + cbActPsn.Value + " ";

            }
            
            if (this.tMember.ValueIsEffect())
            {
                where += " and MemberID=" + this.tMember.Value.ToString();
            }
            if (this.cbInStockProcess.ValueIsEffect())
            {
                where += " and InStockProcess=" + this.cbInStockProcess.Value;
            }
            if (this.cbSalePsn.ValueIsEffect())
            {
                where += " and SaleOrderActPsnID=" + this.cbSalePsn.Value;
            }
            // Each end of a date range is checked on its own, so a range with only a start date
            // adds just the lower bound.
            if (this.dateActDate.BeginValueIsEffect())
            {
                where += " and ActDate>=" + this.dateActDate.BeginDateToQuery();
            }
            if (this.dateActDate.EndValueIsEffect())
            {
                where += " and ActDate<=" + this.dateActDate.EndDateToQuery();
            }
            if (this.dateSaleDate.BeginValueIsEffect())
            {
                where += " and SaleOrderActDate>=" + this.dateSaleDate.BeginDateToQuery();
            }
            if (this.dateSaleDate.EndValueIsEffect())
            {
                where += " and SaleOrderActDate<=" + this.dateSaleDate.EndDateToQuery();
            }
            if (this.dateAddDate.BeginValueIsEffect())
            {
                where += " and AddTime>=" + this.dateAddDate.BeginDateToQuery();
            }
            if (this.dateAddDate.EndValueIsEffect())
            {
                where += " and AddTime<=" + this.dateAddDate.EndDateToQuery();
            }
            if (this.tNo.IsNotEmpty())
            {
                where += " and FNo like '%" + this.tNo.Text.Replace("'", "''") + "%' ";
            }
            if (this.tSaleOrderNo.IsNotEmpty())
            {
                where += " and SaleOrderNo like '%" + this.tSaleOrderNo.Text.Replace("'", "''") + "%' ";
            }

            return where;
        }

        private void QSaleReturn_Load(object sender, EventArgs e)
        {
            // The form's ActiveControl is set and Focus is called, so the cursor lands in the
            // return number box on load. SelectAll lets new typing replace any existing text.
            this.FindForm().ActiveControl = this.tNo;
            this.tNo.Focus();
            this.tNo.SelectAll();
        }
    }
}
