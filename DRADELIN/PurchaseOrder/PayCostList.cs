/*
 * Lists supplier purchase-cost payment bills in a paged grid, filtered by bill number, supplier
 * and date range. InitUI binds the grid to a query on the V_PayPurchaseCost view, sorted by date
 * then bill number, both descending. The query's where text comes from GetWhere. The grid is bound
 * on load and rebound when a message reports a pay-cost change or a saved payment. Clicking a bill
 * number opens its details, clicking a supplier name opens a supplier dialog, and the new button
 * opens an empty edit form.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.QueryLib;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 进货费用付款单列表
    /// </summary>
    public partial class PayCostList : ListForm
    {
        public PayCostList()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Presets the supplier filter when the query carries a usable provider ID, so the first
        /// bind at Load is already narrowed to that supplier.
        /// </summary>
        public PayCostList(Q_PayPurchaseCost q_PayCost)
        {
            InitializeComponent();
            InitUI();
            if (q_PayCost != null && q_PayCost.ProviderIDIsEffect())
            {
                this.tProvider.SetProviderInfo(q_PayCost.ProviderID);
            }
        }

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            this.cActMoneyAmount.IsAmountValue = true;

            this.dgvList.AutoGenerateColumns = false;
            this.cID.IsSystemColumn = true;
            this.cProviderID.IsSystemColumn = true;
            // cID is the grid's key column, and OpenDetailWindow passes the selected row's ID to
            // PayCostInfo.
            this.dgvList.UniqueColumn = this.cID;
            this.dgvList.PageChanger = this.tsPageSplit;

            SelectDataSQL selectSql = new SelectDataSQL(DBTables.V_PayPurchaseCost);
            // Given as a delegate, so the filter is rebuilt from the controls' current values
            // rather than fixed here.
            selectSql.GetWhere = new GetWhereEvt(this.GetWhere);
            selectSql.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = selectSql;
            this.dgvList.ExportExcelName = this.labtitle.Text;
        }

        private void PayCostList_Load(object sender, EventArgs e)
        {
            this.DgvListDataBind();
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        /// <summary>
        /// 进货费用付款单由 PayCostModify 以 BillTypes.PurchaseCost 写入
        /// </summary>
        protected override string GetWhere()
        {
            // Deleted rows and other bill types are always excluded, even with every filter empty.
            string where = "IsDel=0 and BillType='" + BillTypes.PurchaseCost.ToString() + "'";
            // Single quotes in the number are doubled for the SQL literal, so A'1 becomes FNo like
            // '%A''1%'.
            if (this.tNo.IsNotEmpty())
            {
                where += " and FNo like '%" + this.tNo.Text.Replace("'", "''") + "%'";
            }
            if (this.tProvider.ValueIsEffect())
            {
                where += " and ProviderID=" + this.tProvider.Value;
            }
            // Both date bounds are inclusive, and either one may be used alone for an open-ended
            // range.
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

        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.OrderForm_ModifyPayCost || msg == EventMsgs.AddOrEditPayPurchaseOrderSuccess)
            {
                this.DgvListDataBind();
            }
        }

        public override void OpenDetailWindow()
        {
            // Does nothing when no row is selected.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                GlobalData.MainForm.OpenWindow(new PayCostInfo(this.dgvList.GetSelectID()));
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so header clicks are ignored.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cNo.Index)
                {
                    this.OpenDetailWindow();
                }
                else if (e.ColumnIndex == this.cProviderName.Index)
                {
                    OpenDialog.ProviderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cProviderID.Name].Value));
                }
            }
        }

        private void butNew_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new PayCostModify());
        }
    }
}
