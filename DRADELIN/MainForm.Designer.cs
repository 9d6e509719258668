namespace DRADELIN
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.toptoolStrip = new System.Windows.Forms.ToolStrip();
            this.butHome = new System.Windows.Forms.ToolStripButton();
            this.butLock = new System.Windows.Forms.ToolStripButton();
            this.butExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.labGotoModule = new System.Windows.Forms.ToolStripLabel();
            this.tGotoModule = new VELRODEX.Core.ControlLib.ToolStripEx.GoToModuleTextBox();
            this.panHome = new System.Windows.Forms.FlowLayoutPanel();
            this.grpPurchase = new System.Windows.Forms.GroupBox();
            this.panelPurchaseMap = new DRADELIN.ControlLib.PanelPurchaseMap();
            this.grpSale = new System.Windows.Forms.GroupBox();
            this.panelSaleMap = new DRADELIN.ControlLib.PanelSaleMap();
            this.grpStock = new System.Windows.Forms.GroupBox();
            this.panelStockMap = new DRADELIN.ControlLib.PanelStockMap();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labLoginUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.labDataBase = new System.Windows.Forms.ToolStripStatusLabel();
            this.toptoolStrip.SuspendLayout();
            this.panHome.SuspendLayout();
            this.grpPurchase.SuspendLayout();
            this.grpSale.SuspendLayout();
            this.grpStock.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(1024, 24);
            this.menuMain.TabIndex = 0;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butHome,
            this.butLock,
            this.butExit,
            this.toolStripSeparator1,
            this.labGotoModule,
            this.tGotoModule});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 24);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.Size = new System.Drawing.Size(1024, 31);
            this.toptoolStrip.TabIndex = 1;
            // 
            // butHome
            // 
            this.butHome.Name = "butHome";
            this.butHome.Text = "首  页";
            this.butHome.ToolTipText = "回到首页【Home】";
            this.butHome.Click += new System.EventHandler(this.butHome_Click);
            // 
            // butLock
            // 
            this.butLock.Name = "butLock";
            this.butLock.Text = "锁  定";
            this.butLock.ToolTipText = "锁定系统【F8】";
            this.butLock.Click += new System.EventHandler(this.butLock_Click);
            // 
            // butExit
            // 
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.Name = "butExit";
            this.butExit.Text = "退  出";
            this.butExit.Click += new System.EventHandler(this.butExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // labGotoModule
            // 
            this.labGotoModule.Name = "labGotoModule";
            this.labGotoModule.Text = "模块代码：";
            // 
            // tGotoModule
            // 
            this.tGotoModule.Name = "tGotoModule";
            this.tGotoModule.Size = new System.Drawing.Size(100, 31);
            // 
            // panHome
            // 
            this.panHome.AutoScroll = true;
            this.panHome.Controls.Add(this.grpPurchase);
            this.panHome.Controls.Add(this.grpSale);
            this.panHome.Controls.Add(this.grpStock);
            this.panHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panHome.Location = new System.Drawing.Point(0, 55);
            this.panHome.Name = "panHome";
            this.panHome.Size = new System.Drawing.Size(1024, 591);
            this.panHome.TabIndex = 2;
            // 
            // grpPurchase
            // 
            this.grpPurchase.Controls.Add(this.panelPurchaseMap);
            this.grpPurchase.Name = "grpPurchase";
            this.grpPurchase.Size = new System.Drawing.Size(245, 530);
            this.grpPurchase.TabIndex = 0;
            this.grpPurchase.TabStop = false;
            this.grpPurchase.Text = "采购流程";
            // 
            // panelPurchaseMap
            // 
            this.panelPurchaseMap.Location = new System.Drawing.Point(7, 20);
            this.panelPurchaseMap.Name = "panelPurchaseMap";
            // 
            // grpSale
            // 
            this.grpSale.Controls.Add(this.panelSaleMap);
            this.grpSale.Name = "grpSale";
            this.grpSale.Size = new System.Drawing.Size(340, 530);
            this.grpSale.TabIndex = 1;
            this.grpSale.TabStop = false;
            this.grpSale.Text = "销售流程";
            // 
            // panelSaleMap
            // 
            this.panelSaleMap.Location = new System.Drawing.Point(7, 20);
            this.panelSaleMap.Name = "panelSaleMap";
            // 
            // grpStock
            // 
            this.grpStock.Controls.Add(this.panelStockMap);
            this.grpStock.Name = "grpStock";
            this.grpStock.Size = new System.Drawing.Size(316, 530);
            this.grpStock.TabIndex = 2;
            this.grpStock.TabStop = false;
            this.grpStock.Text = "库存流程";
            // 
            // panelStockMap
            // 
            this.panelStockMap.Location = new System.Drawing.Point(7, 20);
            this.panelStockMap.Name = "panelStockMap";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labLoginUser,
            this.labDataBase});
            this.statusStrip.Location = new System.Drawing.Point(0, 646);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1024, 22);
            this.statusStrip.TabIndex = 3;
            // 
            // labLoginUser
            // 
            this.labLoginUser.Name = "labLoginUser";
            // 
            // labDataBase
            // 
            this.labDataBase.Name = "labDataBase";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 720);
            this.Controls.Add(this.panHome);
            this.Controls.Add(this.toptoolStrip);
            this.Controls.Add(this.menuMain);
            this.Controls.Add(this.statusStrip);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainMenuStrip = this.menuMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例店铺管理系统";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MdiChildActivate += new System.EventHandler(this.MainForm_MdiChildActivate);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panHome.ResumeLayout(false);
            this.grpPurchase.ResumeLayout(false);
            this.grpSale.ResumeLayout(false);
            this.grpStock.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStrip toptoolStrip;
        private System.Windows.Forms.ToolStripButton butHome;
        private System.Windows.Forms.ToolStripButton butLock;
        private System.Windows.Forms.ToolStripButton butExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel labGotoModule;
        private VELRODEX.Core.ControlLib.ToolStripEx.GoToModuleTextBox tGotoModule;
        private System.Windows.Forms.FlowLayoutPanel panHome;
        private System.Windows.Forms.GroupBox grpPurchase;
        private DRADELIN.ControlLib.PanelPurchaseMap panelPurchaseMap;
        private System.Windows.Forms.GroupBox grpSale;
        private DRADELIN.ControlLib.PanelSaleMap panelSaleMap;
        private System.Windows.Forms.GroupBox grpStock;
        private DRADELIN.ControlLib.PanelStockMap panelStockMap;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labLoginUser;
        private System.Windows.Forms.ToolStripStatusLabel labDataBase;
    }
}
