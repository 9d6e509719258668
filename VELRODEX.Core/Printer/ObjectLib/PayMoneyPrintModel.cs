/*
 * Holds the layout and content settings for printing a sales receipt: margins, second-column
 * position, width, which product fields to print, title and footer text, and copy count. The
 * constructor fills every property through InitData, so a new instance is usable as is, and
 * callers overwrite single properties afterwards.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
namespace VELRODEX.Core.Printer.ObjectLib
{
    /// <summary>
    /// 小票打印设置
    /// </summary>
    public class PayMoneyPrintModel
    {
        public PayMoneyPrintModel()
        {
            // Defaults are set here, so an object initializer, which runs after the constructor,
            // overrides them.
            InitData();
        }
        /// <summary>
        /// Protected, so a derived class can call it again to restore these defaults.
        /// </summary>
        protected void InitData()
        {
            TopMargin = 2;//顶部距离
            LeftMargin = 2;//左边距离
            // The second column starts at 158 of the default width of 200 set below, leaving 42
            // units for it.
            SecondLocationX = (158);//列表位置2
            GridWidth = 200; //小票宽度
            GoodsNoShow = "GoodsNo";//商品编码显示內容
            GoodsNameLine = true;//超出长度自动分行
            Specifications = true;//是否打印商品规格
            Model = true;//是否打印商品型号
            TitleText = ("兴隆店铺购物小票");
            FootText = ("    谢谢惠顾，欢迎下次光临！请仔细核对小票，如有质量问题请于一周内联系调换，电话：1234567。");
            PrintBillAfterPay = false;
            // The property does no range check, so zero or negative counts are stored as given.
            PrintCount = 1;
        }
        /// <summary>
        /// 距离顶部距离
        /// </summary>
        public Int32 TopMargin
        {
            get;
            set;
        }
        /// <summary>
        /// 距离 左边 距离
        /// </summary>
        public Int32 LeftMargin
        {
            get;
            set;
        }
        /// <summary>
        /// 列表2位置
        /// </summary>
        public Int32 SecondLocationX
        {
            get;
            set;
        }
        /// <summary>
        /// 小票打印宽度
        /// </summary>
        public Int32 GridWidth
        {
            get;
            set;
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public String GoodsNoShow
        {
            get;
            set;
        }
        /// <summary>
        /// 商品名称分行
        /// </summary>
        public Boolean GoodsNameLine
        {
            get;
            set;
        }
        public Boolean Specifications
        {
            get;
            set;
        }
        public Boolean Model
        {
            get;
            set;
        }
        public String TitleText
        {
            get;
            set;
        }
        public String FootText
        {
            get;
            set;
        }
        /// <summary>
        /// 打印小票预览
        /// </summary>
        public Boolean PrintBillAfterPay
        {
            get;
            set;
        }
        /// <summary>
        /// 小票打印份数
        /// </summary>
        public Int32 PrintCount
        {
            get;
            set;
        }
    }

}
