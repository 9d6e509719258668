/*
 * Shows the stock rows of one warehouse at one date, one page at a time, and passes each row the
 * user picks to whichever of the three public callback delegates the caller has set. The
 * constructors store the warehouse ID, date, optional goods query and extra filter, and InitUI
 * then reads them. InitUI puts the warehouse into labStock, whose Tag both CheckWhere and GetWhere
 * read later. DgvListDataBind checks the conditions, builds the where text, fetches a 50-row page
 * through GoodsStockQueryBLL and binds it to the grid and the pager. Form load and page changes
 * both run it again, and clicking the number cell or a select button sends rows through
 * GetGoodsModel.
 */
using System;
using System.Windows.Forms;
using System.Data;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.BLL;

namespace DRADELIN.Goods
{
    /// <summary>
    /// 【商品管理】库存物品获取界面
    /// </summary>
    public partial class GetStockGoods : ListForm
    {
        /// <summary>
        /// 界面信息
        /// </summary>
        private struct StringTable
        {
            /// <summary>
            /// CheckWhere returns these texts; an empty string from it means the conditions passed.
            /// </summary>
            public const string StockIsNull = "请选择仓库！";
            public const string ActDateIsNull = "请填写日期！";
        }

        #region 【ClassLib：变量区】

        /// <summary>
        /// 仓库ID
        /// </summary>
        private int _stockID;

        /// <summary>
        /// 日期
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _bossDateTime;

        /// <summary>
        /// 仓库条件
        /// </summary>
        private string _limitWhere = "";

        /// <summary>
        /// 查询UI类
        /// </summary>
        private DRADELIN.QueryLib.Q_Goods _q_Goods;

        #endregion

        #region 【ClassLib：属性区】

        /// <summary>
        /// 获得物品库存生产查询
        /// </summary>
        public GetSelectGoodsWithPriceModel GetSelectGoodsModelWithPrice = null;

        /// <summary>
        /// 获得物品库存查询
        /// </summary>
        public GetGoodsStockModel GetGoodsStockModel = null;

        /// <summary>
        /// 获得物品查询
        /// </summary>
        public GetSelectGoodsModel GetSelectGoodsModel = null;

        #endregion

        #region 【PageMethod：构造函数】

        /// <summary>
        /// 构造函数
        /// 与外部对象数据关联
        /// </summary>
        public GetStockGoods(int stockID, VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime bossDateTime, DRADELIN.QueryLib.Q_Goods q_Goods, string limitWhere)
        {
            // The fields are set before InitUI runs because InitUI reads _stockID, _bossDateTime
            // and _q_Goods.
            _stockID = stockID;
            _bossDateTime = bossDateTime;
            _limitWhere = limitWhere;
            _q_Goods = q_Goods;

            InitializeComponent();

            InitUI();
        }

        /// <summary>
        /// 构造函数
        /// 与外部对象数据关联
        /// </summary>
        public GetStockGoods(int stockID, VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime bossDateTime, string limitWhere)
        {
            // _q_Goods stays null with this overload, so InitUI creates an empty Q_Goods.
            _stockID = stockID;
            _bossDateTime = bossDateTime;
            _limitWhere = limitWhere;

            InitializeComponent();

            InitUI();
        }

        #endregion

        #region 【InitPage：界面方法】

        #region 【Method：界面初始化】

        /// <summary>
        /// 窗体UI初始化方法
        /// </summary>
        protected override void InitUI()
        {
            // Links the show/hide query strip to panelTop, the panel holding the goods conditions
            // and buttons.
            PanelShowQueryPanel.QueryPanel = panelTop;

            // Without automatic columns, the grid shows only the designer columns, each bound by
            // its DataPropertyName.
            dgvList.AutoGenerateColumns = false;
            //---- 其他初始化
            dgvList.UniqueColumn = cGoodsId;
            cGoodsId.IsSystemColumn = true;
            cStockID.IsSystemColumn = true;
            cQualityID.IsSystemColumn = true;
            cQuantityAmount.IsSystemColumn = true;

            dgvList.HaveGoodsColumn = true;

            // A missing query object is replaced so ShowData always receives one, and IsShowLock
            // is cleared before it is shown.
            if (_q_Goods == null)
            {
                _q_Goods = new DRADELIN.QueryLib.Q_Goods();
            }
            _q_Goods.IsShowLock = false;
            goodsInfoForQuery.ShowData(_q_Goods);
            StockBLL stockBLL = new StockBLL();
            VELRODEX.Model.StockModel stockModel = stockBLL.GetModelByID(_stockID);
            // If the warehouse is not found, Tag becomes "0"; Convert.ToInt32 turns that into 0,
            // so CheckWhere rejects every query.
            if (stockModel != null)
            {
                labStock.Text = stockModel.FName;
                labStock.Tag = stockModel.ID;
            }
            else
            {
                labStock.Text = "";
                labStock.Tag = "0";
            }
            // CheckWhere later requires this text to be at least four characters long.
            labActDate.Text = _bossDateTime.ShortDate();

            butReset.ResetPanel = panelQuery;
            // Each page turn calls PageChange, which binds the grid again for the new CurrentPage.
            tsPageSplit.PageChanged += PageChange;
            tsPageSplit.ShowExportExcelButton(false);
        }

        #endregion

        #region 【Method：界面加载处理】

        //界面加载
        private void GetStockGoods_Load(object sender, EventArgs e)
        {
            //执行查询
            DgvListDataBind();

            //控件UI加载设置
            DRADELIN.ClassLib.ControlStyle controlStyle = new DRADELIN.ClassLib.ControlStyle(this);
            // The style is applied after the first bind has run on load.
            controlStyle.SetStyle();
        }

        #endregion

        #endregion

        #region 【PageMethod：界面方法】

        #region Method：PageChange 分页更改事件

        /// <summary>
        /// 分页更改事件得到执行模型
        /// </summary>
        public ExecuteInfo PageChange()
        {
            // The returned ExecuteInfo is a new default instance, whatever the bind did.
            DgvListDataBind();
            return new ExecuteInfo();
        }

        #endregion

        #region Method：CheckWhere 判断信息并得到错误

        /// <summary>
        /// 判断信息并得到错误
        /// </summary>
        private string CheckWhere()
        {
            //判断是否有错
            if (Convert.ToInt32(labStock.Tag) <= 0)
            {
                // A null Tag also converts to 0 and ends up here.
                return StringTable.StockIsNull;
            }
            // An empty date label, or one shorter than four characters, is treated as no date.
            if (labActDate.Text.Length < 4)
            {
                return StringTable.ActDateIsNull;
            }

            return "";
        }

        #endregion

        #region Method：DgvListDataBind 表格控件执行数据绑定

        /// <summary>
        /// 表格控件执行数据绑定
        /// 界面方法
        /// </summary>
        protected override void DgvListDataBind()
        {
            //判断是否有错
            string checkResult = CheckWhere();
            // When the check fails, only the message is shown and the grid keeps its previous
            // rows.
            if (!string.IsNullOrEmpty(checkResult))
            {
                ShowErrorMsg(checkResult);
                return;
            }

            // EndDisplay is outside the try, so the splash also closes after an exception has been
            // caught and shown.
            VELRODEX.Core.SplashScreen.BeginDisplay(WaitTypes.FindInfo);
            try
            {
                //---每页显示的条数
                int pageSize = 50;
                //---当前页码
                int PageIndex = tsPageSplit.CurrentPage;
                int RecordCount = 0;
                int PageCount = 0;
                GoodsStockQueryBLL goodsStockQueryBLL = new GoodsStockQueryBLL(_bossDateTime);
                // PageIndex comes from the pager; QueryData resets it to the first page before
                // binding.
                DataTable dtSource = goodsStockQueryBLL.GetData(PageIndex, pageSize, GetWhere(), out RecordCount, out PageCount);
                //---绑定
                dgvList.DataSource = dtSource;
                //---数据绑定到分页器控件
                tsPageSplit.DataBind(pageSize, PageCount);
                // Clears the default selection so that no row looks chosen after a bind.
                dgvList.ClearSelection();
            }
            catch (Exception ex)
            {
                ShowErrorMsg(ex.ToString());
            }
            VELRODEX.Core.SplashScreen.EndDisplay();
        }

        #endregion

        /// <summary>
        /// 得到查询条件
        /// </summary>
        protected override string GetWhere()
        {
            // labStock.Tag is joined in as text; for example, Tag 7 with _limitWhere "x" gives "
            // t.StockID=7 and x". The goods conditions are then appended with no joining word, so
            // their text must carry its own leading connector.
            string where = " t.StockID=" + labStock.Tag;
            if (!string.IsNullOrEmpty(_limitWhere))
            {
                where += " and " + _limitWhere;
            }
            where += goodsInfoForQuery.GetWhere();

            return where;
        }

        /// <summary>
        /// 点击得到物品模型
        /// </summary>
        private void GetGoodsModel(int rIndex)
        {
            // Negative indexes, such as the header row, are ignored.
            if (rIndex < 0)
            {
                return;
            }
            int goodsId = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cGoodsId.Name].Value);
            // Only one callback is used, checked in this order: stock model, then priced goods
            // view, then plain goods view.
            if (GetGoodsStockModel != null)
            {
                GoodsStockQueryBLL goodsStockQueryBLL = new GoodsStockQueryBLL(_bossDateTime);
                // A stock row is identified by goods, quality and warehouse together, all read
                // from hidden columns of the same row.
                int qualityID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cQualityID.Name].Value);
                int stockID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cStockID.Name].Value);
                VELRODEX.Model.GoodsStockQueryModel goodsStockQueryModel = goodsStockQueryBLL.GetModel(goodsId, qualityID, stockID, false);
                if (goodsStockQueryModel != null)
                {
                    GetGoodsStockModel(goodsStockQueryModel);
                    // The row is removed only after a successful hand-off, so it cannot be passed
                    // twice; the select buttons detect this through the row count.
                    dgvList.Rows.RemoveAt(rIndex);
                }
            }
            else if (GetSelectGoodsModelWithPrice != null)
            {
                // The priced view is looked up by goods ID alone.
                V_GoodsWithPriceBLL v_GoodsInfoBLL = new V_GoodsWithPriceBLL();
                var v_GoodsInfoModel = v_GoodsInfoBLL.GetModelByID(goodsId);
                if (v_GoodsInfoModel != null)
                {
                    GetSelectGoodsModelWithPrice(v_GoodsInfoModel);
                    dgvList.Rows.RemoveAt(rIndex);
                }
            }
            else if (GetSelectGoodsModel != null)
            {
                // The plain goods view is also looked up by goods ID alone.
                V_GoodsBLL v_GoodsBLL = new V_GoodsBLL();
                var v_GoodsModel = v_GoodsBLL.GetModelByID(goodsId);
                if (v_GoodsModel != null)
                {
                    GetSelectGoodsModel(v_GoodsModel);
                    dgvList.Rows.RemoveAt(rIndex);
                }
            }
        }

        #region Method：OpenDetailWindow 打开详细信息界面

        /// <summary>
        /// 打开详细信息界面
        /// 界面方法
        /// </summary>
        public override void OpenDetailWindow()
        {
        }

        #endregion

        /// <summary>
        /// 点击表格事件
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the number link column of a data row pass a row on.
            if (e.RowIndex > -1 && e.ColumnIndex == cNo.Index)
            {
                GetGoodsModel(e.RowIndex);
            }
        }

        #endregion

        #region [ControlEvent:界面控件事件]

        #region [Method:QueryData查询]

        /// <summary>
        /// 查询
        /// 界面方法
        /// </summary>
        public override void QueryData()
        {
            //返回第一页
            tsPageSplit.ReSetPage();
            //选择全部设置为false
            cChecked.SetSelectAllFalse();
            // Binds again from page one with all check boxes cleared.
            DgvListDataBind();
        }

        #endregion

        /// <summary>
        /// 选择按钮
        /// </summary>
        private void butAddGoods_Click(object sender, EventArgs e)
        {
            // i advances only when the row stays. A removal moves the next row down into index i;
            // for example, with rows 0 and 1 both checked, old row 1 becomes row 0 and is handled
            // at i = 0 again.
            int i = 0;
            while (i < dgvList.Rows.Count)
            {
                if (cChecked.IsChecked(i))
                {
                    int rowCount = dgvList.Rows.Count;
                    GetGoodsModel(i);
                    // When no callback is set or the lookup returns null, the row stays and i
                    // moves on, so the loop still ends.
                    if (dgvList.Rows.Count == rowCount)
                    {
                        i++;
                    }
                }
                else
                {
                    i++;
                }
            }
            // Check marks are cleared on the rows left in the grid.
            cChecked.SetSelectAllFalse();
        }

        /// <summary>
        /// 选择并退出
        /// </summary>
        private void butSelectAndExit_Click(object sender, EventArgs e)
        {
            // Uses the same advance-only-when-kept loop as butAddGoods_Click.
            int i = 0;
            while (i < dgvList.Rows.Count)
            {
                if (cChecked.IsChecked(i))
                {
                    int rowCount = dgvList.Rows.Count;
                    GetGoodsModel(i);
                    if (dgvList.Rows.Count == rowCount)
                    {
                        i++;
                    }
                }
                else
                {
                    i++;
                }
            }
            // The form closes whether or not any row was passed on.
            Close();
        }

        #endregion
    }
}
