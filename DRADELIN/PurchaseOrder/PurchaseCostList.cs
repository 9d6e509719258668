/*
 * Lists purchase cost bills in a paged, filterable grid and can also act as a picker. InitUI binds
 * the grid to a query on V_PurchaseCost, newest ActDate first. Each time the grid binds, GetWhere
 * rebuilds that query's WHERE clause from the filter controls. The load handler and GetMsg both
 * trigger a bind. Clicking a bill number either opens its detail dialog or, when
 * GetPurchaseCostModel is set, passes the loaded model to that callback and closes with OK if the
 * callback returns true.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.QueryLib;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 进货费用列表
    /// </summary>
    public partial class PurchaseCostList : ListForm
    {
        /// <summary>
        /// 作为选择窗口时，点击费用单号把该费用交给调用者
        /// </summary>
        public GetPurchaseCostModel GetPurchaseCostModel;

        public PurchaseCostList()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Fills the filters after InitUI, so the first bind in the load handler already applies
        /// them. Fields not marked as effective stay blank, and a null query behaves like the
        /// parameterless constructor.
        /// </summary>
        public PurchaseCostList(Q_PurchaseCost q_PurchaseCost)
        {
            InitializeComponent();
            InitUI();
            if (q_PurchaseCost != null)
            {
                if (q_PurchaseCost.ProviderIDIsEffect())
                {
                    this.tProvider.SetProviderInfo(q_PurchaseCost.ProviderID);
                }
                if (q_PurchaseCost.PurchaseOrderNoIsEffect())
                {
                    this.tOrderNo.Text = q_PurchaseCost.PurchaseOrderNo;
                }
                if (q_PurchaseCost.PurchaseCostNoIsEffect())
                {
                    this.tNo.Text = q_PurchaseCost.PurchaseCostNo;
                }
            }
        }

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            this.cActMoney.IsAmountValue = true;
            this.cHavePayMoney.IsAmountValue = true;

            // Columns come from the designer, so auto-generation is off. The system columns hold
            // the row, order and provider IDs that CellClick and GetSelectID read.
            this.dgvList.AutoGenerateColumns = false;
            this.cID.IsSystemColumn = true;
            this.cOrderID.IsSystemColumn = true;
            this.cProviderID.IsSystemColumn = true;
            this.dgvList.UniqueColumn = this.cID;
            this.dgvList.PageChanger = this.tsPageSplit;

            this.cbCostType.DataBindWithValueAndFNameNoDefault(new CommonDataBLL(CommonDataTypes.CostType).GetDataWithOutLock());

            SelectDataSQL selectSql = new SelectDataSQL(DBTables.V_PurchaseCost);
            // Passed as a delegate, so the filters are read again at every bind rather than once
            // here.
            selectSql.GetWhere = new GetWhereEvt(this.GetWhere);
            selectSql.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = selectSql;
            this.dgvList.ExportExcelName = this.labtitle.Text;
        }

        private void PurchaseCostList_Load(object sender, EventArgs e)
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
        /// 进货费用由 PurchaseCostModify 以 BillTypes.PurchaseCost 写入
        /// </summary>
        protected override string GetWhere()
        {
            // Deleted rows and other bill types are always excluded. Text filters double single
            // quotes before going into LIKE patterns, so O'Neil becomes FNo like '%O''Neil%'.
            // Provider, cost type and dates are appended as the controls return them.
            string where = "IsDel=0 and BillType='" + BillTypes.PurchaseCost.ToString() + "'";
            if (this.tNo.IsNotEmpty())
            {
                where += " and FNo like '%" + this.tNo.Text.Replace("'", "''") + "%'";
            }
            if (this.tOrderNo.IsNotEmpty())
            {
                where += " and PurchaseOrderNo like '%" + this.tOrderNo.Text.Replace("'", "''") + "%'";
            }
            if (this.tProvider.ValueIsEffect())
            {
                where += " and ProviderID=" + this.tProvider.Value;
            }
            if (this.cbCostType.ValueIsEffect())
            {
                where += " and PurchaseCostTypeID=" + this.cbCostType.Value;
            }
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
            // Rebinds after a cost bill is changed or a payment is added or edited elsewhere, so
            // the paid amounts stay current.
            if (msg == EventMsgs.ModifyPurchaseCostInfo || msg == EventMsgs.AddOrEditPayPurchaseOrderSuccess)
            {
                this.DgvListDataBind();
            }
        }

        public override void OpenDetailWindow()
        {
            // Does nothing when no row is selected, which GetSelectedRowIndex reports as -1.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                OpenDialog.PurchaseCostDlg(this.dgvList.GetSelectID());
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so header clicks are ignored.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cNo.Index)
                {
                    // With no callback the form works as a plain list and the number opens the
                    // detail dialog.
                    if (this.GetPurchaseCostModel == null)
                    {
                        this.OpenDetailWindow();
                    }
                    else if (this.dgvList.GetSelectedRowIndex() > -1)
                    {
                        // 选择窗口：费用被调用者接受后关闭
                        if (this.GetPurchaseCostModel(new V_PurchaseCostBLL().GetModelByID(this.dgvList.GetSelectID())))
                        {
                            // Closing only after the callback accepts lets the caller reject a
                            // cost and keep the picker open.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                }
                else if (e.ColumnIndex == this.cOrderNo.Index)
                {
                    // Reads the order ID from the hidden column of the clicked row, not of the
                    // selected row.
                    OpenDialog.PurchaseOrderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cOrderID.Name].Value));
                }
                else if (e.ColumnIndex == this.cProviderName.Index)
                {
                    // Uses the provider ID from the clicked row's hidden column in the same way.
                    OpenDialog.ProviderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cProviderID.Name].Value));
                }
            }
        }
    }
}
