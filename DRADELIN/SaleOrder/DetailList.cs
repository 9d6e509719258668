/*
 * Shows manual-sale detail rows in a read-only, paged grid and opens related windows from it.
 * InitUI links the query panel, reset button and pager, and builds a SelectDataSQL whose filter
 * comes from the GetWhere delegate rather than a fixed string. The constructors run InitUI first
 * and apply any passed query objects afterwards, so those override the defaults InitUI sets. Load
 * binds the grid once. Clicks on the order, member or goods number columns open windows keyed by
 * hidden ID columns.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DRADELIN.QueryLib;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.Global;
using DRADELIN.ClassLib;

namespace DRADELIN.SaleOrder
{
    public partial class DetailList : ListForm
    {
        public DetailList()
        {
            InitializeComponent();
            InitUI();
        }

        public DetailList(DRADELIN.QueryLib.Q_SaleOrder q_SaleOrder)
        {
            InitializeComponent();
            InitUI();
            qSaleOrder.SetQuery(q_SaleOrder);
        }

        public DetailList(DRADELIN.QueryLib.Q_SaleOrder q_SaleOrder, DRADELIN.QueryLib.Q_Goods q_Goods)
        {
            InitializeComponent();
            InitUI();
            qSaleOrder.SetQuery(q_SaleOrder);
            // This replaces the default Q_Goods that InitUI passed to qGoods (lock hidden, quality
            // shown).
            qGoods.ShowData(q_Goods);
        }

        protected override void InitUI()
        {
            //关联toptoolstrip 和 queryPanel
            closeQueryPanel1.QueryPanel = panelTop;

            //重置按钮
            butReset.ResetPanel = panelQuery;

            //系统列，如果用户建立了该列，则写入数据库时不需要，用户列由系统保留
            cGoodsID.IsSystemColumn = true;
            cMemberID.IsSystemColumn = true;

            cSaleOrderID.IsSystemColumn = true;
            cID.IsSystemColumn = true;

            dgvList.HaveGoodsColumn = true;

            //汇总列，该列表里面涉及的汇总数值
            this.cQuantity.IsAmountValue = true;
            this.cPriceCount.IsAmountValue = true;
            this.cOutStockQuantity.IsAmountValue = true;
            //分页
            dgvList.PageChanger = tsPageSplit;

            //得到sql
            SelectDataSQL sD = new SelectDataSQL(DBTables.BOSS_XL_DTL_Sale);
            sD.GetWhere = new GetWhereEvt(GetWhere);
            // Newest sales come first; rows with the same date are ordered by order number, then
            // goods number.
            sD.OrderBy = "ActDate desc,FNo desc,GoodsNo";

            dgvList.SelectDataSQL = sD;
            dgvList.ExportExcelName = labtitle.Text;

            qSaleOrder.DataBind();

            Q_Goods q_Goods = new Q_Goods();
            q_Goods.IsShowLock = false;
            q_Goods.IsShowQuality = true;
            qGoods.ShowData(q_Goods);
        }

        private void DetailList_Load(object sender, EventArgs e)
        {
            DgvListDataBind();
            //应用本设置
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override string GetWhere()
        {
            // The order and goods query fragments are appended directly, with no separator added
            // here.
            string strWhere = "BillType='" + BillTypes.ManualSale + "'";

            strWhere += qSaleOrder.GetWhere();

            strWhere += qGoods.GetGoodsWhere();
            return strWhere;
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        public override void OpenDetailWindow()
        {
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                // The hidden cSaleOrderID column of the first selected row supplies the id, so
                // that column must stay in the grid even though it is not visible.
                String id = dgvList.Rows[dgvList.SelectedRows[0].Index].Cells[cSaleOrderID.Name].Value.ToString();

                GlobalData.MainForm.OpenWindow(new Info(Convert.ToInt32(id)));
            }
        }

        //新增
        private void butNew_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new Modify());
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header row, so header clicks are ignored.
            if (e.RowIndex > -1)
            {
                //单号
                if (e.ColumnIndex == cNo.Index)
                {
                    OpenDetailWindow();
                    return;
                }

                //会员编号
                if (e.ColumnIndex == cMemberNo.Index)
                {
                    // The member dialog is keyed by the hidden cMemberID value of the same row,
                    // not by the member number shown in the cell.
                    OpenDialog.MemberDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cMemberID.Name].Value));
                    return;
                }

                //物品编号
                if (e.ColumnIndex == cGoodsNo.Index)
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value));
                    return;
                }
            }
        }
    }
}
