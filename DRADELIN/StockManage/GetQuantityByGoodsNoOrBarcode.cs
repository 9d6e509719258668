/*
 * A dialog that turns a typed or scanned goods number or barcode, plus a chosen quality, into the
 * stock record for one fixed stock and date. The constructor shows the stock and date and builds a
 * stock query bound to that date, then InitUI fills the quality list and hooks the goods finder.
 * The finder passes its matching rows to GetStockGoodsInfo, which checks them and hands any stock
 * record found to the caller through GetGoodsStockModel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.BLL;
using VELRODEX.Core;
using System.Drawing.Drawing2D;
using VELRODEX.Core.ControlLib.TextBoxEx;
using DRADELIN.ClassLib;
using DRADELIN.ControlLib;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;
using DRADELIN.Goods;
using VELRODEX.Core.ControlLib.ComboBoxEx;


namespace DRADELIN.StockManage
{
    public partial class GetQuantityByGoodsNoOrBarcode : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        /// <summary>
        /// The caller must assign this before a lookup succeeds, since it is invoked directly once
        /// a stock record is found.
        /// </summary>
        public DRADELIN.Goods.GetGoodsStockModel GetGoodsStockModel;
        private VELRODEX.BLL.GoodsStockQueryBLL _goodsStockQuery;
        private int _stockID = 0;

        public GetQuantityByGoodsNoOrBarcode(int stockID, string stockName, VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime date)
        {
            InitializeComponent();

            labStock.Text = stockName;
            labStock.Tag = stockID;
            labActDate.Text = date.ShortDate();
            // Every later lookup uses this date, so the dialog cannot query other dates.
            _goodsStockQuery = new VELRODEX.BLL.GoodsStockQueryBLL(date);
            _stockID = stockID;

            InitUI();

        }

        protected override void InitUI()
        {
            VELRODEX.BLL.CommonDataBLL commonDataBLL = new VELRODEX.BLL.CommonDataBLL(VELRODEX.Core.CommonDataTypes.GoodsQuality);
            cbGoodsQuality.DataBindWithValueAndFName(commonDataBLL.GetData(""));

            // The finder calls back with a table of goods rows matching the entered text.
            findGoods.GetStockGoodsInfo = new DRADELIN.ControlLib.GetStockGoodsInfo(GetStockGoodsInfo);



            ActiveControl = findGoods;
            findGoods.Focus();
        }

        private void GetStockGoodsInfo(DataTable dtGoodsInfo)
        {
            // Selecting the text lets the next entry overwrite it after an error.
            findGoods.SelectAllText();

            int goodQualityID = cbGoodsQuality.ValueToInt();

            // Quality is checked before the rows, so with no quality chosen nothing is looked up.
            if (goodQualityID <= 0)
            {
                ShowErrorMsg("请选择物品质量。");
            }
            else if (dtGoodsInfo.Rows.Count == 0)
            {
                ShowErrorMsg("未找到该物品。");
            }
            else if (dtGoodsInfo.Rows.Count > 1)
            {
                ShowErrorMsg("该编号或条码对应多条记录，请输入更为精确的物品编号或条码。");
            }
            else
            {
                // The input is cleared only when exactly one goods row matched.
                findGoods.Text = "";
                int goodID = Convert.ToInt32(dtGoodsInfo.Rows[0]["ID"].ToString());

                VELRODEX.Model.GoodsStockQueryModel goodsStockQueryModel = _goodsStockQuery.GetModel(goodID, goodQualityID, _stockID, false);

                if (goodsStockQueryModel == null)
                {
                    ShowErrorMsg(string.Format("物品：{0} 质量：{1} 没有对应库存。", dtGoodsInfo.Rows[0]["FName"].ToString(),cbGoodsQuality.Text));
                }
                else
                {
                    GetGoodsStockModel(goodsStockQueryModel);
                }


            }
        }

        private void GetQuantityByGoodsNoOrBarcode_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }
        protected override void CanDel()
        {
        }

        protected override string CheckInputData()
        {
            return "";
        }

        protected override void ShowInfo()
        {
        }
    }
}
