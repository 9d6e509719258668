/*
 * Shows goods whose stock has reached their high-stock warning level, in a paged, read-only grid.
 * The constructor prepares the goods filter control, then InitUI binds the grid to a query on
 * V_GoodsStock. That query takes its filter from GetWhere and its paging from tsPageSplit. Loading
 * the form runs the first query and then applies styling. Clicking a row's number cell opens that
 * goods item by its hidden goods ID.
 */
namespace DRADELIN.StockManage
{
    using VELRODEX.BLL;
    using VELRODEX.Core;
    using VELRODEX.Core.ControlLib.ButtonEx;
    using VELRODEX.Core.ControlLib.ComboBoxEx;
    using VELRODEX.Core.ControlLib.DgvEx;
    using VELRODEX.Core.ControlLib.FormEx;
    using VELRODEX.Core.ControlLib.ToolStripEx;
    using DRADELIN.ClassLib;
    using DRADELIN.ControlLib;
    using DRADELIN.Global;
    using DRADELIN.Properties;
    using DRADELIN.QueryLib;
    using DRADELIN.QueryLib.UI;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// 最高库存预警
    /// </summary>
    public partial class HighStockWarning : ListForm
    {
        public HighStockWarning()
        {
            this.InitializeComponent();
            // 只能选择用过的商品
            Q_Goods q_Goods = new Q_Goods();
            // Lock display is set on the query settings before ShowData hands them to the goods
            // filter control.
            q_Goods.IsShowLock = false;
            this.goodsInfoForQuery.ShowData(q_Goods);

            this.InitUI();
        }

        protected override void InitUI()
        {
            //初始化伸缩panel
            this.PanelShowQueryPanel.QueryPanel = this.panelTop;
            this.dgvList.UniqueColumn = cID;
            this.cID.IsSystemColumn = true;
            this.cGoodsId.IsSystemColumn = true;
            this.cQuantityAmount.IsSystemColumn = true;
            this.cHighStockNum.IsSystemColumn = true;
            this.cStockName.IsSystemColumn = true;

            this.cQuantityAmount.IsSystemColumn = true;
            this.cName.IsSystemColumn = true;
            this.dgvList.HaveGoodsColumn = true;

            // The stock list comes from GetDataWithOutLock and fills the warehouse combo.
            this.cbStock.DataBindWithIDAndFName(new StockBLL().GetDataWithOutLock());

            this.butReset.ResetPanel = this.panelQuery;

            this.dgvList.PageChanger = this.tsPageSplit;
            SelectDataSQL selectDataSQL = new SelectDataSQL(DBTables.V_GoodsStock);
            selectDataSQL.GetWhere = GetWhere;
            // Ordering is by HighStockNum minus QuantityAmount, descending. For example, limit 100
            // with stock 100 gives 0 and sorts before stock 150, which gives -50.
            selectDataSQL.OrderBy = string.Format("({0}-{1}) desc,FNo,FName", cHighStockNum.DataPropertyName,
                cQuantityAmount.DataPropertyName);
            this.dgvList.SelectDataSQL = selectDataSQL;

            this.dgvList.ExportExcelName = labtitle.Text;
        }

        private void LowStockWarning_Load(object sender, EventArgs e)
        {
            DgvListDataBind();

            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        protected override string GetWhere()
        {
            // A row qualifies only if its warning flag is on, its limit is positive and its stock
            // is at or above the limit. Stock 100 against limit 100 is included, while a limit of
            // 0 is never listed.
            string where = "HighStockWarning=1 and HighStockNum>0 and QuantityAmount>=HighStockNum";

            // The warehouse condition is added only when the combo holds a usable value.
            if (this.cbStock.ValueIsEffect())
            {
                where += " and StockID=" + this.cbStock.Value;
            }

            where += this.goodsInfoForQuery.GetWhere();

            return where;
        }

        public override void OpenDetailWindow()
        {
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header clicks are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex == this.cNo.Index)
            {
                // The goods ID is read from the hidden cGoodsId cell of the clicked row.
                int goodsId = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cGoodsId.Name].Value.ToString());
                OpenDialog.GoodsDlg(goodsId);
            }
        }
    }
}
