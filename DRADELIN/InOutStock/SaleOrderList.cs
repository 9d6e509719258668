/*
 * Lists sale orders that are not closed and whose stock-out process is not Processes.做完, and opens
 * a chosen order for stock-out. The constructor builds the controls, then InitUI links the grid to
 * the paging strip, the hidden ID column and a query on vSaleOrder whose filter comes from
 * GetWhere. The Load handler binds the grid and applies styling. Clicking a sale number cell or
 * the stock-out button opens SaleOutModify for the selected row, and clicking a member number cell
 * opens the member dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using DRADELIN.Global;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;

namespace DRADELIN.InOutStock
{
    public class SaleOrderList:ListForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel4;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private DRADELIN.QueryLib.UI.QSaleOrder saleOrderInfoForQuery;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butOutStock;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cMemberNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cFinalMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cHavePayMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOutStockMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberID;
        #region 私有方法

        public SaleOrderList()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it sets properties on controls that only
            // exist once that call has created them.
            InitUI();
        }
        private void SaleOrderList_Load(object sender, EventArgs e)
        {
            // Binding relies on the SelectDataSQL that InitUI attached to the grid in the
            // constructor.
            DgvListDataBind();  //查询
            ControlStyle sty = new ControlStyle(this);
            sty.SetStyle();
        }
        
        protected override void InitUI()
        {
            closeQueryPanel1.QueryPanel = panelTop;

            //定义一个筛选按钮所筛选的panel
            butReset.ResetPanel = panelQuery;

            //查询结果集设置(因为设计器有时不能设置完全，所以不能全在设计器里设置)
            dgvList.AutoGenerateColumns = false;                     //用来避免设计器把错误的属性设置进去
            // cID is the hidden column bound to the ID field.
            dgvList.UniqueColumn = cID;                              //系统唯一列
            dgvList.PageChanger = tsPageSplit;                       //指定哪个分页控件

            //指定dgv的查询方式
            SelectDataSQL sel = new SelectDataSQL(DBTables.vSaleOrder);          //初始化的选择语句
            // The grid holds a delegate to GetWhere rather than a fixed string, so the current
            // query-control values can be read each time a filter is built.
            sel.GetWhere = new GetWhereEvt(GetWhere);                  //设置GetWhere委托
            // Newest action date first, and orders on the same date fall back to FNo descending.
            sel.OrderBy = "ActDate desc,FNo desc" ;                     //排序
            dgvList.SelectDataSQL = sel;
            //设置Excel名称
            dgvList.ExportExcelName = labtitle.Text;
            //查询条件
            saleOrderInfoForQuery.DataBind();
        }

        #endregion

        #region 重写父窗体方法

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        protected override string GetWhere()
        {
            // Fixed conditions take the form IsClose=<EToS(Is.否)> and BillType='<SaleOrder>' and
            // OutStockProcess<><EToS(Processes.做完)>.
            String strWhere = "IsClose=" + EnumManager.EToS(Is.否) +
                              " and BillType='" + BillTypes.SaleOrder + "'" +
                              " and OutStockProcess<>" + EnumManager.EToS(Processes.做完);


            //【销售出库单】列表界面的查询条件
            strWhere += saleOrderInfoForQuery.GetWhere();

            return strWhere;
        }

        #endregion

        #region 重写打开详细窗体方法
        public override void OpenDetailWindow()
        {
            // Does nothing when no row is selected (index -1).
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                double id = dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new SaleOutModify(id));
            }
        }
        #endregion

        #region 事件处理函数
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                // Only the sale number link column opens the order, and only while a row is
                // selected.
                if (e.ColumnIndex == cNo.Index && dgvList.GetSelectedRowIndex() > -1)
                {
                    this.OpenDetailWindow();
                }
                else if (e.ColumnIndex == cMemberNo.Index)  //会员信息
                {
                    // The member ID is read from the hidden cMemberID cell of the clicked row, not
                    // through GetSelectID, and is converted to an int via its string form.
                    OpenDialog.MemberDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cMemberID.Name].Value.ToString()));

                }
            }
        }
        #endregion

        private void butOutStock_Click(object sender, EventArgs e)
        {
            // Takes the same path as clicking the sale number, so it also needs a selected row.
            this.OpenDetailWindow();
        }
       
       

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, which holds the toolbar, paging strip
            // and reset button created with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The layout is the toolbar on top and the main panel below it. Inside the main panel are
        /// the title, the collapse bar, the query area with its query and reset buttons, and the
        /// read-only full-row grid over the paging strip. The ID columns in the grid are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butOutStock = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cMemberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cFinalMoney = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cHavePayMoney = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cOutStockMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.saleOrderInfoForQuery = new DRADELIN.QueryLib.UI.QSaleOrder();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(1046, 45);
            this.panel1.TabIndex = 2;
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
            this.toolStripSeparator3,
            this.butOutStock,
            this.toolStripSeparator4,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1046, 45);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butRefresh
            // 
            this.butRefresh.Image = global::DRADELIN.Properties.Resources.refresh;
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(45, 42);
            this.butRefresh.Text = "刷  新";
            this.butRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 45);
            // 
            // butOutStock
            // 
            this.butOutStock.Image = global::DRADELIN.Properties.Resources.outStock;
            this.butOutStock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOutStock.Name = "butOutStock";
            this.butOutStock.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOutStock.Size = new System.Drawing.Size(45, 42);
            this.butOutStock.Text = "出  库";
            this.butOutStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOutStock.Click += new System.EventHandler(this.butOutStock_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 45);
            // 
            // butExit
            // 
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(45, 42);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            this.panel2.Size = new System.Drawing.Size(1046, 513);
            this.panel2.TabIndex = 3;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 114);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1046, 399);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1046, 367);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cActDate,
            this.cActPsnName,
            this.cMemberNo,
            this.cMemberName,
            this.cMemberTypeName,
            this.cFinalMoney,
            this.cHavePayMoney,
            this.cOutStockMoney,
            this.cUpdateUserName,
            this.cAddDate,
            this.cID,
            this.cMemberID});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1046, 367);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "销售单号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "销售日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = VELRODEX.Core.TextType.时间;
            // 
            // cActPsnName
            // 
            this.cActPsnName.AllowNull = true;
            this.cActPsnName.DataPropertyName = "ActPsnName";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle8;
            this.cActPsnName.Frozen = true;
            this.cActPsnName.HeaderText = "售货员";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.文字;
            this.cActPsnName.Width = 140;
            // 
            // cMemberNo
            // 
            this.cMemberNo.DataPropertyName = "MemberNo";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cMemberNo.DefaultCellStyle = dataGridViewCellStyle9;
            this.cMemberNo.Frozen = true;
            this.cMemberNo.HeaderText = "会员编号";
            this.cMemberNo.InitTag = "-100";
            this.cMemberNo.InitValue = "";
            this.cMemberNo.IsSystemColumn = false;
            this.cMemberNo.Name = "cMemberNo";
            this.cMemberNo.ReadOnly = true;
            this.cMemberNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMemberNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cMemberName
            // 
            this.cMemberName.AllowNull = true;
            this.cMemberName.DataPropertyName = "MemberName";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cMemberName.DefaultCellStyle = dataGridViewCellStyle10;
            this.cMemberName.HeaderText = "会员名称";
            this.cMemberName.InitTag = null;
            this.cMemberName.InitValue = null;
            this.cMemberName.IsSystemColumn = false;
            this.cMemberName.MaxInputLength = 255;
            this.cMemberName.Name = "cMemberName";
            this.cMemberName.ReadOnly = true;
            this.cMemberName.TextType = VELRODEX.Core.TextType.文字;
            // 
            // cMemberTypeName
            // 
            this.cMemberTypeName.AllowNull = true;
            this.cMemberTypeName.DataPropertyName = "MemberTypeName";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cMemberTypeName.DefaultCellStyle = dataGridViewCellStyle11;
            this.cMemberTypeName.HeaderText = "会员等级";
            this.cMemberTypeName.InitTag = null;
            this.cMemberTypeName.InitValue = null;
            this.cMemberTypeName.IsSystemColumn = false;
            this.cMemberTypeName.MaxInputLength = 255;
            this.cMemberTypeName.Name = "cMemberTypeName";
            this.cMemberTypeName.ReadOnly = true;
            this.cMemberTypeName.TextType = VELRODEX.Core.TextType.文字;
            // 
            // cFinalMoney
            // 
            this.cFinalMoney.AllowNull = true;
            this.cFinalMoney.DataPropertyName = "FinalMoney";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "f";
            this.cFinalMoney.DefaultCellStyle = dataGridViewCellStyle12;
            this.cFinalMoney.HeaderText = "最终价";
            this.cFinalMoney.InitTag = "-100";
            this.cFinalMoney.InitValue = "";
            this.cFinalMoney.IsSystemColumn = false;
            this.cFinalMoney.MaxInputLength = 255;
            this.cFinalMoney.Name = "cFinalMoney";
            this.cFinalMoney.ReadOnly = true;
            this.cFinalMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFinalMoney.TextType = VELRODEX.Core.TextType.金额;
            // 
            // cHavePayMoney
            // 
            this.cHavePayMoney.AllowNull = true;
            this.cHavePayMoney.DataPropertyName = "HavePayMoney";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Format = "f";
            this.cHavePayMoney.DefaultCellStyle = dataGridViewCellStyle13;
            this.cHavePayMoney.HeaderText = "已付款";
            this.cHavePayMoney.InitTag = "-100";
            this.cHavePayMoney.InitValue = "";
            this.cHavePayMoney.IsSystemColumn = false;
            this.cHavePayMoney.MaxInputLength = 255;
            this.cHavePayMoney.Name = "cHavePayMoney";
            this.cHavePayMoney.ReadOnly = true;
            this.cHavePayMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cHavePayMoney.TextType = VELRODEX.Core.TextType.金额;
            // 
            // cOutStockMoney
            // 
            this.cOutStockMoney.AllowNull = true;
            this.cOutStockMoney.DataPropertyName = "OutStockMoney";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Format = "f";
            this.cOutStockMoney.DefaultCellStyle = dataGridViewCellStyle14;
            this.cOutStockMoney.HeaderText = "已出库";
            this.cOutStockMoney.InitTag = null;
            this.cOutStockMoney.InitValue = null;
            this.cOutStockMoney.IsSystemColumn = false;
            this.cOutStockMoney.MaxInputLength = 255;
            this.cOutStockMoney.Name = "cOutStockMoney";
            this.cOutStockMoney.ReadOnly = true;
            this.cOutStockMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOutStockMoney.TextType = VELRODEX.Core.TextType.金额;
            // 
            // cUpdateUserName
            // 
            this.cUpdateUserName.AllowNull = true;
            this.cUpdateUserName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle15;
            this.cUpdateUserName.HeaderText = "添加人";
            this.cUpdateUserName.InitTag = null;
            this.cUpdateUserName.InitValue = null;
            this.cUpdateUserName.IsSystemColumn = false;
            this.cUpdateUserName.MaxInputLength = 255;
            this.cUpdateUserName.Name = "cUpdateUserName";
            this.cUpdateUserName.ReadOnly = true;
            this.cUpdateUserName.TextType = VELRODEX.Core.TextType.文字;
            // 
            // cAddDate
            // 
            this.cAddDate.AllowNull = true;
            this.cAddDate.DataPropertyName = "AddTime";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Format = "d";
            this.cAddDate.DefaultCellStyle = dataGridViewCellStyle16;
            this.cAddDate.HeaderText = "添加日期";
            this.cAddDate.InitTag = null;
            this.cAddDate.InitValue = null;
            this.cAddDate.IsSystemColumn = false;
            this.cAddDate.MaxInputLength = 255;
            this.cAddDate.Name = "cAddDate";
            this.cAddDate.ReadOnly = true;
            this.cAddDate.TextType = VELRODEX.Core.TextType.时间;
            this.cAddDate.Width = 120;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle17;
            this.cID.HeaderText = "cID";
            this.cID.InitTag = null;
            this.cID.InitValue = null;
            this.cID.IsSystemColumn = false;
            this.cID.MaxInputLength = 255;
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cID.TextType = VELRODEX.Core.TextType.文字;
            this.cID.Visible = false;
            // 
            // cMemberID
            // 
            this.cMemberID.AllowNull = true;
            this.cMemberID.DataPropertyName = "MemberID";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cMemberID.DefaultCellStyle = dataGridViewCellStyle18;
            this.cMemberID.HeaderText = "cMemberID";
            this.cMemberID.InitTag = null;
            this.cMemberID.InitValue = null;
            this.cMemberID.IsSystemColumn = false;
            this.cMemberID.MaxInputLength = 255;
            this.cMemberID.Name = "cMemberID";
            this.cMemberID.ReadOnly = true;
            this.cMemberID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMemberID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMemberID.TextType = VELRODEX.Core.TextType.文字;
            this.cMemberID.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 367);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1046, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1046, 32);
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
            this.panelTop.Size = new System.Drawing.Size(1046, 73);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.saleOrderInfoForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(932, 71);
            this.panelQuery.TabIndex = 0;
            // 
            // saleOrderInfoForQuery
            // 
            this.saleOrderInfoForQuery.Location = new System.Drawing.Point(3, 8);
            this.saleOrderInfoForQuery.Name = "saleOrderInfoForQuery";
            this.saleOrderInfoForQuery.Size = new System.Drawing.Size(849, 55);
            this.saleOrderInfoForQuery.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(932, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 71);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(1046, 11);
            this.closeQueryPanel1.TabIndex = 0;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1046, 30);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(261, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "销售单列表[销售出库]";
            // 
            // SaleOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 558);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "SaleOrderList";
            this.Text = "销售单列表";
            this.Load += new System.EventHandler(this.SaleOrderList_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
