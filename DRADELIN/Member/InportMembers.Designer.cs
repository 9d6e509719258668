namespace DRADELIN.Member
{
    partial class InportMembers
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butNext = new System.Windows.Forms.Button();
            this.butPer = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.butDownTemplate = new System.Windows.Forms.Button();
            this.panelStep1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.chkCheck = new VELRODEX.Core.ControlLib.DgvEx.DataGridViewRadioButtonColumn();
            this.cSheetName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkAutoNo = new System.Windows.Forms.CheckBox();
            this.chkAddMemberType = new System.Windows.Forms.CheckBox();
            this.butUploadExcel = new System.Windows.Forms.Button();
            this.labNote = new System.Windows.Forms.Label();
            this.panelStep2 = new System.Windows.Forms.Panel();
            this.dgvInportList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.cDBFieldName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cExcelFieldName = new VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelStep1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelStep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInportList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 48);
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
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(510, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butExit
            // 
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butNext);
            this.panel2.Controls.Add(this.butPer);
            this.panel2.Controls.Add(this.butOk);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 437);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(510, 58);
            this.panel2.TabIndex = 0;
            // 
            // butNext
            // 
            this.butNext.Location = new System.Drawing.Point(373, 18);
            this.butNext.Name = "butNext";
            this.butNext.Size = new System.Drawing.Size(90, 23);
            this.butNext.TabIndex = 2;
            this.butNext.Text = "下一步 >(&N)";
            this.butNext.UseVisualStyleBackColor = true;
            // 
            // butPer
            // 
            this.butPer.Location = new System.Drawing.Point(256, 18);
            this.butPer.Name = "butPer";
            this.butPer.Size = new System.Drawing.Size(90, 23);
            this.butPer.TabIndex = 1;
            this.butPer.Text = "< 上一步(&B)";
            this.butPer.UseVisualStyleBackColor = true;
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(146, 18);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(90, 23);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "确  定";
            this.butOk.UseVisualStyleBackColor = true;
            this.butOk.Click += new System.EventHandler(SubmitData);
            // 
            // butDownTemplate
            // 
            this.butDownTemplate.Location = new System.Drawing.Point(339, 51);
            this.butDownTemplate.Name = "butDownTemplate";
            this.butDownTemplate.Size = new System.Drawing.Size(94, 23);
            this.butDownTemplate.TabIndex = 1;
            this.butDownTemplate.Text = "下载模板";
            this.butDownTemplate.UseVisualStyleBackColor = true;
            this.butDownTemplate.Click += new System.EventHandler(this.butDownTemplate_Click);
            // 
            // panelStep1
            // 
            this.panelStep1.Controls.Add(this.panel6);
            this.panelStep1.Controls.Add(this.panel5);
            this.panelStep1.Controls.Add(this.panel4);
            this.panelStep1.Controls.Add(this.panel3);
            this.panelStep1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStep1.Location = new System.Drawing.Point(0, 48);
            this.panelStep1.Name = "panelStep1";
            this.panelStep1.Size = new System.Drawing.Size(510, 389);
            this.panelStep1.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dgvList);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(82, 181);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(351, 208);
            this.panel6.TabIndex = 8;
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
            this.dgvList.ColumnHeadersHeight = 20;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkCheck,
            this.cSheetName});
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
            this.dgvList.Size = new System.Drawing.Size(351, 208);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // chkCheck
            // 
            this.chkCheck.HeaderText = "";
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.ReadOnly = true;
            this.chkCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chkCheck.Width = 20;
            // 
            // cSheetName
            // 
            this.cSheetName.AllowNull = true;
            this.cSheetName.DataPropertyName = "TABLE_NAME";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cSheetName.DefaultCellStyle = dataGridViewCellStyle4;
            this.cSheetName.HeaderText = "数据表名";
            this.cSheetName.InitTag = null;
            this.cSheetName.InitValue = null;
            this.cSheetName.IsSystemColumn = false;
            this.cSheetName.MaxInputLength = 255;
            this.cSheetName.Name = "cSheetName";
            this.cSheetName.ReadOnly = true;
            this.cSheetName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSheetName.TextType = VELRODEX.Core.TextType.Text;
            this.cSheetName.Width = 250;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(433, 181);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(77, 208);
            this.panel5.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 181);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(82, 208);
            this.panel4.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butDownTemplate);
            this.panel3.Controls.Add(this.chkAutoNo);
            this.panel3.Controls.Add(this.chkAddMemberType);
            this.panel3.Controls.Add(this.butUploadExcel);
            this.panel3.Controls.Add(this.labNote);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(510, 181);
            this.panel3.TabIndex = 0;
            // 
            // chkAutoNo
            // 
            this.chkAutoNo.AutoSize = true;
            this.chkAutoNo.Checked = true;
            this.chkAutoNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoNo.Location = new System.Drawing.Point(86, 122);
            this.chkAutoNo.Name = "chkAutoNo";
            this.chkAutoNo.Size = new System.Drawing.Size(156, 16);
            this.chkAutoNo.TabIndex = 3;
            this.chkAutoNo.Text = "会员编号为空时自动编号";
            this.chkAutoNo.UseVisualStyleBackColor = true;
            // 
            // chkAddMemberType
            // 
            this.chkAddMemberType.AutoSize = true;
            this.chkAddMemberType.Checked = true;
            this.chkAddMemberType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddMemberType.Location = new System.Drawing.Point(86, 151);
            this.chkAddMemberType.Name = "chkAddMemberType";
            this.chkAddMemberType.Size = new System.Drawing.Size(204, 16);
            this.chkAddMemberType.TabIndex = 4;
            this.chkAddMemberType.Text = "自动添加系统中不存在的会员等级";
            this.chkAddMemberType.UseVisualStyleBackColor = true;
            // 
            // butUploadExcel
            // 
            this.butUploadExcel.Location = new System.Drawing.Point(339, 144);
            this.butUploadExcel.Name = "butUploadExcel";
            this.butUploadExcel.Size = new System.Drawing.Size(94, 23);
            this.butUploadExcel.TabIndex = 2;
            this.butUploadExcel.Text = "上传Excel";
            this.butUploadExcel.UseVisualStyleBackColor = true;
            this.butUploadExcel.Click += new System.EventHandler(this.butUploadExcel_Click);
            // 
            // labNote
            // 
            this.labNote.AutoSize = true;
            this.labNote.BackColor = System.Drawing.SystemColors.Control;
            this.labNote.ForeColor = System.Drawing.Color.Red;
            this.labNote.Location = new System.Drawing.Point(84, 15);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(221, 96);
            this.labNote.TabIndex = 0;
            this.labNote.Text = "1、Excel列名不得有“,[]*”等特殊字符\r\n\r\n2、会员等级和会员名称不能为空\r\n\r\n3、如果以下数据不导入则默认：\r\n" +
    "      注册日期：导入当天\r\n      有效日期：2030-01-01\r\n      出生日期：2000-01-01";
            // 
            // panelStep2
            // 
            this.panelStep2.Controls.Add(this.dgvInportList);
            this.panelStep2.Location = new System.Drawing.Point(484, 54);
            this.panelStep2.Name = "panelStep2";
            this.panelStep2.Size = new System.Drawing.Size(466, 298);
            this.panelStep2.TabIndex = 3;
            // 
            // dgvInportList
            // 
            this.dgvInportList.AllowUserToAddRows = false;
            this.dgvInportList.AllowUserToDeleteRows = false;
            this.dgvInportList.CanExportExcel = false;
            this.dgvInportList.AllowUserToSetColumnInfo = false;
            this.dgvInportList.ChageEnterToTab = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInportList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvInportList.ColumnHeadersHeight = 20;
            this.dgvInportList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvInportList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cDBFieldName,
            this.cExcelFieldName});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInportList.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvInportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInportList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvInportList.ExportExcelName = "";
            this.dgvInportList.HaveGoodsColumn = false;
            this.dgvInportList.Location = new System.Drawing.Point(0, 0);
            this.dgvInportList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvInportList.Name = "dgvInportList";
            this.dgvInportList.RowHeadersWidth = 20;
            this.dgvInportList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvInportList.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvInportList.RowTemplate.Height = 23;
            this.dgvInportList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInportList.Size = new System.Drawing.Size(466, 298);
            this.dgvInportList.TabIndex = 0;
            this.dgvInportList.UniqueColumn = null;
            // 
            // cDBFieldName
            // 
            this.cDBFieldName.AllowNull = true;
            this.cDBFieldName.DataPropertyName = "cDBFieldName";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cDBFieldName.DefaultCellStyle = dataGridViewCellStyle8;
            this.cDBFieldName.HeaderText = "系统字段";
            this.cDBFieldName.InitTag = null;
            this.cDBFieldName.InitValue = null;
            this.cDBFieldName.IsSystemColumn = false;
            this.cDBFieldName.MaxInputLength = 255;
            this.cDBFieldName.Name = "cDBFieldName";
            this.cDBFieldName.ReadOnly = true;
            this.cDBFieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cDBFieldName.TextType = VELRODEX.Core.TextType.Text;
            this.cDBFieldName.Width = 180;
            // 
            // cExcelFieldName
            // 
            this.cExcelFieldName.AllowNull = true;
            this.cExcelFieldName.DataPropertyName = "excelFieldName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cExcelFieldName.DefaultCellStyle = dataGridViewCellStyle9;
            this.cExcelFieldName.HeaderText = "对应字段";
            this.cExcelFieldName.InitTag = "-100";
            this.cExcelFieldName.InitValue = "";
            this.cExcelFieldName.IsSystemColumn = false;
            this.cExcelFieldName.MaxInputLength = 255;
            this.cExcelFieldName.Name = "cExcelFieldName";
            this.cExcelFieldName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cExcelFieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cExcelFieldName.TextType = VELRODEX.Core.TextType.Text;
            this.cExcelFieldName.Width = 220;
            // 
            // InportMembers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 495);
            this.Controls.Add(this.panelStep2);
            this.Controls.Add(this.panelStep1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "InportMembers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员导入向导";
            this.Load += new System.EventHandler(this.InportMembers_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelStep1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelStep2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInportList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panelStep1;
        private System.Windows.Forms.Button butNext;
        private System.Windows.Forms.Button butPer;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.CheckBox chkAddMemberType;
        private System.Windows.Forms.CheckBox chkAutoNo;
        private System.Windows.Forms.Button butUploadExcel;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Label labNote;
        private System.Windows.Forms.Panel panelStep2;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvInportList;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.DgvEx.DataGridViewRadioButtonColumn chkCheck;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSheetName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cDBFieldName;
        private VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn cExcelFieldName;
        private System.Windows.Forms.Button butDownTemplate;
    }
}
