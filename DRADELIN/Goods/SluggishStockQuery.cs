/*
 * Lists goods whose stock has seen little outbound movement, one page of 50 rows at a time. Each
 * bind first runs CheckWhere, which reads the day and quantity thresholds from system settings
 * into _date and _quantity. GetWhere then builds a filter from those fields plus the warehouse and
 * goods criteria, and GoodsStockQueryBLL fetches the page. Export uses the same thresholds and
 * filter but fetches all rows through GetData. CheckWhere must run before GetWhere, because the
 * filter reads the fields it sets.
 */
using System;
using System.Windows.Forms;
using System.Data;
using VELRODEX.Core;
using DRADELIN.Global;
using DRADELIN.ClassLib;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace DRADELIN.Goods
{
    /// <summary>
    /// 呆滞物品库存查询
    /// </summary>
    public partial class SluggishStockQuery : ListForm
    {
        /// <summary>
        /// Largest outbound quantity since the cutoff that still counts as sluggish; set by
        /// CheckWhere.
        /// </summary>
        private double _quantity = 0;
        /// <summary>
        /// Cutoff date as a short date string, set by CheckWhere; it is empty until the first bind
        /// or export.
        /// </summary>
        private string _date = "";

        public SluggishStockQuery()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because it wires up controls created there.
            this.InitUI();
        }

        protected override void InitUI()
        {
            this.PanelShowQueryPanel.QueryPanel = this.panelTop;
            this.dgvList.AutoGenerateColumns = false;
            // The hidden cGoodsId column becomes the grid's unique column, and dgvList_CellClick
            // reads it through GetSelectID.
            this.dgvList.UniqueColumn = this.cGoodsId;
            this.cGoodsId.IsSystemColumn = true;
            this.cQuantityAmount.IsSystemColumn = true;
            this.cPriceAmount.IsSystemColumn = true;
            this.cGoodsTypeName.Visible = true;
            this.dgvList.HaveGoodsColumn = true;
            this.cQuantityAmount.IsAmountValue = true;
            this.cPriceAmount.IsAmountValue = true;

            DRADELIN.QueryLib.Q_Goods q_Goods = new DRADELIN.QueryLib.Q_Goods();
            q_Goods.IsShowLock = false;
            this.goodsInfoForQuery.ShowData(q_Goods);
            this.cbStock.DataBindWithIDAndFNameNoDefault(new StockBLL().GetDataWithOutLock());
            this.butReset.ResetPanel = this.panelQuery;
            // Changing the page rebinds the grid with the current criteria; export is delegated to
            // ExportExcel below.
            this.tsPageSplit.PageChanged += this.PageChange;
            this.tsPageSplit.ExportExcel = this.ExportExcel;
        }

        private void SluggishStockQuery_Load(object sender, EventArgs e)
        {
            // Loads the first page as soon as the form opens.
            this.DgvListDataBind();

            ControlStyle control = new ControlStyle(this);
            control.SetStyle();
        }

        private void tsmSluggishStockConfig_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and the grid is not rebound when it closes, so new thresholds
            // take effect on the next query or page change.
            SluggishStockConfig form = new SluggishStockConfig();
            form.ShowDialog(this);
        }

        /// <summary>
        /// 这个窗体就这个实现就行，其它方式刷新数据时调用
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
        }

        public ExecuteInfo PageChange()
        {
            this.DgvListDataBind();
            return new ExecuteInfo();
        }

        protected ExecuteInfo ExportExcel()
        {
            if (ErrorTypes.Right != this.CheckWhere())
            {
                return new ExecuteInfo(false, "请验证查询条件数据！");
            }
            BossDateTime date = new BossDateTime(this._date);
            GoodsStockQueryBLL goodsStockQueryBLL = new GoodsStockQueryBLL(date);
            DataTable data = goodsStockQueryBLL.GetData(this.GetWhere());
            return this.dgvList.ExportExcel(this.labtitle.Text, data);
        }

        private ErrorTypes CheckWhere()
        {
            Sys_SettingBLL sys_SettingBLL = new Sys_SettingBLL();
            string value = sys_SettingBLL.GetValue("SluggishStockConfig", "Days");
            if (value.Length <= 0)
            {
                value = "180";
            }
            // With the default of 180, the cutoff is today's date minus 180 days, formatted for
            // the #…# literal in GetWhere.
            this._date = new BossDateTime(DateTime.Now.Date.AddDays(-Convert.ToDouble(value))).ShortDate();
            value = sys_SettingBLL.GetValue("SluggishStockConfig", "Quantity");
            if (value.Length <= 0)
            {
                value = "0";
            }
            this._quantity = Convert.ToDouble(value);
            return ErrorTypes.Right;
        }

        protected override void DgvListDataBind()
        {
            if (ErrorTypes.Right != this.CheckWhere())
            {
                return;
            }
            SplashScreen.BeginDisplay(WaitTypes.Select);
            int pageSize = 50;
            int currentPage = this.tsPageSplit.CurrentPage;
            int num = 0;
            int totalCount = 0;
            BossDateTime date = new BossDateTime(this._date);
            GoodsStockQueryBLL goodsStockQueryBLL = new GoodsStockQueryBLL(date);
            // Returns only the requested page; totalCount sizes the pager on the next line.
            DataTable sluggishData = goodsStockQueryBLL.GetSluggishData(currentPage, pageSize, this.GetWhere(), out num, out totalCount);
            this.dgvList.DataBind(sluggishData);
            this.tsPageSplit.DataBind(pageSize, totalCount);
            this.dgvList.ClearSelection();
            SplashScreen.EndDisplay();
        }

        protected override string GetWhere()
        {
            // Keeps stock rows (goods, warehouse, quality) that have a non-deleted SaleOut or
            // PurchaseBackOut on or before the cutoff, and whose outbound quantity of those types
            // from the cutoff onward sums to at most _quantity. The iif turns a sum with no rows
            // into 0. Example: with _quantity 0, one sale of 3 after the cutoff gives 3 > 0, so
            // the row is dropped.
            string where = " exists(select top 1 InOutStockDetail.ID from InOutStockDetail where InOutStockDetail.GoodsID=ImmediateStock.GoodsID and  InOutStockDetail.StockID=ImmediateStock.StockID and InOutStockDetail.QualityID=ImmediateStock.QualityID and (InOutStockDetail.InOutType='" + InOutStockTypes.SaleOut.ToString() + "' or InOutStockDetail.InOutType='" + InOutStockTypes.PurchaseBackOut.ToString() + "') and InOutStockDetail.ActDate<=#" + this._date + "# and InOutStockDetail.IsDel=0) and (select iif(sum(Quantity),sum(Quantity),0) from InOutStockDetail where InOutStockDetail.GoodsID=ImmediateStock.GoodsID and  InOutStockDetail.StockID=ImmediateStock.StockID and InOutStockDetail.QualityID=ImmediateStock.QualityID and (InOutStockDetail.InOutType='" + InOutStockTypes.SaleOut.ToString() + "' or InOutStockDetail.InOutType='" + InOutStockTypes.PurchaseBackOut.ToString() + "') and InOutStockDetail.ActDate>=#" + this._date + "# and InOutStockDetail.IsDel=0)<=" + this._quantity;
            // The warehouse condition is added only when the combo holds a usable value.
            if (this.cbStock.ValueIsEffect())
            {
                where = where + " and ImmediateStock.StockID=" + this.cbStock.Value;
            }
            return where + this.goodsInfoForQuery.GetWhere();
        }

        /// <summary>
        /// 打开详细窗体
        /// </summary>
        public override void OpenDetailWindow()
        {
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; only a click in the number column opens the goods
            // dialog.
            if (e.RowIndex > -1 && e.ColumnIndex == this.cNo.Index)
            {
                OpenDialog.GoodsDlg(this.dgvList.GetSelectID());
            }
        }

        public override void QueryData()
        {
            // Returns to the first page before rebinding, so a new query never starts on a page
            // that the new results may not have.
            this.tsPageSplit.ReSetPage();
            this.DgvListDataBind();
        }
    }
}
