/*
 * Query filter panel for returned-requisition stock entries. DataBind fills the three person lists
 * from one shared person table and the warehouse list from the stock data. GetWhere adds an " and
 * ..." clause for each filter that has a value. The Load handler puts the cursor in the in-stock
 * number box. The lists have no entries until DataBind runs, usually through ShowData.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Model;
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib;

namespace DRADELIN.QueryLib.UI
{
    public partial class QOperateRequstReturnInStock : VELRODEX.Core.ControlLib.BaseUI
    {
        public QOperateRequstReturnInStock()
            :base()
        {
            InitializeComponent();
        }

        public void DataBind()
        {
            PsnBLL bll = new PsnBLL();
            // This one table backs all three person combos, so they offer the same people.
            DataTable dt = bll.GetData("");
            cbReturnPsn.DataBindWithIDFNoAndFNameNoDefault(dt);
            cbRequstPsn.DataBindWithIDFNoAndFNameNoDefault(dt);
            cbUsePsn.DataBindWithIDFNoAndFNameNoDefault(dt);

            StockBLL sBLL = new StockBLL();
            cbStock.DataBindWithIDAndFNameNoDefault(sBLL.GetData(""));
        }

        public void ShowData(Q_PurchaseIn q_PurchaseIn)
        {
            // ShowData only rebinds the lists and does not read its argument.
            DataBind();
        }

        public string GetWhere()
        {
            // Starting with IsDel=0 lets every later clause begin with " and "; with no filter
            // set, the result is just IsDel=0.
            string where="IsDel=0";
            
            if (cbReturnPsn.ValueIsEffect())
                where += " and RequstReturnPsnID=" + cbReturnPsn.Value;
            if (cbRequstPsn.ValueIsEffect())
                where += " and RequstPsnID=" + cbRequstPsn.Value;
            if (cbUsePsn.ValueIsEffect())
                where += " and UsePsnID=" + cbUsePsn.Value;
            if (cbStock.ValueIsEffect())
                where += " and StockID=" + cbStock.Value;
            // Each bound is checked separately, so a begin date alone gives an open-ended range.
            if (dateReturnDate.BeginValueIsEffect())
                where += " and RequstReturnDate>=" + dateReturnDate.BeginDateToQuery();
            if (dateReturnDate.EndValueIsEffect())
                where += " and RequstReturnDate<=" + dateReturnDate.EndDateToQuery();
            if (dateInStockDate.BeginValueIsEffect())
                where += " and ActDate>=" +dateInStockDate.BeginDateToQuery();
            if (dateInStockDate.EndValueIsEffect())
                where += " and ActDate<=" + dateInStockDate.EndDateToQuery();
            // Doubling quotes keeps typed text inside the pattern: a'b becomes like '%a''b%'.
            if (tReturnNo.IsNotEmpty())
                where += " and RequstReturnNo like '%" + tReturnNo.Text.Replace("'", "''") + "%' ";
            if (tInStockNo.IsNotEmpty())
                where += " and FNo like '%" + tInStockNo.Text.Replace("'", "''") + "%' ";
            if (tRequstNo.IsNotEmpty())
                where += " and RequstNo like '%" + tRequstNo.Text.Replace("'", "''") + "%' ";
            
            return where;
        }

        private void QOperateRequstReturn_Load(object sender, EventArgs e)
        {
            // Setting the form's ActiveControl as well as calling Focus makes the box keep focus
            // when the form shows.
            FindForm().ActiveControl = tInStockNo;
            tInStockNo.Focus();
            tInStockNo.SelectAll();
        }
    }
}
