/*
 * Queries stock as it stood on a chosen date, shown in a paged grid with an optional stock and
 * goods filter. The constructor wires the controls. Loading, refresh messages, page changes and
 * QueryData all reload through DgvListDataBind, which checks the date, builds a filter string in
 * GetWhere and asks GoodsStockQueryBLL for one 50-row page. Excel export uses the same date and
 * filter with the unpaged GetData overload. Clicking a number cell opens the goods dialog for the
 * selected row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.BLL;
using DRADELIN.ClassLib;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib;
using DRADELIN.Global;
namespace DRADELIN.Goods
{
    #region 历史库存查询
    /// <summary>
    /// 历史库存查询
    /// </summary>
    public partial class StockQuery : ListForm
    {
        /// <summary>
        /// Error texts for the query checks; CheckWhere returns one of these, and an empty string
        /// there means the query may run.
        /// </summary>
        private struct StringTable
        {
            public const string StockIsNull = "请选择仓库！";
            public const string ActDateIsNull = "请填写日期！";
        }

        public StockQuery()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Runs from the constructor right after InitializeComponent, because it configures
        /// controls created there.
        /// </summary>
        protected override void InitUI()
        {
            PanelShowQueryPanel.QueryPanel = panelTop;

            dgvList.AutoGenerateColumns = false;
            //用于统计有唯一约束性的列名
            dgvList.UniqueColumn = cGoodsId;
            cGoodsId.IsSystemColumn = true;
            cQuantityAmount.IsSystemColumn = true;
            cPriceAmount.IsSystemColumn = true;
            cGoodsTypeName.Visible = true;//商品分类
           
            
            dgvList.HaveGoodsColumn = true;
            QueryLib.Q_Goods qGoods = new QueryLib.Q_Goods();
            qGoods.IsShowLock = false;
            goodsInfoForQuery.ShowData(qGoods);
            // Fills the stock list from GetDataWithOutLock, bound by ID and name; an empty
            // selection means no stock filter.
            cbStock.DataBindWithIDAndFName(new StockBLL().GetDataWithOutLock());

            butReset.ResetPanel = panelQuery;

            // The pager calls back into this form: PageChange on a page switch and ExportExcel for
            // its export action.
            tsPageSplit.PageChanged += PageChange;
            tsPageSplit.ExportExcel=ExportExcel;
        } 

        private void StockQuery_Load(object sender, EventArgs e)
        {
            // Binds the first page before the style helper runs over the form.
            DgvListDataBind();
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }

        #region 控件上部事件
        /// <summary>
        /// 消息发送中心
        /// </summary>
        /// <param name="msg"></param>
        public override void GetMsg(EventMsgs msg,object obj)//2013-4-23
        {
            //刷新
            if (msg == EventMsgs.Refresh
                || msg==EventMsgs.HomeBillPickSaleSuccess
                || msg == EventMsgs.GoodsEditSuccess
                || msg == EventMsgs.BillSaveSuccess
                || msg==EventMsgs.BizOpenTransferAdjustCost
                || msg == EventMsgs.BizOpenTransferIn
                || msg == EventMsgs.BizOpenTransferOut
                || msg == EventMsgs.BizOpenTransferAdjustQuantity)
            {
                // Any of these messages reloads the current page with the filters currently on
                // screen.
                DgvListDataBind();
            }
        }
        /// <summary>
        /// 分页改变时触发
        /// </summary>
        /// <returns></returns>
        public ExecuteInfo PageChange()
        {
            DgvListDataBind();
            return new ExecuteInfo();
        }

        /// <summary>
        /// 导出excel
        /// </summary>
        /// <returns></returns>
        protected ExecuteInfo ExportExcel()
        {
            // Uses the same date check as the grid, so an export can't run without a date.
            string errMsg = CheckWhere();
            if (!string.IsNullOrWhiteSpace(errMsg))
            {
                return new ExecuteInfo(false, errMsg);
            }
            
            // Only the date part is passed; the picker's time of day is dropped.
            BossDateTime actDate = new BossDateTime(datActDate.Value.Date);
            GoodsStockQueryBLL blo = new GoodsStockQueryBLL(actDate);
            DataTable dt = blo.GetData(GetWhere());
            return dgvList.ExportExcel(labtitle.Text,dt);

        }

        public override void OpenDetailWindow()
        {
        }

        /// <summary>
        /// 检查查询条件函数
        /// </summary>
        private string CheckWhere()
        {
            // The date is the only required condition; stock and goods filters are optional.
            if (!datActDate.ValueIsEffect())
            {
                return StringTable.ActDateIsNull;
            }
            return "";
        }

        /// <summary>
        /// dgv数据绑定
        /// </summary>
        protected override void DgvListDataBind()
        {
            string errMsg = CheckWhere();
            if (!string.IsNullOrWhiteSpace(errMsg))
            {
                ShowErrorMsg(errMsg);
                return;
            }

            SplashScreen.BeginDisplay(WaitTypes.Load);
            // Page size is fixed at 50; the page index comes from the pager, and the pageCount
            // returned below rebuilds it.
            int pageSize = 50;
            int pageIndex = tsPageSplit.CurrentPage;
            int rowCount = 0, pageCount = 0;
            BossDateTime actDate = new BossDateTime(datActDate.Value.Date);


            GoodsStockQueryBLL blo = new GoodsStockQueryBLL(actDate);


            DataTable dt = blo.GetData(pageIndex, pageSize, GetWhere(), out rowCount, out pageCount);
            dgvList.DataSource = dt;
            tsPageSplit.DataBind(pageSize, pageCount);
            dgvList.ClearSelection();
            SplashScreen.EndDisplay();
        }

        /// <summary>
        /// 获得查询条件
        /// </summary>
        /// <returns></returns>
        protected override string GetWhere()
        {

            // The constant true clause lets every later condition start with " and"; with stock 3
            // chosen the filter becomes "1=1 and t.StockID=3" plus the goods part.
            string strWhere = "1=1";
            
            if (cbStock.ValueIsEffect())//选择仓库查询
            {
                // The stock ID comes from the combo value, and this clause is applied only when a
                // stock is chosen, so an empty stock queries all stocks.
                strWhere += " and t.StockID=" + cbStock.Value;
            }
  
            

            // The goods filter text is appended unchanged, so any non-empty text from it must
            // bring its own leading connector.
            strWhere += goodsInfoForQuery.GetWhere();


            
           
            return strWhere;
        }

        #endregion
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored; only the number column opens the
            // goods dialog.
            if (e.RowIndex > -1
                && e.ColumnIndex == cNo.Index)
            {
                OpenDialog.GoodsDlg(dgvList.GetSelectID());
            }
        }
        /// <summary>
        /// 重载查询
        /// </summary>
        public override void QueryData()
        {
            // Returns to the first page before binding so a new filter is not read at an old page
            // index.
            tsPageSplit.ReSetPage();
            DgvListDataBind();
        }

        private void butReset_Click(object sender, EventArgs e)
        {
            // Puts the required date back to today after a reset, so the next query passes
            // CheckWhere.
            datActDate.Text = BossDateTime.Today;
        }
    }
    #endregion

}
