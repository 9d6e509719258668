using System.Windows.Forms;
namespace DRADELIN.Providers
{
    partial class AccountList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.panelList = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.providerInfoForQuery = new DRADELIN.QueryLib.UI.QProvider();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.cProviderType = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInitMoney = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cPurchaseMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cPayPurchaseMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cInStockMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cPurchaseReturnMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cReturnOutStockMoney = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cCostMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cPayCostMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cSaleCostMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cPaySaleCostAmount = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cAccountMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsLock = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.pantitle.SuspendLayout();
            this.panelList.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1124, 48);
            this.panel1.TabIndex = 7;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butRefresh,
            this.toolStripSeparator9,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1124, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butRefresh
            // 
            this.butRefresh.AutoSize = false;
            this.butRefresh.Image = global::DRADELIN.Properties.Resources.refresh;
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butRefresh.Size = new System.Drawing.Size(45, 47);
            this.butRefresh.Text = "刷  新";
            this.butRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.AutoSize = false;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(45, 47);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 48);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1124, 29);
            this.pantitle.TabIndex = 14;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(185, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "供应商账户列表";
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.panelContainer);
            this.panelList.Controls.Add(this.panelTop);
            this.panelList.Controls.Add(this.closeQueryPanel1);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelList.Location = new System.Drawing.Point(0, 77);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(1124, 442);
            this.panelList.TabIndex = 15;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel3);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 85);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1124, 357);
            this.panelContainer.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1124, 325);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cProviderType,
            this.cNo,
            this.cName,
            this.cInitMoney,
            this.cPurchaseMoneyAmount,
            this.cPayPurchaseMoneyAmount,
            this.cInStockMoneyAmount,
            this.cPurchaseReturnMoneyAmount,
            this.cReturnOutStockMoney,
            this.cCostMoneyAmount,
            this.cPayCostMoneyAmount,
            this.cSaleCostMoneyAmount,
            this.cPaySaleCostAmount,
            this.cAccountMoney,
            this.cId,
            this.cIsLock});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1124, 325);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvList_RowPrePaint);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tsPageSplit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 325);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1124, 32);
            this.panel3.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1124, 32);
            this.tsPageSplit.TabIndex = 0;
            this.tsPageSplit.Text = "分页";
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelQuery);
            this.panelTop.Controls.Add(this.panel2);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 11);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1124, 74);
            this.panelTop.TabIndex = 1;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.providerInfoForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1010, 72);
            this.panelQuery.TabIndex = 0;
            // 
            // providerInfoForQuery
            // 
            this.providerInfoForQuery.Location = new System.Drawing.Point(3, 6);
            this.providerInfoForQuery.Name = "providerInfoForQuery";
            this.providerInfoForQuery.Size = new System.Drawing.Size(649, 59);
            this.providerInfoForQuery.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butReset);
            this.panel2.Controls.Add(this.butQuery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1010, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(112, 72);
            this.panel2.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 41);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(19, 8);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 0;
            this.butQuery.Text = "查  询";
            this.butQuery.UseVisualStyleBackColor = true;
            // 
            // closeQueryPanel1
            // 
            this.closeQueryPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.closeQueryPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeQueryPanel1.Location = new System.Drawing.Point(0, 0);
            this.closeQueryPanel1.Name = "closeQueryPanel1";
            this.closeQueryPanel1.ShowQueryPanel = true;
            this.closeQueryPanel1.Size = new System.Drawing.Size(1124, 11);
            this.closeQueryPanel1.TabIndex = 0;
            // 
            // cProviderType
            // 
            this.cProviderType.AllowNull = true;
            this.cProviderType.DataPropertyName = "ProviderTypeName";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cProviderType.DefaultCellStyle = dataGridViewCellStyle4;
            this.cProviderType.Frozen = true;
            this.cProviderType.HeaderText = "供应商类别";
            this.cProviderType.InitTag = null;
            this.cProviderType.InitValue = null;
            this.cProviderType.IsSystemColumn = false;
            this.cProviderType.MaxInputLength = 255;
            this.cProviderType.Name = "cProviderType";
            this.cProviderType.ReadOnly = true;
            this.cProviderType.TextType = VELRODEX.Core.TextType.Text;
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "供应商编号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cName
            // 
            this.cName.AllowNull = true;
            this.cName.DataPropertyName = "FName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cName.Frozen = true;
            this.cName.HeaderText = "供应商名称";
            this.cName.InitTag = null;
            this.cName.InitValue = null;
            this.cName.IsSystemColumn = false;
            this.cName.MaxInputLength = 255;
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cName.TextType = VELRODEX.Core.TextType.Text;
            this.cName.Width = 280;
            // 
            // cInitMoney
            // 
            this.cInitMoney.DataPropertyName = "InitMoney";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "f";
            this.cInitMoney.DefaultCellStyle = dataGridViewCellStyle7;
            this.cInitMoney.HeaderText = "初始金额";
            this.cInitMoney.InitTag = "-100";
            this.cInitMoney.InitValue = "";
            this.cInitMoney.IsSystemColumn = false;
            this.cInitMoney.Name = "cInitMoney";
            this.cInitMoney.ReadOnly = true;
            this.cInitMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cInitMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cPurchaseMoneyAmount
            // 
            this.cPurchaseMoneyAmount.DataPropertyName = "PurchaseMoneyAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Format = "f";
            this.cPurchaseMoneyAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.cPurchaseMoneyAmount.HeaderText = "进货物品";
            this.cPurchaseMoneyAmount.InitTag = "-100";
            this.cPurchaseMoneyAmount.InitValue = "";
            this.cPurchaseMoneyAmount.IsSystemColumn = false;
            this.cPurchaseMoneyAmount.Name = "cPurchaseMoneyAmount";
            this.cPurchaseMoneyAmount.ReadOnly = true;
            this.cPurchaseMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPurchaseMoneyAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cPayPurchaseMoneyAmount
            // 
            this.cPayPurchaseMoneyAmount.DataPropertyName = "PayPurchaseMoneyAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Format = "f";
            this.cPayPurchaseMoneyAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.cPayPurchaseMoneyAmount.HeaderText = "进货付款";
            this.cPayPurchaseMoneyAmount.InitTag = "-100";
            this.cPayPurchaseMoneyAmount.InitValue = "";
            this.cPayPurchaseMoneyAmount.IsSystemColumn = false;
            this.cPayPurchaseMoneyAmount.Name = "cPayPurchaseMoneyAmount";
            this.cPayPurchaseMoneyAmount.ReadOnly = true;
            this.cPayPurchaseMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPayPurchaseMoneyAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cInStockMoneyAmount
            // 
            this.cInStockMoneyAmount.DataPropertyName = "InStockMoneyAmount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "f";
            this.cInStockMoneyAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.cInStockMoneyAmount.HeaderText = "入库总额";
            this.cInStockMoneyAmount.InitTag = "-100";
            this.cInStockMoneyAmount.InitValue = "";
            this.cInStockMoneyAmount.IsSystemColumn = false;
            this.cInStockMoneyAmount.Name = "cInStockMoneyAmount";
            this.cInStockMoneyAmount.ReadOnly = true;
            this.cInStockMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cInStockMoneyAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cPurchaseReturnMoneyAmount
            // 
            this.cPurchaseReturnMoneyAmount.DataPropertyName = "PurchaseReturnMoneyAmount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "f";
            this.cPurchaseReturnMoneyAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.cPurchaseReturnMoneyAmount.HeaderText = "退货物品";
            this.cPurchaseReturnMoneyAmount.InitTag = "-100";
            this.cPurchaseReturnMoneyAmount.InitValue = "";
            this.cPurchaseReturnMoneyAmount.IsSystemColumn = false;
            this.cPurchaseReturnMoneyAmount.Name = "cPurchaseReturnMoneyAmount";
            this.cPurchaseReturnMoneyAmount.ReadOnly = true;
            this.cPurchaseReturnMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPurchaseReturnMoneyAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cReturnOutStockMoney
            // 
            this.cReturnOutStockMoney.DataPropertyName = "ReturnOutStockMoney";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "f";
            this.cReturnOutStockMoney.DefaultCellStyle = dataGridViewCellStyle12;
            this.cReturnOutStockMoney.HeaderText = "退货出库";
            this.cReturnOutStockMoney.InitTag = "-100";
            this.cReturnOutStockMoney.InitValue = "";
            this.cReturnOutStockMoney.IsSystemColumn = false;
            this.cReturnOutStockMoney.Name = "cReturnOutStockMoney";
            this.cReturnOutStockMoney.ReadOnly = true;
            this.cReturnOutStockMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cReturnOutStockMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cCostMoneyAmount
            // 
            this.cCostMoneyAmount.DataPropertyName = "CostMoneyAmount";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Format = "f";
            this.cCostMoneyAmount.DefaultCellStyle = dataGridViewCellStyle13;
            this.cCostMoneyAmount.HeaderText = "进货费用";
            this.cCostMoneyAmount.InitTag = "-100";
            this.cCostMoneyAmount.InitValue = "";
            this.cCostMoneyAmount.IsSystemColumn = false;
            this.cCostMoneyAmount.Name = "cCostMoneyAmount";
            this.cCostMoneyAmount.ReadOnly = true;
            this.cCostMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cCostMoneyAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cPayCostMoneyAmount
            // 
            this.cPayCostMoneyAmount.DataPropertyName = "PayCostMoneyAmount";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Format = "f";
            this.cPayCostMoneyAmount.DefaultCellStyle = dataGridViewCellStyle14;
            this.cPayCostMoneyAmount.HeaderText = "进货费用付款";
            this.cPayCostMoneyAmount.InitTag = "-100";
            this.cPayCostMoneyAmount.InitValue = "";
            this.cPayCostMoneyAmount.IsSystemColumn = false;
            this.cPayCostMoneyAmount.Name = "cPayCostMoneyAmount";
            this.cPayCostMoneyAmount.ReadOnly = true;
            this.cPayCostMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPayCostMoneyAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cPayCostMoneyAmount.Width = 110;
            // 
            // cSaleCostMoneyAmount
            // 
            this.cSaleCostMoneyAmount.DataPropertyName = "SaleCostMoneyAmount";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "f";
            this.cSaleCostMoneyAmount.DefaultCellStyle = dataGridViewCellStyle15;
            this.cSaleCostMoneyAmount.HeaderText = "销售费用";
            this.cSaleCostMoneyAmount.InitTag = "-100";
            this.cSaleCostMoneyAmount.InitValue = "";
            this.cSaleCostMoneyAmount.IsSystemColumn = false;
            this.cSaleCostMoneyAmount.Name = "cSaleCostMoneyAmount";
            this.cSaleCostMoneyAmount.ReadOnly = true;
            this.cSaleCostMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleCostMoneyAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cPaySaleCostAmount
            // 
            this.cPaySaleCostAmount.DataPropertyName = "PaySaleCostMoneyAmount";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "f";
            this.cPaySaleCostAmount.DefaultCellStyle = dataGridViewCellStyle16;
            this.cPaySaleCostAmount.HeaderText = "销售费用付款";
            this.cPaySaleCostAmount.InitTag = "-100";
            this.cPaySaleCostAmount.InitValue = "";
            this.cPaySaleCostAmount.IsSystemColumn = false;
            this.cPaySaleCostAmount.Name = "cPaySaleCostAmount";
            this.cPaySaleCostAmount.ReadOnly = true;
            this.cPaySaleCostAmount.Width = 110;
            // 
            // cAccountMoney
            // 
            this.cAccountMoney.AllowNull = true;
            this.cAccountMoney.DataPropertyName = "AccountMoney";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Format = "f";
            this.cAccountMoney.DefaultCellStyle = dataGridViewCellStyle17;
            this.cAccountMoney.HeaderText = "账户余额";
            this.cAccountMoney.InitTag = null;
            this.cAccountMoney.InitValue = null;
            this.cAccountMoney.IsSystemColumn = false;
            this.cAccountMoney.MaxInputLength = 255;
            this.cAccountMoney.Name = "cAccountMoney";
            this.cAccountMoney.ReadOnly = true;
            this.cAccountMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAccountMoney.TextType = VELRODEX.Core.TextType.Money;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle18;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = VELRODEX.Core.TextType.Text;
            this.cId.Visible = false;
            // 
            // cIsLock
            // 
            this.cIsLock.AllowNull = true;
            this.cIsLock.DataPropertyName = "IsLock";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cIsLock.DefaultCellStyle = dataGridViewCellStyle19;
            this.cIsLock.HeaderText = "cIsLock";
            this.cIsLock.InitTag = null;
            this.cIsLock.InitValue = null;
            this.cIsLock.IsSystemColumn = false;
            this.cIsLock.MaxInputLength = 255;
            this.cIsLock.Name = "cIsLock";
            this.cIsLock.ReadOnly = true;
            this.cIsLock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cIsLock.TextType = VELRODEX.Core.TextType.Text;
            this.cIsLock.Visible = false;
            // 
            // AccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1124, 519);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.pantitle);
            this.Controls.Add(this.panel1);
            this.Name = "AccountList";
            this.Text = "供应商账户列表";
            this.Load += new System.EventHandler(this.AccountList_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.panelList.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel2;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private DRADELIN.QueryLib.UI.QProvider providerInfoForQuery;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cProviderType;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cInitMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cPurchaseMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cPayPurchaseMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cInStockMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cPurchaseReturnMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cReturnOutStockMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cCostMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cPayCostMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cSaleCostMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cPaySaleCostAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAccountMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsLock;
    }
}
