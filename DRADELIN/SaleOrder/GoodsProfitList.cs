/*
 * Lists goods with their sales totals and a profit figure computed in SQL as MoneyAmount minus
 * OutStockMoney, sorted by highest profit and then by goods number. InitUI connects the query
 * panel, the reset target and the pager, and gives the grid a select object whose where clause
 * comes from GetWhere. Loading the form then binds the grid. Row clicks and toolbar menu items
 * open either the goods dialog or the sale out-stock detail list for the selected row.
 */
using System;
using System.Windows.Forms;

using VELRODEX.Core;
using DRADELIN.Global;
using DRADELIN.ClassLib;

namespace DRADELIN.SaleOrder
{
    public partial class GoodsProfitList : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
        public GoodsProfitList()
        {
            InitializeComponent();

            // InitUI must run after InitializeComponent, because it uses controls that method
            // creates.
            this.InitUI();
        }

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;

            // OpenDetailWindow reads this hidden column's cell by name to get the goods ID.
            this.cGoodsID.IsSystemColumn = true;
            this.dgvList.HaveGoodsColumn = true;

            this.dgvList.PageChanger = this.tsPageSplit;

            this.qGoods.DataBind();

            SelectDataSQL select = new SelectDataSQL(DBTables.V_GoodsProfit);
            select.GetWhere = new GetWhereEvt(GetWhere);
            // ProfitMoney is derived for each row, so MoneyAmount 500 and OutStockMoney 320 give
            // 180. It fills the cProfit column, which is bound to that name.
            select.Files = "*,(MoneyAmount-OutStockMoney) as ProfitMoney";
            select.OrderBy = "(MoneyAmount-OutStockMoney) desc,GoodsNo";
            this.dgvList.SelectDataSQL = select;

            dgvList.ExportExcelName = this.labtitle.Text;
        }

        private void GoodsProfitList_Load(object sender, EventArgs e)
        {
            this.DgvListDataBind();

            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        protected override string GetWhere()
        {
            // The always-true seed keeps the clause valid when the goods filter adds nothing.
            string where = "1=1";

            where += this.qGoods.GetGoodsWhere();

            return where;
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        private void ViewSaleOutDetail()
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                DRADELIN.QueryLib.Q_Goods q_Goods = new DRADELIN.QueryLib.Q_Goods();

                // The goods number is read from CurrentRow, not from the index that
                // GetSelectedRowIndex returned.
                q_Goods.GoodsNo = this.dgvList.Rows[this.dgvList.CurrentRow.Index].Cells[this.cGoodsNo.Name].Value.ToString();

                DRADELIN.InOutStock.SaleOutDetailList frm = new DRADELIN.InOutStock.SaleOutDetailList(q_Goods);

                GlobalData.MainForm.OpenWindow(frm);
            }
        }


        public override void OpenDetailWindow()
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                OpenDialog.GoodsDlg(Convert.ToInt32(this.dgvList.Rows[this.dgvList.CurrentRow.Index].Cells[this.cGoodsID.Name].Value));
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == cGoodsNo.Index)
                {
                    this.OpenDetailWindow();
                }
                else if (e.ColumnIndex == cGoodsName.Index)
                {
                    this.ViewSaleOutDetail();
                }
            }
        }

        private void butGoodsDetail_Click(object sender, EventArgs e)
        {
            this.OpenDetailWindow();
        }

        private void butInOutDetail_Click(object sender, EventArgs e)
        {
            this.ViewSaleOutDetail();
        }
    }
}
