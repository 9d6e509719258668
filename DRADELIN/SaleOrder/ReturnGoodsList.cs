/*
 * Shows a paged, filterable list of sale return records. The constructor builds the designer
 * layout and then InitUI, which links the query panel, marks the amount columns and gives the grid
 * a SelectDataSQL over the sale return table. That query takes its WHERE clause from the
 * qSaleReturn control. The grid rebinds on Load and whenever GetMsg receives SaleReturnSaved.
 * Clicking a link column opens the return detail, the sale order dialog or the member dialog,
 * keyed by values in the hidden ID columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRADELIN.SaleOrder
{
    public class ReturnGoodsList : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
        #region 加载事件

        public ReturnGoodsList()
        {
            // InitializeComponent must run first, since InitUI reads the controls it creates;
            // reversing the two calls would leave those fields null.
            InitializeComponent();
            InitUI();
        }

        private void ReturnGoodsList_Load(object sender, EventArgs e)
        {
            DgvListDataBind();

            // Styling is applied after the first bind, once the grid already holds rows.
            DRADELIN.ClassLib.ControlStyle c = new DRADELIN.ClassLib.ControlStyle(this);
            c.SetStyle();
        }

        #endregion

        #region 重写的方法

        protected override void InitUI()
        {
            closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;

            dgvList.AutoGenerateColumns = false;
            // The hidden cID column is set as the grid's unique column here; the designer leaves
            // UniqueColumn null.
            dgvList.UniqueColumn = this.cID;
           
            // The designer sets IsAmountValue to false on these five columns; these assignments
            // win because InitUI runs after InitializeComponent.
            this.cMinusPoints.IsAmountValue = true;
            this.cShouldReturnMoney.IsAmountValue = true;
            this.cReturnCash.IsAmountValue = true;
            this.cReturnInAccountMoney.IsAmountValue = true;
            this.cReturnMoney.IsAmountValue = true;

            // The query control is bound before the grid's SelectDataSQL is attached, so the
            // grid's GetWhere call has a bound control to read.
            qSaleReturn.DataBind();
            dgvList.PageChanger = tsPageSplit;

            VELRODEX.Core.SelectDataSQL s = new VELRODEX.Core.SelectDataSQL(VELRODEX.Core.DBTables.SaleReturnList);
            // GetWhere is a delegate, so each reload or page change rebuilds the filter from the
            // query fields' current values.
            s.GetWhere = new VELRODEX.Core.GetWhereEvt(GetWhere);
            // Newest return date comes first; within one date, the higher FNo comes first.
            s.OrderBy = "ActDate desc,FNo desc";
            dgvList.SelectDataSQL = s;
            // The export file name is copied from the title label's designer text.
            dgvList.ExportExcelName = this.labtitle.Text;
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        public override void GetMsg(VELRODEX.Core.EventMsgs msg, object obj)
        {
            // Only SaleReturnSaved triggers a reload; every other message is ignored.
            if (msg == VELRODEX.Core.EventMsgs.SaleReturnSaved)
                DgvListDataBind();
        }

        protected override string GetWhere()
        {
            return qSaleReturn.GetWhere();
        }

        public override void OpenDetailWindow()
        {
            // A selected index of -1 means no row is selected, and then nothing opens.
            if (dgvList.GetSelectedRowIndex() >-1)
            {
                int id = dgvList.GetSelectID();
                Global.GlobalData.MainForm.OpenWindow(new ReturnGoodsInfo(id));
            }
        }

        #endregion

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click, which does nothing.
            if(e.RowIndex>-1)
            {
                // Only the return number opens the detail window, and only when a row is selected.
                if(e.ColumnIndex==this.cNo.Index && dgvList.GetSelectedRowIndex()>-1)//退货单号
                {
                    OpenDetailWindow();
                    return;
                }
                if (e.ColumnIndex == this.cSaleOrderNo.Index)//销售单号
                {
                    // The key comes from the hidden cSaleOrderID cell of the clicked row, not the
                    // selected row, and is converted via its string form.
                    int iSaleOrderID =Convert.ToInt32( this.dgvList.Rows[e.RowIndex].Cells[this.cSaleOrderID.Name].Value.ToString());
                    Global.OpenDialog.SaleOrderDlg(iSaleOrderID);
                    return;
                }
                if (e.ColumnIndex == this.cMemberNo.Index)    //会员编号
                {
                    // The member key comes the same way, from the hidden cMemberID cell of the
                    // clicked row.
                    int iMemberID = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cMemberID.Name].Value.ToString());
                    Global.OpenDialog.MemberDlg(iMemberID);
                    return;
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container owns the tool strip, the page splitter and the buttons that
        /// were created with it.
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
        /// The content panel is docked as title, collapse bar, query panel and grid area, with the
        /// page splitter docked below the grid. The last three grid columns are hidden and only
        /// carry keys.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butDetail = new VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.qSaleReturn = new DRADELIN.QueryLib.UI.QSaleReturn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton(this.components);
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cMinusPoints = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cShouldReturnMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cReturnInAccountMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cReturnCash = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cReturnMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOrderNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cSaleDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSalePsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cMemberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInStockProccessText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOrderID = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cMemberID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.panel1.Size = new System.Drawing.Size(969, 45);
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
            this.butDetail,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(969, 45);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butRefresh
            // 
            this.butRefresh.HotKey = System.Windows.Forms.Keys.F5;
            this.butRefresh.Image = DRADELIN.Properties.Resources.refresh;
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(45, 42);
            this.butRefresh.Text = "刷  新";
            this.butRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butRefresh.ToolTipText = "刷新列表【F5】";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 45);
            // 
            // butDetail
            // 
            this.butDetail.HotKey = System.Windows.Forms.Keys.F6;
            this.butDetail.Image = DRADELIN.Properties.Resources.deail;
            this.butDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDetail.Name = "butDetail";
            this.butDetail.Size = new System.Drawing.Size(45, 42);
            this.butDetail.Text = "明  细";
            this.butDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDetail.ToolTipText = "查看明细【F6】";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 45);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(45, 42);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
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
            this.panel2.Size = new System.Drawing.Size(969, 513);
            this.panel2.TabIndex = 3;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 136);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(969, 377);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(969, 345);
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
            this.cActDate,
            this.cActPsnName,
            this.cMinusPoints,
            this.cShouldReturnMoney,
            this.cReturnInAccountMoney,
            this.cReturnCash,
            this.cReturnMoney,
            this.cSaleOrderNo,
            this.cSaleDate,
            this.cSalePsnName,
            this.cMemberNo,
            this.cMemberName,
            this.cInStockProccessText,
            this.cAddUserName,
            this.cAddDate,
            this.cRemark,
            this.cID,
            this.cSaleOrderID,
            this.cMemberID});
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
            this.dgvList.Size = new System.Drawing.Size(969, 345);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 345);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(969, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(969, 32);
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
            this.panelTop.Size = new System.Drawing.Size(969, 95);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.qSaleReturn);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(855, 93);
            this.panelQuery.TabIndex = 0;
            // 
            // qSaleReturn
            // 
            this.qSaleReturn.Location = new System.Drawing.Point(4, 3);
            this.qSaleReturn.Name = "qSaleReturn";
            this.qSaleReturn.Size = new System.Drawing.Size(882, 89);
            this.qSaleReturn.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(855, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 93);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 51);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.butQuery.Location = new System.Drawing.Point(19, 18);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(969, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(969, 30);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(185, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "销售退货单列表";
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "退货单号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsAmountValue = false;
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.TextType = VELRODEX.Core.TextType.Normal;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "退货日期";
            this.cActDate.InitTag = "-100";
            this.cActDate.InitValue = "";
            this.cActDate.IsAmountValue = false;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cActPsnName
            // 
            this.cActPsnName.AllowNull = true;
            this.cActPsnName.DataPropertyName = "ActPsnName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cActPsnName.HeaderText = "退货人";
            this.cActPsnName.InitTag = "-100";
            this.cActPsnName.InitValue = "";
            this.cActPsnName.IsAmountValue = false;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.Normal;
            this.cActPsnName.Width = 140;
            // 
            // cMinusPoints
            // 
            this.cMinusPoints.AllowNull = true;
            this.cMinusPoints.DataPropertyName = "MinusPoints";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "f";
            this.cMinusPoints.DefaultCellStyle = dataGridViewCellStyle6;
            this.cMinusPoints.HeaderText = "扣减积分";
            this.cMinusPoints.InitTag = null;
            this.cMinusPoints.InitValue = null;
            this.cMinusPoints.IsAmountValue = false;
            this.cMinusPoints.IsSystemColumn = false;
            this.cMinusPoints.MaxInputLength = 255;
            this.cMinusPoints.Name = "cMinusPoints";
            this.cMinusPoints.ReadOnly = true;
            this.cMinusPoints.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMinusPoints.TextType = VELRODEX.Core.TextType.Amount;
            this.cMinusPoints.Width = 80;
            // 
            // cShouldReturnMoney
            // 
            this.cShouldReturnMoney.AllowNull = true;
            this.cShouldReturnMoney.DataPropertyName = "ShouldReturnMoney";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "f";
            this.cShouldReturnMoney.DefaultCellStyle = dataGridViewCellStyle7;
            this.cShouldReturnMoney.HeaderText = "应退金额";
            this.cShouldReturnMoney.InitTag = null;
            this.cShouldReturnMoney.InitValue = null;
            this.cShouldReturnMoney.IsAmountValue = false;
            this.cShouldReturnMoney.IsSystemColumn = false;
            this.cShouldReturnMoney.MaxInputLength = 255;
            this.cShouldReturnMoney.Name = "cShouldReturnMoney";
            this.cShouldReturnMoney.ReadOnly = true;
            this.cShouldReturnMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cShouldReturnMoney.TextType = VELRODEX.Core.TextType.Amount;
            this.cShouldReturnMoney.Width = 80;
            // 
            // cReturnInAccountMoney
            // 
            this.cReturnInAccountMoney.AllowNull = true;
            this.cReturnInAccountMoney.DataPropertyName = "ReturnInAccountMoney";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Format = "f";
            this.cReturnInAccountMoney.DefaultCellStyle = dataGridViewCellStyle8;
            this.cReturnInAccountMoney.HeaderText = "退入帐户";
            this.cReturnInAccountMoney.InitTag = null;
            this.cReturnInAccountMoney.InitValue = null;
            this.cReturnInAccountMoney.IsAmountValue = false;
            this.cReturnInAccountMoney.IsSystemColumn = false;
            this.cReturnInAccountMoney.MaxInputLength = 255;
            this.cReturnInAccountMoney.Name = "cReturnInAccountMoney";
            this.cReturnInAccountMoney.ReadOnly = true;
            this.cReturnInAccountMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cReturnInAccountMoney.TextType = VELRODEX.Core.TextType.Amount;
            this.cReturnInAccountMoney.Width = 80;
            // 
            // cReturnCash
            // 
            this.cReturnCash.AllowNull = true;
            this.cReturnCash.DataPropertyName = "ReturnCash";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Format = "f";
            this.cReturnCash.DefaultCellStyle = dataGridViewCellStyle9;
            this.cReturnCash.HeaderText = "退回现金";
            this.cReturnCash.InitTag = null;
            this.cReturnCash.InitValue = null;
            this.cReturnCash.IsAmountValue = false;
            this.cReturnCash.IsSystemColumn = false;
            this.cReturnCash.MaxInputLength = 255;
            this.cReturnCash.Name = "cReturnCash";
            this.cReturnCash.ReadOnly = true;
            this.cReturnCash.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cReturnCash.TextType = VELRODEX.Core.TextType.Amount;
            this.cReturnCash.Width = 80;
            // 
            // cReturnMoney
            // 
            this.cReturnMoney.AllowNull = true;
            this.cReturnMoney.DataPropertyName = "ReturnMoney";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "f";
            this.cReturnMoney.DefaultCellStyle = dataGridViewCellStyle10;
            this.cReturnMoney.HeaderText = "退款合计";
            this.cReturnMoney.InitTag = null;
            this.cReturnMoney.InitValue = null;
            this.cReturnMoney.IsAmountValue = false;
            this.cReturnMoney.IsSystemColumn = false;
            this.cReturnMoney.MaxInputLength = 255;
            this.cReturnMoney.Name = "cReturnMoney";
            this.cReturnMoney.ReadOnly = true;
            this.cReturnMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cReturnMoney.TextType = VELRODEX.Core.TextType.Amount;
            this.cReturnMoney.Width = 80;
            // 
            // cSaleOrderNo
            // 
            this.cSaleOrderNo.DataPropertyName = "SaleOrderNo";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cSaleOrderNo.DefaultCellStyle = dataGridViewCellStyle11;
            this.cSaleOrderNo.HeaderText = "销售单号";
            this.cSaleOrderNo.InitTag = "-100";
            this.cSaleOrderNo.InitValue = "";
            this.cSaleOrderNo.IsAmountValue = false;
            this.cSaleOrderNo.IsSystemColumn = false;
            this.cSaleOrderNo.Name = "cSaleOrderNo";
            this.cSaleOrderNo.ReadOnly = true;
            this.cSaleOrderNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleOrderNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cSaleOrderNo.TextType = VELRODEX.Core.TextType.Normal;
            // 
            // cSaleDate
            // 
            this.cSaleDate.AllowNull = true;
            this.cSaleDate.DataPropertyName = "SaleOrderActDate";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "d";
            this.cSaleDate.DefaultCellStyle = dataGridViewCellStyle12;
            this.cSaleDate.HeaderText = "销售日期";
            this.cSaleDate.InitTag = null;
            this.cSaleDate.InitValue = null;
            this.cSaleDate.IsAmountValue = false;
            this.cSaleDate.IsSystemColumn = false;
            this.cSaleDate.MaxInputLength = 255;
            this.cSaleDate.Name = "cSaleDate";
            this.cSaleDate.ReadOnly = true;
            this.cSaleDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cSalePsnName
            // 
            this.cSalePsnName.AllowNull = true;
            this.cSalePsnName.DataPropertyName = "SaleOrderActPsnName";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cSalePsnName.DefaultCellStyle = dataGridViewCellStyle13;
            this.cSalePsnName.HeaderText = "售货员";
            this.cSalePsnName.InitTag = null;
            this.cSalePsnName.InitValue = null;
            this.cSalePsnName.IsAmountValue = false;
            this.cSalePsnName.IsSystemColumn = false;
            this.cSalePsnName.MaxInputLength = 255;
            this.cSalePsnName.Name = "cSalePsnName";
            this.cSalePsnName.ReadOnly = true;
            this.cSalePsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSalePsnName.TextType = VELRODEX.Core.TextType.Normal;
            this.cSalePsnName.Width = 140;
            // 
            // cMemberNo
            // 
            this.cMemberNo.DataPropertyName = "MemberNo";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cMemberNo.DefaultCellStyle = dataGridViewCellStyle14;
            this.cMemberNo.HeaderText = "会员编号";
            this.cMemberNo.InitTag = "-100";
            this.cMemberNo.InitValue = "";
            this.cMemberNo.IsAmountValue = false;
            this.cMemberNo.IsSystemColumn = false;
            this.cMemberNo.Name = "cMemberNo";
            this.cMemberNo.ReadOnly = true;
            this.cMemberNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMemberNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cMemberNo.TextType = VELRODEX.Core.TextType.Normal;
            // 
            // cMemberName
            // 
            this.cMemberName.AllowNull = true;
            this.cMemberName.DataPropertyName = "MemberName";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cMemberName.DefaultCellStyle = dataGridViewCellStyle15;
            this.cMemberName.HeaderText = "会员名称";
            this.cMemberName.InitTag = null;
            this.cMemberName.InitValue = null;
            this.cMemberName.IsAmountValue = false;
            this.cMemberName.IsSystemColumn = false;
            this.cMemberName.MaxInputLength = 255;
            this.cMemberName.Name = "cMemberName";
            this.cMemberName.ReadOnly = true;
            this.cMemberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMemberName.TextType = VELRODEX.Core.TextType.Normal;
            // 
            // cInStockProccessText
            // 
            this.cInStockProccessText.AllowNull = true;
            this.cInStockProccessText.DataPropertyName = "InStockProcessText";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cInStockProccessText.DefaultCellStyle = dataGridViewCellStyle16;
            this.cInStockProccessText.HeaderText = "入库状态";
            this.cInStockProccessText.InitTag = null;
            this.cInStockProccessText.InitValue = null;
            this.cInStockProccessText.IsAmountValue = false;
            this.cInStockProccessText.IsSystemColumn = false;
            this.cInStockProccessText.MaxInputLength = 255;
            this.cInStockProccessText.Name = "cInStockProccessText";
            this.cInStockProccessText.ReadOnly = true;
            this.cInStockProccessText.TextType = VELRODEX.Core.TextType.Normal;
            // 
            // cAddUserName
            // 
            this.cAddUserName.AllowNull = true;
            this.cAddUserName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cAddUserName.DefaultCellStyle = dataGridViewCellStyle17;
            this.cAddUserName.HeaderText = "添加人";
            this.cAddUserName.InitTag = null;
            this.cAddUserName.InitValue = null;
            this.cAddUserName.IsAmountValue = false;
            this.cAddUserName.IsSystemColumn = false;
            this.cAddUserName.MaxInputLength = 255;
            this.cAddUserName.Name = "cAddUserName";
            this.cAddUserName.ReadOnly = true;
            this.cAddUserName.TextType = VELRODEX.Core.TextType.Normal;
            // 
            // cAddDate
            // 
            this.cAddDate.AllowNull = true;
            this.cAddDate.DataPropertyName = "AddTime";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Format = "d";
            this.cAddDate.DefaultCellStyle = dataGridViewCellStyle18;
            this.cAddDate.HeaderText = "添加日期";
            this.cAddDate.InitTag = null;
            this.cAddDate.InitValue = null;
            this.cAddDate.IsAmountValue = false;
            this.cAddDate.IsSystemColumn = false;
            this.cAddDate.MaxInputLength = 255;
            this.cAddDate.Name = "cAddDate";
            this.cAddDate.ReadOnly = true;
            this.cAddDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle19;
            this.cRemark.HeaderText = "退货备注";
            this.cRemark.InitTag = "-100";
            this.cRemark.InitValue = "";
            this.cRemark.IsAmountValue = false;
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.ReadOnly = true;
            this.cRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = VELRODEX.Core.TextType.Normal;
            this.cRemark.Width = 350;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle20;
            this.cID.HeaderText = "cID";
            this.cID.InitTag = null;
            this.cID.InitValue = null;
            this.cID.IsAmountValue = false;
            this.cID.IsSystemColumn = false;
            this.cID.MaxInputLength = 255;
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cID.TextType = VELRODEX.Core.TextType.Normal;
            this.cID.Visible = false;
            // 
            // cSaleOrderID
            // 
            this.cSaleOrderID.AllowNull = true;
            this.cSaleOrderID.DataPropertyName = "SaleOrderID";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.cSaleOrderID.DefaultCellStyle = dataGridViewCellStyle21;
            this.cSaleOrderID.HeaderText = "SaleOrderID";
            this.cSaleOrderID.InitTag = "-100";
            this.cSaleOrderID.InitValue = "";
            this.cSaleOrderID.IsAmountValue = false;
            this.cSaleOrderID.IsSystemColumn = false;
            this.cSaleOrderID.MaxInputLength = 255;
            this.cSaleOrderID.Name = "cSaleOrderID";
            this.cSaleOrderID.ReadOnly = true;
            this.cSaleOrderID.TextType = VELRODEX.Core.TextType.Normal;
            this.cSaleOrderID.Visible = false;
            // 
            // cMemberID
            // 
            this.cMemberID.AllowNull = true;
            this.cMemberID.DataPropertyName = "MemberID";
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            this.cMemberID.DefaultCellStyle = dataGridViewCellStyle22;
            this.cMemberID.HeaderText = "cMemberID";
            this.cMemberID.InitTag = null;
            this.cMemberID.InitValue = null;
            this.cMemberID.IsAmountValue = false;
            this.cMemberID.IsSystemColumn = false;
            this.cMemberID.MaxInputLength = 255;
            this.cMemberID.Name = "cMemberID";
            this.cMemberID.ReadOnly = true;
            this.cMemberID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMemberID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMemberID.TextType = VELRODEX.Core.TextType.Normal;
            this.cMemberID.Visible = false;
            // 
            // ReturnGoodsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 558);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ReturnGoodsList";
            this.Text = "销售退货单列表";
            this.Load += new System.EventHandler(this.ReturnGoodsList_Load);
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

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton butDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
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
        private DRADELIN.QueryLib.UI.QSaleReturn qSaleReturn;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMinusPoints;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cShouldReturnMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cReturnInAccountMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cReturnCash;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cReturnMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cSaleOrderNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSalePsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cMemberNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cInStockProccessText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddDate;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cRemark;
        /// <summary>
        /// cID, cSaleOrderID and cMemberID are invisible key columns, read by UniqueColumn and the
        /// cell-click handler.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cSaleOrderID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberID;
    }
}
