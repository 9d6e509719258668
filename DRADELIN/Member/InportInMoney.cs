/*
 * Runs a two-step import wizard that reads rows from a chosen Excel sheet and maps its columns
 * onto a fixed list of system fields. In the first step the user uploads a workbook, which lists
 * its sheets and preselects the first one. Next loads that sheet's column names into the mapping
 * combo and matches them to system field titles by text. OK checks that every required field has a
 * mapped column. It then passes parallel lists of Excel columns and database fields to InportExcel
 * and hands the resulting table to the GetInportMemberData delegate. _inportExcel is created only
 * by an upload, so Next and OK depend on an upload having succeeded first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.DgvEx;

namespace DRADELIN.Member
{
    public class InportInMoney : ModifyForm
    {
        /// <summary>
        /// Receives the DataTable produced by a successful import; SubmitData calls it without a
        /// null check, so the caller must assign it before OK is pressed.
        /// </summary>
        public GetInportMemberData GetInportMemberData = null;
        /// <summary>
        /// Replaced on every successful upload and shared by butNext_Click (to read sheet columns)
        /// and SubmitData (to run the import).
        /// </summary>
        private VELRODEX.BLL.InportExcel _inportExcel = null;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panelStep1;
        private System.Windows.Forms.Button butNext;
        private System.Windows.Forms.Button butPer;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Button butUploadExcel;
        private BossDataGridView dgvList;
        private VELRODEX.Core.ControlLib.DgvEx.DataGridViewRadioButtonColumn chkCheck;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSheetName;
        private System.Windows.Forms.Label labNote;
        private System.Windows.Forms.Panel panelStep2;
        private BossDataGridViewForModify dgvInportList;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cDBFieldName;
        private VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn cExcelFieldName;
        private System.Windows.Forms.Button butDownTemplate;

        public InportInMoney()
        {
            // InitializeComponent must run first because InitUI reads the designer-created
            // controls.
            InitializeComponent();
            InitUI();
        }
        protected override void InitUI()
        {
            butNext.Click += new EventHandler(butNext_Click);

            System.Windows.Forms.Panel[] panels = new System.Windows.Forms.Panel[2];
            panels[0] = panelStep1;
            panels[1] = panelStep2;
            // The panels are passed in step order, together with the back, next and OK buttons.
            VELRODEX.Core.ObjectLib.GuideManager manager = new VELRODEX.Core.ObjectLib.GuideManager(ref panels, ref butPer, ref butNext, ref butOk);

            VELRODEX.BLL.InportMembersTempTableBLL temp = new VELRODEX.BLL.InportMembersTempTableBLL();
            this.cExcelFieldName.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Builds one mapping row per entry of InMoneyFields before any workbook is loaded, so
            // the template can be downloaded without one.
            dgvListAddRow(temp.InMoneyFields);
            // Next stays disabled until an upload finds at least one sheet.
            this.butNext.Enabled = false;
        }
        private void InportInMoney_Load(object sender, EventArgs e)
        {
            DRADELIN.ClassLib.ControlStyle menuStyle = new DRADELIN.ClassLib.ControlStyle(this);
            menuStyle.SetStyle();
        }

        /// <summary>
        /// Each row shows the field title in Value and keeps the database field name in Tag. A
        /// required field is marked only by colouring its mapping cell, and CheckInputData later
        /// reads that colour as the required flag. For example, with three fields where only the
        /// second is required, rows 0–2 are added and only row 1's mapping cell is coloured.
        /// </summary>
        private void dgvListAddRow(VELRODEX.BLL.InportDBField[] titleName)
        {
            this.dgvInportList.Rows.Clear();
            for (int i = 0; i < titleName.Length; i++)
            {
                this.dgvInportList.Rows.Add();
                DataGridViewCell item = this.dgvInportList.Rows[i].Cells[this.cDBFieldName.Name];
                item.Value = titleName[i].Title;
                item.Tag = titleName[i].Field;

                if (titleName[i].IsRequired)
                {
                    this.dgvInportList.Rows[i].Cells[this.cExcelFieldName.Name].Style.BackColor = VELRODEX.Core.SystemConfig.Colors.IsNotAllowNull;
                }
            }
        }
        /// <summary>
        /// Returns "" when the input is valid; otherwise it returns the message for the first
        /// problem found. A mapping cell counts as unmapped when its Value is null or empty or its
        /// Tag is "-100". Only the first unmapped required row is reported.
        /// </summary>
        protected override string  CheckInputData()
        {
            DataGridViewRow checkedRow = (this.dgvList.Columns[this.chkCheck.Name] as DataGridViewRadioButtonColumn).CheckedRow;
            if (checkedRow == null)
            {
                return "请选择Excel的表";
            }
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell item = this.dgvInportList.Rows[i].Cells[this.cExcelFieldName.Name];

                if (item.Value == null || item.Value.ToString() == "" || item.Tag.ToString() == "-100")
                {
                    if (item.Style.BackColor == VELRODEX.Core.SystemConfig.Colors.IsNotAllowNull)
                    {
                        DataGridViewCell cellDBFieldName = this.dgvInportList.Rows[i].Cells[this.cDBFieldName.Name];
                        return string.Format("{0}列不能为空！", cellDBFieldName.Value.ToString());
                    }
                }
            }
            return "";
        }
        protected override void ShowInfo()
        { }
        protected override void CanDel()
        { }

        /// <summary>
        /// Joins the mapped rows into two lists in matching order. For example, rows A→"Card", B
        /// unmapped, C→"Money" first give ",[Card],[Money]" and ",tagA,tagC". After the leading
        /// comma is cut, they become "[Card],[Money]" and "tagA,tagC".
        /// </summary>
        public override void SubmitData(object sender, System.EventArgs e)
        {
            string strMsg = this.CheckInputData();
            if (!string.IsNullOrEmpty(strMsg))
            {
                this.ShowErrorMsg(strMsg);
                return;
            }
            // The splash screen starts only after validation, so validation errors are shown
            // without it.
            VELRODEX.Core.SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.Custom);
            string strFieldExcel = "";
            string strFieldDB = "";

            for (int i=0;i< this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell item = this.dgvInportList.Rows[i].Cells[this.cExcelFieldName.Name];
                if (item.Value != null && item.Value.ToString() != "" && item.Tag.ToString() != "-100")
                {
                    strFieldExcel += ",[" + item.Value.ToString() + "]";
                    DataGridViewCell cellDBFieldName = this.dgvInportList.Rows[i].Cells[this.cDBFieldName.Name];
                    strFieldDB += "," + cellDBFieldName.Tag.ToString();
                }
            }
            // When no row is mapped, both strings stay empty and Substring is skipped, which would
            // otherwise fail on an empty string.
            if (strFieldExcel.Length > 0)
            {
                strFieldExcel = strFieldExcel.Substring(1);
                strFieldDB = strFieldDB.Substring(1);

            }
            DataTable dt = null;
            DataGridViewRow checkedRow = (this.dgvList.Columns[this.chkCheck.Name] as DataGridViewRadioButtonColumn).CheckedRow;
            VELRODEX.Core.ExecuteInfo info;
            // The finally block closes the splash screen even if the import throws; the exception
            // still propagates to the caller.
            try
            {
                info = this._inportExcel.InportMemberInMoney(checkedRow.Cells[this.cSheetName.Name].Value.ToString(), strFieldExcel, strFieldDB, ref dt);
            }
            finally
            {
                VELRODEX.Core.SplashScreen.EndDisplay();
            }
            if (info.IsSuccessed && dt != null)
            {
                // After a success OK is hidden, so the same form cannot submit a second time.
                this.butOk.Visible = false;
                this.GetInportMemberData( dt);
            }
            else
            {
                this.ShowErrorMsg(info.Message);
            }

        }

        /// <summary>
        /// Each chosen file creates a fresh InportExcel, and its sheet list is bound to dgvList
        /// through cSheetName's TABLE_NAME property. The first sheet is checked and Next enabled
        /// only when at least one sheet exists. On an exception the full exception text is shown
        /// and Next keeps its previous state; EndDisplay runs after the catch in both cases.
        /// </summary>
        private void butUploadExcel_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.InitialDirectory = "";
            openFileDialog.Filter = "Excel(*.xls,*.xlsx)|*.xls;*.xlsx";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK && openFileDialog.FileName.ToString().Length > 0)
            {
                string fileName = openFileDialog.FileName.ToString();
                VELRODEX.Core.SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.Custom);
                try
                {
                    this._inportExcel = new VELRODEX.BLL.InportExcel(fileName);
                    System.Data.DataTable dt = this._inportExcel.GetShees();
                    this.dgvList.DataSource = dt;
                    if (dt.Rows.Count > 0)
                    {
                        (this.dgvList.Columns[this.chkCheck.Name] as DataGridViewRadioButtonColumn).SetCheckIndex(0);
                        this.butNext.Enabled = true;
                    }
                    else
                    {
                        this.butNext.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    this.ShowErrorMsg(ex.ToString());
                }
                VELRODEX.Core.SplashScreen.EndDisplay();
            }
            openFileDialog.Dispose();
        }

        /// <summary>
        /// Refills the combo with the selected sheet's columns and resets every mapping cell to ""
        /// with Tag "-100". A column whose text equals the row's system field title is then
        /// selected automatically.
        /// </summary>
        private void butNext_Click(object sender, System.EventArgs e)
        {
            DataGridViewRow checkedRow = (this.dgvList.Columns[this.chkCheck.Name] as DataGridViewRadioButtonColumn).CheckedRow;
            if (checkedRow == null)
            {
                this.ShowErrorMsg("请选择Excel的表");
                return;
            }
            System.Data.DataTable dt = this._inportExcel.GetFields(checkedRow.Cells[this.cSheetName.Name].Value.ToString());
            this.cExcelFieldName.ComboBox.ClearItems();
            this.cExcelFieldName.ComboBox.DataBindWithIDAndFNameNoDefault(dt);
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell item = this.dgvInportList.Rows[i].Cells[this.cExcelFieldName.Name];
                item.Value = "";
                item.Tag = "-100";
                if (this.cExcelFieldName.ComboBox.SelectByText(
                    this.dgvInportList.Rows[i].Cells[this.cDBFieldName.Name].Value.ToString()) >= 0)
                {
                    // On a match both Value and Tag hold the Excel column name, so the "-100"
                    // marker no longer applies.
                    item.Value = this.cExcelFieldName.ComboBox.Text;
                    item.Tag = this.cExcelFieldName.ComboBox.Text;
                }
            }
        }

        /// <summary>
        /// Builds a DataTable with one column per mapping row, named by the database field in Tag.
        /// ExcelBottomColumns pairs each title with its field, and one sample row is added before
        /// the export.
        /// </summary>
        private void butDownTemplate_Click(object sender, System.EventArgs e)
        {
            DataTable dt = new DataTable();
            VELRODEX.Core.ExcelBottomColumns bottomColumns = new VELRODEX.Core.ExcelBottomColumns();
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell item = this.dgvInportList.Rows[i].Cells[this.cDBFieldName.Name];
                dt.Columns.Add(item.Tag.ToString());
                bottomColumns.Add(new VELRODEX.Core.ExcelBottomColumn(item.Value.ToString(), item.Tag.ToString()));
            }
            DataRow dr = dt.NewRow();
            // These two column names must be among the Tag values from InMoneyFields; otherwise
            // the DataRow indexer throws.
            dr["CAccountMoney"] = "0";
            dr["CPoints"] = "0";
            dt.Rows.Add(dr);
            VELRODEX.Core.DataTableExportExcel export = new VELRODEX.Core.DataTableExportExcel("会员批量充值导入模板",
                dt, bottomColumns);

            export.Export(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. cExcelFieldName's InitTag "-100" and InitValue "" are the
        /// unmapped markers tested by CheckInputData and SubmitData. butOk's Click handler is wired
        /// here to SubmitData.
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
            this.panel2.Location = new System.Drawing.Point(0, 322);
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
            this.butOk.Click += new System.EventHandler(this.SubmitData);
            // 
            // butDownTemplate
            // 
            this.butDownTemplate.Location = new System.Drawing.Point(357, 21);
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
            this.panelStep1.Size = new System.Drawing.Size(510, 274);
            this.panelStep1.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dgvList);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(82, 102);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(351, 172);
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
            this.dgvList.Size = new System.Drawing.Size(351, 172);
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
            this.cSheetName.TextType = VELRODEX.Core.TextType.Normal;
            this.cSheetName.Width = 250;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(433, 102);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(77, 172);
            this.panel5.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 102);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(82, 172);
            this.panel4.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butDownTemplate);
            this.panel3.Controls.Add(this.butUploadExcel);
            this.panel3.Controls.Add(this.labNote);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(510, 102);
            this.panel3.TabIndex = 0;
            // 
            // butUploadExcel
            // 
            this.butUploadExcel.Location = new System.Drawing.Point(357, 58);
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
            this.labNote.Location = new System.Drawing.Point(59, 21);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(251, 36);
            this.labNote.TabIndex = 0;
            this.labNote.Text = "1、Excel列名不得有“,[]*”等特殊字符\r\n\r\n2、会员编号和金额不能为空，金额不能为负数";
            // 
            // panelStep2
            // 
            this.panelStep2.Controls.Add(this.dgvInportList);
            this.panelStep2.Location = new System.Drawing.Point(485, 80);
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
            this.cDBFieldName.TextType = VELRODEX.Core.TextType.Normal;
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
            this.cExcelFieldName.TextType = VELRODEX.Core.TextType.Normal;
            this.cExcelFieldName.Width = 220;
            // 
            // InportInMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 380);
            this.Controls.Add(this.panelStep2);
            this.Controls.Add(this.panelStep1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "InportInMoney";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员批量充值导入向导";
            this.Load += new System.EventHandler(this.InportInMoney_Load);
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
    }
}
