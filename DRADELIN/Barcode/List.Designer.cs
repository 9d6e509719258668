using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ToolStripEx;

namespace DRADELIN.Barcode
{
    partial class List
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

        #region 窗体设计器生成的代码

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butNew = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.RefreshToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butDetail = new VELRODEX.Core.ControlLib.ToolStripEx.DetailToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.panelList = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.cName = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cImageWidth = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cImageHeight = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBarcodeWidth = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBarcodeHeight = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cTopMargin = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cLeftMargin = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdteDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.pantitle.SuspendLayout();
            this.panelList.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 48);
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
            this.butNew,
            this.toolStripSeparator1,
            this.butRefresh,
            this.toolStripSeparator2,
            this.butDetail,
            this.toolStripSeparator9,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1012, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butNew
            // 
            this.butNew.HotKey = System.Windows.Forms.Keys.None;
            this.butNew.Image = global::DRADELIN.Properties.Resources.app_48;
            this.butNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butNew.Name = "butNew";
            this.butNew.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butNew.Size = new System.Drawing.Size(45, 45);
            this.butNew.Text = "新  增";
            this.butNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butNew.Click += new System.EventHandler(this.butNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butRefresh
            // 
            this.butRefresh.AutoSize = false;
            this.butRefresh.HotKey = System.Windows.Forms.Keys.F5;
            this.butRefresh.Image = global::DRADELIN.Properties.Resources.refresh;
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butRefresh.Size = new System.Drawing.Size(45, 45);
            this.butRefresh.Text = "刷  新";
            this.butRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butRefresh.ToolTipText = "刷新列表【F5】";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // butDetail
            // 
            this.butDetail.AutoSize = false;
            this.butDetail.HotKey = System.Windows.Forms.Keys.F6;
            this.butDetail.Image = global::DRADELIN.Properties.Resources.deail;
            this.butDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDetail.Name = "butDetail";
            this.butDetail.Size = new System.Drawing.Size(45, 45);
            this.butDetail.Text = "明  细";
            this.butDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDetail.ToolTipText = "查看明细【F6】";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.AutoSize = false;
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 48);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1012, 29);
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
            this.labtitle.Text = "条码模板列表";
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.panelContainer);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelList.Location = new System.Drawing.Point(0, 77);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(1012, 460);
            this.panelList.TabIndex = 8;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 0);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1012, 460);
            this.panelContainer.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1012, 460);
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
            this.cName,
            this.cImageWidth,
            this.cImageHeight,
            this.cBarcodeWidth,
            this.cBarcodeHeight,
            this.cTopMargin,
            this.cLeftMargin,
            this.cAddPsnName,
            this.cUpdteDate,
            this.cId});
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
            this.dgvList.Size = new System.Drawing.Size(1012, 460);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // cName
            // 
            this.cName.DataPropertyName = "SaveDefName";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cName.DefaultCellStyle = dataGridViewCellStyle4;
            this.cName.Frozen = true;
            this.cName.HeaderText = "名称";
            this.cName.InitTag = "-100";
            this.cName.InitValue = "";
            this.cName.IsAmountValue = false;
            this.cName.IsSystemColumn = false;
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cName.TextType = VELRODEX.Core.TextType.String;
            this.cName.Width = 200;
            // 
            // cImageWidth
            // 
            this.cImageWidth.AllowNull = true;
            this.cImageWidth.DataPropertyName = "ImageWidth";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cImageWidth.DefaultCellStyle = dataGridViewCellStyle5;
            this.cImageWidth.HeaderText = "布局宽";
            this.cImageWidth.InitTag = null;
            this.cImageWidth.InitValue = null;
            this.cImageWidth.IsAmountValue = false;
            this.cImageWidth.IsSystemColumn = false;
            this.cImageWidth.MaxInputLength = 255;
            this.cImageWidth.Name = "cImageWidth";
            this.cImageWidth.ReadOnly = true;
            this.cImageWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cImageWidth.TextType = VELRODEX.Core.TextType.Int;
            // 
            // cImageHeight
            // 
            this.cImageHeight.AllowNull = true;
            this.cImageHeight.DataPropertyName = "ImageHeight";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cImageHeight.DefaultCellStyle = dataGridViewCellStyle6;
            this.cImageHeight.HeaderText = "布局高";
            this.cImageHeight.InitTag = null;
            this.cImageHeight.InitValue = null;
            this.cImageHeight.IsAmountValue = false;
            this.cImageHeight.IsSystemColumn = false;
            this.cImageHeight.MaxInputLength = 255;
            this.cImageHeight.Name = "cImageHeight";
            this.cImageHeight.ReadOnly = true;
            this.cImageHeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cImageHeight.TextType = VELRODEX.Core.TextType.Int;
            // 
            // cBarcodeWidth
            // 
            this.cBarcodeWidth.AllowNull = true;
            this.cBarcodeWidth.DataPropertyName = "BarcodeWidth";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cBarcodeWidth.DefaultCellStyle = dataGridViewCellStyle7;
            this.cBarcodeWidth.HeaderText = "条码宽";
            this.cBarcodeWidth.InitTag = null;
            this.cBarcodeWidth.InitValue = null;
            this.cBarcodeWidth.IsAmountValue = false;
            this.cBarcodeWidth.IsSystemColumn = false;
            this.cBarcodeWidth.MaxInputLength = 255;
            this.cBarcodeWidth.Name = "cBarcodeWidth";
            this.cBarcodeWidth.ReadOnly = true;
            this.cBarcodeWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcodeWidth.TextType = VELRODEX.Core.TextType.Int;
            // 
            // cBarcodeHeight
            // 
            this.cBarcodeHeight.AllowNull = true;
            this.cBarcodeHeight.DataPropertyName = "BarcodeHeight";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cBarcodeHeight.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBarcodeHeight.HeaderText = "条码高";
            this.cBarcodeHeight.InitTag = null;
            this.cBarcodeHeight.InitValue = null;
            this.cBarcodeHeight.IsAmountValue = false;
            this.cBarcodeHeight.IsSystemColumn = false;
            this.cBarcodeHeight.MaxInputLength = 255;
            this.cBarcodeHeight.Name = "cBarcodeHeight";
            this.cBarcodeHeight.ReadOnly = true;
            this.cBarcodeHeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcodeHeight.TextType = VELRODEX.Core.TextType.Int;
            // 
            // cTopMargin
            // 
            this.cTopMargin.AllowNull = true;
            this.cTopMargin.DataPropertyName = "TopMargin";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cTopMargin.DefaultCellStyle = dataGridViewCellStyle9;
            this.cTopMargin.HeaderText = "上(下)边距";
            this.cTopMargin.InitTag = null;
            this.cTopMargin.InitValue = null;
            this.cTopMargin.IsAmountValue = false;
            this.cTopMargin.IsSystemColumn = false;
            this.cTopMargin.MaxInputLength = 255;
            this.cTopMargin.Name = "cTopMargin";
            this.cTopMargin.ReadOnly = true;
            this.cTopMargin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTopMargin.TextType = VELRODEX.Core.TextType.Float;
            // 
            // cLeftMargin
            // 
            this.cLeftMargin.AllowNull = true;
            this.cLeftMargin.DataPropertyName = "LeftMargin";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cLeftMargin.DefaultCellStyle = dataGridViewCellStyle10;
            this.cLeftMargin.HeaderText = "左(右)边距";
            this.cLeftMargin.InitTag = null;
            this.cLeftMargin.InitValue = null;
            this.cLeftMargin.IsAmountValue = false;
            this.cLeftMargin.IsSystemColumn = false;
            this.cLeftMargin.MaxInputLength = 255;
            this.cLeftMargin.Name = "cLeftMargin";
            this.cLeftMargin.ReadOnly = true;
            this.cLeftMargin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLeftMargin.TextType = VELRODEX.Core.TextType.Float;
            // 
            // cAddPsnName
            // 
            this.cAddPsnName.AllowNull = true;
            this.cAddPsnName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cAddPsnName.DefaultCellStyle = dataGridViewCellStyle11;
            this.cAddPsnName.HeaderText = "添加人";
            this.cAddPsnName.InitTag = null;
            this.cAddPsnName.InitValue = null;
            this.cAddPsnName.IsAmountValue = false;
            this.cAddPsnName.IsSystemColumn = false;
            this.cAddPsnName.MaxInputLength = 255;
            this.cAddPsnName.Name = "cAddPsnName";
            this.cAddPsnName.ReadOnly = true;
            this.cAddPsnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddPsnName.TextType = VELRODEX.Core.TextType.String;
            this.cAddPsnName.Width = 120;
            // 
            // cUpdteDate
            // 
            this.cUpdteDate.AllowNull = true;
            this.cUpdteDate.DataPropertyName = "UpdateTime";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "d";
            this.cUpdteDate.DefaultCellStyle = dataGridViewCellStyle12;
            this.cUpdteDate.HeaderText = "添加日期";
            this.cUpdteDate.InitTag = null;
            this.cUpdteDate.InitValue = null;
            this.cUpdteDate.IsAmountValue = false;
            this.cUpdteDate.IsSystemColumn = false;
            this.cUpdteDate.MaxInputLength = 255;
            this.cUpdteDate.Name = "cUpdteDate";
            this.cUpdteDate.ReadOnly = true;
            this.cUpdteDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle13;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsAmountValue = false;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.TextType = VELRODEX.Core.TextType.String;
            this.cId.Visible = false;
            // 
            // List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 537);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.pantitle);
            this.Controls.Add(this.panel1);
            this.Name = "List";
            this.Text = "条码模板列表";
            this.Load += new System.EventHandler(this.List_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.panelList.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ToolScriptOperation toptoolStrip;
        private XLToolStripButton butNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private RefreshToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DetailToolStripButton butDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private ExitToolStripButton butExit;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private BossLinkColumn cName;
        private BaseDataGridViewTextColumn cImageWidth;
        private BaseDataGridViewTextColumn cImageHeight;
        private BaseDataGridViewTextColumn cBarcodeWidth;
        private BaseDataGridViewTextColumn cBarcodeHeight;
        private BaseDataGridViewTextColumn cTopMargin;
        private BaseDataGridViewTextColumn cLeftMargin;
        private BaseDataGridViewTextColumn cAddPsnName;
        private BaseDataGridViewTextColumn cUpdteDate;
        private BaseDataGridViewTextColumn cId;
    }
}
