/*
 * Shows provider account totals in a read-only, paged grid, where clicking a number or amount cell
 * opens the matching provider dialog or document list filtered to that provider. The constructor
 * builds the controls and then InitUI, which links the query panel, reset button and pager to the
 * grid. InitUI also gives the grid a SelectDataSQL over DBTables.Account_Provider that takes its
 * filter from GetWhere. Data is first loaded on Load and reloaded by GetMsg when edit, add or
 * import messages arrive. RowPrePaint tints locked rows, and CellClick handles the drill-down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.Core;
using DRADELIN.ClassLib;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.QueryLib;
using DRADELIN.Global;

namespace DRADELIN.Providers
{
    public partial class AccountList : ListForm
    {
        #region 初始化

        public AccountList()
        {
            // InitializeComponent must run before InitUI, because InitUI reads the panels, grid
            // and columns it creates.
            InitializeComponent();
            this.InitUI();
        }

        private void AccountList_Load(object sender, EventArgs e)
        {
            // Binding waits for Load so that the SelectDataSQL set in InitUI is in place; the
            // style is applied after the grid has its rows.
            DgvListDataBind();
            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            // With auto-generation off, only the designer columns appear, each filled through its
            // DataPropertyName.
            this.dgvList.AutoGenerateColumns = false;
            // The hidden cId column, bound to ID, is the grid's unique column.
            this.dgvList.UniqueColumn = this.cId;
            this.dgvList.PageChanger = this.tsPageSplit;
            SelectDataSQL selectDataSQL = new SelectDataSQL(DBTables.Account_Provider);
            selectDataSQL.GetWhere = new GetWhereEvt(GetWhere);
            // Accounts with the highest balance come first, and accounts with equal balances are
            // ordered by number.
            selectDataSQL.OrderBy = "AccountMoney desc,FNo";
            this.dgvList.SelectDataSQL = selectDataSQL;
            this.dgvList.ExportExcelName = this.labtitle.Text;
            // The provider query control binds its own data here so its filter fields are ready
            // before the first query.
            this.providerInfoForQuery.DataBind();
        }

        #endregion

        #region 成员方法

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        #endregion

        #region 事件消息

        public override void GetMsg(VELRODEX.Core.EventMsgs msg, object obj)
        {
            // Any other message is ignored, so the grid reloads only after these edit, add or
            // import events.
            if (msg == EventMsgs.EditForm || msg == EventMsgs.ModifyInfo_OK
                || msg == EventMsgs.AddInfo_OK || msg == EventMsgs.RaceInfo_OK || msg == EventMsgs.ImportInfo)
            {
                this.DgvListDataBind();
            }
        }

        #endregion


        private void dgvList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // This skips index -1 and any index past the last row, so only existing data rows are
            // checked.
            if (e.RowIndex > -1 && e.RowIndex <= this.dgvList.Rows.Count - 1)
            {
                // The hidden IsLock column must hold a value that parses as an integer; only 1
                // marks a row as locked.
                int isLock = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cIsLock.Name].Value.ToString());
                if (isLock == 1)
                {
                    this.dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = SystemConfig.Colors.Locked;
                }
            }
        }

        protected override string GetWhere()
        {
            // Starting from "1=1" gives the query control's fragment a base condition to join
            // onto; if the control adds nothing, the clause filters nothing.
            string where = "1=1";
            where += providerInfoForQuery.GetWhere();
            return where;
        }

        /// <summary>
        /// Left empty, so this list opens no detail window of its own.
        /// </summary>
        public override void OpenDetailWindow() { }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and clicks made while no row is selected are ignored.
            if (e.RowIndex > -1 && this.dgvList.GetSelectedRowIndex() > -1)
            {
                int providerID = this.dgvList.GetSelectID();
                // An id of zero or less stops here, before any window opens.
                if (providerID <= 0)
                {
                    return;
                }
                // Each link column maps to its own query object and list window. Clicks on the
                // type, name and balance columns match no branch and do nothing.
                if (e.ColumnIndex == this.cNo.Index)
                {
                    OpenDialog.ProviderDlg(providerID);
                }
                else if (e.ColumnIndex == this.cInitMoney.Index)
                {
                    Q_Provider qc = new Q_Provider();
                    // Unlike the other branches, the initial-amount list is filtered by the
                    // provider number read from the current row's cNo cell, not by the id.
                    qc.ProviderNo = this.dgvList.CurrentRow.Cells[this.cNo.Index].Value.ToString();
                    GlobalData.MainForm.OpenWindow(new InitAccountList(qc));
                }
                else if (e.ColumnIndex == this.cPurchaseMoneyAmount.Index)
                {
                    Q_PurchaseOrder  qp = new Q_PurchaseOrder();
                    // The purchase order list opens filtered by the selected row's ID, as do the
                    // other document lists below.
                    qp.ProviderID = providerID;
                    GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.List(qp));
                }
                else if (e.ColumnIndex == this.cPayPurchaseMoneyAmount.Index)
                {
                    Q_PayMoney qp = new Q_PayMoney();
                    qp.ProviderID = providerID;
                    GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.PayMoneyList(qp));
                }
                else if (e.ColumnIndex == this.cCostMoneyAmount.Index)
                {
                    Q_PurchaseCost qp = new Q_PurchaseCost();
                    qp.ProviderID = providerID;
                    GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.PurchaseCostList(qp));
                }
                else if (e.ColumnIndex == this.cPayCostMoneyAmount.Index)
                {
                    Q_PayPurchaseCost  qp = new Q_PayPurchaseCost();
                    qp.ProviderID = providerID;
                    GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.PayCostList(qp));
                }
                else if (e.ColumnIndex == this.cSaleCostMoneyAmount.Index)
                {
                    Q_SaleCost  qp = new Q_SaleCost();
                    qp.ProviderID = providerID;
                    GlobalData.MainForm.OpenWindow(new DRADELIN.SaleOrder.SaleCostList(qp));
                }
                else if (e.ColumnIndex == this.cPaySaleCostAmount.Index)
                {
                    Q_PaySaleCost  qp = new Q_PaySaleCost();
                    qp.ProviderID = providerID;
                    GlobalData.MainForm.OpenWindow(new DRADELIN.SaleOrder.PayCostList(qp));
                }

                else if (e.ColumnIndex == this.cPurchaseReturnMoneyAmount.Index)
                {
                    Q_PurchaseReturn  qp = new Q_PurchaseReturn();
                    qp.ProviderID = providerID;
                    GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.PurchaseReturnList(qp));
                }

                else if (e.ColumnIndex == this.cInStockMoneyAmount.Index)
                {
                    Q_PurchaseIn qp = new Q_PurchaseIn();
                    qp.ProviderID = providerID;
                    GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.PurchaseInList(qp));
                }
                else if (e.ColumnIndex == this.cReturnOutStockMoney.Index)
                {
                    Q_PurchaseReturnOut qp = new Q_PurchaseReturnOut();
                    qp.ProviderID = providerID;
                    GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.PurchaseReturnOutList(qp));
                }

            }
        }
    }
}
