using DRADELIN.ControlLib;
using DRADELIN.QueryLib.UI;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core;

namespace DRADELIN.PurchaseOrder
{
    partial class InRoadWarningList
    {
        /// <summary>
        /// 设计器所需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Panel pantitle;
        private RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private ExitToolStripButton butExit;
        private SeparateQueryPanel closeQueryPanel1;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel3;
        private ResetButton butReset;
        private QueryButton butQuery;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel4;
        private ToolStripPageSplit tsPageSplit;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cProviderName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cGoodsNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBrandName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSerialNumberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBarcode;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cItemNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cModel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSpecifications;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColorName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaterials;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cVersion;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSinglePrice;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPlanArriveDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cInStockQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPurchaseGoodsTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOrderID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cProviderID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
        private QGoods goodsInfoForQuery;
        private FindProvider tProvider;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private BossTextBox tNo;
        private BossComboBox cbPurchaseGoodsType;
        private System.Windows.Forms.Label labPurchaseGoodsType;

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

        #region 组件设计器生成的代码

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.goodsInfoForQuery = new DRADELIN.QueryLib.UI.QGoods();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cProviderName = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cGoodsNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cGoodsTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBrandName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSerialNumberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBarcode = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cItemNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cModel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSpecifications = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cColorName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaterials = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cVersion = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSinglePrice = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPlanArriveDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInStockQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseGoodsTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOrderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cProviderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.tProvider = new DRADELIN.ControlLib.FindProvider();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbPurchaseGoodsType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.labPurchaseGoodsType = new System.Windows.Forms.Label();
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
            this.panel1.Size = new System.Drawing.Size(1064, 45);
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
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1064, 45);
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
            this.panel2.Size = new System.Drawing.Size(1064, 531);
            this.panel2.TabIndex = 2;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 214);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1064, 317);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1064, 285);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = true;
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
            this.cProviderName,
            this.cGoodsNo,
            this.cGoodsTypeName,
            this.cGoodsName,
            this.cBrandName,
            this.cSerialNumberName,
            this.cBarcode,
            this.cItemNo,
            this.cModel,
            this.cSpecifications,
            this.cColorName,
            this.cMaterials,
            this.cVersion,
            this.cOriginName,
            this.cSinglePrice,
            this.cQuantity,
            this.cActDate,
            this.cPlanArriveDate,
            this.cInStockQuantity,
            this.cPurchaseGoodsTypeName,
            this.cUnitName,
            this.cOrderID,
            this.cID,
            this.cProviderID,
            this.cGoodsID});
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
            this.dgvList.Size = new System.Drawing.Size(1064, 285);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 285);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1064, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1064, 32);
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
            this.panelTop.Size = new System.Drawing.Size(1064, 173);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.cbPurchaseGoodsType);
            this.panelQuery.Controls.Add(this.labPurchaseGoodsType);
            this.panelQuery.Controls.Add(this.tProvider);
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.label14);
            this.panelQuery.Controls.Add(this.tNo);
            this.panelQuery.Controls.Add(this.goodsInfoForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(950, 171);
            this.panelQuery.TabIndex = 0;
            // 
            // goodsInfoForQuery
            // 
            this.goodsInfoForQuery.Location = new System.Drawing.Point(11, 37);
            this.goodsInfoForQuery.Name = "goodsInfoForQuery";
            this.goodsInfoForQuery.Size = new System.Drawing.Size(854, 135);
            this.goodsInfoForQuery.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(950, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 171);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 85);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(19, 32);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(1064, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1064, 30);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(160, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "到货延期提醒";
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "进货单编号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cNo.TextType = VELRODEX.Core.TextType.Char;
            // 
            // cProviderName
            // 
            this.cProviderName.DataPropertyName = "ProviderName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cProviderName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cProviderName.Frozen = true;
            this.cProviderName.HeaderText = "供应商";
            this.cProviderName.InitTag = "-100";
            this.cProviderName.InitValue = "";
            this.cProviderName.IsSystemColumn = false;
            this.cProviderName.Name = "cProviderName";
            this.cProviderName.ReadOnly = true;
            this.cProviderName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cProviderName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cProviderName.TextType = VELRODEX.Core.TextType.Char;
            this.cProviderName.Width = 200;
            // 
            // cGoodsNo
            // 
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = "-100";
            this.cGoodsNo.InitValue = "";
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cGoodsNo.TextType = VELRODEX.Core.TextType.Char;
            // 
            // cGoodsTypeName
            // 
            this.cGoodsTypeName.AllowNull = true;
            this.cGoodsTypeName.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cGoodsTypeName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cGoodsTypeName.Frozen = true;
            this.cGoodsTypeName.HeaderText = "物品类别";
            this.cGoodsTypeName.InitTag = null;
            this.cGoodsTypeName.InitValue = null;
            this.cGoodsTypeName.IsSystemColumn = false;
            this.cGoodsTypeName.MaxInputLength = 255;
            this.cGoodsTypeName.Name = "cGoodsTypeName";
            this.cGoodsTypeName.ReadOnly = true;
            this.cGoodsTypeName.TextType = VELRODEX.Core.TextType.Char;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = null;
            this.cGoodsName.InitValue = null;
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.TextType = VELRODEX.Core.TextType.Char;
            this.cGoodsName.Width = 120;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.TextType = VELRODEX.Core.TextType.Char;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle9;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.Char;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle10;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = null;
            this.cBarcode.InitValue = null;
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = VELRODEX.Core.TextType.Char;
            this.cBarcode.Width = 110;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle11;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.TextType = VELRODEX.Core.TextType.Char;
            this.cItemNo.Width = 80;
            // 
            // cModel
            // 
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle12;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.TextType = VELRODEX.Core.TextType.Char;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle13;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.TextType = VELRODEX.Core.TextType.Char;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle14;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.TextType = VELRODEX.Core.TextType.Char;
            this.cColorName.Width = 70;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle15;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.TextType = VELRODEX.Core.TextType.Char;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle16;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.TextType = VELRODEX.Core.TextType.Char;
            this.cVersion.Width = 80;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle17;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.TextType = VELRODEX.Core.TextType.Char;
            this.cOriginName.Width = 56;
            // 
            // cSinglePrice
            // 
            this.cSinglePrice.AllowNull = true;
            this.cSinglePrice.DataPropertyName = "SinglePrice";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cSinglePrice.DefaultCellStyle = dataGridViewCellStyle18;
            this.cSinglePrice.HeaderText = "单价";
            this.cSinglePrice.InitTag = null;
            this.cSinglePrice.InitValue = null;
            this.cSinglePrice.IsSystemColumn = false;
            this.cSinglePrice.MaxInputLength = 255;
            this.cSinglePrice.Name = "cSinglePrice";
            this.cSinglePrice.ReadOnly = true;
            this.cSinglePrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSinglePrice.TextType = VELRODEX.Core.TextType.Currency;
            this.cSinglePrice.Width = 80;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = true;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle19;
            this.cQuantity.HeaderText = "进货数";
            this.cQuantity.InitTag = null;
            this.cQuantity.InitValue = null;
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.ReadOnly = true;
            this.cQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.Currency;
            this.cQuantity.Width = 60;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle20;
            this.cActDate.HeaderText = "进货日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cPlanArriveDate
            // 
            this.cPlanArriveDate.AllowNull = true;
            this.cPlanArriveDate.DataPropertyName = "PlanArriveDate";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Format = "d";
            this.cPlanArriveDate.DefaultCellStyle = dataGridViewCellStyle21;
            this.cPlanArriveDate.HeaderText = "预计到货日";
            this.cPlanArriveDate.InitTag = null;
            this.cPlanArriveDate.InitValue = null;
            this.cPlanArriveDate.IsSystemColumn = false;
            this.cPlanArriveDate.MaxInputLength = 255;
            this.cPlanArriveDate.Name = "cPlanArriveDate";
            this.cPlanArriveDate.ReadOnly = true;
            this.cPlanArriveDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cInStockQuantity
            // 
            this.cInStockQuantity.AllowNull = true;
            this.cInStockQuantity.DataPropertyName = "InStockQuantity";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            this.cInStockQuantity.DefaultCellStyle = dataGridViewCellStyle22;
            this.cInStockQuantity.HeaderText = "入库数";
            this.cInStockQuantity.InitTag = null;
            this.cInStockQuantity.InitValue = null;
            this.cInStockQuantity.IsSystemColumn = false;
            this.cInStockQuantity.MaxInputLength = 255;
            this.cInStockQuantity.Name = "cInStockQuantity";
            this.cInStockQuantity.ReadOnly = true;
            this.cInStockQuantity.TextType = VELRODEX.Core.TextType.Integer;
            this.cInStockQuantity.Width = 80;
            // 
            // cPurchaseGoodsTypeName
            // 
            this.cPurchaseGoodsTypeName.AllowNull = true;
            this.cPurchaseGoodsTypeName.DataPropertyName = "PurchaseGoodsTypeText";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            this.cPurchaseGoodsTypeName.DefaultCellStyle = dataGridViewCellStyle23;
            this.cPurchaseGoodsTypeName.HeaderText = "进货物品类型";
            this.cPurchaseGoodsTypeName.InitTag = null;
            this.cPurchaseGoodsTypeName.InitValue = null;
            this.cPurchaseGoodsTypeName.IsSystemColumn = false;
            this.cPurchaseGoodsTypeName.MaxInputLength = 255;
            this.cPurchaseGoodsTypeName.Name = "cPurchaseGoodsTypeName";
            this.cPurchaseGoodsTypeName.ReadOnly = true;
            this.cPurchaseGoodsTypeName.TextType = VELRODEX.Core.TextType.Char;
            this.cPurchaseGoodsTypeName.Width = 120;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle24;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = VELRODEX.Core.TextType.Char;
            this.cUnitName.Width = 60;
            // 
            // cOrderID
            // 
            this.cOrderID.AllowNull = true;
            this.cOrderID.DataPropertyName = "OrderID";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            this.cOrderID.DefaultCellStyle = dataGridViewCellStyle25;
            this.cOrderID.HeaderText = "PurchaseOrderID";
            this.cOrderID.InitTag = null;
            this.cOrderID.InitValue = null;
            this.cOrderID.IsSystemColumn = false;
            this.cOrderID.MaxInputLength = 255;
            this.cOrderID.Name = "cOrderID";
            this.cOrderID.ReadOnly = true;
            this.cOrderID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cOrderID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOrderID.TextType = VELRODEX.Core.TextType.Char;
            this.cOrderID.Visible = false;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle26;
            this.cID.HeaderText = "cID";
            this.cID.InitTag = null;
            this.cID.InitValue = null;
            this.cID.IsSystemColumn = false;
            this.cID.MaxInputLength = 255;
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cID.TextType = VELRODEX.Core.TextType.Char;
            this.cID.Visible = false;
            // 
            // cProviderID
            // 
            this.cProviderID.AllowNull = true;
            this.cProviderID.DataPropertyName = "ProviderID";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            this.cProviderID.DefaultCellStyle = dataGridViewCellStyle27;
            this.cProviderID.HeaderText = "cProviderID";
            this.cProviderID.InitTag = null;
            this.cProviderID.InitValue = null;
            this.cProviderID.IsSystemColumn = false;
            this.cProviderID.MaxInputLength = 255;
            this.cProviderID.Name = "cProviderID";
            this.cProviderID.ReadOnly = true;
            this.cProviderID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cProviderID.TextType = VELRODEX.Core.TextType.Char;
            this.cProviderID.Visible = false;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle28;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsID.TextType = VELRODEX.Core.TextType.Char;
            this.cGoodsID.Visible = false;
            // 
            // tProvider
            // 
            this.tProvider.AllowNull = true;
            this.tProvider.Location = new System.Drawing.Point(319, 11);
            this.tProvider.Name = "tProvider";
            this.tProvider.ReadOnly = false;
            this.tProvider.Size = new System.Drawing.Size(208, 20);
            this.tProvider.TabIndex = 7;
            this.tProvider.Value = -100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "进货单号：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(260, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 6;
            this.label14.Text = "供应商：";
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.Char;
            this.tNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.Location = new System.Drawing.Point(89, 11);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(130, 21);
            this.tNo.TabIndex = 5;
            // 
            // cbPurchaseGoodsType
            // 
            this.cbPurchaseGoodsType.AllowNull = true;
            this.cbPurchaseGoodsType.BackColor = System.Drawing.Color.White;
            this.cbPurchaseGoodsType.DisplayMember = "Name";
            this.cbPurchaseGoodsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurchaseGoodsType.FormattingEnabled = true;
            this.cbPurchaseGoodsType.Location = new System.Drawing.Point(657, 12);
            this.cbPurchaseGoodsType.Name = "cbPurchaseGoodsType";
            this.cbPurchaseGoodsType.ReadOnly = false;
            this.cbPurchaseGoodsType.Size = new System.Drawing.Size(174, 20);
            this.cbPurchaseGoodsType.TabIndex = 15;
            this.cbPurchaseGoodsType.ValueMember = "ID";
            // 
            // labPurchaseGoodsType
            // 
            this.labPurchaseGoodsType.AutoSize = true;
            this.labPurchaseGoodsType.Location = new System.Drawing.Point(562, 16);
            this.labPurchaseGoodsType.Name = "labPurchaseGoodsType";
            this.labPurchaseGoodsType.Size = new System.Drawing.Size(89, 12);
            this.labPurchaseGoodsType.TabIndex = 14;
            this.labPurchaseGoodsType.Text = "进货物品类型：";
            // 
            // InRoadWarningList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 576);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "InRoadWarningList";
            this.Text = "到货延期提醒";
            this.Load += new System.EventHandler(this.InRoadWarningList_Load);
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
            this.panelQuery.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
