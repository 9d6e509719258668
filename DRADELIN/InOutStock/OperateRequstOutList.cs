/*
 * Lists outbound requisition records from the OperateRequstOut table in one of two modes, picked
 * at construction: a plain list that opens read-only detail windows, or a return list that shows
 * only records still awaiting return and opens a return-edit window. InitUI wires the grid to
 * paging, the query panel and this form's GetWhere. The Load handler then binds the grid. GetWhere
 * combines the query control's conditions with the return-mode filter. Cell clicks and the return
 * button open windows keyed by the row's hidden IDs, and GetMsg rebinds the grid when a delete or
 * a return save is reported.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.QueryLib.UI;
using System.Data.SqlClient;

namespace DRADELIN.InOutStock
{
    public class OperateRequstOutList : ListForm
    {
        /// <summary>
        /// Mode flag that InitUI, GetWhere, GetMsg and the cell-click handler all read; it is
        /// assigned only in the constructor.
        /// </summary>
        bool _bForReturn = false;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Panel pantitle;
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
        private DRADELIN.QueryLib.UI.QOperateRequstOut qOperateRequstOut;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton butRefresh;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butReturn;
        private VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton butDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cStockName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cOperateRequstNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOperateRequstDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRequstPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUsePsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRequstID;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        public OperateRequstOutList()
        {
            InitializeComponent();
            InitUI();
        }

        public OperateRequstOutList(int bForReturn)
        {
            // InitializeComponent must run before InitUI, because InitUI sets properties on the
            // designer-created controls.
            InitializeComponent();

            // Only the exact value 1 turns on return mode; any other value keeps the plain list.
            if (bForReturn == 1)
            {
                _bForReturn = true;
            }

            // InitUI is called after the flag is set, since it hides buttons and changes the title
            // according to the flag.
            InitUI();
        }

        protected override void InitUI()
        {
            if (_bForReturn)
            {
                butDetail.Visible = false;
                labtitle.Text = labtitle.Text + "[领用归还]";
            }
            else
            {
                butReturn.Visible = false;
            }


            closeQueryPanel1.QueryPanel = panelTop;
            butReset.ResetPanel = panelQuery;

            dgvList.AutoGenerateColumns = false;

            cID.IsSystemColumn = true;
            cRequstID.IsSystemColumn = true;

            // cID is hidden and bound to ID; the selection lookups in OpenDetailWindow and
            // OpenReturnWindow go through the grid's GetSelectID.
            dgvList.UniqueColumn = cID;
            dgvList.PageChanger = tsPageSplit;
            dgvList.SelectDataSQL = new SelectDataSQL(DBTables.OperateRequstOut);
            dgvList.SelectDataSQL.GetWhere = this.GetWhere;
            // Newest outbound date first, and among equal dates the higher FNo first.
            dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc";
            dgvList.ExportExcelName = this.labtitle.Text;

            qOperateRequstOut.DataBind();
        }

        private void OperateRequstOutList_Load(object sender, EventArgs e)
        {
            this.DgvListDataBind();

            ControlStyle cs = new ControlStyle(this);
            // The style key is "1" in return mode and an empty string otherwise.
            cs.SetStyle(_bForReturn?"1":"");
        }

        protected override string GetWhere()
        {
            string s = qOperateRequstOut.GetWhere();
            if (_bForReturn)
            {
                // In return mode the query panel's conditions are extended with " and …", so only
                // rows with a non-empty BackDate, an open requisition order and a return process
                // other than Back are listed.
                s = s +
                    " and BackDate<>'' and RequstOrderIsClose=0 and RequstReturnProcess<>" + EnumManager.EToS(Processes.Back) + " ";
            }

            return s;
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            // A finished delete refreshes the list in both modes, while a saved return refreshes
            // it only in return mode.
            if (msg == EventMsgs.DeleteFinish)
            {
                this.DgvListDataBind();
            }
            else if (_bForReturn && msg == EventMsgs.AfterSaveOperateRequstReturn)
            {
                //出库领用归还获取消息刷新列表
                //修改领用归还
                this.DgvListDataBind();
            }
        }

        #region 操作方法
        public override void OpenDetailWindow()
        {
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                Int32 sid = dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new OperateRequstOutInfo(sid));
            }
        }

        /// <summary>
        /// 打开领用归还修改窗体
        /// </summary>
        public void OpenReturnWindow()
        {
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                // The selected ID is widened to double for the return-modify window's constructor.
                double sid = dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new DRADELIN.StockManage.OperateRequstReturnModify(sid));
            }
        }
        #endregion

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                //打开窗体
                if (e.ColumnIndex == cNo.Index)
                {
                    if (_bForReturn)
                    {
                        // The outbound-number link column opens the return editor in return mode
                        // and the detail view otherwise.
                        this.OpenReturnWindow();
                    }
                    else
                    {
                        this.OpenDetailWindow();
                    }
                }
                else if (e.ColumnIndex == cOperateRequstNo.Index)
                {
                    if (dgvList.GetSelectedRowIndex() > -1)
                    {
                        // The requisition ID comes from the clicked row's hidden cRequstID cell
                        // (bound to OperateRequstID), not from the selection helper.
                        Int32 requestID = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cRequstID.Name].Value);
                        GlobalData.MainForm.OpenWindow(new DRADELIN.StockManage.OperateRequstInfo(requestID));
                    }
                }
            }
        }

        /// <summary>
        /// The return button is visible only in return mode and uses the same path as clicking the
        /// outbound number.
        /// </summary>
        private void butReturn_Click(object sender, EventArgs e)
        {
            this.OpenReturnWindow();
        }

        #region 代码生成
        /// <summary>
        /// Disposes the designer's component container (tool strips, reset button, pager) before
        /// the base form.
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
        /// Builds the layout. The title, collapse bar, query area and grid-with-pager are docked
        /// inside panel2, below the toolbar in panel1. Every grid column is read-only and bound by
        /// DataPropertyName, and two hidden columns carry the record and requisition IDs.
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butReturn = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.butDetail = new VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cStockName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOperateRequstNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cOperateRequstDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRequstPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUsePsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRequstID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.qOperateRequstOut = new DRADELIN.QueryLib.UI.QOperateRequstOut();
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
            this.panel1.Size = new System.Drawing.Size(960, 45);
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
            this.toolStripSeparator1,
            this.butReturn,
            this.butDetail,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(960, 45);
            this.toptoolStrip.TabIndex = 1;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
            // 
            // butReturn
            // 
            this.butReturn.Image = global::DRADELIN.Properties.Resources.return_back;
            this.butReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butReturn.Name = "butReturn";
            this.butReturn.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butReturn.Size = new System.Drawing.Size(45, 42);
            this.butReturn.Text = "归  还";
            this.butReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butReturn.Click += new System.EventHandler(this.butReturn_Click);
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
            this.panel2.Size = new System.Drawing.Size(960, 531);
            this.panel2.TabIndex = 2;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 109);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(960, 422);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(960, 390);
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
            this.cActPsnName,
            this.cActDate,
            this.cStockName,
            this.cOperateRequstNo,
            this.cOperateRequstDate,
            this.cRequstPsnName,
            this.cUsePsnName,
            this.cUpdateUserName,
            this.cAddDate,
            this.cID,
            this.cRequstID});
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
            this.dgvList.Size = new System.Drawing.Size(960, 390);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "出库单号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cActPsnName
            // 
            this.cActPsnName.AllowNull = true;
            this.cActPsnName.DataPropertyName = "ActPsnName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cActPsnName.Frozen = true;
            this.cActPsnName.HeaderText = "出库人";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.String;
            this.cActPsnName.Width = 140;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.cActDate.Frozen = true;
            this.cActDate.HeaderText = "出库日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cStockName
            // 
            this.cStockName.AllowNull = true;
            this.cStockName.DataPropertyName = "StockName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cStockName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cStockName.HeaderText = "仓库";
            this.cStockName.InitTag = null;
            this.cStockName.InitValue = null;
            this.cStockName.IsSystemColumn = false;
            this.cStockName.MaxInputLength = 255;
            this.cStockName.Name = "cStockName";
            this.cStockName.ReadOnly = true;
            this.cStockName.TextType = VELRODEX.Core.TextType.String;
            this.cStockName.Width = 200;
            // 
            // cOperateRequstNo
            // 
            this.cOperateRequstNo.DataPropertyName = "OperateRequstNo";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cOperateRequstNo.DefaultCellStyle = dataGridViewCellStyle8;
            this.cOperateRequstNo.HeaderText = "领用单号";
            this.cOperateRequstNo.InitTag = "-100";
            this.cOperateRequstNo.InitValue = "";
            this.cOperateRequstNo.IsSystemColumn = false;
            this.cOperateRequstNo.Name = "cOperateRequstNo";
            this.cOperateRequstNo.ReadOnly = true;
            this.cOperateRequstNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cOperateRequstNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cOperateRequstDate
            // 
            this.cOperateRequstDate.AllowNull = true;
            this.cOperateRequstDate.DataPropertyName = "OperateRequstDate";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Format = "d";
            this.cOperateRequstDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.cOperateRequstDate.HeaderText = "领用日期";
            this.cOperateRequstDate.InitTag = null;
            this.cOperateRequstDate.InitValue = null;
            this.cOperateRequstDate.IsSystemColumn = false;
            this.cOperateRequstDate.MaxInputLength = 255;
            this.cOperateRequstDate.Name = "cOperateRequstDate";
            this.cOperateRequstDate.ReadOnly = true;
            this.cOperateRequstDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cRequstPsnName
            // 
            this.cRequstPsnName.AllowNull = true;
            this.cRequstPsnName.DataPropertyName = "RequstPsnName";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cRequstPsnName.DefaultCellStyle = dataGridViewCellStyle10;
            this.cRequstPsnName.HeaderText = "领用人";
            this.cRequstPsnName.InitTag = null;
            this.cRequstPsnName.InitValue = null;
            this.cRequstPsnName.IsSystemColumn = false;
            this.cRequstPsnName.MaxInputLength = 255;
            this.cRequstPsnName.Name = "cRequstPsnName";
            this.cRequstPsnName.ReadOnly = true;
            this.cRequstPsnName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cUsePsnName
            // 
            this.cUsePsnName.AllowNull = true;
            this.cUsePsnName.DataPropertyName = "UsePsnName";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cUsePsnName.DefaultCellStyle = dataGridViewCellStyle11;
            this.cUsePsnName.HeaderText = "使用人";
            this.cUsePsnName.InitTag = null;
            this.cUsePsnName.InitValue = null;
            this.cUsePsnName.IsSystemColumn = false;
            this.cUsePsnName.MaxInputLength = 255;
            this.cUsePsnName.Name = "cUsePsnName";
            this.cUsePsnName.ReadOnly = true;
            this.cUsePsnName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cUpdateUserName
            // 
            this.cUpdateUserName.AllowNull = true;
            this.cUpdateUserName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle12;
            this.cUpdateUserName.HeaderText = "添加人";
            this.cUpdateUserName.InitTag = null;
            this.cUpdateUserName.InitValue = null;
            this.cUpdateUserName.IsSystemColumn = false;
            this.cUpdateUserName.MaxInputLength = 255;
            this.cUpdateUserName.Name = "cUpdateUserName";
            this.cUpdateUserName.ReadOnly = true;
            this.cUpdateUserName.TextType = VELRODEX.Core.TextType.String;
            // 
            // cAddDate
            // 
            this.cAddDate.AllowNull = true;
            this.cAddDate.DataPropertyName = "UpdateTime";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Format = "d";
            this.cAddDate.DefaultCellStyle = dataGridViewCellStyle13;
            this.cAddDate.HeaderText = "添加日期";
            this.cAddDate.InitTag = null;
            this.cAddDate.InitValue = null;
            this.cAddDate.IsSystemColumn = false;
            this.cAddDate.MaxInputLength = 255;
            this.cAddDate.Name = "cAddDate";
            this.cAddDate.ReadOnly = true;
            this.cAddDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle14;
            this.cID.HeaderText = "cID";
            this.cID.InitTag = null;
            this.cID.InitValue = null;
            this.cID.IsSystemColumn = false;
            this.cID.MaxInputLength = 255;
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.TextType = VELRODEX.Core.TextType.String;
            this.cID.Visible = false;
            // 
            // cRequstID
            // 
            this.cRequstID.AllowNull = true;
            this.cRequstID.DataPropertyName = "OperateRequstID";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cRequstID.DefaultCellStyle = dataGridViewCellStyle15;
            this.cRequstID.HeaderText = "cOperateRequstID";
            this.cRequstID.InitTag = null;
            this.cRequstID.InitValue = null;
            this.cRequstID.IsSystemColumn = false;
            this.cRequstID.MaxInputLength = 255;
            this.cRequstID.Name = "cRequstID";
            this.cRequstID.ReadOnly = true;
            this.cRequstID.TextType = VELRODEX.Core.TextType.String;
            this.cRequstID.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 390);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(960, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(960, 32);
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
            this.panelTop.Size = new System.Drawing.Size(960, 68);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.qOperateRequstOut);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(846, 66);
            this.panelQuery.TabIndex = 0;
            // 
            // qOperateRequstOut
            // 
            this.qOperateRequstOut.Location = new System.Drawing.Point(15, 5);
            this.qOperateRequstOut.Name = "qOperateRequstOut";
            this.qOperateRequstOut.Size = new System.Drawing.Size(831, 52);
            this.qOperateRequstOut.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(846, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 66);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 37);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(19, 7);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(960, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(960, 30);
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
            this.labtitle.Text = "领用出库单列表";
            // 
            // OperateRequstOutList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 576);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "OperateRequstOutList";
            this.Text = "领用出库单列表";
            this.Load += new System.EventHandler(this.OperateRequstOutList_Load);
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
