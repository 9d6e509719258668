/*
 * Turns a fixed background picture into a clickable menu of stock-management windows. The
 * constructor registers seventeen hit areas into one Rectangles collection, each built by
 * NewRectangle from a pixel area on this control and a handler. The control's MouseMove and
 * MouseClick events are passed straight to that collection. Each handler creates a new form and
 * hands it to the main form's OpenWindow. The background image is drawn unscaled from the top-left
 * corner, so the rectangle coordinates are image pixels, and moving or replacing the picture means
 * updating every rectangle here.
 */
using System.Windows.Forms;
using VELRODEX.Core.ObjectLib;
using DRADELIN.StockManage;

namespace DRADELIN.ControlLib
{
    public partial class PanelStockMap : UserControl
    {
        /// <summary>
        /// Filled once in the constructor and used by both mouse handlers, which forward events to
        /// it.
        /// </summary>
        private Rectangles _rectangles;
        /// <summary>
        /// Every handler below follows one pattern: a new window object is constructed on each
        /// click and passed to the main form.
        /// </summary>
        private void inventoryStockModify_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new InventoryStockModify());
        }
        private void inventoryStockList_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new InventoryStockList());
        }
        private void changeStockModify_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new ChangeStockModify());
        }
        private void changeStockList_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new ChangeStockList());
        }
        private void initStockModify_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new InitStockModify());
        }
        private void initStockList_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new InitStockList());
        }
        private void qualityChangeModify_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new QualityChangeModify());
        }
        private void qualityChangeList_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new QualityChangeList());
        }
        private void operateRequstModify_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new OperateRequstModify());
        }
        private void operateRequstList_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new OperateRequstList());
        }
        /// <summary>
        /// Opens the same list type as operateRequstList_Click but passes 1 to its constructor, so
        /// two map areas give differently set-up instances of one form; OperateRequstOutList and
        /// OperateRequstReturnList are paired the same way.
        /// </summary>
        private void operateRequstOutStock_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new OperateRequstList(1));
        }
        private void operateRequstOutStockList_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.OperateRequstOutList());
        }
        private void operateRequstReturn_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.OperateRequstOutList(1));
        }
        private void operateRequstReturnList_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new OperateRequstReturnList());
        }
        private void operateRequstReturnInStock_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new OperateRequstReturnList(1));
        }
        private void operateRequstReturnInStockList_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.OperateRequstReturnInStockList());
        }
        private void immediateStockQuery_Click()
        {
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new DRADELIN.Goods.ImmediateStock());
        }

        /// <summary>
        /// Binds one hit area to this control and subscribes the given handler to its OnClick
        /// before returning it for the collection.
        /// </summary>
        private XLRectangle NewRectangle(int x, int y, int width, int height, XLRectangleOnClick onClick)
        {
            XLRectangle rectangle = new XLRectangle(this, x, y, width, height);
            rectangle.OnClick += onClick;
            return rectangle;
        }

        /// <summary>
        /// InitializeComponent runs first so the background image and the 302x359 size are in place
        /// before the areas are laid out over it; for example, the real-time stock area starts at x
        /// 223 with width 76 and so ends at 299, just inside the 302-pixel width.
        /// </summary>
        public PanelStockMap()
        {
            InitializeComponent();
            _rectangles = new Rectangles();
            _rectangles.Add(NewRectangle(3, 6, 60, 60, inventoryStockModify_Click));//库存盘点录入
            _rectangles.Add(NewRectangle(8, 88, 48, 48, inventoryStockList_Click));//库存盘点查询
            _rectangles.Add(NewRectangle(74, 222, 56, 60, changeStockModify_Click));//商品调价录入
            _rectangles.Add(NewRectangle(77, 302, 48, 48, changeStockList_Click));//商品调价查询
            _rectangles.Add(NewRectangle(6, 222, 56, 60, initStockModify_Click));//初期库存录入
            _rectangles.Add(NewRectangle(9, 303, 48, 48, initStockList_Click));//初期库存查询
            _rectangles.Add(NewRectangle(70, 7, 60, 66, qualityChangeModify_Click));// 商品报损录入
            _rectangles.Add(NewRectangle(75, 97, 48, 48, qualityChangeList_Click));//商品报损查询
            _rectangles.Add(NewRectangle(139, 7, 72, 60, operateRequstModify_Click));//商品库存调拨单 录入
            _rectangles.Add(NewRectangle(150, 86, 48, 48, operateRequstList_Click));//商品库存调拨单 查询
            _rectangles.Add(NewRectangle(146, 156, 56, 56, operateRequstOutStock_Click));//商品调拨出库录入
            _rectangles.Add(NewRectangle(149, 231, 48, 48, operateRequstOutStockList_Click));//商品调拨出库查询
            _rectangles.Add(NewRectangle(146, 299, 56, 56, operateRequstReturn_Click));//退货单录入
            _rectangles.Add(NewRectangle(232, 301, 48, 48, operateRequstReturnList_Click));//退货单查询
            _rectangles.Add(NewRectangle(228, 225, 56, 56, operateRequstReturnInStock_Click));//商品退货入库录入
            _rectangles.Add(NewRectangle(232, 156, 48, 48, operateRequstReturnInStockList_Click));//商品退货入库查询
            _rectangles.Add(NewRectangle(223, 14, 76, 70, immediateStockQuery_Click));//实时库存查询
        }

        /// <summary>
        /// Forwards each pointer move with its position to the collection; no rectangle is tested
        /// here.
        /// </summary>
        private void PanelSaleMap_MouseMove(object sender, MouseEventArgs e)
        {
            _rectangles.MouseMove(e);
        }

        /// <summary>
        /// Clicks are handed over whole, and finding which rectangle was hit happens inside the
        /// collection.
        /// </summary>
        private void PanelSaleMap_MouseClick(object sender, MouseEventArgs e)
        {
            _rectangles.MouseClick(e);
        }
    }
}
