namespace DRADELIN.InOutStock
{
    partial class OperateRequstReturnInStockList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.qOperateRequstReturnInStock = new DRADELIN.QueryLib.UI.QOperateRequstReturnInStock();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cStockName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRequstReturnNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cReturnPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cReturnDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRequstNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cRequstPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUsePsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRequstID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRequstReturnID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.panel1.Size = new System.Drawing.Size(1052, 45);
            this.panel1.TabIndex = 1;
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
            this.toptoolStrip.Size = new System.Drawing.Size(1052, 45);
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
            this.panel2.Size = new System.Drawing.Size(1052, 531);
            this.panel2.TabIndex = 2;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 133);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1052, 398);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1052, 366);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cStockName,
            this.cActPsnName,
            this.cActDate,
            this.cRequstReturnNo,
            this.cReturnPsnName,
            this.cReturnDate,
            this.cRequstNo,
            this.cRequstPsnName,
            this.cUsePsnName,
            this.cUpdateUserName,
            this.cAddDate,
            this.cID,
            this.cRequstID,
            this.cRequstReturnID});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1052, 366);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 366);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1052, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1052, 32);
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
            this.panelTop.Size = new System.Drawing.Size(1052, 92);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.qOperateRequstReturnInStock);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(938, 90);
            this.panelQuery.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(938, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 90);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 49);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(19, 19);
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
            this.closeQueryPanel1.Size = new System.Drawing.Size(1052, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1052, 30);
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
            this.labtitle.Text = "归还入库单列表";
            // 
            // qOperateRequstReturnInStock
            // 
            this.qOperateRequstReturnInStock.Location = new System.Drawing.Point(15, 5);
            this.qOperateRequstReturnInStock.Name = "qOperateRequstReturnInStock";
            this.qOperateRequstReturnInStock.Size = new System.Drawing.Size(900, 85);
            this.qOperateRequstReturnInStock.TabIndex = 0;
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle1;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "入库单号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cNo.TextType = VELRODEX.Core.TextType.Text;
            // 
            // cStockName
            // 
            this.cStockName.AllowNull = true;
            this.cStockName.DataPropertyName = "StockName";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.cStockName.DefaultCellStyle = dataGridViewCellStyle2;
            this.cStockName.HeaderText = "仓库";
            this.cStockName.InitTag = null;
            this.cStockName.InitValue = null;
            this.cStockName.IsSystemColumn = false;
            this.cStockName.MaxInputLength = 255;
            this.cStockName.Name = "cStockName";
            this.cStockName.ReadOnly = true;
            this.cStockName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cStockName.TextType = VELRODEX.Core.TextType.Text;
            this.cStockName.Width = 200;
            // 
            // cActPsnName
            // 
            this.cActPsnName.AllowNull = true;
            this.cActPsnName.DataPropertyName = "ActPsnName";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle3;
            this.cActPsnName.HeaderText = "入库人";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.Text;
            this.cActPsnName.Width = 140;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Format = "d";
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.cActDate.HeaderText = "入库日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cRequstReturnNo
            // 
            this.cRequstReturnNo.DataPropertyName = "RequstReturnNo";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cRequstReturnNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.cRequstReturnNo.HeaderText = "归还单号";
            this.cRequstReturnNo.InitTag = "-100";
            this.cRequstReturnNo.InitValue = "";
            this.cRequstReturnNo.IsSystemColumn = false;
            this.cRequstReturnNo.Name = "cRequstReturnNo";
            this.cRequstReturnNo.ReadOnly = true;
            this.cRequstReturnNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cRequstReturnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cRequstReturnNo.TextType = VELRODEX.Core.TextType.Text;
            // 
            // cReturnPsnName
            // 
            this.cReturnPsnName.AllowNull = true;
            this.cReturnPsnName.DataPropertyName = "RequstReturnPsnName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cReturnPsnName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cReturnPsnName.HeaderText = "归还人";
            this.cReturnPsnName.InitTag = null;
            this.cReturnPsnName.InitValue = null;
            this.cReturnPsnName.IsSystemColumn = false;
            this.cReturnPsnName.MaxInputLength = 255;
            this.cReturnPsnName.Name = "cReturnPsnName";
            this.cReturnPsnName.ReadOnly = true;
            this.cReturnPsnName.TextType = VELRODEX.Core.TextType.Text;
            this.cReturnPsnName.Width = 140;
            // 
            // cReturnDate
            // 
            this.cReturnDate.AllowNull = true;
            this.cReturnDate.DataPropertyName = "RequstReturnDate";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "d";
            this.cReturnDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.cReturnDate.HeaderText = "归还日期";
            this.cReturnDate.InitTag = null;
            this.cReturnDate.InitValue = null;
            this.cReturnDate.IsSystemColumn = false;
            this.cReturnDate.MaxInputLength = 255;
            this.cReturnDate.Name = "cReturnDate";
            this.cReturnDate.ReadOnly = true;
            this.cReturnDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cRequstNo
            // 
            this.cRequstNo.DataPropertyName = "RequstNo";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cRequstNo.DefaultCellStyle = dataGridViewCellStyle8;
            this.cRequstNo.HeaderText = "领用单号";
            this.cRequstNo.InitTag = "-100";
            this.cRequstNo.InitValue = "";
            this.cRequstNo.IsSystemColumn = false;
            this.cRequstNo.Name = "cRequstNo";
            this.cRequstNo.ReadOnly = true;
            this.cRequstNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cRequstNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cRequstNo.TextType = VELRODEX.Core.TextType.Text;
            // 
            // cRequstPsnName
            // 
            this.cRequstPsnName.AllowNull = true;
            this.cRequstPsnName.DataPropertyName = "RequstPsnName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cRequstPsnName.DefaultCellStyle = dataGridViewCellStyle9;
            this.cRequstPsnName.HeaderText = "领用人";
            this.cRequstPsnName.InitTag = null;
            this.cRequstPsnName.InitValue = null;
            this.cRequstPsnName.IsSystemColumn = false;
            this.cRequstPsnName.MaxInputLength = 255;
            this.cRequstPsnName.Name = "cRequstPsnName";
            this.cRequstPsnName.ReadOnly = true;
            this.cRequstPsnName.TextType = VELRODEX.Core.TextType.Text;
            this.cRequstPsnName.Width = 140;
            // 
            // cUsePsnName
            // 
            this.cUsePsnName.AllowNull = true;
            this.cUsePsnName.DataPropertyName = "UsePsnName";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cUsePsnName.DefaultCellStyle = dataGridViewCellStyle10;
            this.cUsePsnName.HeaderText = "使用人";
            this.cUsePsnName.InitTag = null;
            this.cUsePsnName.InitValue = null;
            this.cUsePsnName.IsSystemColumn = false;
            this.cUsePsnName.MaxInputLength = 255;
            this.cUsePsnName.Name = "cUsePsnName";
            this.cUsePsnName.ReadOnly = true;
            this.cUsePsnName.TextType = VELRODEX.Core.TextType.Text;
            this.cUsePsnName.Width = 140;
            // 
            // cUpdateUserName
            // 
            this.cUpdateUserName.AllowNull = true;
            this.cUpdateUserName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle11;
            this.cUpdateUserName.HeaderText = "添加人";
            this.cUpdateUserName.InitTag = null;
            this.cUpdateUserName.InitValue = null;
            this.cUpdateUserName.IsSystemColumn = false;
            this.cUpdateUserName.MaxInputLength = 255;
            this.cUpdateUserName.Name = "cUpdateUserName";
            this.cUpdateUserName.ReadOnly = true;
            this.cUpdateUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUpdateUserName.TextType = VELRODEX.Core.TextType.Text;
            // 
            // cAddDate
            // 
            this.cAddDate.AllowNull = true;
            this.cAddDate.DataPropertyName = "AddTime";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "d";
            this.cAddDate.DefaultCellStyle = dataGridViewCellStyle12;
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
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle13;
            this.cID.HeaderText = "ID";
            this.cID.InitTag = null;
            this.cID.InitValue = null;
            this.cID.IsSystemColumn = false;
            this.cID.MaxInputLength = 255;
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.TextType = VELRODEX.Core.TextType.Text;
            this.cID.Visible = false;
            // 
            // cRequstID
            // 
            this.cRequstID.AllowNull = true;
            this.cRequstID.DataPropertyName = "RequstID";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cRequstID.DefaultCellStyle = dataGridViewCellStyle14;
            this.cRequstID.HeaderText = "cRequstID";
            this.cRequstID.InitTag = null;
            this.cRequstID.InitValue = null;
            this.cRequstID.IsSystemColumn = false;
            this.cRequstID.MaxInputLength = 255;
            this.cRequstID.Name = "cRequstID";
            this.cRequstID.ReadOnly = true;
            this.cRequstID.TextType = VELRODEX.Core.TextType.Text;
            this.cRequstID.Visible = false;
            // 
            // cRequstReturnID
            // 
            this.cRequstReturnID.AllowNull = true;
            this.cRequstReturnID.DataPropertyName = "RequstReturnID";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cRequstReturnID.DefaultCellStyle = dataGridViewCellStyle18;
            this.cRequstReturnID.HeaderText = "cRequstReturnID";
            this.cRequstReturnID.InitTag = null;
            this.cRequstReturnID.InitValue = null;
            this.cRequstReturnID.IsSystemColumn = false;
            this.cRequstReturnID.MaxInputLength = 255;
            this.cRequstReturnID.Name = "cRequstReturnID";
            this.cRequstReturnID.ReadOnly = true;
            this.cRequstReturnID.TextType = VELRODEX.Core.TextType.Text;
            this.cRequstReturnID.Visible = false;
            // 
            // OperateRequstReturnInStockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 576);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "OperateRequstReturnInStockList";
            this.Text = "归还入库单列表";
            this.Load += new System.EventHandler(this.OperateRequstReturnInList_Load);
            this.panel1.ResumeLayout(false);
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

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripForList toptoolStrip;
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
        private DRADELIN.QueryLib.UI.QOperateRequstReturnInStock qOperateRequstReturnInStock;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cStockName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cRequstReturnNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cReturnPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cReturnDate;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cRequstNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRequstPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUsePsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRequstID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRequstReturnID;
    }
}
