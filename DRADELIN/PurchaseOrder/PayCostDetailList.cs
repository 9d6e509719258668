/*
 * Shows a paged, read-only grid of payments made against purchase costs, read from the
 * V_BizPayPurchaseCost view and filtered by a query panel above it. InitUI hands the grid a
 * SelectDataSQL whose where-clause comes from GetWhere and fills the three filter combo boxes. The
 * Load handler then does the first bind, and GetMsg binds again when a purchase order changes.
 * Clicking a link column opens a dialog or detail window, using an ID read from a hidden column of
 * the same row.
 */
namespace DRADELIN.PurchaseOrder
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using VELRODEX.BLL;
    using VELRODEX.Core;
    using VELRODEX.Core.ControlLib;
    using VELRODEX.Core.ControlLib.ButtonEx;
    using VELRODEX.Core.ControlLib.ComboBoxEx;
    using VELRODEX.Core.ControlLib.DateTimeEx;
    using VELRODEX.Core.ControlLib.DgvEx;
    using VELRODEX.Core.ControlLib.FormEx;
    using VELRODEX.Core.ControlLib.TextBoxEx;
    using VELRODEX.Core.ControlLib.ToolStripEx;
    using DRADELIN.ClassLib;
    using DRADELIN.ControlLib;
    using DRADELIN.Global;

    /// <summary>
    /// List form built on ListForm; it overrides the base hooks for binding, messages, detail
    /// opening and the where-clause.
    /// </summary>
    public class PayCostDetailList : ListForm
    {
        /// <summary>
        /// Holds the tool strips and buttons created with it, so Dispose can release them together.
        /// </summary>
        private IContainer components;
        private Panel panel1;
        private ToolStripForList toptoolStrip;
        private Panel panel2;
        private Panel panelContainer;
        private Panel panel5;
        private BossDataGridView dgvList;
        private Panel panel4;
        private ToolStripPageSplit tsPageSplit;
        private Panel panelTop;
        private Panel panelQuery;
        private Panel panel3;
        private ResetButton butReset;
        private QueryButton butQuery;
        private SeparateQueryPanel closeQueryPanel1;
        private Panel pantitle;
        private Label labtitle;
        private Label label3;
        private BossTextBox tNo;
        private DateRegion dateActDate;
        private BossComboBox cbActPsn;
        private Label label18;
        private Label labActDate;
        private FindProvider tProviderNo;
        private Label label1;
        private Label label2;
        private BossTextBox tPurchaseCostNo;
        private DateRegion datePurchaseOrderActDate;
        private BossComboBox cbPayType;
        private Label label7;
        private BossComboBox cbPurchaseCostType;
        private Label label4;
        private Label label5;
        private Label label6;
        private BossTextBox tPurchaseOrderNo;
        /// <summary>
        /// The four BossLinkColumn fields are the clickable columns that dgvList_CellClick
        /// dispatches on by column index.
        /// </summary>
        private BossLinkColumn cNo;
        private BaseDataGridViewTextColumn cActPsnName;
        private BossLinkColumn cProviderName;
        private BaseDataGridViewTextColumn cActDate;
        private BossLinkColumn cPurchaseOrderNo;
        private BossDataGridViewTextColumn cPurchaseOrderActPsnName;
        private BossLinkColumn cPurchaseCostNo;
        private BossDataGridViewTextColumn cPurchaseOrderActDate;
        private BossDataGridViewTextColumn cCostType;
        private BossDataGridViewTextColumn cPurchaseCostMoney;
        private BossDataGridViewTextColumn cHavePayMoney;
        private BossDataGridViewTextColumn cActMoney;
        private BossComboBoxColumn cColPayTypeName;
        /// <summary>
        /// Hidden column bound to the view field SourceBillID; its value is the ID passed to the
        /// purchase-cost dialog.
        /// </summary>
        private BossDataGridViewTextColumn cPurchaseCostID;
        private BossDataGridViewTextColumn cPurchaseOrderID;
        /// <summary>
        /// Hidden column that InitUI sets as the grid's UniqueColumn and that OpenDetailWindow
        /// reads to open a payment.
        /// </summary>
        private BaseDataGridViewTextColumn cPayPurchaseCostID;
        private BaseDataGridViewTextColumn cProviderID;

        public PayCostDetailList()
        {
            this.components = null;
            this.InitializeComponent();
            this.InitUI();
        }

        /// <summary>
        /// Prefills the cost-number filter before Load runs, so the first bind already uses it.
        /// </summary>
        public PayCostDetailList(string purchaseCostNo)
        {
            this.components = null;
            this.InitializeComponent();
            this.InitUI();
            this.tPurchaseCostNo.Text = purchaseCostNo;
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, so only data rows pass, and the grid must also
            // report a selected row.
            if ((e.RowIndex > -1) && (this.dgvList.GetSelectedRowIndex() > -1))
            {
                if (e.ColumnIndex == this.cNo.Index)
                {
                    this.OpenDetailWindow();
                }
                else if (e.ColumnIndex == this.cProviderName.Index)
                {
                    // The hidden ID cell must hold non-null numeric text; Value.ToString() on a
                    // null cell throws.
                    OpenDialog.ProviderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cProviderID.Name].Value.ToString()));
                }
                else if (e.ColumnIndex == this.cPurchaseOrderNo.Index)
                {
                    OpenDialog.PurchaseOrderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cPurchaseOrderID.Name].Value.ToString()));
                }
                else if (e.ColumnIndex == this.cPurchaseCostNo.Index)
                {
                    OpenDialog.PurchaseCostDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cPurchaseCostID.Name].Value.ToString()));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        /// <summary>
        /// Only PurchaseOrderChanged triggers a rebind; every other message is ignored.
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.PurchaseOrderChanged)
            {
                this.DgvListDataBind();
            }
        }

        /// <summary>
        /// Column DataPropertyName values are the view's field names. cPurchaseOrderActPsnName and
        /// cPurchaseOrderActDate are bound to the purchase-cost fields PurchaseCostActPsnName and
        /// PurchaseCostActDate.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.toptoolStrip = new ToolStripForList(this.components);
            this.panel2 = new Panel();
            this.panelContainer = new Panel();
            this.panel5 = new Panel();
            this.dgvList = new BossDataGridView();
            this.cNo = new BossLinkColumn();
            this.cActPsnName = new BaseDataGridViewTextColumn();
            this.cProviderName = new BossLinkColumn();
            this.cActDate = new BaseDataGridViewTextColumn();
            this.cPurchaseOrderNo = new BossLinkColumn();
            this.cPurchaseOrderActPsnName = new BossDataGridViewTextColumn();
            this.cPurchaseCostNo = new BossLinkColumn();
            this.cPurchaseOrderActDate = new BossDataGridViewTextColumn();
            this.cCostType = new BossDataGridViewTextColumn();
            this.cPurchaseCostMoney = new BossDataGridViewTextColumn();
            this.cHavePayMoney = new BossDataGridViewTextColumn();
            this.cActMoney = new BossDataGridViewTextColumn();
            this.cColPayTypeName = new BossComboBoxColumn();
            this.cPurchaseCostID = new BossDataGridViewTextColumn();
            this.cPurchaseOrderID = new BossDataGridViewTextColumn();
            this.cPayPurchaseCostID = new BaseDataGridViewTextColumn();
            this.cProviderID = new BaseDataGridViewTextColumn();
            this.panel4 = new Panel();
            this.tsPageSplit = new ToolStripPageSplit(this.components);
            this.panelTop = new Panel();
            this.panelQuery = new Panel();
            this.tProviderNo = new FindProvider();
            this.label1 = new Label();
            this.label6 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.tPurchaseOrderNo = new BossTextBox();
            this.tPurchaseCostNo = new BossTextBox();
            this.tNo = new BossTextBox();
            this.datePurchaseOrderActDate = new DateRegion();
            this.dateActDate = new DateRegion();
            this.cbPayType = new BossComboBox();
            this.label7 = new Label();
            this.cbPurchaseCostType = new BossComboBox();
            this.label4 = new Label();
            this.cbActPsn = new BossComboBox();
            this.label5 = new Label();
            this.label18 = new Label();
            this.labActDate = new Label();
            this.panel3 = new Panel();
            this.butReset = new ResetButton(this.components);
            this.butQuery = new QueryButton(this.components);
            this.closeQueryPanel1 = new SeparateQueryPanel();
            this.pantitle = new Panel();
            this.labtitle = new Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)this.dgvList).BeginInit();
            this.panel4.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pantitle.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x3db, 0x2d);
            this.panel1.TabIndex = 2;
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = DockStyle.Fill;
            this.toptoolStrip.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.toptoolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new Size(0x18, 0x18);
            this.toptoolStrip.Location = new Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = ToolStripRenderMode.System;
            this.toptoolStrip.Size = new Size(0x3db, 0x2d);
            this.toptoolStrip.TabIndex = 0;
            this.panel2.Controls.Add(this.panelContainer);
            this.panel2.Controls.Add(this.panelTop);
            this.panel2.Controls.Add(this.closeQueryPanel1);
            this.panel2.Controls.Add(this.pantitle);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0x2d);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x3db, 0x201);
            this.panel2.TabIndex = 3;
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = DockStyle.Fill;
            this.panelContainer.Location = new Point(0, 0x84);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new Size(0x3db, 0x17d);
            this.panelContainer.TabIndex = 9;
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x3db, 0x15d);
            this.panel5.TabIndex = 3;
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.ChageEnterToTab = true;
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Control;
            defaultCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.WindowText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = defaultCellStyle;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] { this.cNo, this.cActPsnName, this.cProviderName, this.cActDate, this.cPurchaseOrderNo, this.cPurchaseOrderActPsnName, this.cPurchaseCostNo, this.cPurchaseOrderActDate, this.cCostType, this.cPurchaseCostMoney, this.cHavePayMoney, this.cActMoney, this.cColPayTypeName, this.cPurchaseCostID, this.cPurchaseOrderID, this.cPayPurchaseCostID, this.cProviderID });
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Desktop;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = style2;
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            style3.SelectionBackColor = SystemColors.GradientActiveCaption;
            style3.SelectionForeColor = SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = style3;
            this.dgvList.RowTemplate.Height = 0x17;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new Size(0x3db, 0x15d);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.cNo.DataPropertyName = "FNo";
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.cNo.DefaultCellStyle = style4;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "付款单号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsAmountValue = false;
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = DataGridViewTriState.True;
            this.cNo.SortMode = DataGridViewColumnSortMode.Automatic;
            this.cNo.TextType = TextType.String;
            this.cActPsnName.AllowNull = true;
            this.cActPsnName.DataPropertyName = "ActPsnName";
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style5.BackColor = Color.White;
            this.cActPsnName.DefaultCellStyle = style5;
            this.cActPsnName.Frozen = true;
            this.cActPsnName.HeaderText = "付款人";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsAmountValue = false;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 0xff;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cActPsnName.TextType = TextType.String;
            this.cActPsnName.Width = 140;
            this.cProviderName.DataPropertyName = "ProviderName";
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            style6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style6.BackColor = Color.White;
            this.cProviderName.DefaultCellStyle = style6;
            this.cProviderName.Frozen = true;
            this.cProviderName.HeaderText = "供应商";
            this.cProviderName.InitTag = "-100";
            this.cProviderName.InitValue = "";
            this.cProviderName.IsAmountValue = false;
            this.cProviderName.IsSystemColumn = false;
            this.cProviderName.Name = "cProviderName";
            this.cProviderName.ReadOnly = true;
            this.cProviderName.Resizable = DataGridViewTriState.True;
            this.cProviderName.SortMode = DataGridViewColumnSortMode.Automatic;
            this.cProviderName.TextType = TextType.String;
            this.cProviderName.Width = 250;
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            style7.BackColor = Color.White;
            style7.Format = "d";
            this.cActDate.DefaultCellStyle = style7;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "付款日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
            this.cActDate.IsAmountValue = false;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 0xff;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = TextType.Date;
            this.cPurchaseOrderNo.DataPropertyName = "PurchaseOrderNo";
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            style8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.cPurchaseOrderNo.DefaultCellStyle = style8;
            this.cPurchaseOrderNo.HeaderText = "进货单号";
            this.cPurchaseOrderNo.InitTag = "-100";
            this.cPurchaseOrderNo.InitValue = "";
            this.cPurchaseOrderNo.IsAmountValue = false;
            this.cPurchaseOrderNo.IsSystemColumn = false;
            this.cPurchaseOrderNo.Name = "cPurchaseOrderNo";
            this.cPurchaseOrderNo.ReadOnly = true;
            this.cPurchaseOrderNo.Resizable = DataGridViewTriState.True;
            this.cPurchaseOrderNo.TextType = TextType.String;
            this.cPurchaseOrderActPsnName.AllowNull = true;
            this.cPurchaseOrderActPsnName.DataPropertyName = "PurchaseCostActPsnName";
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            style9.BackColor = Color.White;
            this.cPurchaseOrderActPsnName.DefaultCellStyle = style9;
            this.cPurchaseOrderActPsnName.HeaderText = "进货人";
            this.cPurchaseOrderActPsnName.InitTag = "-100";
            this.cPurchaseOrderActPsnName.InitValue = "";
            this.cPurchaseOrderActPsnName.IsAmountValue = false;
            this.cPurchaseOrderActPsnName.IsSystemColumn = false;
            this.cPurchaseOrderActPsnName.MaxInputLength = 0xff;
            this.cPurchaseOrderActPsnName.Name = "cPurchaseOrderActPsnName";
            this.cPurchaseOrderActPsnName.ReadOnly = true;
            this.cPurchaseOrderActPsnName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseOrderActPsnName.TextType = TextType.String;
            this.cPurchaseOrderActPsnName.Width = 140;
            this.cPurchaseCostNo.DataPropertyName = "PurchaseCostFNo";
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            style10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.cPurchaseCostNo.DefaultCellStyle = style10;
            this.cPurchaseCostNo.HeaderText = "进货费用单号";
            this.cPurchaseCostNo.InitTag = "-100";
            this.cPurchaseCostNo.InitValue = "";
            this.cPurchaseCostNo.IsAmountValue = false;
            this.cPurchaseCostNo.IsSystemColumn = false;
            this.cPurchaseCostNo.Name = "cPurchaseCostNo";
            this.cPurchaseCostNo.ReadOnly = true;
            this.cPurchaseCostNo.TextType = TextType.String;
            this.cPurchaseOrderActDate.AllowNull = true;
            this.cPurchaseOrderActDate.DataPropertyName = "PurchaseCostActDate";
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            style11.BackColor = Color.White;
            style11.Format = "d";
            this.cPurchaseOrderActDate.DefaultCellStyle = style11;
            this.cPurchaseOrderActDate.HeaderText = "费用日期";
            this.cPurchaseOrderActDate.InitTag = "-100";
            this.cPurchaseOrderActDate.InitValue = "";
            this.cPurchaseOrderActDate.IsAmountValue = false;
            this.cPurchaseOrderActDate.IsSystemColumn = false;
            this.cPurchaseOrderActDate.MaxInputLength = 0xff;
            this.cPurchaseOrderActDate.Name = "cPurchaseOrderActDate";
            this.cPurchaseOrderActDate.ReadOnly = true;
            this.cPurchaseOrderActDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseOrderActDate.TextType = TextType.Date;
            this.cPurchaseOrderActDate.Width = 80;
            this.cCostType.AllowNull = true;
            this.cCostType.DataPropertyName = "PurchaseCostTypeName";
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            style12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style12.BackColor = Color.White;
            this.cCostType.DefaultCellStyle = style12;
            this.cCostType.HeaderText = "费用类型";
            this.cCostType.InitTag = "-100";
            this.cCostType.InitValue = "";
            this.cCostType.IsAmountValue = false;
            this.cCostType.IsSystemColumn = false;
            this.cCostType.MaxInputLength = 0xff;
            this.cCostType.Name = "cCostType";
            this.cCostType.ReadOnly = true;
            this.cCostType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cCostType.TextType = TextType.String;
            this.cPurchaseCostMoney.AllowNull = true;
            this.cPurchaseCostMoney.DataPropertyName = "PurchaseCostActMoney";
            DataGridViewCellStyle style13 = new DataGridViewCellStyle();
            style13.Alignment = DataGridViewContentAlignment.MiddleRight;
            style13.BackColor = Color.White;
            style13.Format = "f";
            this.cPurchaseCostMoney.DefaultCellStyle = style13;
            this.cPurchaseCostMoney.HeaderText = "费用总额";
            this.cPurchaseCostMoney.InitTag = "-100";
            this.cPurchaseCostMoney.InitValue = "";
            this.cPurchaseCostMoney.IsAmountValue = false;
            this.cPurchaseCostMoney.IsSystemColumn = false;
            this.cPurchaseCostMoney.MaxInputLength = 0xff;
            this.cPurchaseCostMoney.Name = "cPurchaseCostMoney";
            this.cPurchaseCostMoney.ReadOnly = true;
            this.cPurchaseCostMoney.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseCostMoney.TextType = TextType.Money;
            this.cPurchaseCostMoney.Width = 70;
            this.cHavePayMoney.AllowNull = true;
            this.cHavePayMoney.DataPropertyName = "HavePayMoney";
            DataGridViewCellStyle style14 = new DataGridViewCellStyle();
            style14.Alignment = DataGridViewContentAlignment.MiddleRight;
            style14.BackColor = Color.White;
            style14.Format = "f";
            this.cHavePayMoney.DefaultCellStyle = style14;
            this.cHavePayMoney.HeaderText = "之前已付";
            this.cHavePayMoney.InitTag = "-100";
            this.cHavePayMoney.InitValue = "";
            this.cHavePayMoney.IsAmountValue = false;
            this.cHavePayMoney.IsSystemColumn = false;
            this.cHavePayMoney.MaxInputLength = 0xff;
            this.cHavePayMoney.Name = "cHavePayMoney";
            this.cHavePayMoney.ReadOnly = true;
            this.cHavePayMoney.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cHavePayMoney.TextType = TextType.Money;
            this.cHavePayMoney.Width = 70;
            this.cActMoney.AllowNull = true;
            this.cActMoney.DataPropertyName = "ActMoney";
            DataGridViewCellStyle style15 = new DataGridViewCellStyle();
            style15.Alignment = DataGridViewContentAlignment.MiddleRight;
            style15.BackColor = Color.White;
            style15.Format = "f";
            this.cActMoney.DefaultCellStyle = style15;
            this.cActMoney.HeaderText = "现付款";
            this.cActMoney.InitTag = "-100";
            this.cActMoney.InitValue = "";
            this.cActMoney.IsAmountValue = false;
            this.cActMoney.IsSystemColumn = false;
            this.cActMoney.MaxInputLength = 0xff;
            this.cActMoney.Name = "cActMoney";
            this.cActMoney.ReadOnly = true;
            this.cActMoney.Resizable = DataGridViewTriState.True;
            this.cActMoney.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cActMoney.TextType = TextType.Money;
            this.cActMoney.Width = 70;
            this.cColPayTypeName.AllowNull = true;
            this.cColPayTypeName.DataPropertyName = "PayTypeText";
            DataGridViewCellStyle style16 = new DataGridViewCellStyle();
            style16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style16.BackColor = Color.White;
            this.cColPayTypeName.DefaultCellStyle = style16;
            this.cColPayTypeName.FillWeight = 80f;
            this.cColPayTypeName.HeaderText = "付款类型";
            this.cColPayTypeName.InitTag = "-100";
            this.cColPayTypeName.InitValue = "";
            this.cColPayTypeName.IsAmountValue = false;
            this.cColPayTypeName.IsSystemColumn = false;
            this.cColPayTypeName.MaxInputLength = 0xff;
            this.cColPayTypeName.Name = "cColPayTypeName";
            this.cColPayTypeName.ReadOnly = true;
            this.cColPayTypeName.Resizable = DataGridViewTriState.True;
            this.cColPayTypeName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cColPayTypeName.TextType = TextType.String;
            this.cColPayTypeName.Width = 110;
            this.cPurchaseCostID.AllowNull = false;
            this.cPurchaseCostID.DataPropertyName = "SourceBillID";
            DataGridViewCellStyle style17 = new DataGridViewCellStyle();
            style17.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            style17.SelectionBackColor = SystemColors.GradientActiveCaption;
            style17.SelectionForeColor = SystemColors.WindowText;
            this.cPurchaseCostID.DefaultCellStyle = style17;
            this.cPurchaseCostID.HeaderText = "cPurchaseCostID";
            this.cPurchaseCostID.InitTag = "-100";
            this.cPurchaseCostID.InitValue = "";
            this.cPurchaseCostID.IsAmountValue = false;
            this.cPurchaseCostID.IsSystemColumn = false;
            this.cPurchaseCostID.MaxInputLength = 0xff;
            this.cPurchaseCostID.Name = "cPurchaseCostID";
            this.cPurchaseCostID.ReadOnly = true;
            this.cPurchaseCostID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseCostID.TextType = TextType.Int;
            this.cPurchaseCostID.Visible = false;
            this.cPurchaseOrderID.AllowNull = true;
            this.cPurchaseOrderID.DataPropertyName = "PurchaseOrderID";
            DataGridViewCellStyle style18 = new DataGridViewCellStyle();
            style18.BackColor = Color.White;
            this.cPurchaseOrderID.DefaultCellStyle = style18;
            this.cPurchaseOrderID.HeaderText = "cPurchaseOrderID";
            this.cPurchaseOrderID.InitTag = "-100";
            this.cPurchaseOrderID.InitValue = "";
            this.cPurchaseOrderID.IsAmountValue = false;
            this.cPurchaseOrderID.IsSystemColumn = false;
            this.cPurchaseOrderID.MaxInputLength = 0xff;
            this.cPurchaseOrderID.Name = "cPurchaseOrderID";
            this.cPurchaseOrderID.ReadOnly = true;
            this.cPurchaseOrderID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseOrderID.TextType = TextType.String;
            this.cPurchaseOrderID.Visible = false;
            this.cPayPurchaseCostID.AllowNull = true;
            this.cPayPurchaseCostID.DataPropertyName = "PayPurchaseCostID";
            DataGridViewCellStyle style19 = new DataGridViewCellStyle();
            style19.BackColor = Color.White;
            this.cPayPurchaseCostID.DefaultCellStyle = style19;
            this.cPayPurchaseCostID.HeaderText = "cPayPurchaseCostID";
            this.cPayPurchaseCostID.InitTag = null;
            this.cPayPurchaseCostID.InitValue = null;
            this.cPayPurchaseCostID.IsAmountValue = false;
            this.cPayPurchaseCostID.IsSystemColumn = false;
            this.cPayPurchaseCostID.MaxInputLength = 0xff;
            this.cPayPurchaseCostID.Name = "cPayPurchaseCostID";
            this.cPayPurchaseCostID.ReadOnly = true;
            this.cPayPurchaseCostID.Resizable = DataGridViewTriState.True;
            this.cPayPurchaseCostID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cPayPurchaseCostID.TextType = TextType.String;
            this.cPayPurchaseCostID.Visible = false;
            this.cProviderID.AllowNull = true;
            this.cProviderID.DataPropertyName = "ProviderID";
            DataGridViewCellStyle style20 = new DataGridViewCellStyle();
            style20.BackColor = Color.White;
            this.cProviderID.DefaultCellStyle = style20;
            this.cProviderID.HeaderText = "cProviderID";
            this.cProviderID.InitTag = null;
            this.cProviderID.InitValue = null;
            this.cProviderID.IsAmountValue = false;
            this.cProviderID.IsSystemColumn = false;
            this.cProviderID.MaxInputLength = 0xff;
            this.cProviderID.Name = "cProviderID";
            this.cProviderID.ReadOnly = true;
            this.cProviderID.Resizable = DataGridViewTriState.True;
            this.cProviderID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cProviderID.TextType = TextType.String;
            this.cProviderID.Visible = false;
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 0x15d);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x3db, 0x20);
            this.panel4.TabIndex = 2;
            this.tsPageSplit.Dock = DockStyle.Fill;
            this.tsPageSplit.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsPageSplit.GripStyle = ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new Size(0x3db, 0x20);
            this.tsPageSplit.TabIndex = 0;
            this.tsPageSplit.Text = "分页";
            this.panelTop.BorderStyle = BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelQuery);
            this.panelTop.Controls.Add(this.panel3);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0x29);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(0x3db, 0x5b);
            this.panelTop.TabIndex = 8;
            this.panelQuery.Controls.Add(this.tProviderNo);
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.label6);
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.label3);
            this.panelQuery.Controls.Add(this.tPurchaseOrderNo);
            this.panelQuery.Controls.Add(this.tPurchaseCostNo);
            this.panelQuery.Controls.Add(this.tNo);
            this.panelQuery.Controls.Add(this.datePurchaseOrderActDate);
            this.panelQuery.Controls.Add(this.dateActDate);
            this.panelQuery.Controls.Add(this.cbPayType);
            this.panelQuery.Controls.Add(this.label7);
            this.panelQuery.Controls.Add(this.cbPurchaseCostType);
            this.panelQuery.Controls.Add(this.label4);
            this.panelQuery.Controls.Add(this.cbActPsn);
            this.panelQuery.Controls.Add(this.label5);
            this.panelQuery.Controls.Add(this.label18);
            this.panelQuery.Controls.Add(this.labActDate);
            this.panelQuery.Dock = DockStyle.Fill;
            this.panelQuery.Location = new Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new Size(0x369, 0x59);
            this.panelQuery.TabIndex = 0;
            this.tProviderNo.AllowNull = true;
            this.tProviderNo.HotKey = Keys.G | Keys.Control;
            this.tProviderNo.Location = new Point(0x267, 0x3d);
            this.tProviderNo.Name = "tProviderNo";
            this.tProviderNo.ReadOnly = false;
            this.tProviderNo.Size = new Size(0xf9, 20);
            this.tProviderNo.TabIndex = 17;
            this.tProviderNo.Value = -100;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x22d, 0x41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 0x10;
            this.label1.Text = "供应商：";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 0x27);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x41, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "进货单号：";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x10f, 0x27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "费用单号：";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "付款单号：";
            this.tPurchaseOrderNo.AllowNull = true;
            this.tPurchaseOrderNo.BackColor = Color.White;
            this.tPurchaseOrderNo.ChageEnterToTab = true;
            this.tPurchaseOrderNo.DataType = TextType.String;
            this.tPurchaseOrderNo.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tPurchaseOrderNo.ForeColor = Color.Black;
            this.tPurchaseOrderNo.HotKey = Keys.None;
            this.tPurchaseOrderNo.Location = new Point(0x51, 0x23);
            this.tPurchaseOrderNo.MaxLength = 50;
            this.tPurchaseOrderNo.Name = "tPurchaseOrderNo";
            this.tPurchaseOrderNo.Size = new Size(0x89, 0x15);
            this.tPurchaseOrderNo.TabIndex = 7;
            this.tPurchaseCostNo.AllowNull = true;
            this.tPurchaseCostNo.BackColor = Color.White;
            this.tPurchaseCostNo.ChageEnterToTab = true;
            this.tPurchaseCostNo.DataType = TextType.String;
            this.tPurchaseCostNo.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tPurchaseCostNo.ForeColor = Color.Black;
            this.tPurchaseCostNo.HotKey = Keys.None;
            this.tPurchaseCostNo.Location = new Point(340, 0x23);
            this.tPurchaseCostNo.MaxLength = 50;
            this.tPurchaseCostNo.Name = "tPurchaseCostNo";
            this.tPurchaseCostNo.Size = new Size(0x89, 0x15);
            this.tPurchaseCostNo.TabIndex = 7;
            this.tNo.AllowNull = true;
            this.tNo.BackColor = Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = TextType.String;
            this.tNo.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tNo.ForeColor = Color.Black;
            this.tNo.HotKey = Keys.None;
            this.tNo.Location = new Point(0x51, 9);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new Size(0x89, 0x15);
            this.tNo.TabIndex = 1;
            this.datePurchaseOrderActDate.Location = new Point(0x267, 0x21);
            this.datePurchaseOrderActDate.Name = "datePurchaseOrderActDate";
            this.datePurchaseOrderActDate.Size = new Size(0xf9, 0x19);
            this.datePurchaseOrderActDate.TabIndex = 11;
            this.dateActDate.Location = new Point(0x267, 7);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new Size(0xf9, 0x19);
            this.dateActDate.TabIndex = 5;
            this.cbPayType.AllowNull = true;
            this.cbPayType.BackColor = Color.White;
            this.cbPayType.DisplayMember = "FName";
            this.cbPayType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPayType.FormattingEnabled = true;
            this.cbPayType.Location = new Point(340, 0x3d);
            this.cbPayType.Name = "cbPayType";
            this.cbPayType.ReadOnly = false;
            this.cbPayType.Size = new Size(0x89, 20);
            this.cbPayType.TabIndex = 15;
            this.cbPayType.ValueMember = "ID";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(270, 0x41);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x41, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "付款类型：";
            this.cbPurchaseCostType.AllowNull = true;
            this.cbPurchaseCostType.BackColor = Color.White;
            this.cbPurchaseCostType.DisplayMember = "FName";
            this.cbPurchaseCostType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPurchaseCostType.FormattingEnabled = true;
            this.cbPurchaseCostType.Location = new Point(0x51, 0x3d);
            this.cbPurchaseCostType.Name = "cbPurchaseCostType";
            this.cbPurchaseCostType.ReadOnly = false;
            this.cbPurchaseCostType.Size = new Size(0x89, 20);
            this.cbPurchaseCostType.TabIndex = 13;
            this.cbPurchaseCostType.ValueMember = "ID";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 0x41);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x41, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "费用类型：";
            this.cbActPsn.AllowNull = true;
            this.cbActPsn.BackColor = Color.White;
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new Point(340, 9);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new Size(0x89, 20);
            this.cbActPsn.TabIndex = 3;
            this.cbActPsn.ValueMember = "ID";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x221, 0x27);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x41, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "费用日期：";
            this.label18.AutoSize = true;
            this.label18.Location = new Point(0x11a, 13);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x35, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "付款人：";
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new Point(0x221, 13);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new Size(0x41, 12);
            this.labActDate.TabIndex = 4;
            this.labActDate.Text = "付款日期：";
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(0x369, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x70, 0x59);
            this.panel3.TabIndex = 1;
            this.butReset.Location = new Point(0x13, 0x2a);
            this.butReset.Name = "butReset";
            this.butReset.Size = new Size(0x4b, 0x17);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            this.butQuery.HotKey = Keys.Q | Keys.Control;
            this.butQuery.Location = new Point(0x13, 9);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new Size(0x4b, 0x17);
            this.butQuery.TabIndex = 0;
            this.butQuery.Text = "查  询";
            this.butQuery.UseVisualStyleBackColor = true;
            this.closeQueryPanel1.Dock = DockStyle.Top;
            this.closeQueryPanel1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.closeQueryPanel1.Location = new Point(0, 30);
            this.closeQueryPanel1.Name = "closeQueryPanel1";
            this.closeQueryPanel1.ShowQueryPanel = true;
            this.closeQueryPanel1.Size = new Size(0x3db, 11);
            this.closeQueryPanel1.TabIndex = 1;
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = DockStyle.Top;
            this.pantitle.Location = new Point(0, 0);
            this.pantitle.Margin = new Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new Size(0x3db, 30);
            this.pantitle.TabIndex = 0;
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new Font("宋体", 18f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.labtitle.Location = new Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new Size(0x104, 0x18);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "进货费用付款明细列表";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3db, 0x236);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.Name = "PayCostDetailList";
            this.Text = "进货费用付款明细列表";
            base.Load += new EventHandler(this.PayCostDetailList_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)this.dgvList).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override void InitUI()
        {
            // Flags the three money columns as amount values here, after the designer has set all
            // of them to false.
            this.cPurchaseCostMoney.IsAmountValue = true;
            this.cHavePayMoney.IsAmountValue = true;
            this.cActMoney.IsAmountValue = true;
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            // Keeps the grid to the designer columns only, so extra view fields never appear as
            // columns.
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.UniqueColumn = this.cPayPurchaseCostID;
            this.dgvList.PageChanger = this.tsPageSplit;
            SelectDataSQL sql1 = new SelectDataSQL(DBTables.V_BizPayPurchaseCost);
            sql1.GetWhere = new GetWhereEvt(this.GetWhere);
            // Newest payment dates come first; payments on the same date are ordered by payment
            // number, descending.
            sql1.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = sql1;
            this.dgvList.ExportExcelName = this.labtitle.Text;
            // Each combo is bound without a default entry, so its ValueIsEffect check in GetWhere
            // decides whether it filters.
            this.cbActPsn.DataBindWithIDAndFNameNoDefault(new PsnBLL().GetData(""));
            this.cbPurchaseCostType.DataBindWithValueAndFNameNoDefault(new CommonDataBLL(CommonDataTypes.PurchaseCostType).GetData(""));
            this.cbPayType.DataBindWithValueAndFNameNoDefault(new CommonDataBLL(CommonDataTypes.PayType).GetData(""));
            new TextInitBLL(PageTypes.List).GetData(this);
        }

        private void PayCostDetailList_Load(object sender, EventArgs e)
        {
            // The grid is bound before the control styles are applied.
            this.DgvListDataBind();
            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        public override void OpenDetailWindow()
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                // Reads the grid's current row rather than a clicked row index, so it also works
                // when called without a cell click.
                int payPurchaseCostID = Convert.ToInt32(this.dgvList.Rows[this.dgvList.CurrentRow.Index].Cells[this.cPayPurchaseCostID.Name].Value);
                GlobalData.MainForm.OpenWindow(new PayCostInfo(payPurchaseCostID));
            }
        }

        /// <summary>
        /// Starts from "1=1" so that every filter can be appended with " and". For example, a
        /// payment number A'1 with pay type 3 gives "1=1 and FNo like '%A''1%'  and PayTypeID=3".
        /// </summary>
        protected override string GetWhere()
        {
            string text1 = "1=1";
            if (this.tNo.IsNotEmpty())
            {
                // Single quotes are doubled so that the typed text stays inside the SQL string
                // literal of the substring match.
                text1 = text1 + " and FNo like '%" + this.tNo.Text.Replace("'", "''") + "%' ";
            }

            if (this.tProviderNo.ValueIsEffect())
            {
                // Numeric IDs are appended unquoted, as the control returns them.
                text1 = text1 + " and ProviderID=" + this.tProviderNo.Value.ToString() + " ";
            }

            if (this.cbActPsn.ValueIsEffect())
            {
                text1 = text1 + " and ActPsnID=" + this.cbActPsn.Value;
            }

            // The two ends of the date range are checked separately, so either end can bound the
            // query alone.
            if (this.dateActDate.BeginValueIsEffect())
            {
                text1 = text1 + " and ActDate>=" + this.dateActDate.BeginDateToQuery();
            }

            if (this.dateActDate.EndValueIsEffect())
            {
                text1 = text1 + " and ActDate<=" + this.dateActDate.EndDateToQuery();
            }

            if (this.tPurchaseCostNo.IsNotEmpty())
            {
                text1 = text1 + " and PurchaseCostFNo like '%" + this.tPurchaseCostNo.Text.Replace("'", "''") + "%' ";
            }

            if (this.tPurchaseOrderNo.IsNotEmpty())
            {
                text1 = text1 + " and PurchaseOrderNo like '%" + this.tPurchaseOrderNo.Text.Replace("'", "''") + "%' ";
            }

            // Despite its name, this date range filters on the purchase-cost date field,
            // PurchaseCostActDate.
            if (this.datePurchaseOrderActDate.BeginValueIsEffect())
            {
                text1 = text1 + " and PurchaseCostActDate>=" + this.datePurchaseOrderActDate.BeginDateToQuery();
            }

            if (this.datePurchaseOrderActDate.EndValueIsEffect())
            {
                text1 = text1 + " and PurchaseCostActDate<=" + this.datePurchaseOrderActDate.EndDateToQuery();
            }

            if (this.cbPurchaseCostType.ValueIsEffect())
            {
                text1 = text1 + " and PurchaseCostTypeID=" + this.cbPurchaseCostType.Value;
            }

            if (this.cbPayType.ValueIsEffect())
            {
                text1 = text1 + " and PayTypeID=" + this.cbPayType.Value;
            }
            // With no filters set, the result is just "1=1", which selects every row of the view.
            return text1;
        }
    }
}
