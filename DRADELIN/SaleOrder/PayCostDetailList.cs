/*
 * Shows payments made against sale costs, read from the XL_VIEW_SALECOST_PAY view into a paged,
 * read-only grid and filtered by the query panel. InitUI gives the grid a SelectDataSQL whose
 * GetWhere delegate points back at this form. Each DgvListDataBind therefore rebuilds the filter
 * from whatever the controls hold at that moment. Load runs the first bind and an EventMsgs.Save
 * message runs it again. Clicking a link cell opens the payment, provider, sale order or sale cost
 * window, using the hidden ID columns of that row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DRADELIN;
using VELRODEX.Core;
using VELRODEX.BLL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.ControlLib;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 销售费用付款明细列表
    /// </summary>
    public class PayCostDetailList : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private ToolStripForList toptoolStrip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel4;
        private ToolStripPageSplit tsPageSplit;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// InitUI gives this button panelQuery as its ResetPanel.
        /// </summary>
        private ResetButton butReset;
        private QueryButton butQuery;
        /// <summary>
        /// InitUI links this bar to panelTop, the panel that holds the filters and buttons.
        /// </summary>
        private SeparateQueryPanel closeQueryPanel1;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Label label3;
        private BossTextBox tNo;
        private DateRegion dateActDate;
        private BossComboBox cbActPsn;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labActDate;
        private FindProvider tProviderNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private BossTextBox tSaleCostNo;
        /// <summary>
        /// Despite its name, this range filters SaleCostActDate, the date of the cost.
        /// </summary>
        private DateRegion datePurchaseOrderActDate;
        private BossComboBox cbPayType;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Filled from the XL_SALECOST_TYPE list, but it filters the PurchaseCostTypeID field of
        /// the view.
        /// </summary>
        private BossComboBox cbPurchaseCostType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private BossTextBox tSaleOrderNo;
        private BossLinkColumn cNo;
        private BaseDataGridViewTextColumn cActPsnName;
        private BossLinkColumn cProviderName;
        private BaseDataGridViewTextColumn cActDate;
        private BossLinkColumn cSaleOrderNo;
        private BossDataGridViewTextColumn cSaleOrderActPsnName;
        private BossLinkColumn cSaleCostNo;
        private BossDataGridViewTextColumn cSaleOrderActDate;
        private BossDataGridViewTextColumn cCostType;
        private BossDataGridViewTextColumn cSaleCostMoney;
        private BossDataGridViewTextColumn cHavePayMoney;
        private BossDataGridViewTextColumn cActMoney;
        private BossComboBoxColumn cColPayTypeName;
        /// <summary>
        /// Hidden; bound to SourceBillID and used as the sale cost ID when the cost number link is
        /// clicked.
        /// </summary>
        private BossDataGridViewTextColumn cSaleCostID;
        private BossDataGridViewTextColumn cSaleOrderID;
        /// <summary>
        /// Hidden key column: the grid's UniqueColumn and the ID passed to PayCostInfo.
        /// </summary>
        private BaseDataGridViewTextColumn cPaySaleCostID;
        private BaseDataGridViewTextColumn cProviderID;

        #region 构造函数

        public PayCostDetailList()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// The cost number is filled in after InitUI but before Load, so the first bind is already
        /// filtered by it. The match is a substring LIKE, so "SC01" also matches "SC012".
        /// </summary>
        public PayCostDetailList(string saleCostNo)
        {
            InitializeComponent();
            InitUI();
            tSaleCostNo.Text = saleCostNo;
        }

        /// <summary>
        /// Load fires after either constructor has finished, so the first query sees any pre-filled
        /// filter. The style is applied after the bind.
        /// </summary>
        private void PayCostDetailList_Load(object sender, EventArgs e)
        {
            DgvListDataBind();
            DRADELIN.ClassLib.ControlStyle controlStyle = new DRADELIN.ClassLib.ControlStyle(this);
            controlStyle.SetStyle();
        } 

        #endregion

        #region 页面初始化

        /// <summary>
        /// Attaches the query source to the grid and fills the combo boxes; this must happen before
        /// any DataBind call.
        /// </summary>
        protected override void InitUI()
        {
            closeQueryPanel1.QueryPanel = panelTop;
            butReset.ResetPanel = panelQuery;

            // These runtime flags replace the IsAmountValue = false set for these columns in
            // InitializeComponent.
            this.cSaleCostMoney.IsAmountValue = true;
            this.cHavePayMoney.IsAmountValue = true;
            this.cActMoney.IsAmountValue = true;
            // Replaces the null UniqueColumn set in InitializeComponent.
            dgvList.UniqueColumn = this.cPaySaleCostID;
            dgvList.PageChanger = tsPageSplit;
            SelectDataSQL dataSql = new SelectDataSQL(DBTables.XL_VIEW_SALECOST_PAY);
            // Passed as a delegate rather than evaluated once, so every page change or rebind
            // reads the current filter values.
            dataSql.GetWhere = this.GetWhere;
            // Newest payments come first; FNo desc orders payments that share a date.
            dataSql.OrderBy = "ActDate desc,FNo desc";
           dgvList.SelectDataSQL = dataSql;
            dgvList.ExportExcelName = labtitle.Text;

            PsnBLL psnBLL = new PsnBLL();
            cbActPsn.DataBindWithIDAndFNameNoDefault(psnBLL.GetData(""));

            CommonDataBLL commonDataBLL = new CommonDataBLL(VELRODEX.Core.CommonDataTypes.XL_SALECOST_TYPE);
            cbPurchaseCostType.DataBindWithValueAndFNameNoDefault(commonDataBLL.GetData(""));

            CommonDataBLL commonDataBLLs = new CommonDataBLL(VELRODEX.Core.CommonDataTypes.XL_PAY_TYPE);
            cbPayType.DataBindWithValueAndFNameNoDefault(commonDataBLLs.GetData(""));
        }

        #endregion

        #region 数据绑定

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        #endregion

        /// <summary>
        /// Only a Save message refreshes the list; every other message is ignored.
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.Save)
            {
                DgvListDataBind();
            }
        }

        #region 得到查询条件

        /// <summary>
        /// Starts from "1=1" so that each active filter can append " and ..." without checking
        /// whether it is the first clause; with no filters set, the condition is just "1=1". Text
        /// filters double any single quote and wrap the value in % for a substring match, so tNo
        /// "A'1" gives " and FNo like '%A''1%' ". IDs and dates are appended as the controls return
        /// them. Each range bound is checked on its own, so a range with only a start or only an
        /// end still filters.
        /// </summary>
        protected override string GetWhere()
        {
            string strSql = "1=1";
            if (tNo.IsNotEmpty())
            {
                strSql += " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";
            }
            if (tProviderNo.ValueIsEffect())
            {
                strSql += " and ProviderID=" + tProviderNo.Value.ToString() + " ";
            }
            if (cbActPsn.ValueIsEffect())
            {
                strSql += " and ActPsnID=" + cbActPsn.Value;
            }
            if (dateActDate.BeginValueIsEffect())
            {
                strSql += " and ActDate>=" + dateActDate.BeginDateToQuery();
            }
            if (dateActDate.EndValueIsEffect())
            {
                strSql += " and ActDate<=" + dateActDate.EndDateToQuery();
            }
            if (tSaleCostNo.IsNotEmpty())
            {
                strSql += " and SaleCostFNo like '%" + tSaleCostNo.Text.Replace("'", "''") + "%' ";
            }
            if (tSaleOrderNo.IsNotEmpty())
            {
                strSql += " and SaleOrderNo like '%" + tSaleOrderNo.Text.Replace("'", "''") + "%' ";
            }
            if (datePurchaseOrderActDate.BeginValueIsEffect())
            {
                strSql += " and SaleCostActDate>=" + datePurchaseOrderActDate.BeginDateToQuery();
            }
            if (datePurchaseOrderActDate.EndValueIsEffect())
            {
                strSql += " and SaleCostActDate<=" + datePurchaseOrderActDate.EndDateToQuery();
            }
            if (cbPurchaseCostType.ValueIsEffect())
            {
                strSql += " and PurchaseCostTypeID=" + cbPurchaseCostType.Value;
            }
            if (cbPayType.ValueIsEffect())
            {
                strSql += " and PayTypeID=" + cbPayType.Value;
            }
            return strSql;
        }

        #endregion

        #region 重写打开详细信息窗口的方法

        /// <summary>
        /// The guard needs a selected row, but the ID is read from CurrentRow. PayCostInfo opens as
        /// a child of the main form, not as a dialog.
        /// </summary>
        public override void OpenDetailWindow()
        {
            int selIndex = dgvList.GetSelectedRowIndex();
            if (selIndex > -1)
            {
                int payId = Convert.ToInt32(dgvList.Rows[dgvList.CurrentRow.Index].Cells[cPaySaleCostID.Name].Value);
                PayCostInfo payCostInfo = new PayCostInfo(payId);
                GlobalData.MainForm.OpenWindow(payCostInfo);
            }
        }

        #endregion

        #region 表格单元格单击事件

        /// <summary>
        /// RowIndex &gt; -1 ignores header clicks. The provider, sale order and sale cost IDs come
        /// from the hidden columns of the clicked row, converted through ToString to int. The sale
        /// cost opens as a modal dialog owned by this form, so the list stays blocked until it
        /// closes.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && dgvList.GetSelectedRowIndex() > -1)
            {
                if (e.ColumnIndex == cNo.Index)
                {
                    this.OpenDetailWindow();
                }
                else if (e.ColumnIndex == cProviderName.Index)
                {
                    OpenDialog.ProviderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cProviderID.Name].Value.ToString()));
                }
                else if (e.ColumnIndex == cSaleOrderNo.Index)
                {
                    OpenDialog.SaleOrderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cSaleOrderID.Name].Value.ToString()));
                }
                else if (e.ColumnIndex == cSaleCostNo.Index)
                {
                    int saleCostId = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cSaleCostID.Name].Value.ToString());
                    SaleCostModify importCostsModify = new SaleCostModify(saleCostId);
                    importCostsModify.ShowDialog(this);
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposing the container also disposes the components created with it: the tool strip,
        /// the pager and both buttons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from top to bottom: the title, the query bar, the query panel with the
        /// Reset and Query buttons on its right, then the grid with the pager docked below it. Each
        /// column's DataPropertyName maps it to a field of the view. The ID columns are hidden and
        /// are read only by the click handlers and the unique key.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new ToolStripForList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new BossDataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.tProviderNo = new FindProvider();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tSaleOrderNo = new BossTextBox();
            this.tSaleCostNo = new BossTextBox();
            this.tNo = new BossTextBox();
            this.datePurchaseOrderActDate = new DateRegion();
            this.dateActDate = new DateRegion();
            this.cbPayType = new BossComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbPurchaseCostType = new BossComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbActPsn = new BossComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labActDate = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new ResetButton(this.components);
            this.butQuery = new QueryButton(this.components);
            this.closeQueryPanel1 = new SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.cNo = new BossLinkColumn();
            this.cActPsnName = new BaseDataGridViewTextColumn();
            this.cProviderName = new BossLinkColumn();
            this.cActDate = new BaseDataGridViewTextColumn();
            this.cSaleOrderNo = new BossLinkColumn();
            this.cSaleOrderActPsnName = new BossDataGridViewTextColumn();
            this.cSaleCostNo = new BossLinkColumn();
            this.cSaleOrderActDate = new BossDataGridViewTextColumn();
            this.cCostType = new BossDataGridViewTextColumn();
            this.cSaleCostMoney = new BossDataGridViewTextColumn();
            this.cHavePayMoney = new BossDataGridViewTextColumn();
            this.cActMoney = new BossDataGridViewTextColumn();
            this.cColPayTypeName = new BossComboBoxColumn();
            this.cSaleCostID = new BossDataGridViewTextColumn();
            this.cSaleOrderID = new BossDataGridViewTextColumn();
            this.cPaySaleCostID = new BaseDataGridViewTextColumn();
            this.cProviderID = new BaseDataGridViewTextColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel4.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pantitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(987, 45);
            this.panel1.TabIndex = 2;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(987, 45);
            this.toptoolStrip.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelContainer);
            this.panel2.Controls.Add(this.panelTop);
            this.panel2.Controls.Add(this.closeQueryPanel1);
            this.panel2.Controls.Add(this.pantitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(987, 513);
            this.panel2.TabIndex = 3;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 132);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(987, 381);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(987, 349);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.CanExportExcel = true;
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
            this.cNo,
            this.cActPsnName,
            this.cProviderName,
            this.cActDate,
            this.cSaleOrderNo,
            this.cSaleOrderActPsnName,
            this.cSaleCostNo,
            this.cSaleOrderActDate,
            this.cCostType,
            this.cSaleCostMoney,
            this.cHavePayMoney,
            this.cActMoney,
            this.cColPayTypeName,
            this.cSaleCostID,
            this.cSaleOrderID,
            this.cPaySaleCostID,
            this.cProviderID});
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
            this.dgvList.Size = new System.Drawing.Size(987, 349);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 349);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(987, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(987, 32);
            this.tsPageSplit.TabIndex = 0;
            this.tsPageSplit.Text = "分页";
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelQuery);
            this.panelTop.Controls.Add(this.panel3);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 41);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(987, 91);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.tProviderNo);
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.label6);
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.label3);
            this.panelQuery.Controls.Add(this.tSaleOrderNo);
            this.panelQuery.Controls.Add(this.tSaleCostNo);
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
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(873, 89);
            this.panelQuery.TabIndex = 0;
            // 
            // tProviderNo
            // 
            this.tProviderNo.AllowNull = true;
            this.tProviderNo.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.tProviderNo.Location = new System.Drawing.Point(615, 61);
            this.tProviderNo.Name = "tProviderNo";
            this.tProviderNo.ReadOnly = false;
            this.tProviderNo.Size = new System.Drawing.Size(249, 20);
            this.tProviderNo.TabIndex = 17;
            this.tProviderNo.Value = -100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(557, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "供应商：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "销售单号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(271, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "费用单号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "付款单号：";
            // 
            // tSaleOrderNo
            // 
            this.tSaleOrderNo.AllowNull = true;
            this.tSaleOrderNo.BackColor = System.Drawing.Color.White;
            this.tSaleOrderNo.ChageEnterToTab = true;
            this.tSaleOrderNo.DataType = TextType.Text;
            this.tSaleOrderNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tSaleOrderNo.ForeColor = System.Drawing.Color.Black;
            this.tSaleOrderNo.HotKey = System.Windows.Forms.Keys.None;
            this.tSaleOrderNo.Location = new System.Drawing.Point(81, 35);
            this.tSaleOrderNo.MaxLength = 50;
            this.tSaleOrderNo.Name = "tSaleOrderNo";
            this.tSaleOrderNo.Size = new System.Drawing.Size(137, 21);
            this.tSaleOrderNo.TabIndex = 7;
            // 
            // tSaleCostNo
            // 
            this.tSaleCostNo.AllowNull = true;
            this.tSaleCostNo.BackColor = System.Drawing.Color.White;
            this.tSaleCostNo.ChageEnterToTab = true;
            this.tSaleCostNo.DataType = TextType.Text;
            this.tSaleCostNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tSaleCostNo.ForeColor = System.Drawing.Color.Black;
            this.tSaleCostNo.HotKey = System.Windows.Forms.Keys.None;
            this.tSaleCostNo.Location = new System.Drawing.Point(340, 35);
            this.tSaleCostNo.MaxLength = 50;
            this.tSaleCostNo.Name = "tSaleCostNo";
            this.tSaleCostNo.Size = new System.Drawing.Size(137, 21);
            this.tSaleCostNo.TabIndex = 7;
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = TextType.Text;
            this.tNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.HotKey = System.Windows.Forms.Keys.None;
            this.tNo.Location = new System.Drawing.Point(81, 9);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(137, 21);
            this.tNo.TabIndex = 1;
            // 
            // datePurchaseOrderActDate
            // 
            this.datePurchaseOrderActDate.Location = new System.Drawing.Point(615, 33);
            this.datePurchaseOrderActDate.Name = "datePurchaseOrderActDate";
            this.datePurchaseOrderActDate.Size = new System.Drawing.Size(249, 25);
            this.datePurchaseOrderActDate.TabIndex = 11;
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new System.Drawing.Point(615, 7);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new System.Drawing.Size(249, 25);
            this.dateActDate.TabIndex = 5;
            // 
            // cbPayType
            // 
            this.cbPayType.AllowNull = true;
            this.cbPayType.BackColor = System.Drawing.Color.White;
            this.cbPayType.DisplayMember = "FName";
            this.cbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayType.FormattingEnabled = true;
            this.cbPayType.Location = new System.Drawing.Point(340, 61);
            this.cbPayType.Name = "cbPayType";
            this.cbPayType.ReadOnly = false;
            this.cbPayType.Size = new System.Drawing.Size(137, 20);
            this.cbPayType.TabIndex = 15;
            this.cbPayType.ValueMember = "ID";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(270, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "付款类型：";
            // 
            // cbPurchaseCostType
            // 
            this.cbPurchaseCostType.AllowNull = true;
            this.cbPurchaseCostType.BackColor = System.Drawing.Color.White;
            this.cbPurchaseCostType.DisplayMember = "FName";
            this.cbPurchaseCostType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurchaseCostType.FormattingEnabled = true;
            this.cbPurchaseCostType.Location = new System.Drawing.Point(81, 61);
            this.cbPurchaseCostType.Name = "cbPurchaseCostType";
            this.cbPurchaseCostType.ReadOnly = false;
            this.cbPurchaseCostType.Size = new System.Drawing.Size(137, 20);
            this.cbPurchaseCostType.TabIndex = 13;
            this.cbPurchaseCostType.ValueMember = "ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "费用类型：";
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = true;
            this.cbActPsn.BackColor = System.Drawing.Color.White;
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(340, 9);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(137, 20);
            this.cbActPsn.TabIndex = 3;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(545, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "费用日期：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(282, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "付款人：";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(545, 13);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(65, 12);
            this.labActDate.TabIndex = 4;
            this.labActDate.Text = "付款日期：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(873, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 89);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 42);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.butQuery.Location = new System.Drawing.Point(19, 9);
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
            this.closeQueryPanel1.Location = new System.Drawing.Point(0, 30);
            this.closeQueryPanel1.Name = "closeQueryPanel1";
            this.closeQueryPanel1.ShowQueryPanel = true;
            this.closeQueryPanel1.Size = new System.Drawing.Size(987, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(987, 30);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(260, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "销售费用付款明细列表";
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "付款单号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsAmountValue = false;
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cNo.TextType = TextType.Text;
            // 
            // cActPsnName
            // 
            this.cActPsnName.AllowNull = true;
            this.cActPsnName.DataPropertyName = "ActPsnName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cActPsnName.Frozen = true;
            this.cActPsnName.HeaderText = "付款人";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsAmountValue = false;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActPsnName.TextType = TextType.Text;
            this.cActPsnName.Width = 140;
            // 
            // cProviderName
            // 
            this.cProviderName.DataPropertyName = "ProviderName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cProviderName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cProviderName.Frozen = true;
            this.cProviderName.HeaderText = "供应商";
            this.cProviderName.InitTag = "-100";
            this.cProviderName.InitValue = "";
            this.cProviderName.IsAmountValue = false;
            this.cProviderName.IsSystemColumn = false;
            this.cProviderName.Name = "cProviderName";
            this.cProviderName.ReadOnly = true;
            this.cProviderName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cProviderName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cProviderName.TextType = TextType.Text;
            this.cProviderName.Width = 250;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "付款日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
            this.cActDate.IsAmountValue = false;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = TextType.Date;
            // 
            // cSaleOrderNo
            // 
            this.cSaleOrderNo.DataPropertyName = "SaleOrderNo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cSaleOrderNo.DefaultCellStyle = dataGridViewCellStyle8;
            this.cSaleOrderNo.HeaderText = "销售单号";
            this.cSaleOrderNo.InitTag = "-100";
            this.cSaleOrderNo.InitValue = "";
            this.cSaleOrderNo.IsAmountValue = false;
            this.cSaleOrderNo.IsSystemColumn = false;
            this.cSaleOrderNo.Name = "cSaleOrderNo";
            this.cSaleOrderNo.ReadOnly = true;
            this.cSaleOrderNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleOrderNo.TextType = TextType.Text;
            // 
            // cSaleOrderActPsnName
            // 
            this.cSaleOrderActPsnName.AllowNull = true;
            this.cSaleOrderActPsnName.DataPropertyName = "SaleCostActPsnName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cSaleOrderActPsnName.DefaultCellStyle = dataGridViewCellStyle9;
            this.cSaleOrderActPsnName.HeaderText = "售货人";
            this.cSaleOrderActPsnName.InitTag = "-100";
            this.cSaleOrderActPsnName.InitValue = "";
            this.cSaleOrderActPsnName.IsAmountValue = false;
            this.cSaleOrderActPsnName.IsSystemColumn = false;
            this.cSaleOrderActPsnName.MaxInputLength = 255;
            this.cSaleOrderActPsnName.Name = "cSaleOrderActPsnName";
            this.cSaleOrderActPsnName.ReadOnly = true;
            this.cSaleOrderActPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleOrderActPsnName.TextType = TextType.Text;
            this.cSaleOrderActPsnName.Width = 140;
            // 
            // cSaleCostNo
            // 
            this.cSaleCostNo.DataPropertyName = "SaleCostFNo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cSaleCostNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.cSaleCostNo.HeaderText = "销售费用单号";
            this.cSaleCostNo.InitTag = "-100";
            this.cSaleCostNo.InitValue = "";
            this.cSaleCostNo.IsAmountValue = false;
            this.cSaleCostNo.IsSystemColumn = false;
            this.cSaleCostNo.Name = "cSaleCostNo";
            this.cSaleCostNo.ReadOnly = true;
            this.cSaleCostNo.TextType = TextType.Text;
            // 
            // cSaleOrderActDate
            // 
            this.cSaleOrderActDate.AllowNull = true;
            this.cSaleOrderActDate.DataPropertyName = "SaleCostActDate";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Format = "d";
            this.cSaleOrderActDate.DefaultCellStyle = dataGridViewCellStyle11;
            this.cSaleOrderActDate.HeaderText = "费用日期";
            this.cSaleOrderActDate.InitTag = "-100";
            this.cSaleOrderActDate.InitValue = "";
            this.cSaleOrderActDate.IsAmountValue = false;
            this.cSaleOrderActDate.IsSystemColumn = false;
            this.cSaleOrderActDate.MaxInputLength = 255;
            this.cSaleOrderActDate.Name = "cSaleOrderActDate";
            this.cSaleOrderActDate.ReadOnly = true;
            this.cSaleOrderActDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleOrderActDate.TextType = TextType.Date;
            this.cSaleOrderActDate.Width = 80;
            // 
            // cCostType
            // 
            this.cCostType.AllowNull = true;
            this.cCostType.DataPropertyName = "PurchaseCostTypeName";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cCostType.DefaultCellStyle = dataGridViewCellStyle12;
            this.cCostType.HeaderText = "费用类型";
            this.cCostType.InitTag = "-100";
            this.cCostType.InitValue = "";
            this.cCostType.IsAmountValue = false;
            this.cCostType.IsSystemColumn = false;
            this.cCostType.MaxInputLength = 255;
            this.cCostType.Name = "cCostType";
            this.cCostType.ReadOnly = true;
            this.cCostType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cCostType.TextType = TextType.Text;
            // 
            // cSaleCostMoney
            // 
            this.cSaleCostMoney.AllowNull = true;
            this.cSaleCostMoney.DataPropertyName = "SaleCostActMoney";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Format = "f";
            this.cSaleCostMoney.DefaultCellStyle = dataGridViewCellStyle13;
            this.cSaleCostMoney.HeaderText = "费用总额";
            this.cSaleCostMoney.InitTag = "-100";
            this.cSaleCostMoney.InitValue = "";
            this.cSaleCostMoney.IsAmountValue = false;
            this.cSaleCostMoney.IsSystemColumn = false;
            this.cSaleCostMoney.MaxInputLength = 255;
            this.cSaleCostMoney.Name = "cSaleCostMoney";
            this.cSaleCostMoney.ReadOnly = true;
            this.cSaleCostMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleCostMoney.TextType = TextType.Money;
            this.cSaleCostMoney.Width = 70;
            // 
            // cHavePayMoney
            // 
            this.cHavePayMoney.AllowNull = true;
            this.cHavePayMoney.DataPropertyName = "HavePayMoney";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Format = "f";
            this.cHavePayMoney.DefaultCellStyle = dataGridViewCellStyle14;
            this.cHavePayMoney.HeaderText = "之前已付";
            this.cHavePayMoney.InitTag = "-100";
            this.cHavePayMoney.InitValue = "";
            this.cHavePayMoney.IsAmountValue = false;
            this.cHavePayMoney.IsSystemColumn = false;
            this.cHavePayMoney.MaxInputLength = 255;
            this.cHavePayMoney.Name = "cHavePayMoney";
            this.cHavePayMoney.ReadOnly = true;
            this.cHavePayMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cHavePayMoney.TextType = TextType.Money;
            this.cHavePayMoney.Width = 70;
            // 
            // cActMoney
            // 
            this.cActMoney.AllowNull = true;
            this.cActMoney.DataPropertyName = "ActMoney";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Format = "f";
            this.cActMoney.DefaultCellStyle = dataGridViewCellStyle15;
            this.cActMoney.HeaderText = "现付款";
            this.cActMoney.InitTag = "-100";
            this.cActMoney.InitValue = "";
            this.cActMoney.IsAmountValue = false;
            this.cActMoney.IsSystemColumn = false;
            this.cActMoney.MaxInputLength = 255;
            this.cActMoney.Name = "cActMoney";
            this.cActMoney.ReadOnly = true;
            this.cActMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cActMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActMoney.TextType = TextType.Money;
            this.cActMoney.Width = 70;
            // 
            // cColPayTypeName
            // 
            this.cColPayTypeName.AllowNull = true;
            this.cColPayTypeName.DataPropertyName = "PayTypeText";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cColPayTypeName.DefaultCellStyle = dataGridViewCellStyle16;
            this.cColPayTypeName.FillWeight = 80F;
            this.cColPayTypeName.HeaderText = "付款类型";
            this.cColPayTypeName.InitTag = "-100";
            this.cColPayTypeName.InitValue = "";
            this.cColPayTypeName.IsAmountValue = false;
            this.cColPayTypeName.IsSystemColumn = false;
            this.cColPayTypeName.MaxInputLength = 255;
            this.cColPayTypeName.Name = "cColPayTypeName";
            this.cColPayTypeName.ReadOnly = true;
            this.cColPayTypeName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cColPayTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColPayTypeName.TextType = TextType.Text;
            this.cColPayTypeName.Width = 110;
            // 
            // cSaleCostID
            // 
            this.cSaleCostID.AllowNull = false;
            this.cSaleCostID.DataPropertyName = "SourceBillID";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cSaleCostID.DefaultCellStyle = dataGridViewCellStyle17;
            this.cSaleCostID.HeaderText = "cSaleCostID";
            this.cSaleCostID.InitTag = "-100";
            this.cSaleCostID.InitValue = "";
            this.cSaleCostID.IsAmountValue = false;
            this.cSaleCostID.IsSystemColumn = false;
            this.cSaleCostID.MaxInputLength = 255;
            this.cSaleCostID.Name = "cSaleCostID";
            this.cSaleCostID.ReadOnly = true;
            this.cSaleCostID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleCostID.TextType = TextType.Int;
            this.cSaleCostID.Visible = false;
            // 
            // cSaleOrderID
            // 
            this.cSaleOrderID.AllowNull = true;
            this.cSaleOrderID.DataPropertyName = "SaleOrderID";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cSaleOrderID.DefaultCellStyle = dataGridViewCellStyle18;
            this.cSaleOrderID.HeaderText = "cSaleOrderID";
            this.cSaleOrderID.InitTag = "-100";
            this.cSaleOrderID.InitValue = "";
            this.cSaleOrderID.IsAmountValue = false;
            this.cSaleOrderID.IsSystemColumn = false;
            this.cSaleOrderID.MaxInputLength = 255;
            this.cSaleOrderID.Name = "cSaleOrderID";
            this.cSaleOrderID.ReadOnly = true;
            this.cSaleOrderID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleOrderID.TextType = TextType.Text;
            this.cSaleOrderID.Visible = false;
            // 
            // cPaySaleCostID
            // 
            this.cPaySaleCostID.AllowNull = true;
            this.cPaySaleCostID.DataPropertyName = "PaySaleCostID";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cPaySaleCostID.DefaultCellStyle = dataGridViewCellStyle19;
            this.cPaySaleCostID.HeaderText = "cPaySaleCostID";
            this.cPaySaleCostID.InitTag = null;
            this.cPaySaleCostID.InitValue = null;
            this.cPaySaleCostID.IsAmountValue = false;
            this.cPaySaleCostID.IsSystemColumn = false;
            this.cPaySaleCostID.MaxInputLength = 255;
            this.cPaySaleCostID.Name = "cPaySaleCostID";
            this.cPaySaleCostID.ReadOnly = true;
            this.cPaySaleCostID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPaySaleCostID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPaySaleCostID.TextType = TextType.Text;
            this.cPaySaleCostID.Visible = false;
            // 
            // cProviderID
            // 
            this.cProviderID.AllowNull = true;
            this.cProviderID.DataPropertyName = "ProviderID";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            this.cProviderID.DefaultCellStyle = dataGridViewCellStyle20;
            this.cProviderID.HeaderText = "cProviderID";
            this.cProviderID.InitTag = null;
            this.cProviderID.InitValue = null;
            this.cProviderID.IsAmountValue = false;
            this.cProviderID.IsSystemColumn = false;
            this.cProviderID.MaxInputLength = 255;
            this.cProviderID.Name = "cProviderID";
            this.cProviderID.ReadOnly = true;
            this.cProviderID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cProviderID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cProviderID.TextType = TextType.Text;
            this.cProviderID.Visible = false;
            // 
            // PayCostDetailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 558);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "PayCostDetailList";
            this.Text = "销售费用付款明细列表";
            this.Load += new System.EventHandler(this.PayCostDetailList_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
