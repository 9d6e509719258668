namespace DRADELIN.Goods
{
    partial class BarCodePrintConfig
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

        #region Windows 窗体设计器生成的代码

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.butRefresh = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tsMoveIndex = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripMoveIndex(this.components);
            this.panel9 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.chkCheck = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn();
            this.cIsValueOnly = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn();
            this.cIsRN = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn();
            this.cText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cValue = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cFieldName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1023, 48);
            this.panel1.TabIndex = 0;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butOk,
            this.toolStripSeparator4,
            this.butRefresh,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1023, 48);
            this.toptoolStrip.TabIndex = 6;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(51, 45);
            this.butOk.Text = "保   存";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOk.ToolTipText = "确定【F10】";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 48);
            // 
            // butRefresh
            // 
            this.butRefresh.HotKey = System.Windows.Forms.Keys.None;
            this.butRefresh.Image = global::DRADELIN.Properties.Resources.refresh;
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butRefresh.Size = new System.Drawing.Size(57, 45);
            this.butRefresh.Text = "刷新示例";
            this.butRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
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
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1023, 48);
            this.panel2.TabIndex = 7;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.tRemark);
            this.panel6.Controls.Add(this.groupBox2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 48);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1023, 377);
            this.panel6.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(644, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 78;
            this.label13.Text = "示例：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = false;
            this.tRemark.DataType = VELRODEX.Core.TextType.Other;
            this.tRemark.Enabled = false;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(646, 56);
            this.tRemark.MaxLength = 500;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tRemark.Size = new System.Drawing.Size(320, 293);
            this.tRemark.TabIndex = 77;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel7);
            this.groupBox2.Location = new System.Drawing.Point(44, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(568, 329);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "勾选以下物品属性做为条码备注信息";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Location = new System.Drawing.Point(24, 36);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(523, 269);
            this.panel7.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.tsMoveIndex);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(475, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(48, 269);
            this.panel8.TabIndex = 1;
            // 
            // tsMoveIndex
            // 
            this.tsMoveIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsMoveIndex.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsMoveIndex.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMoveIndex.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsMoveIndex.Location = new System.Drawing.Point(0, 0);
            this.tsMoveIndex.Name = "tsMoveIndex";
            this.tsMoveIndex.Size = new System.Drawing.Size(48, 269);
            this.tsMoveIndex.TabIndex = 1;
            this.tsMoveIndex.Text = "调整默认排序";
            this.tsMoveIndex.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.dgvList);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(475, 269);
            this.panel9.TabIndex = 0;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeColumns = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.CanExportExcel = false;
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
            this.chkCheck,
            this.cIsValueOnly,
            this.cIsRN,
            this.cText,
            this.cValue,
            this.cFieldName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(475, 269);
            this.dgvList.TabIndex = 1;
            this.dgvList.UniqueColumn = null;
            // 
            // chkCheck
            // 
            this.chkCheck.Frozen = true;
            this.chkCheck.HeaderText = "打印";
            this.chkCheck.IsSystemColumn = true;
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkCheck.Width = 36;
            // 
            // cIsValueOnly
            // 
            this.cIsValueOnly.Frozen = true;
            this.cIsValueOnly.HeaderText = "只打印值";
            this.cIsValueOnly.IsSystemColumn = true;
            this.cIsValueOnly.Name = "cIsValueOnly";
            this.cIsValueOnly.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cIsValueOnly.Width = 70;
            // 
            // cIsRN
            // 
            this.cIsRN.Frozen = true;
            this.cIsRN.HeaderText = "打印完后换行";
            this.cIsRN.IsSystemColumn = true;
            this.cIsRN.Name = "cIsRN";
            this.cIsRN.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cIsRN.Width = 90;
            // 
            // cText
            // 
            this.cText.AllowNull = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cText.DefaultCellStyle = dataGridViewCellStyle4;
            this.cText.Frozen = true;
            this.cText.HeaderText = "属性名称";
            this.cText.InitTag = null;
            this.cText.InitValue = null;
            this.cText.IsAmountValue = false;
            this.cText.IsSystemColumn = false;
            this.cText.MaxInputLength = 255;
            this.cText.Name = "cText";
            this.cText.TextType = VELRODEX.Core.TextType.Other;
            this.cText.Width = 90;
            // 
            // cValue
            // 
            this.cValue.AllowNull = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cValue.DefaultCellStyle = dataGridViewCellStyle5;
            this.cValue.HeaderText = "属性值";
            this.cValue.InitTag = null;
            this.cValue.InitValue = null;
            this.cValue.IsAmountValue = false;
            this.cValue.IsSystemColumn = false;
            this.cValue.MaxInputLength = 255;
            this.cValue.Name = "cValue";
            this.cValue.TextType = VELRODEX.Core.TextType.Other;
            this.cValue.Width = 180;
            // 
            // cFieldName
            // 
            this.cFieldName.AllowNull = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cFieldName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cFieldName.HeaderText = "字段名";
            this.cFieldName.InitTag = null;
            this.cFieldName.InitValue = null;
            this.cFieldName.IsAmountValue = false;
            this.cFieldName.IsSystemColumn = false;
            this.cFieldName.MaxInputLength = 255;
            this.cFieldName.Name = "cFieldName";
            this.cFieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFieldName.TextType = VELRODEX.Core.TextType.Other;
            this.cFieldName.Visible = false;
            // 
            // BarCodePrintConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 425);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel1);
            this.Name = "BarCodePrintConfig";
            this.Text = "物品条码备注信息通用设置";
            this.Load += new System.EventHandler(this.BarCodePrintConfig_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn chkCheck;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn cIsValueOnly;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn cIsRN;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cValue;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cFieldName;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label label13;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripMoveIndex tsMoveIndex;
    }
}
