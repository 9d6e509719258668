/*
 * Shows a paged, filterable grid of return slips and opens linked documents from it. The mode is
 * fixed when the form is built: plain browsing with a detail button, or a return-to-stock mode.
 * The return-to-stock mode hides the detail button, shows the stock-in button and limits rows to
 * slips whose stock-in process is not complete. The constructors set the mode flag first, then
 * InitUI wires the grid to a query whose filter comes from GetWhere, and the query panel either
 * binds its defaults or shows conditions it was given. On load, and on update or save messages,
 * the grid is rebound, which calls GetWhere again so the filter always matches the current mode
 * and query input.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.InOutStock;
using DRADELIN.QueryLib;

namespace DRADELIN.StockManage
{
    /// <summary>
    /// 领用归还单列表
    /// </summary>
    public class OperateRequstReturnList : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
        /// <summary>
        /// true：打开页面进行归还入库
        /// </summary>
        bool _bForReturnInStock = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Panel pantitle;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton butDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel4;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private DRADELIN.QueryLib.UI.QOperateRequstReturn qOperateRequstReturn;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cOperateRequstNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRequstPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUsePsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cOutStockNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRequstDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateTime;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOperateRequstID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOutStockID;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butInStock;

        /// <summary>
        /// 领用归还单列表(适用于工作台中的退货功能入口)
        /// </summary>
        public OperateRequstReturnList()
        {
            // InitializeComponent has to run before InitUI and DataBind, because both use the
            // controls it creates.
            this.InitializeComponent();

            this.InitUI();
            this.qOperateRequstReturn.DataBind();
        }

        /// <summary>
        /// 领用归还单列表(适用于归还入库)
        /// </summary>
        /// <param name="forReturnInStock"></param>
        public OperateRequstReturnList(int forReturnInStock )
        {
            // The controls are created before the flag is set, but InitUI must still come after
            // the flag.
            this.InitializeComponent();

            //首先要把前面的系统自定义值赋给当前字段
            if (forReturnInStock == 1)
            {
                // Only the value 1 switches on return-to-stock mode; any other value leaves the
                // normal list.
                this._bForReturnInStock = true;
            }

            // InitUI reads the flag to choose the visible buttons and the title, so it has to
            // follow the assignment above.
            this.InitUI();
            this.qOperateRequstReturn.DataBind();
        }



        /// <summary>
        /// 领用归还单列表(适用于单据间单据连单查询)
        /// </summary>
        /// <param name="q_RequstReturn">查询条件</param>
        public OperateRequstReturnList(DRADELIN.QueryLib.Q_RequstReturn q_RequstReturn)
        {
            this.InitializeComponent();

            this.InitUI();
            // Instead of binding defaults, this loads the passed conditions into the query panel,
            // so the list opens already narrowed to the linked slips; this path always uses normal
            // mode.
            this.qOperateRequstReturn.ShowData(q_RequstReturn);
        }


        protected override void InitUI()
        {
            if (this._bForReturnInStock)
            {
                //归还入库进来, 只有归还入库的权限
                this.butDetail.Visible = false;
                // The mode tag is added to the title here, and ExportExcelName is copied from the
                // title further down, so exported files in this mode carry the tag too.
                labtitle.Text += "[归还入库]";
            }
            else
            {
                //正常的单据查询进来， 只有明细的权限
                this.butInStock.Visible = false;
            }

            // Links the collapse bar to the panel it hides, and the reset button to the panel
            // whose inputs it clears.
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;

            //单据列表设置
            this.dgvList.AutoGenerateColumns = false;
            // The three hidden ID columns are marked as system columns; cID is then the unique
            // column from which GetSelectID takes the selected slip's ID.
            this.cOutStockID.IsSystemColumn = true;
            this.cOperateRequstID.IsSystemColumn = true;
            this.cID.IsSystemColumn = true;
            this.dgvList.UniqueColumn = this.cID;
            this.dgvList.PageChanger = this.tsPageSplit;

            //查询数据库
            this.dgvList.SelectDataSQL = new SelectDataSQL(DBTables.领用归还单);
            // A delegate is used rather than a fixed string, so every rebind rebuilds the filter
            // from the query panel's current input.
            this.dgvList.SelectDataSQL.GetWhere = this.GetWhere;
            // Newest action date comes first, and the number in descending order breaks ties
            // within the same day.
            this.dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc";

            this.dgvList.ExportExcelName = this.labtitle.Text;
        }

        private void OperateRequstReturnList_Load(object sender, EventArgs e)
        {
            // The first query runs here, after the constructor has prepared the query panel.
            this.DgvListDataBind();

            ControlStyle style = new ControlStyle(this);
            // The style key is "1" in return-to-stock mode and empty otherwise.
            style.SetStyle(this._bForReturnInStock ? "1" : "");
        }


        protected override string GetWhere()
        {
            // The base filter drops deleted rows and rows of other bill types. In return-to-stock
            // mode the result reads IsDel=0 and BillType='…' and InStockProcess<> the completed
            // value, followed by the query panel's fragment.
            string where = string.Format("IsDel=0 and BillType='{0}'", BillTypes.领用归还单.ToString());

            if (this._bForReturnInStock)
            {
                //需要归还入库
                where += " and InStockProcess<>" + EnumManager.EToS(Processes.完成);
            }

            //加上查询面板条件
            where += this.qOperateRequstReturn.GetWhere();

            // The query panel's fragment is joined on with no separator added here, so it must
            // supply its own connector.
            return where;
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Only form-update and save-data messages trigger a refresh; any other message is
            // ignored.
            if (msg == EventMsgs.FormUpdate || msg == EventMsgs.SaveData)
            {
                DgvListDataBind();
            }
        }



        /// <summary>
        /// 打开明细窗口
        /// </summary>
        public override void OpenDetailWindow()
        {
            // GetSelectedRowIndex returns -1 when no row is selected, and then nothing opens.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                int id = this.dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new OperateRequstReturnInfo(id));
            }
        }

        /// <summary>
        /// 打开归还入库的窗口
        /// </summary>
        private void OpenReturnInStockWindow()
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                // This is the same selected-row lookup as the detail window, but it opens the
                // stock-in editor for that slip.
                double id = this.dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new OperateRequstReturnInStockModify(id));
            }
        }



        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //单元格点击事件
            if (e.RowIndex > -1)
            {
                // Clicks on header cells (row -1) are ignored. The slip-number link opens the
                // window for the current mode: the stock-in editor in return-to-stock mode, the
                // detail view otherwise.
                if (e.ColumnIndex == this.cNo.Index)
                {
                    //归还单编号
                    if (this._bForReturnInStock)
                    {
                        //归还入库
                        this.OpenReturnInStockWindow();
                    }
                    else
                    {
                        //归还单明细
                        this.OpenDetailWindow();
                    }
                }
                else if (e.ColumnIndex == this.cOutStockNo.Index)
                {
                    //出库单编号
                    int id = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cOutStockID.Name].Value);
                    // The outbound ID is read from the hidden column of the clicked row, not from
                    // the selected row, so the link works even before a row is selected.
                    GlobalData.MainForm.OpenWindow(new OperateRequstOutInfo(id));
                }
                else if (e.ColumnIndex == this.cOperateRequstNo.Index)
                {
                    //领用单编号
                    int id = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cOperateRequstID.Name].Value);
                    // The request ID also comes from a hidden column in the clicked row, through
                    // its column name.
                    GlobalData.MainForm.OpenWindow(new OperateRequstInfo(id));
                }
            }
        }


        /// <summary>
        /// 归还入库
        /// </summary>
        private void butInStock_Click(object sender, EventArgs e)
        {
            // The toolbar button acts on the selected row and does nothing when none is selected.
            this.OpenReturnInStockWindow();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only during managed disposal; the base class
            // then disposes the rest of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butInStock = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.butDetail = new VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOperateRequstNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cRequstPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUsePsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOutStockNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cRequstDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateTime = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOperateRequstID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOutStockID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.qOperateRequstReturn = new DRADELIN.QueryLib.UI.QOperateRequstReturn();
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
            this.panel1.Size = new System.Drawing.Size(1034, 45);
            this.panel1.TabIndex = 1;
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
            this.butInStock,
            this.butDetail,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1034, 45);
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
            // butInStock
            // 
            this.butInStock.Image = global::DRADELIN.Properties.Resources.InStock;
            this.butInStock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butInStock.Name = "butInStock";
            this.butInStock.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butInStock.Size = new System.Drawing.Size(45, 42);
            this.butInStock.Text = "入  库";
            this.butInStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butInStock.Click += new System.EventHandler(this.butInStock_Click);
            // 
            // butDetail
            // 
            this.butDetail.Image = global::DRADELIN.Properties.Resources.deail;
            this.butDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDetail.Name = "butDetail";
            this.butDetail.Size = new System.Drawing.Size(45, 42);
            this.butDetail.Text = "明  细";
            this.butDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 45);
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
            this.panel2.Size = new System.Drawing.Size(1034, 531);
            this.panel2.TabIndex = 2;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 129);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1034, 402);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1034, 370);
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
            this.cNo,
            this.cActDate,
            this.cActPsnName,
            this.cOperateRequstNo,
            this.cRequstPsnName,
            this.cUsePsnName,
            this.cOutStockNo,
            this.cRequstDate,
            this.cUpdateUserName,
            this.cUpdateTime,
            this.cID,
            this.cOperateRequstID,
            this.cOutStockID});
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
            this.dgvList.Size = new System.Drawing.Size(1034, 370);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "归还单编号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "归还日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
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
            this.cActPsnName.Frozen = true;
            this.cActPsnName.HeaderText = "归还人";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.String;
            this.cActPsnName.Width = 150;
            // 
            // cOperateRequstNo
            // 
            this.cOperateRequstNo.DataPropertyName = "DeliveryType";
            this.cOperateRequstNo.HeaderText = "领用单号";
            this.cOperateRequstNo.InitTag = "-100";
            this.cOperateRequstNo.InitValue = "";
            this.cOperateRequstNo.IsSystemColumn = false;
            this.cOperateRequstNo.Name = "cOperateRequstNo";
            this.cOperateRequstNo.ReadOnly = true;
            this.cOperateRequstNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cOperateRequstNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cRequstPsnName
            // 
            this.cRequstPsnName.AllowNull = true;
            this.cRequstPsnName.DataPropertyName = "ProviderName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cRequstPsnName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cRequstPsnName.HeaderText = "领用人";
            this.cRequstPsnName.InitTag = null;
            this.cRequstPsnName.InitValue = null;
            this.cRequstPsnName.IsSystemColumn = false;
            this.cRequstPsnName.MaxInputLength = 255;
            this.cRequstPsnName.Name = "cRequstPsnName";
            this.cRequstPsnName.ReadOnly = true;
            this.cRequstPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cRequstPsnName.TextType = VELRODEX.Core.TextType.String;
            this.cRequstPsnName.Width = 150;
            // 
            // cUsePsnName
            // 
            this.cUsePsnName.AllowNull = true;
            this.cUsePsnName.DataPropertyName = "PayTypeText";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cUsePsnName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cUsePsnName.HeaderText = "使用人";
            this.cUsePsnName.InitTag = null;
            this.cUsePsnName.InitValue = null;
            this.cUsePsnName.IsSystemColumn = false;
            this.cUsePsnName.MaxInputLength = 255;
            this.cUsePsnName.Name = "cUsePsnName";
            this.cUsePsnName.ReadOnly = true;
            this.cUsePsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUsePsnName.TextType = VELRODEX.Core.TextType.String;
            this.cUsePsnName.Width = 150;
            // 
            // cOutStockNo
            // 
            this.cOutStockNo.DataPropertyName = "ContactPsn";
            this.cOutStockNo.HeaderText = "出库单号";
            this.cOutStockNo.InitTag = "-100";
            this.cOutStockNo.InitValue = "";
            this.cOutStockNo.IsSystemColumn = false;
            this.cOutStockNo.Name = "cOutStockNo";
            this.cOutStockNo.ReadOnly = true;
            this.cOutStockNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cOutStockNo.TextType = VELRODEX.Core.TextType.String;
            // 
            // cRequstDate
            // 
            this.cRequstDate.AllowNull = true;
            this.cRequstDate.DataPropertyName = "ContactType";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Format = "d";
            this.cRequstDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.cRequstDate.HeaderText = "出库日期";
            this.cRequstDate.InitTag = null;
            this.cRequstDate.InitValue = null;
            this.cRequstDate.IsSystemColumn = false;
            this.cRequstDate.MaxInputLength = 255;
            this.cRequstDate.Name = "cRequstDate";
            this.cRequstDate.ReadOnly = true;
            this.cRequstDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cUpdateUserName
            // 
            this.cUpdateUserName.AllowNull = true;
            this.cUpdateUserName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle9;
            this.cUpdateUserName.HeaderText = "添加人";
            this.cUpdateUserName.InitTag = null;
            this.cUpdateUserName.InitValue = null;
            this.cUpdateUserName.IsSystemColumn = false;
            this.cUpdateUserName.MaxInputLength = 255;
            this.cUpdateUserName.Name = "cUpdateUserName";
            this.cUpdateUserName.ReadOnly = true;
            this.cUpdateUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUpdateUserName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cUpdateTime
            // 
            this.cUpdateTime.AllowNull = true;
            this.cUpdateTime.DataPropertyName = "UpdateTime";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "d";
            this.cUpdateTime.DefaultCellStyle = dataGridViewCellStyle10;
            this.cUpdateTime.HeaderText = "添加日期";
            this.cUpdateTime.InitTag = null;
            this.cUpdateTime.InitValue = null;
            this.cUpdateTime.IsSystemColumn = false;
            this.cUpdateTime.MaxInputLength = 255;
            this.cUpdateTime.Name = "cUpdateTime";
            this.cUpdateTime.ReadOnly = true;
            this.cUpdateTime.TextType = VELRODEX.Core.TextType.Date;
            this.cUpdateTime.Width = 120;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle11;
            this.cID.HeaderText = "cID";
            this.cID.InitTag = null;
            this.cID.InitValue = null;
            this.cID.IsSystemColumn = false;
            this.cID.MaxInputLength = 255;
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cID.TextType = VELRODEX.Core.TextType.Int;
            this.cID.Visible = false;
            // 
            // cOperateRequstID
            // 
            this.cOperateRequstID.AllowNull = true;
            this.cOperateRequstID.DataPropertyName = "DeliveryAddress";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cOperateRequstID.DefaultCellStyle = dataGridViewCellStyle12;
            this.cOperateRequstID.HeaderText = "cOperateRequstID";
            this.cOperateRequstID.InitTag = null;
            this.cOperateRequstID.InitValue = null;
            this.cOperateRequstID.IsSystemColumn = false;
            this.cOperateRequstID.MaxInputLength = 255;
            this.cOperateRequstID.Name = "cOperateRequstID";
            this.cOperateRequstID.ReadOnly = true;
            this.cOperateRequstID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cOperateRequstID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOperateRequstID.TextType = VELRODEX.Core.TextType.Int;
            this.cOperateRequstID.Visible = false;
            // 
            // cOutStockID
            // 
            this.cOutStockID.AllowNull = true;
            this.cOutStockID.DataPropertyName = "SourceBillID";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cOutStockID.DefaultCellStyle = dataGridViewCellStyle13;
            this.cOutStockID.HeaderText = "cOutStockID";
            this.cOutStockID.InitTag = null;
            this.cOutStockID.InitValue = null;
            this.cOutStockID.IsSystemColumn = false;
            this.cOutStockID.MaxInputLength = 255;
            this.cOutStockID.Name = "cOutStockID";
            this.cOutStockID.ReadOnly = true;
            this.cOutStockID.TextType = VELRODEX.Core.TextType.Int;
            this.cOutStockID.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 370);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1034, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1034, 32);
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
            this.panelTop.Size = new System.Drawing.Size(1034, 88);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.qOperateRequstReturn);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(920, 86);
            this.panelQuery.TabIndex = 0;
            // 
            // qOperateRequstReturn
            // 
            this.qOperateRequstReturn.Location = new System.Drawing.Point(10, 2);
            this.qOperateRequstReturn.Name = "qOperateRequstReturn";
            this.qOperateRequstReturn.Size = new System.Drawing.Size(900, 85);
            this.qOperateRequstReturn.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(920, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 86);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 48);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(19, 15);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(1034, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1034, 30);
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
            this.labtitle.Text = "领用归还单列表";
            // 
            // OperateRequstReturnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 576);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "OperateRequstReturnList";
            this.Text = "领用归还单列表";
            this.Load += new System.EventHandler(this.OperateRequstReturnList_Load);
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
    }
}
