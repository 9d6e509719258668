/*
 * Shows the purchasing workflow as a background image and turns fixed areas of it into clickable
 * regions that open windows. The constructor builds one XLRectangle per area, attaches a
 * parameterless click handler to it and adds it to a Rectangles collection. The control's
 * MouseMove and MouseClick events, wired in InitializeComponent, pass each mouse event on to that
 * collection. Each handler constructs a new window object on every click and hands it to
 * Global.GlobalData.MainForm.OpenWindow, and the collection is the only state kept between events.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ObjectLib;
namespace DRADELIN.ControlLib
{
    public class PanelPurchaseMap : UserControl
    {
        /// <summary>
        /// Holds every hit region built in the constructor; it is assigned before the constructor
        /// returns, so the mouse handlers can use it without a null check.
        /// </summary>
        private Rectangles _rectangles;
        /// <summary>
        /// Designer container that Dispose releases when it is set.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Each handler takes no arguments so it can be bound as an XLRectangleOnClick, and each
        /// dereferences Global.GlobalData.MainForm, so the main form must be set before any region
        /// is clicked.
        /// </summary>
        private void purchaseOrderModify_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new PurchaseOrder.Modify());
        }

        /// <summary>
        /// Bound to two regions, the one at 93,84 and the one at 8,82, so both open the purchase
        /// order list.
        /// </summary>
        private void purchaseOrderList_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new PurchaseOrder.List());
        }

        private void payMoneyModify_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new PurchaseOrder.PayMoneyModify());
        }

        private void payMoneyList_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new PurchaseOrder.PayMoneyList());
        }

        private void purchaseInStock_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new InOutStock.PurchaseOrderList());
        }

        private void purchseInStockList_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new InOutStock.PurchaseInList());
        }

        /// <summary>
        /// Opens PurchaseOrder.PurchaseInStockList for the region at 167,226.
        /// </summary>
        private void purchseReturn_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new PurchaseOrder.PurchaseInStockList());
        }

        /// <summary>
        /// Bound to two regions, at 171,304 and at 88,297, which both open
        /// PurchaseOrder.PurchaseReturnList.
        /// </summary>
        private void purchseReturnList_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new PurchaseOrder.PurchaseReturnList());
        }

        private void purchseReturnOutStock_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new InOutStock.PurchaseReturnList());
        }

        private void purchseReturnOutStockList_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new InOutStock.PurchaseReturnOutList());
        }

        private void returnMoneyList_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new PurchaseOrder.ReturnPayMoneyList());
        }

        private void costList_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new PurchaseOrder.PurchaseCostList());
        }

        private void payCostModify_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new PurchaseOrder.PayCostModify());
        }

        private void payCostList_Click()
        {
            Global.GlobalData.MainForm.OpenWindow(new PurchaseOrder.PayCostList());
        }

        public PanelPurchaseMap()
        {
            InitializeComponent();
            // Created after InitializeComponent has wired MouseMove and MouseClick, which is
            // harmless because those events cannot be raised while the constructor is still
            // running.
            _rectangles = new Rectangles();
            // Each region gets this control and four numbers; read as left, top, width and height,
            // every region stays inside the 231 by 502 size set in InitializeComponent, e.g. the
            // lowest one at 170,453 with size 48 ends at 218,501.
            var r = new XLRectangle(this, 86, 3, 60, 60);
            r.OnClick += new XLRectangleOnClick(purchaseOrderModify_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 93, 84, 48, 48);
            r.OnClick += new XLRectangleOnClick(purchaseOrderList_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 87, 154, 60, 60);
            r.OnClick += new XLRectangleOnClick(payMoneyModify_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 95, 236, 48, 48);
            r.OnClick += new XLRectangleOnClick(payMoneyList_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 167, 80, 56, 56);
            r.OnClick += new XLRectangleOnClick(purchaseInStock_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 170, 157, 48, 48);
            r.OnClick += new XLRectangleOnClick(purchseInStockList_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 167, 226, 60, 60);
            r.OnClick += new XLRectangleOnClick(purchseReturn_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 171, 304, 48, 48);
            r.OnClick += new XLRectangleOnClick(purchseReturnList_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 166, 370, 60, 60);
            r.OnClick += new XLRectangleOnClick(purchseReturnOutStock_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 170, 453, 48, 48);
            r.OnClick += new XLRectangleOnClick(purchseReturnOutStockList_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 88, 297, 60, 60);
            r.OnClick += new XLRectangleOnClick(purchseReturnList_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 95, 382, 48, 45);
            r.OnClick += new XLRectangleOnClick(returnMoneyList_Click);
            _rectangles.Add(r);


            // The regions from here on form the left column, with left edges from 8 to 16, and the
            // top one reuses purchaseOrderList_Click.
            r = new XLRectangle(this, 8, 82, 60, 60);
            r.OnClick += new XLRectangleOnClick(purchaseOrderList_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 15, 163, 48, 48);
            r.OnClick += new XLRectangleOnClick(costList_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 10, 230, 60, 60);
            r.OnClick += new XLRectangleOnClick(payCostModify_Click);
            _rectangles.Add(r);
            r = new XLRectangle(this, 16, 309, 48, 48);
            r.OnClick += new XLRectangleOnClick(payCostList_Click);
            _rectangles.Add(r);
        }

        /// <summary>
        /// Passes every mouse move over the control to the collection; InitializeComponent wires it
        /// under this name.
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
            // PanelPurchaseMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::DRADELIN.Properties.Resources.jhmap;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Name = "PanelPurchaseMap";
            this.Size = new System.Drawing.Size(231, 502);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelSaleMap_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelSaleMap_MouseMove);
            this.ResumeLayout(false);

        }
    }
}
