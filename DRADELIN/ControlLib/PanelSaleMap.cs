/*
 * Presents the sales workflow as a 326 by 490 background image and makes fixed areas of it open
 * windows when they are clicked. The constructor creates one XLRectangle per area, attaches a
 * parameterless handler and stores it in a Rectangles collection. The MouseMove and MouseClick
 * events wired in InitializeComponent forward every mouse event to that collection. Each handler
 * constructs a new window for sales orders, stock out, returns, payments, costs or member accounts
 * and points, then passes it to Global.GlobalData.MainForm.OpenWindow. The collection is the only
 * state kept between events.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ObjectLib;
namespace DRADELIN.ControlLib
{
    public class PanelSaleMap : UserControl
    {
        /// <summary>
        /// Holds every hit region added in the constructor; it is set before the constructor
        /// returns, so the forwarding handlers below never see it null.
        /// </summary>
        private Rectangles _rectangles;
        /// <summary>
        /// Designer container that Dispose frees when it is set.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Handlers take no arguments to fit XLRectangleOnClick, and each dereferences
        /// Global.GlobalData.MainForm, so that must be set before a region is clicked.
        /// </summary>
        private void saleOrderModify_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new SaleOrder.Modify());
        }

        private void saleOrderList_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new SaleOrder.List());
        }

        private void saleOutStock_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new InOutStock.SaleOrderList());
        }

        private void saleOutStockList_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new InOutStock.SaleOutList());
        }

        private void saleReturn_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new SaleOrder.SaleOutStockList());
        }

        private void saleReturnList_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new SaleOrder.ReturnGoodsList());
        }

        private void saleReturnInStock_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new InOutStock.SaleOrderReturnList());
        }

        private void saleReturnInStockList_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new InOutStock.SaleOrderReturnInList());
        }

        /// <summary>
        /// Opens SaleOrder.List, the same window as saleOrderList_Click; saleCost_OnClick opens it
        /// too, so three regions lead to that list.
        /// </summary>
        private void paySaleOrder_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new SaleOrder.List());
        }

        private void paySaleOrderList_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new SaleOrder.PayMoneyList());
        }

        /// <summary>
        /// Bound to two regions, one at 4,154 in the left column and one at 277,268 on the right
        /// edge.
        /// </summary>
        private void memberAccountList_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new Member.AccountList());
        }

        /// <summary>
        /// Bound to two regions, at 4,87 and at 277,216.
        /// </summary>
        private void memberPointList_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new Member.PointList());
        }

        private void saleCost_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new SaleOrder.List());
        }

        private void saleCostList_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new SaleOrder.SaleCostList());
        }

        private void paySaleCost_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new SaleOrder.PayCostModify());
        }

        private void paySaleCostList_OnClick()
        {
            Global.GlobalData.MainForm.OpenWindow(new SaleOrder.PayCostList());
        }

        public PanelSaleMap()
        {
            InitializeComponent();
            // Created after InitializeComponent has wired the mouse events, which is harmless
            // because they cannot be raised until the constructor has returned.
            _rectangles = new Rectangles();
            // The four numbers, read as left, top, width and height, keep every region inside the
            // 326 by 490 control, e.g. the region at 209,441 with size 48 ends at 257,489 and the
            // ones at x 277 end at 325.
            var r = new XLRectangle(this, 129, 6, 56, 56);
            r.OnClick += new XLRectangleOnClick(saleOrderModify_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 133, 82, 48, 48);
            r.OnClick += new XLRectangleOnClick(saleOrderList_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 206, 76, 56, 56);
            r.OnClick += new XLRectangleOnClick(saleOutStock_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 209, 153, 48, 48);
            r.OnClick += new XLRectangleOnClick(saleOutStockList_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 206, 219, 56, 56);
            r.OnClick += new XLRectangleOnClick(saleReturn_OnClick);
            _rectangles.Add(r);
            r = new XLRectangle(this, 208, 296, 48, 48);
            r.OnClick += new XLRectangleOnClick(saleReturnList_OnClick);
            _rectangles.Add(r);
            r = new XLRectangle(this, 200, 360, 60, 60);
            r.OnClick += new XLRectangleOnClick(saleReturnInStock_OnClick);
            _rectangles.Add(r);
            r = new XLRectangle(this, 209, 441, 48, 48);
            r.OnClick += new XLRectangleOnClick(saleReturnInStockList_OnClick);
            _rectangles.Add(r);
            r = new XLRectangle(this, 69, 84, 48, 48);
            r.OnClick += new XLRectangleOnClick(paySaleOrder_OnClick);
            _rectangles.Add(r);
            r = new XLRectangle(this, 71, 155, 48, 48);
            r.OnClick += new XLRectangleOnClick(paySaleOrderList_OnClick);
            _rectangles.Add(r);
            // The member regions appear twice, in the left column at x 4 and on the right edge at
            // x 277, and each pair shares one handler.
            r = new XLRectangle(this, 4, 154, 48, 48);
            r.OnClick += new XLRectangleOnClick(memberAccountList_OnClick);
            _rectangles.Add(r);
            r = new XLRectangle(this, 277, 268, 48, 48);
            r.OnClick += new XLRectangleOnClick(memberAccountList_OnClick);
            _rectangles.Add(r);
            r = new XLRectangle(this, 4, 87, 48, 48);
            r.OnClick += new XLRectangleOnClick(memberPointList_OnClick);
            _rectangles.Add(r);
            r = new XLRectangle(this, 277, 216, 48, 48);
            r.OnClick += new XLRectangleOnClick(memberPointList_OnClick);
            _rectangles.Add(r);
            // The two cost action regions are 60 wide by 48 high, while the two cost list regions
            // below them are 48 square.
            r = new XLRectangle(this, 127, 152, 60, 48);
            r.OnClick += new XLRectangleOnClick(saleCost_OnClick);
            _rectangles.Add(r);
            r = new XLRectangle(this, 134, 222, 48, 48);
            r.OnClick += new XLRectangleOnClick(saleCostList_OnClick);
            _rectangles.Add(r);
            r = new XLRectangle(this, 130, 292, 60, 48);
            r.OnClick += new XLRectangleOnClick(paySaleCost_OnClick);
            _rectangles.Add(r);
            r = new XLRectangle(this, 135, 363, 48, 48);
            r.OnClick += new XLRectangleOnClick(paySaleCostList_OnClick);
            _rectangles.Add(r);
        }

        /// <summary>
        /// Forwards every mouse move over the control to the collection; InitializeComponent wires
        /// this handler.
        /// </summary>
        private void PanelSaleMap_MouseMove(object sender, MouseEventArgs e)
        {
            _rectangles.MouseMove(e);
        }

        /// <summary>
        /// Clicks reach the region handlers only through this call, since the class wires no other
        /// path to them.
        /// </summary>
        private void PanelSaleMap_MouseClick(object sender, MouseEventArgs e)
        {
            _rectangles.MouseClick(e);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on an explicit Dispose, not during finalization,
            // and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so the base UserControl can release its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanelSaleMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::DRADELIN.Properties.Resources.xsmap;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Name = "PanelSaleMap";
            this.Size = new System.Drawing.Size(326, 490);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelSaleMap_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelSaleMap_MouseMove);
            this.ResumeLayout(false);

        }
    }
}
