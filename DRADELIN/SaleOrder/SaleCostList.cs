/*
 * Lists sale cost records from the V_SaleCost view in a paged grid, sorted newest first by action
 * date and then by number. InitUI gives the grid a SelectDataSQL whose GetWhere callback builds
 * the filter from the query panel each time the grid binds. The grid binds on Load and again on
 * refresh messages. Clicking the number cell does one of two things: it opens the edit dialog, or,
 * when a GetSaleCostModel callback is set, it hands the chosen record to the caller. Clicking the
 * order or provider cell opens that item's dialog, using an ID read from a hidden column.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.QueryLib;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 销售费用列表
    /// </summary>
    public partial class SaleCostList : ListForm
    {
        /// <summary>
        /// 作为选择窗口时，点击费用单号把该费用交给调用者
        /// </summary>
        public GetSaleCostModel GetSaleCostModel;

        public SaleCostList()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Prefills the query panel before Load, so the first bind already uses these conditions.
        /// Only conditions the object reports as effective are copied, and a null object leaves the
        /// panel empty.
        /// </summary>
        public SaleCostList(Q_SaleCost q_SaleCost)
        {
            InitializeComponent();
            InitUI();
            if (q_SaleCost != null)
            {
                if (q_SaleCost.ProviderIDIsEffect())
                {
                    this.tProvider.SetProviderInfo(q_SaleCost.ProviderID);
                }
                if (q_SaleCost.SaleOrderNoIsEffect())
                {
                    this.tOrderNo.Text = q_SaleCost.SaleOrderNo;
                }
                if (q_SaleCost.SaleOrderCostNoIsEffect())
                {
                    this.tNo.Text = q_SaleCost.SaleOrderCostNo;
                }
            }
        }

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            this.cActMoney.IsAmountValue = true;
            this.cHavePayMoney.IsAmountValue = true;

            this.dgvList.AutoGenerateColumns = false;
            // These are marked as system columns, yet dgvList_CellClick still reads the order and
            // provider IDs from them.
            this.cID.IsSystemColumn = true;
            this.cOrderID.IsSystemColumn = true;
            this.cProviderID.IsSystemColumn = true;
            // cID is the grid's unique column, which the selection helpers work with.
            this.dgvList.UniqueColumn = this.cID;
            this.dgvList.PageChanger = this.tsPageSplit;

            // Fills the cost type combo from CostType common data without a default entry.
            this.cbCostType.DataBindWithValueAndFNameNoDefault(new CommonDataBLL(CommonDataTypes.CostType).GetDataWithOutLock());

            SelectDataSQL selectSql = new SelectDataSQL(DBTables.V_SaleCost);
            // The callback is stored rather than evaluated, so every DataBind rebuilds the filter
            // from the panel's current values.
            selectSql.GetWhere = new GetWhereEvt(this.GetWhere);
            selectSql.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = selectSql;
            this.dgvList.ExportExcelName = this.labtitle.Text;
        }

        private void SaleCostList_Load(object sender, EventArgs e)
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
        /// 销售费用由 SaleCostModify 以 BillTypes.SaleCost 写入
        /// </summary>
        protected override string GetWhere()
        {
            // Every query keeps only rows with IsDel=0 and the SaleCost bill type, and each filled
            // control adds one AND clause. Text numbers match by substring with single quotes
            // doubled, so input A'1 becomes FNo like '%A''1%'.
            string where = "IsDel=0 and BillType='" + BillTypes.SaleCost.ToString() + "'";
            if (this.tNo.IsNotEmpty())
            {
                where += " and FNo like '%" + this.tNo.Text.Replace("'", "''") + "%'";
            }
            if (this.tOrderNo.IsNotEmpty())
            {
                where += " and SaleOrderNo like '%" + this.tOrderNo.Text.Replace("'", "''") + "%'";
            }
            // Provider and cost type values are appended as bare values without quotes.
            if (this.tProvider.ValueIsEffect())
            {
                where += " and ProviderID=" + this.tProvider.Value;
            }
            // The cost type combo is matched against the PurchaseCostTypeID column.
            if (this.cbCostType.ValueIsEffect())
            {
                where += " and PurchaseCostTypeID=" + this.cbCostType.Value;
            }
            // Begin and end bounds are independent and both inclusive, so filling just one gives
            // an open-ended range.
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
            // Any other message leaves the grid as it is.
            if (msg == EventMsgs.SaleCostRefresh || msg == EventMsgs.PayPurchaseOrderRefresh)
            {
                this.DgvListDataBind();
            }
        }

        public override void OpenDetailWindow()
        {
            // An index of -1 means no row is selected, and then no dialog opens.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                new SaleCostModify(this.dgvList.GetSelectID()).ShowDialog(this);
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cNo.Index)
                {
                    // Without a callback the form behaves as a plain list.
                    if (this.GetSaleCostModel == null)
                    {
                        this.OpenDetailWindow();
                    }
                    else if (this.dgvList.GetSelectedRowIndex() > -1)
                    {
                        // 选择窗口：费用被调用者接受后关闭
                        if (this.GetSaleCostModel(new V_SaleCostBLL().GetModelByID(this.dgvList.GetSelectID())))
                        {
                            // Setting DialogResult before Close lets the ShowDialog caller see OK.
                            // If the callback returns false, the list stays open for another
                            // choice.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                }
                else if (e.ColumnIndex == this.cOrderNo.Index)
                {
                    // The ID is taken from the clicked row's hidden cOrderID cell, not from the
                    // selected row.
                    OpenDialog.SaleOrderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cOrderID.Name].Value));
                }
                else if (e.ColumnIndex == this.cProviderName.Index)
                {
                    OpenDialog.ProviderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cProviderID.Name].Value));
                }
            }
        }
    }
}
