/*
 * Filter panel for searching sales outbound documents. DataBind resets the member picker and fills
 * the stock and person combo boxes, and SetSaleOrderNo can preset the sale-order filter. GetWhere
 * reads whichever inputs are set and builds them into one SQL WHERE fragment.
 */
using System;
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib;

namespace DRADELIN.QueryLib.UI
{
    /// <summary>
    /// 高级查询，销售出库单
    /// </summary>
    public partial class QSaleOut : BaseUI
    {
        public QSaleOut()
        {
            InitializeComponent();
        }

        public void DataBind()
        {
            tMember.Text = "";
            // Resets the member picker's value to the system default ID, along with clearing its
            // text.
            tMember.Value = VELRODEX.Core.SystemConfig.DefaultIDValue;
            this.cbStock.DataBindWithIDAndFNameNoDefault(new StockBLL().GetData(""));
            DataTable dt = (new PsnBLL()).GetData("");
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(dt);
        }

        /// <summary>
        /// 只查看指定销售单的出库单
        /// </summary>
        /// <param name="saleOrderNo">销售单号</param>
        public void SetSaleOrderNo(string saleOrderNo)
        {
            this.tSaleOrderNo.Text = saleOrderNo;
        }

        public string GetWhere()
        {
            // Starting from 1=1 lets every filter append " and ..." the same way, so with no
            // inputs set the result is just 1=1.
            string where = "1=1";
            // Text filters match substrings with LIKE and double each single quote, so O'Neil
            // becomes '%O''Neil%'.
            if (this.tNo.IsNotEmpty())
            {
                where += " and FNo like '%" + this.tNo.Text.Replace("'", "''") + "%' ";
            }
            if (this.tSaleOrderNo.IsNotEmpty())
            {
                where += " and SaleOrderNo like '%" + this.tSaleOrderNo.Text.Replace("'", "''") + "%' ";
            }
            // ID filters are appended unquoted and only when the control reports an effective
            // value.
            if (this.tMember.ValueIsEffect())
            {
                where += " and MemberID=" + this.tMember.Value.ToString();
            }
            if (this.cbStock.ValueIsEffect())
            {
                where += " and StockID=" + this.cbStock.Value;
            }
            if (this.cbActPsn.ValueIsEffect())
            {
                where += " and ActPsnID=" + this.cbActPsn.Value;
            }
            // The two date bounds are checked separately, so either one can apply alone.
            if (this.dateActDate.BeginValueIsEffect())
            {
                where += " and ActDate>=" + this.dateActDate.BeginDateToQuery();
            }
            if (this.dateActDate.EndValueIsEffect())
            {
                where += " and ActDate<=" + this.dateActDate.EndDateToQuery();
            }
            return where;
        }

        private void QSaleOut_Load(object sender, EventArgs e)
        {
            // Sets ActiveControl before Focus so the number box gets the cursor with its text
            // selected.
            this.FindForm().ActiveControl = this.tNo;
            this.tNo.Focus();
            this.tNo.SelectAll();
        }
    }
}
