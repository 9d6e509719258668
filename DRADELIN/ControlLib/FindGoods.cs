/*
 * When the base class raises OpenFind with text in the box, this searches for goods whose number,
 * barcode, pinyin name or name contains that text. It hands the result to whichever callback
 * delegate the host set, trying them in the order price model, plain model, stock info. Empty text
 * or an unsuitable result raises OpenFindGoodsDlg instead, so the host can open its full search
 * dialog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Core;
using DRADELIN.Goods;

namespace DRADELIN.ControlLib
{
    public partial class FindGoods : VELRODEX.Core.ControlLib.TextBoxEx.FindControl
    {
        public event EventHandler OpenFindGoodsDlg;
        public GetSelectGoodsWithPriceModel GetSelectGoodsModelWithPrice;
        public GetSelectGoodsModel GetSelectGoodsModel;
        public GetStockGoodsInfo GetStockGoodsInfo;
        /// <summary>
        /// 查找物品 构造函数
        /// </summary>
        public FindGoods()
        {
            InitializeComponent();

            this.SetToolTip("定位到文本框快捷键【Ctrl+W】\r\n输入物品编号或条码后按回车搜索");

            this.OpenFind += new EventHandler(FindGoods_OpenFind);
        }
        private void FindGoods_OpenFind(object sender, EventArgs e)
        {
            if (this.Text.Trim() != "")//这个是搜索状态
            {
                SplashScreen.BeginDisplay(WaitTypes.OnlySearch);
                V_GoodsBLL bll = new V_GoodsBLL();
                string where = "({1} like '%{0}%' or {2} like '%{0}%' or {3} like '%{0}%' or {4} like '%{0}%')";
                // Doubling single quotes keeps the keyword inside the SQL string literal; for
                // example, O'Neil becomes O''Neil.
                string keyword = this.Text.Replace("'", "''");
                string newWhere = string.Format(where, keyword, "FNo"
                   , "Barcode", "NamePinYin",
                   "FName");
                if (GetSelectGoodsModelWithPrice != null)
                {
                    V_GoodsWithPriceBLL bllWithPrice = new V_GoodsWithPriceBLL();
                    DataTable dt = bllWithPrice.GetData(newWhere, "*", "FNo", 2);
                    // Only an exact single hit is passed on; zero or several rows fall through to
                    // OpenFindGoodsDlg.
                    if (dt.Rows.Count == 1)
                    {
                        GetSelectGoodsModelWithPrice(bllWithPrice.GetModel(dt)[0]);
                        SplashScreen.EndDisplay();
                        return;
                    }
                }
                else if (GetSelectGoodsModel != null)
                {
                    DataTable dt = bll.GetData(newWhere, "*", "FNo", 2);
                    if (dt.Rows.Count == 1)
                    {
                        GetSelectGoodsModel(bll.GetModel(dt)[0]);
                        SplashScreen.EndDisplay();
                        return;
                    }
                }
                else if(this.GetStockGoodsInfo!=null)
                {
                    DataTable dt = bll.GetData(newWhere, "*", "FNo", 2);
                    // Unlike the model callbacks, this one receives the table whatever its row
                    // count.
                    GetStockGoodsInfo(dt);
                    SplashScreen.EndDisplay();
                    return;
                }
            }
            // Reached with empty text, or when a model search did not find exactly one row.
            if (OpenFindGoodsDlg != null)
            {
                OpenFindGoodsDlg(sender, e);
            }
        }
    }
}
