namespace DRADELIN.SystemSet
{
    partial class HotKeySetting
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle nameCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle keyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle idCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.chkDelGoods = new System.Windows.Forms.CheckBox();
            this.chkDelProviders = new System.Windows.Forms.CheckBox();
            this.chkDelMembers = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCommSet = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.butChangePath = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.labDBPath = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabHotKeys = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.cColPayTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActPrice = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel3.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabCommSet.SuspendLayout();
            this.tabHotKeys.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toptoolStrip);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(393, 48);
            this.panel3.TabIndex = 3;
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
            this.toolStripSeparator1,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(393, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.Image = DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.Image = DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // chkDelGoods
            // 
            this.chkDelGoods.AutoSize = true;
            this.chkDelGoods.Location = new System.Drawing.Point(46, 62);
            this.chkDelGoods.Name = "chkDelGoods";
            this.chkDelGoods.Size = new System.Drawing.Size(144, 16);
            this.chkDelGoods.TabIndex = 3;
            this.chkDelGoods.Text = "有更新时自动为我安装";
            this.chkDelGoods.UseVisualStyleBackColor = true;
            // 
            // chkDelProviders
            // 
            this.chkDelProviders.AutoSize = true;
            this.chkDelProviders.Location = new System.Drawing.Point(46, 40);
            this.chkDelProviders.Name = "chkDelProviders";
            this.chkDelProviders.Size = new System.Drawing.Size(252, 16);
            this.chkDelProviders.TabIndex = 2;
            this.chkDelProviders.Text = "点击关闭按钮隐藏到任务区域，不退出程序";
            this.chkDelProviders.UseVisualStyleBackColor = true;
            // 
            // chkDelMembers
            // 
            this.chkDelMembers.AutoSize = true;
            this.chkDelMembers.Location = new System.Drawing.Point(46, 18);
            this.chkDelMembers.Name = "chkDelMembers";
            this.chkDelMembers.Size = new System.Drawing.Size(204, 16);
            this.chkDelMembers.TabIndex = 1;
            this.chkDelMembers.Text = "开机时自动运行恒远店铺管理系统";
            this.chkDelMembers.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabCommSet);
            this.tabControl1.Controls.Add(this.tabHotKeys);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 48);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(393, 323);
            this.tabControl1.TabIndex = 4;
            // 
            // tabCommSet
            // 
            this.tabCommSet.Controls.Add(this.button1);
            this.tabCommSet.Controls.Add(this.butChangePath);
            this.tabCommSet.Controls.Add(this.label3);
            this.tabCommSet.Controls.Add(this.labDBPath);
            this.tabCommSet.Controls.Add(this.label2);
            this.tabCommSet.Controls.Add(this.label1);
            this.tabCommSet.Controls.Add(this.chkDelGoods);
            this.tabCommSet.Controls.Add(this.chkDelMembers);
            this.tabCommSet.Controls.Add(this.chkDelProviders);
            this.tabCommSet.Location = new System.Drawing.Point(4, 22);
            this.tabCommSet.Name = "tabCommSet";
            this.tabCommSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommSet.Size = new System.Drawing.Size(385, 297);
            this.tabCommSet.TabIndex = 0;
            this.tabCommSet.Text = "常规设置";
            this.tabCommSet.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(78, 260);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "选  择";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // butChangePath
            // 
            this.butChangePath.Location = new System.Drawing.Point(80, 159);
            this.butChangePath.Name = "butChangePath";
            this.butChangePath.Size = new System.Drawing.Size(73, 23);
            this.butChangePath.TabIndex = 7;
            this.butChangePath.Text = "选  择";
            this.butChangePath.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(76, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(278, 44);
            this.label3.TabIndex = 6;
            this.label3.Text = "路径";
            // 
            // labDBPath
            // 
            this.labDBPath.Location = new System.Drawing.Point(76, 110);
            this.labDBPath.Name = "labDBPath";
            this.labDBPath.Size = new System.Drawing.Size(278, 44);
            this.labDBPath.TabIndex = 5;
            this.labDBPath.Text = "路径";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 194);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "上传的员工图片存放文件夹：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "上传的物品图片存放文件夹：";
            // 
            // tabHotKeys
            // 
            this.tabHotKeys.Controls.Add(this.panel1);
            this.tabHotKeys.Location = new System.Drawing.Point(4, 22);
            this.tabHotKeys.Name = "tabHotKeys";
            this.tabHotKeys.Size = new System.Drawing.Size(385, 297);
            this.tabHotKeys.TabIndex = 2;
            this.tabHotKeys.Text = "快捷键";
            this.tabHotKeys.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvList);
            this.panel1.Location = new System.Drawing.Point(8, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(369, 280);
            this.panel1.TabIndex = 12;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.CanExportExcel = false;
            this.dgvList.ChageEnterToTab = true;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cColPayTypeName,
            this.cActPrice,
            this.cId});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = defaultCellStyle;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            rowsCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(369, 280);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // cColPayTypeName
            // 
            this.cColPayTypeName.AllowNull = true;
            this.cColPayTypeName.DataPropertyName = "ColPayTypeName";
            nameCellStyle.BackColor = System.Drawing.Color.White;
            this.cColPayTypeName.DefaultCellStyle = nameCellStyle;
            this.cColPayTypeName.FillWeight = 80F;
            this.cColPayTypeName.HeaderText = "功能说明";
            this.cColPayTypeName.InitTag = null;
            this.cColPayTypeName.InitValue = null;
            this.cColPayTypeName.IsSystemColumn = false;
            this.cColPayTypeName.MaxInputLength = 255;
            this.cColPayTypeName.Name = "cColPayTypeName";
            this.cColPayTypeName.ReadOnly = true;
            this.cColPayTypeName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cColPayTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColPayTypeName.TextType = VELRODEX.Core.TextType.String;
            this.cColPayTypeName.Width = 200;
            // 
            // cActPrice
            // 
            this.cActPrice.AllowNull = false;
            this.cActPrice.DataPropertyName = "ActPrice";
            keyCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            keyCellStyle.ForeColor = System.Drawing.Color.Black;
            this.cActPrice.DefaultCellStyle = keyCellStyle;
            this.cActPrice.HeaderText = "热键";
            this.cActPrice.InitTag = "-100";
            this.cActPrice.InitValue = "";
            this.cActPrice.IsSystemColumn = false;
            this.cActPrice.MaxInputLength = 255;
            this.cActPrice.Name = "cActPrice";
            this.cActPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cActPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cActPrice.TextType = VELRODEX.Core.TextType.String;
            this.cActPrice.Width = 120;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            idCellStyle.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = idCellStyle;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = VELRODEX.Core.TextType.Int;
            this.cId.Visible = false;
            // 
            // HotKeySetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 371);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "HotKeySetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置中心";
            this.Load += new System.EventHandler(this.HotKeySetting_Load);
            this.panel3.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabCommSet.ResumeLayout(false);
            this.tabCommSet.PerformLayout();
            this.tabHotKeys.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.CheckBox chkDelMembers;
        private System.Windows.Forms.CheckBox chkDelProviders;
        private System.Windows.Forms.CheckBox chkDelGoods;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabCommSet;
        private System.Windows.Forms.TabPage tabHotKeys;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labDBPath;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button butChangePath;
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColPayTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cActPrice;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
    }
}
