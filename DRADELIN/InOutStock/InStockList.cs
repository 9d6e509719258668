/*
 * Shows stock-in records from the in-stock summary view in a paged grid, filtered by the query
 * panel. InitUI attaches a SelectDataSQL to the grid and hands it this form's GetWhere as a
 * delegate, so every DataBind rebuilds the filter from the controls' current values. The Load
 * handler does the first bind. After that, GetMsg rebinds when insert, delete, modify or
 * control-change messages arrive. Clicking the number column, or calling OpenDetailWindow, opens
 * PurchaseInInfo for the selected row's hidden ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// List form for stock-in records, built on ListForm, which supplies the GetWhere,
    /// DgvListDataBind, GetMsg and OpenDetailWindow hooks.
    /// </summary>
    public class InStockList : ListForm
    {
        #region 窗体界面

        private IContainer components;
        private Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripForList toptoolStrip;
        private Panel panel2;
        private Label labtitle;
        private Panel pantitle;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private Panel panelTop;
        private Panel panelQuery;
        private Label label1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private Panel panel3;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private Panel panelContainer;
        private Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private Panel panel4;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private Label labRegisteDate;
        private Label label15;
        private Label label16;
        private Label label3;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPurchaseOrderNo;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbStock;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbInStockBillType;
        private Label label19;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateAddDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cPurchaseOrderNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBillTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cStockName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRemark;
        /// <summary>
        /// Hidden column bound to ID; OpenDetailWindow reads the record key from this cell.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSourseBillID;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public InStockList()
        {
            // InitUI uses the controls that InitializeComponent creates, so this call has to come
            // first or those fields are still null.
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// 窗体控件的一些初始化操作
        /// </summary>
        protected override void InitUI()
        {
            //设置QueryPanel
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            // The reset button acts on panelQuery, which holds the filter inputs.
            this.butReset.ResetPanel = panelQuery;

            //DataGirdView相关设置
            this.dgvList.AutoGenerateColumns = false;
            //隐藏系统列
            this.cID.IsSystemColumn = true;
            // Both key columns are marked as system columns, which keeps them out of the user's
            // view.
            this.cSourseBillID.IsSystemColumn = true;

            //DataGirdView数据源
            this.dgvList.PageChanger = tsPageSplit;
            // Filters from GetWhere are added to queries on the summary view. Rows are sorted
            // newest ActDate first, and ties are ordered by FNo descending.
            VELRODEX.Core.SelectDataSQL selSql = new VELRODEX.Core.SelectDataSQL(VELRODEX.Core.DBTables.dbo_view_InStockSummary);
            // Only the delegate is stored here; GetWhere runs on each bind, so the filter always
            // matches what the controls hold at query time.
            selSql.GetWhere = this.GetWhere;
            selSql.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = selSql;

            //设置Excel Name
            this.dgvList.ExportExcelName = this.labtitle.Text;

            //绑定下拉列表
            this.cbInStockBillType.DataBindWithValueAndFNameNoDefault(new VELRODEX.BLL.InOutStockBillTypeBLL().GetInType());
            // The stock list comes from GetDataWithOutLock and the bill-type list from GetInType;
            // these two combos limit the choices offered for filtering.
            this.cbStock.DataBindWithIDAndFNameNoDefault(new VELRODEX.BLL.StockBLL().GetDataWithOutLock());
        }

        private void InStockList_Load(object sender, EventArgs e)
        {
            // First query on load; until this runs the grid stays empty.
            this.DgvListDataBind();

            //右键菜单
            DRADELIN.ClassLib.ControlStyle Style = new DRADELIN.ClassLib.ControlStyle(this);
            Style.SetStyle();
        }

        #endregion

        #region 方法

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1, so this test skips them. Only clicks on the number
            // column open the detail window.
            if (e.RowIndex > -1 && dgvList.GetSelectedRowIndex() > -1
                && e.ColumnIndex == cNo.Index)
            {
                OpenDetailWindow();
            }
        }

        #endregion

        #region 重载的方法

        /// <summary>
        /// 获取查询条件之where,由父类返回Where条件
        /// </summary>
        /// <returns></returns>
        protected override string GetWhere()
        {
            // Each clause starts with " and ", and an empty result adds no filter. Example: number
            // A'1 with stock ID 3 gives " and FNo like '%A''1%'  and StockID =3 ".
            string where = "";
            if (this.cbInStockBillType.ValueIsEffect())
            {
                where = where + " and BillType='" + cbInStockBillType.Value + "'";
            }
            // Single quotes in the typed number are doubled so the text stays inside the SQL
            // literal, and the match is a substring search.
            if (tNo.IsNotEmpty())
            {
                where = where + " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";
            }
            if (this.cbStock.ValueIsEffect())
            {
                where = where + " and StockID =" + this.cbStock.Value + " ";
            }
            
            // Both bounds are inclusive and each is checked on its own, so a range with only a
            // start or only an end still filters.
            if (dateActDate.BeginValueIsEffect())
            {
                where = where + " and ActDate>=" + dateActDate.BeginDateToQuery();
            }
            if (dateActDate.EndValueIsEffect())
            {
                where = where + " and ActDate<=" + dateActDate.EndDateToQuery();
            }
            
            // The added-date range works the same way as the stock-in date range above.
            if (dateAddDate.BeginValueIsEffect())
            {
                where = where + " and AddDate>=" + dateAddDate.BeginDateToQuery();
            }
            if (dateAddDate.EndValueIsEffect())
            {
                where = where + " and AddDate<=" + dateAddDate.EndDateToQuery();
            }

            return where;
        }

        /// <summary>
        /// 做一些所有子类都是一样的dgv绑定操作
        /// </summary>
        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        /// <summary>
        /// 方法: 处理父窗体传过来的消息 ControlChange
        /// </summary>
        public override void GetMsg(VELRODEX.Core.EventMsgs msg, object obj)
        {
            switch (msg)
            {
                // These four messages fall through to a single rebind; any other message is
                // ignored.
                case VELRODEX.Core.EventMsgs.Msg_ControlChange:
                case VELRODEX.Core.EventMsgs.Msg_Insert:
                case VELRODEX.Core.EventMsgs.Msg_Delete:
                case VELRODEX.Core.EventMsgs.Msg_Modify:
                    DgvListDataBind();
                    break;
            }
        }

        /// <summary>
        /// 方法: 打开细节窗口
        /// </summary>
        public override void OpenDetailWindow()
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                // With FullRowSelect, the first selected row gives the record to open.
                DataGridViewRow row = this.dgvList.Rows[this.dgvList.SelectedRows[0].Index];
                string id = row.Cells[this.cID.Name].Value.ToString();
                // The ID cell's value is turned into an int before it is passed to PurchaseInInfo,
                // which opens in the main form.
                Global.GlobalData.MainForm.OpenWindow(new PurchaseInInfo(Convert.ToInt32(id)));
            }
        }

        #endregion

        //清理所有正在使用的资源
        protected override void Dispose(bool disposing)
        {
            // Components created in InitializeComponent are released only on an explicit dispose,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //组建设计器生成的代码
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripForList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.dateAddDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.cbInStockBillType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.cbStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.labRegisteDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tPurchaseOrderNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cPurchaseOrderNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cBillTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cStockName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSourseBillID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.panel1.Size = new System.Drawing.Size(983, 45);
            this.panel1.TabIndex = 1;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(983, 45);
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
            this.panel2.Size = new System.Drawing.Size(983, 531);
            this.panel2.TabIndex = 2;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 106);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(983, 425);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(983, 393);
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cPurchaseOrderNo,
            this.cBillTypeName,
            this.cStockName,
            this.cActDate,
            this.cActPsnName,
            this.cAddDate,
            this.cRemark,
            this.cID,
            this.cSourseBillID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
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
            this.dgvList.Size = new System.Drawing.Size(983, 393);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 393);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(983, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(983, 32);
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
            this.panelTop.Size = new System.Drawing.Size(983, 65);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.dateActDate);
            this.panelQuery.Controls.Add(this.dateAddDate);
            this.panelQuery.Controls.Add(this.cbInStockBillType);
            this.panelQuery.Controls.Add(this.cbStock);
            this.panelQuery.Controls.Add(this.label16);
            this.panelQuery.Controls.Add(this.labRegisteDate);
            this.panelQuery.Controls.Add(this.label3);
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.label19);
            this.panelQuery.Controls.Add(this.label15);
            this.panelQuery.Controls.Add(this.tPurchaseOrderNo);
            this.panelQuery.Controls.Add(this.tNo);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(869, 63);
            this.panelQuery.TabIndex = 0;
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new System.Drawing.Point(593, 6);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new System.Drawing.Size(249, 25);
            this.dateActDate.TabIndex = 4;
            // 
            // dateAddDate
            // 
            this.dateAddDate.Location = new System.Drawing.Point(593, 32);
            this.dateAddDate.Name = "dateAddDate";
            this.dateAddDate.Size = new System.Drawing.Size(249, 25);
            this.dateAddDate.TabIndex = 5;
            // 
            // cbInStockBillType
            // 
            this.cbInStockBillType.AllowNull = true;
            this.cbInStockBillType.BackColor = System.Drawing.Color.White;
            this.cbInStockBillType.DisplayMember = "Name";
            this.cbInStockBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInStockBillType.FormattingEnabled = true;
            this.cbInStockBillType.Location = new System.Drawing.Point(304, 34);
            this.cbInStockBillType.Name = "cbInStockBillType";
            this.cbInStockBillType.ReadOnly = false;
            this.cbInStockBillType.Size = new System.Drawing.Size(186, 20);
            this.cbInStockBillType.TabIndex = 6;
            this.cbInStockBillType.ValueMember = "ID";
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = true;
            this.cbStock.BackColor = System.Drawing.Color.White;
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new System.Drawing.Point(304, 8);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new System.Drawing.Size(186, 20);
            this.cbStock.TabIndex = 2;
            this.cbStock.ValueMember = "ID";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(526, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 13;
            this.label16.Text = "添加日期：";
            // 
            // labRegisteDate
            // 
            this.labRegisteDate.AutoSize = true;
            this.labRegisteDate.Location = new System.Drawing.Point(526, 12);
            this.labRegisteDate.Name = "labRegisteDate";
            this.labRegisteDate.Size = new System.Drawing.Size(65, 12);
            this.labRegisteDate.TabIndex = 12;
            this.labRegisteDate.Text = "入库日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "源单据号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "入库单号：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(236, 38);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 14;
            this.label19.Text = "入库类型：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(260, 12);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 10;
            this.label15.Text = "仓库：";
            // 
            // tPurchaseOrderNo
            // 
            this.tPurchaseOrderNo.AllowNull = true;
            this.tPurchaseOrderNo.BackColor = System.Drawing.Color.White;
            this.tPurchaseOrderNo.ChageEnterToTab = true;
            this.tPurchaseOrderNo.DataType = VELRODEX.Core.TextType.String;
            this.tPurchaseOrderNo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tPurchaseOrderNo.ForeColor = System.Drawing.Color.Black;
            this.tPurchaseOrderNo.Location = new System.Drawing.Point(83, 34);
            this.tPurchaseOrderNo.MaxLength = 50;
            this.tPurchaseOrderNo.Name = "tPurchaseOrderNo";
            this.tPurchaseOrderNo.Size = new System.Drawing.Size(126, 21);
            this.tPurchaseOrderNo.TabIndex = 3;
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.String;
            this.tNo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.Location = new System.Drawing.Point(83, 8);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(126, 21);
            this.tNo.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(869, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 63);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(15, 36);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(15, 7);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 0;
            this.butQuery.Text = "查  询";
            this.butQuery.UseVisualStyleBackColor = true;
            // 
            // closeQueryPanel1
            // 
            this.closeQueryPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.closeQueryPanel1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeQueryPanel1.Location = new System.Drawing.Point(0, 30);
            this.closeQueryPanel1.Name = "closeQueryPanel1";
            this.closeQueryPanel1.ShowQueryPanel = true;
            this.closeQueryPanel1.Size = new System.Drawing.Size(983, 11);
            this.closeQueryPanel1.TabIndex = 0;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(983, 30);
            this.pantitle.TabIndex = 1;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(110, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "入库查询";
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "入库单号";
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cPurchaseOrderNo
            // 
            this.cPurchaseOrderNo.DataPropertyName = "PurchaseOrderNo";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cPurchaseOrderNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.cPurchaseOrderNo.Frozen = true;
            this.cPurchaseOrderNo.HeaderText = "源单据号";
            this.cPurchaseOrderNo.Name = "cPurchaseOrderNo";
            this.cPurchaseOrderNo.ReadOnly = true;
            this.cPurchaseOrderNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPurchaseOrderNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cPurchaseOrderNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cBillTypeName
            // 
            this.cBillTypeName.AllowNull = true;
            this.cBillTypeName.DataPropertyName = "BillTypeName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cBillTypeName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cBillTypeName.HeaderText = "单据类型";
            this.cBillTypeName.IsSystemColumn = false;
            this.cBillTypeName.MaxInputLength = 255;
            this.cBillTypeName.Name = "cBillTypeName";
            this.cBillTypeName.ReadOnly = true;
            this.cBillTypeName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cStockName
            // 
            this.cStockName.AllowNull = true;
            this.cStockName.DataPropertyName = "StockName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cStockName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cStockName.HeaderText = "仓库";
            this.cStockName.IsSystemColumn = false;
            this.cStockName.MaxInputLength = 255;
            this.cStockName.Name = "cStockName";
            this.cStockName.ReadOnly = true;
            this.cStockName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cStockName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.cActDate.HeaderText = "入库日期";
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = VELRODEX.Core.TextType.DateTime;
            // 
            // cActPsnName
            // 
            this.cActPsnName.AllowNull = true;
            this.cActPsnName.DataPropertyName = "ActPsnName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle9;
            this.cActPsnName.HeaderText = "入库人";
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.String;
            this.cActPsnName.Width = 80;
            // 
            // cAddDate
            // 
            this.cAddDate.AllowNull = true;
            this.cAddDate.DataPropertyName = "AddDate";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cAddDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.cAddDate.HeaderText = "添加日期";
            this.cAddDate.IsSystemColumn = false;
            this.cAddDate.MaxInputLength = 255;
            this.cAddDate.Name = "cAddDate";
            this.cAddDate.ReadOnly = true;
            this.cAddDate.TextType = VELRODEX.Core.TextType.DateTime;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle11;
            this.cRemark.HeaderText = "备注";
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.ReadOnly = true;
            this.cRemark.TextType = VELRODEX.Core.TextType.String;
            this.cRemark.Width = 300;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle12;
            this.cID.HeaderText = "ID";
            this.cID.IsSystemColumn = false;
            this.cID.MaxInputLength = 255;
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.TextType = VELRODEX.Core.TextType.String;
            this.cID.Visible = false;
            // 
            // cSourseBillID
            // 
            this.cSourseBillID.AllowNull = true;
            this.cSourseBillID.DataPropertyName = "SourseBillID";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cSourseBillID.DefaultCellStyle = dataGridViewCellStyle13;
            this.cSourseBillID.HeaderText = "cSourseBillID";
            this.cSourseBillID.IsSystemColumn = false;
            this.cSourseBillID.MaxInputLength = 255;
            this.cSourseBillID.Name = "cSourseBillID";
            this.cSourseBillID.ReadOnly = true;
            this.cSourseBillID.TextType = VELRODEX.Core.TextType.String;
            this.cSourseBillID.Visible = false;
            // 
            // InStockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 576);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "InStockList";
            this.Text = "入库查询";
            this.Load += new System.EventHandler(this.InStockList_Load);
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
