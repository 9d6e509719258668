/*
 * Builds a SQL condition for purchase-return stock-out records from a filter panel. ShowData
 * rebinds the dropdowns through DataBind, prefills the return number and focuses the stock-out
 * number box. GetWhere then adds a clause for each filled field. Because DataBind resets the
 * supplier picker, SetProvider must run after ShowData or its choice is lost.
 */
namespace DRADELIN.QueryLib.UI
{
    public partial class QPurchaseReturnOutStock : VELRODEX.Core.ControlLib.BaseUI
    {
        public QPurchaseReturnOutStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询参数给视图赋值
        /// </summary>
        /// <param name="q_PurchaseReturnOut"></param>
        public void ShowData(Q_PurchaseReturnOut q_PurchaseReturnOut)
        {
            // Binding first fills the dropdowns before the user sees the panel; it also clears the
            // supplier.
            this.DataBind();
     
           //单据编号
            if (q_PurchaseReturnOut.PurchaseReturnNoIsEffect())
            {
                this.tPurchaseReturnNo.Text = q_PurchaseReturnOut.PurchaseReturnNo;
            }

            // Focus goes to the stock-out number even when the return number was prefilled.
            this.FindForm().ActiveControl = this.tOutStockNo;
            this.tOutStockNo.Focus();
            this.tOutStockNo.SelectAll();         
        }

        /// <summary>
        /// 查询条件的数据绑定
        /// </summary>
        public void DataBind()
        {
            // Text and Value are both reset, returning the supplier picker to the -100 value the
            // designer also assigns.
            this.tProvider.Text = "";
            this.tProvider.Value = -100;
            VELRODEX.BLL.PsnBLL psnBLL = new VELRODEX.BLL.PsnBLL();
            System.Data.DataTable dtPsn = psnBLL.GetData("");
            this.cbPurchaseReturnActPsn.DataBindWithIDFNoAndFNameNoDefault(dtPsn);

            VELRODEX.BLL.StockBLL stockBLL = new VELRODEX.BLL.StockBLL();
            this.cbStock.DataBindWithIDAndFNameNoDefault(stockBLL.GetData(""));
        }

        /// <summary>
        /// 根据用户选择的查询条件得到where
        /// </summary>
        /// <returns></returns>
        public string GetWhere()
        {
            // Starting from 1=1 gives a valid condition even with no filters and lets every later
            // clause begin with " and ".
            string strWhere = "1=1";

            // The supplier ID filters the ItemID column, and only when ValueIsEffect accepts the
            // picker's value.
            if (this.tProvider.ValueIsEffect())
            {
                strWhere += " and ItemID=" + this.tProvider.Value.ToString() + " ";
            }     

            // Person and store filters apply only when the selection converts to a positive ID.
            if (System.Convert.ToInt32(this.cbPurchaseReturnActPsn.Value) > 0)
            {
                strWhere += " and PurchaseReturnActPsnID=" + this.cbPurchaseReturnActPsn.Value;
            }

            if (System.Convert.ToInt32(this.cbStock.Value) > 0)
            {
                strWhere += " and StockID=" + this.cbStock.Value;
            }

            //出库单号 模糊查询
            if (this.tOutStockNo.IsNotEmpty())
            {
                strWhere += " and FNo like '%" + this.tOutStockNo.Text.Replace("'", "''") + "%' ";
            }

            //进货单号 模糊查询
            if (this.tPurchaseOrderNo.IsNotEmpty())
            {
                strWhere += " and PurchaseOrderNo like '%" + this.tPurchaseOrderNo.Text.Replace("'", "''") + "%' ";
            }

            //退货单号 模糊查询
            if (this.tPurchaseReturnNo.IsNotEmpty())
            {
                // The return number box filters SourceBillNo; quotes are doubled as in the other
                // text filters.
                strWhere += " and SourceBillNo like '%" + this.tPurchaseReturnNo.Text.Replace("'", "''") + "%' ";
            }

            //出库日期范围
            if (this.dateOutStockDate.BeginValueIsEffect())
            {
                // Each side of a date range is optional: with only a begin date set, only the >=
                // clause is added.
                strWhere += " and ActDate>=" + this.dateOutStockDate.BeginDateToQuery();
            }
            if (this.dateOutStockDate.EndValueIsEffect())
            {
                strWhere += " and ActDate<=" + this.dateOutStockDate.EndDateToQuery();
            }

            //退货日期范围
            if (this.datePurchaseReturnDate.BeginValueIsEffect())
            {
                strWhere += " and PurchaseReturnActDate>=" + this.datePurchaseReturnDate.BeginDateToQuery();
            }
            if (this.datePurchaseReturnDate.EndValueIsEffect())
            {
                strWhere += " and PurchaseReturnActDate<=" + this.datePurchaseReturnDate.EndDateToQuery();
            }

            //进货日期范围
            if (this.datePurchaseDate.BeginValueIsEffect())
            {
                strWhere += " and PurchaseDate>=" + this.datePurchaseDate.BeginDateToQuery();
            }
            if (this.datePurchaseDate.EndValueIsEffect())
            {
                strWhere += " and PurchaseDate<=" + this.datePurchaseDate.EndDateToQuery();
            }

            return strWhere;
        }

        /// <summary>
        /// 设置供应商
        /// </summary>
        /// <param name="providerID"></param>
        public void SetProvider(int providerID)
        {
            // Fills the supplier picker from an ID; a later ShowData or DataBind call resets it.
            this.tProvider.SetProviderInfo(providerID);
        }
    }
}
