/*
 * A read-only list of purchase-order detail rows that are not closed, whose InStockProcess is not
 * 2 and whose PlanArriveDate is today or earlier. The designer builds the controls, then InitUI
 * gives the grid a query on PurchaseOrderDetailView and binds it once. Each time the grid binds,
 * it calls back into GetWhere, so the current query controls narrow the base filter. GetMsg
 * re-binds after purchase-order or in-stock changes. Clicks on the three link columns open the
 * order, the provider or the goods.
 */
using System;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.QueryLib;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN.PurchaseOrder
{
    public partial class InRoadWarningList : ListForm
    {
        public InRoadWarningList()
        {
            InitializeComponent();
            // InitUI must run after InitializeComponent because it uses the designer's controls.
            // It also performs the first bind, so the list is filled when the form is built.
            InitUI();
        }

        protected override void InitUI()
        {
            closeQueryPanel1.QueryPanel = panelTop;
            butReset.ResetPanel = panelQuery;
            cID.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cGoodsName.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cProviderID.IsSystemColumn = true;
            cOrderID.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;
            cQuantity.IsAmountValue = true;
            cInStockQuantity.IsAmountValue = true;
            dgvList.PageChanger = tsPageSplit;

            SelectDataSQL selectSql = new SelectDataSQL(DBTables.PurchaseOrderDetailView);
            // The grid asks GetWhere for its filter at bind time, not once here, so later binds
            // pick up whatever the user has entered.
            selectSql.GetWhere = new GetWhereEvt(this.GetWhere);
            // Earliest planned arrival comes first; within a date, the newest entry date and order
            // number lead, then goods number ascending.
            selectSql.OrderBy = "PlanArriveDate,ActDate desc,FNo desc,GoodsNo";
            dgvList.SelectDataSQL = selectSql;
            dgvList.ExportExcelName = labtitle.Text;

            Q_Goods goodsQuery = new Q_Goods();
            goodsQuery.IsShowLock = false;
            goodsQuery.IsShowQuality = false;
            goodsInfoForQuery.ShowData(goodsQuery);

            // The type list is filled before the first bind below, because GetWhere reads this
            // combo's value.
            cbPurchaseGoodsType.DataBindWithValueAndFNameNoDefault(new CommonDataBLL(CommonDataTypes.PurchaseGoodsType).GetData(""));
            DgvListDataBind();
        }

        private void InRoadWarningList_Load(object sender, EventArgs e)
        {
            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        protected override string GetWhere()
        {
            // The date is wrapped in # delimiters inside the filter text.
            string where = "BillType='" + BillTypes.PurchaseOrder.ToString()
                + "' and InStockProcess<>" + 2
                + " and IsClose=" + 0
                + " and PlanArriveDate<=#" + BossDateTime.Today + "#";
            if (cbPurchaseGoodsType.Visible && cbPurchaseGoodsType.ValueIsEffect())
            {
                where = where + " and PurchaseGoodsTypeID=" + cbPurchaseGoodsType.Value;
            }
            if (tProvider.ValueIsEffect())
            {
                where = where + " and ProviderID=" + tProvider.Value.ToString() + " ";
            }
            if (tNo.ValueIsEffect())
            {
                where = where + " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";
            }
            where += goodsInfoForQuery.GetGoodsWhere();
            return where;
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Any other message leaves the list as it is.
            if (msg == EventMsgs.PurchaseOrderChanged || msg == EventMsgs.InStockChanged)
            {
                DgvListDataBind();
            }
        }

        public override void OpenDetailWindow()
        {
            // The order ID comes from the first selected row's hidden cOrderID cell, not from the
            // clicked cell's row.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                string orderId = dgvList.Rows[dgvList.SelectedRows[0].Index].Cells[cOrderID.Name].Value.ToString();
                GlobalData.MainForm.OpenWindow(new Info(Convert.ToInt32(orderId)));
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are skipped.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == cNo.Index)
                {
                    OpenDetailWindow();
                    return;
                }
                if (e.ColumnIndex == cProviderName.Index)
                {
                    OpenDialog.ProviderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cProviderID.Name].Value));
                    return;
                }
                if (e.ColumnIndex == cGoodsNo.Index)
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value));
                }
            }
        }
    }
}
