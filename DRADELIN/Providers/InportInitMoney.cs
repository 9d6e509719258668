/*
 * Runs a two-step wizard that imports opening account amounts for providers from an Excel
 * workbook. Uploading a file lists the workbook's sheets in dgvList and checks the first one. Next
 * loads the checked sheet's column names into the combo column and pre-matches each system field
 * by its title. SubmitData validates the mappings, builds two parallel comma lists of Excel
 * columns and database fields, and passes them to InportExcel.InportProviderInitMoney along with
 * the sheet name and the logged-in user. The _inportExcel instance created on upload is shared by
 * the later steps, so an upload must come before Next and OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.BLL;
using DRADELIN.ClassLib;
using VELRODEX.Core;
using VELRODEX.Core.ObjectLib;
using DRADELIN.Global;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ToolStripEx;

namespace DRADELIN.Providers
{
    public class InportInitMoney : ModifyForm
    {
        /// <summary>
        /// Assigned only in butUploadExcel_Click; butNext_Click and SubmitData use it directly, so
        /// they depend on an earlier successful upload.
        /// </summary>
        private InportExcel _inportExcel;

        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private ToolScriptOperation toptoolStrip;
        private ExitToolStripButton butExit;
        private Panel panelStep1;
        private Button butNext;
        private Button butPer;
        private Button butOk;
        private Button butUploadExcel;
        private BossDataGridView dgvList;
        private Label labNote;
        private Panel panelStep2;
        private BossDataGridViewForModify dgvInportList;
        private Panel panel6;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private DataGridViewRadioButtonColumn chkCheck;
        private BaseDataGridViewTextColumn cSheetName;
        private BaseDataGridViewTextColumn cDBFieldName;
        private BossComboBoxColumn cExcelFieldName;
        private Button butDownTemplate;

        /// <summary>
        /// InitUI runs after InitializeComponent because it uses the designer-created grid, columns
        /// and buttons.
        /// </summary>
        public InportInitMoney()
        {
            InitializeComponent();
            InitUI();
        }

        #region 初始化UI
        protected override void InitUI()
        {
            butNext.Click += new EventHandler(butNext_Click);
            Panel[] panels = new Panel[2];
            panels[0] = panelStep1;
            panels[1] = panelStep2;
            // The step panels are passed in order, with panelStep1 first, together with the Back,
            // Next and OK buttons.
            new GuideManager(ref panels, ref butPer, ref butNext, ref butOk);

            InportProvidersTempTableBLL providerBLL = new InportProvidersTempTableBLL();

            cExcelFieldName.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Field rows are filled before any workbook is loaded, so the template download works
            // without an upload.
            dgvListAddRow(providerBLL.InitAccountMoneyFields);

            // Next is enabled only after an upload finds at least one sheet.
            butNext.Enabled = false;
        }
        #endregion

        #region InitStyle(注册事件及设定样式)
        private void InportInitMoney_Load(object sender, EventArgs e)
        {
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }
        #endregion

        #region 填充列表
        /// <summary>
        /// 填充列表
        /// </summary>
        /// <param name="titleName">标题列表</param>
        private void dgvListAddRow(InportDBField[] titleName)
        {
            // Clearing first means a repeated call replaces the rows instead of appending to them.
            dgvInportList.Rows.Clear();
            for (int i = 0; i < titleName.Length; i++)
            {
                dgvInportList.Rows.Add();
                // Value holds the display title and Tag holds the database field name;
                // butNext_Click matches on Value, while SubmitData and the template use Tag.
                DataGridViewCell cell = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                cell.Value = titleName[i].Title;
                cell.Tag = titleName[i].Field;
                if (titleName[i].IsRequired)
                {//设定必填的单元格颜色
                    // The back color doubles as the required flag: CheckInputData compares against
                    // this exact color, so restyling the cell would silently drop the requirement.
                    dgvInportList.Rows[i].Cells[cExcelFieldName.Name].Style.BackColor = SystemConfig.Colors.IsNotAllowNull;
                }
            }
        }
        #endregion

        #region 校验数据
        /// <summary>
        /// 校验数据
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            DataGridViewRow row = ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).CheckedRow;
            if (row == null)
            {
                return "请选择Excel的表";
            }

            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell excelFieldNameCell = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                // A mapping counts as empty when its Value is null or "", or its Tag is "-100",
                // the column's InitTag and the reset value in butNext_Click. The first empty
                // required row returns an error built from its title, and "" means every check
                // passed.
                if (excelFieldNameCell.Value == null
                    || excelFieldNameCell.Value.ToString() == ""
                    || excelFieldNameCell.Tag.ToString() == "-100")
                {
                    if (excelFieldNameCell.Style.BackColor == SystemConfig.Colors.IsNotAllowNull)
                    {
                        DataGridViewCell cDBFieldNameCell = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                        return string.Format("{0}列不能为空！", cDBFieldNameCell.Value.ToString());
                    }
                }
            }
            return "";
        }
        #endregion

        #region ShowInfo
        protected override void ShowInfo()
        {

        }
        #endregion

        #region CanDel()
        protected override void CanDel()
        {
            
        }
        #endregion

        #region 保存或修改

        public override void SubmitData(object sender, EventArgs e)
        {
            string sError = CheckInputData();
            if (!string.IsNullOrEmpty(sError))
            {
                ShowErrorMsg(sError);
                return;
            }

            SplashScreen.BeginDisplay(WaitTypes.WaitCursor);

            string strExcelField = "";
            string strDBField = "";
            // Each mapped row appends "[excel column]" to one list and its field Tag to the other,
            // in the same order. For example, Excel columns Code and Amount mapped to fields F1
            // and F2 give ",[Code],[Amount]" and ",F1,F2".
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell cell = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                if (cell.Value != null
                    && cell.Value.ToString() != ""
                    && cell.Tag.ToString() != "-100")
                {
                    strExcelField += "," + "[" + cell.Value.ToString() + "]";

                    DataGridViewCell dbCell = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                    strDBField += "," + dbCell.Tag.ToString();
                }
            }
            // Substring(1) strips the leading comma that every append adds. It is skipped when
            // nothing is mapped, because Substring(1) on an empty string throws.
            if (strExcelField.Length > 0)
            {
                strExcelField = strExcelField.Substring(1);
                strDBField = strDBField.Substring(1);
            }

            DataGridViewRow row = ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).CheckedRow;
            // CheckInputData has already ensured a checked row, so row is not null here.
            ExecuteInfo executeInfo = _inportExcel.InportProviderInitMoney(row.Cells[cSheetName.Name].Value.ToString(), strExcelField, strDBField, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);

            SplashScreen.EndDisplay();

            int iCount = 0;
            if (executeInfo.IsSuccessed)
            {
                butOk.Visible = false;
                // On success, Message carries the updated-row count as text; OK is then hidden so
                // the same import cannot be submitted again from this form.
                iCount = Convert.ToInt32(executeInfo.Message);
                ShowSuccessMsg(string.Format("成功更新{0}条初始记录！", iCount));
            }
            else
            {
                ShowErrorMsg(executeInfo.Message);
            }

            // ProvidersChanged is broadcast only when at least one row was updated; a failed
            // import leaves iCount at 0.
            if (iCount > 0)
            {
                GlobalData.MainForm.SendMsg(EventMsgs.ProvidersChanged);
            }
            
        }
        #endregion

        #region 选择Excel
        private void butUploadExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = "";
            dlg.Filter = "Excel(*.xls,*.xlsx)|*.xls;*.xlsx";
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog(this) == DialogResult.OK)
                if (dlg.FileName.ToString().Length > 0)
                {
                    string fileName = dlg.FileName.ToString();
                    SplashScreen.BeginDisplay(WaitTypes.WaitCursor);
                    try
                    {
                        _inportExcel = new InportExcel(fileName);
                        // The returned table binds to cSheetName through its TABLE_NAME column,
                        // and the first sheet is checked when any exist.
                        DataTable data = _inportExcel.GetShees();
                        dgvList.DataSource = data;
                        if (data.Rows.Count > 0)
                        {
                            ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).SetCheckIndex(0);
                            butNext.Enabled = true;
                        }
                        else
                        {
                            butNext.Enabled = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // If the file cannot be opened, the full exception text is shown and Next
                        // keeps its earlier enabled state.
                        ShowErrorMsg(ex.ToString());
                    }
                    SplashScreen.EndDisplay();
                }
            // The dialog is disposed whether or not a file was chosen.
            dlg.Dispose();
        }
        #endregion

        #region 绑定Excel的列
        private void butNext_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).CheckedRow;
            if (row == null)
            {
                ShowErrorMsg("请选择Excel的表");
                return;
            }
            DataTable fields = _inportExcel.GetFields(row.Cells[cSheetName.Name].Value.ToString());

            //绑定列
            cExcelFieldName.ComboBox.ClearItems();
            // The combo items are rebound on every Next click, so choosing another sheet replaces
            // the earlier column list.
            cExcelFieldName.ComboBox.DataBindWithIDAndFNameNoDefault(fields);

            //与数据库的列进行对应
            for (int i = 0; i < dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell excelCell = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                // Every row is reset to the unmapped marker first, so a mapping from a previously
                // chosen sheet cannot survive.
                excelCell.Value = "";
                excelCell.Tag = "-100";
                // SelectByText returns an index of 0 or more when a sheet column has exactly the
                // row's title text. For example, a row titled Amount on a sheet with an Amount
                // column gets Value and Tag both set to "Amount"; other rows stay ""/"-100" for
                // the user to pick.
                if (cExcelFieldName.ComboBox.SelectByText(dgvInportList.Rows[i].Cells[cDBFieldName.Name].Value.ToString()) >= 0)
                {
                    excelCell.Value = cExcelFieldName.ComboBox.Text;
                    excelCell.Tag = cExcelFieldName.ComboBox.Text;
                }
            }
        }
        #endregion

        private void butDownTemplate_Click(object sender, EventArgs e)
        {
            // The template gets one column per field, named by the field's Tag, with its title
            // carried in the matching ExcelBottomColumn.
            DataTable dt = new DataTable();

            ExcelBottomColumns columns = new ExcelBottomColumns();           

            for (int i = 0; i < dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell fieldCell = this.dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                dt.Columns.Add(fieldCell.Tag.ToString());
                columns.Add(new ExcelBottomColumn(fieldCell.Value.ToString(),fieldCell.Tag.ToString()));
            }

            DataRow r2 = dt.NewRow();
            // "InitMoney" and "InitMoneyDate" must be among the Tags returned by
            // InitAccountMoneyFields; otherwise the DataRow indexer throws an ArgumentException.
            r2["InitMoney"] = "0";            
            r2["InitMoneyDate"] = "格式：2000-03-30或2000/03/30";
            dt.Rows.Add(r2);

            // The second sample row notes that a negative amount means money owed to the provider.
            DataRow r3 = dt.NewRow();
            r3["InitMoney"] = "小于0表示我们欠他的钱";
            dt.Rows.Add(r3);

            DataTableExportExcel de = new DataTableExportExcel("供应商帐户初始金额导入模板", dt, columns);
            de.Export(this);
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes.
        /// </summary>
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
        /// Sets cExcelFieldName's InitValue "" and InitTag "-100", the same unmapped marker that
        /// CheckInputData and SubmitData test for.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dgvListHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvListCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvListRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cSheetNameStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvInportListHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvInportListCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvInportListRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cDBFieldNameStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cExcelFieldNameStyle = new System.Windows.Forms.DataGridViewCellStyle();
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
            dgvListHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvListHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            dgvListHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvListHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dgvListHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dgvListHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvListHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dgvListHeaderStyle;
            this.dgvList.ColumnHeadersHeight = 20;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkCheck,
            this.cSheetName});
            dgvListCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvListCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dgvListCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvListCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dgvListCellStyle.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dgvListCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvListCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dgvListCellStyle;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvListRowsStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dgvListRowsStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dgvListRowsStyle;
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
            cSheetNameStyle.BackColor = System.Drawing.Color.White;
            this.cSheetName.DefaultCellStyle = cSheetNameStyle;
            this.cSheetName.HeaderText = "数据表名";
            this.cSheetName.InitTag = null;
            this.cSheetName.InitValue = null;
            this.cSheetName.IsSystemColumn = false;
            this.cSheetName.MaxInputLength = 255;
            this.cSheetName.Name = "cSheetName";
            this.cSheetName.ReadOnly = true;
            this.cSheetName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSheetName.TextType = VELRODEX.Core.TextType.String;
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
            this.labNote.Size = new System.Drawing.Size(263, 60);
            this.labNote.TabIndex = 0;
            this.labNote.Text = "1、Excel列名不得有“,[]*”等特殊字符\r\n\r\n2、供应商编号和金额不能为空，金额为负表示欠款\r\n\r\n3、“初始日期”不导入则默认“导入当天”";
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
            dgvInportListHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvInportListHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            dgvInportListHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvInportListHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dgvInportListHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dgvInportListHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvInportListHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInportList.ColumnHeadersDefaultCellStyle = dgvInportListHeaderStyle;
            this.dgvInportList.ColumnHeadersHeight = 20;
            this.dgvInportList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvInportList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cDBFieldName,
            this.cExcelFieldName});
            dgvInportListCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvInportListCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dgvInportListCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvInportListCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dgvInportListCellStyle.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dgvInportListCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvInportListCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInportList.DefaultCellStyle = dgvInportListCellStyle;
            this.dgvInportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInportList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvInportList.ExportExcelName = "";
            this.dgvInportList.HaveGoodsColumn = false;
            this.dgvInportList.Location = new System.Drawing.Point(0, 0);
            this.dgvInportList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvInportList.Name = "dgvInportList";
            this.dgvInportList.RowHeadersWidth = 20;
            this.dgvInportList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvInportListRowsStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dgvInportListRowsStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvInportList.RowsDefaultCellStyle = dgvInportListRowsStyle;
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
            cDBFieldNameStyle.BackColor = System.Drawing.Color.White;
            this.cDBFieldName.DefaultCellStyle = cDBFieldNameStyle;
            this.cDBFieldName.HeaderText = "系统字段";
            this.cDBFieldName.InitTag = null;
            this.cDBFieldName.InitValue = null;
            this.cDBFieldName.IsSystemColumn = false;
            this.cDBFieldName.MaxInputLength = 255;
            this.cDBFieldName.Name = "cDBFieldName";
            this.cDBFieldName.ReadOnly = true;
            this.cDBFieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cDBFieldName.TextType = VELRODEX.Core.TextType.String;
            this.cDBFieldName.Width = 180;
            // 
            // cExcelFieldName
            // 
            this.cExcelFieldName.AllowNull = true;
            this.cExcelFieldName.DataPropertyName = "excelFieldName";
            cExcelFieldNameStyle.BackColor = System.Drawing.Color.White;
            this.cExcelFieldName.DefaultCellStyle = cExcelFieldNameStyle;
            this.cExcelFieldName.HeaderText = "对应字段";
            this.cExcelFieldName.InitTag = "-100";
            this.cExcelFieldName.InitValue = "";
            this.cExcelFieldName.IsSystemColumn = false;
            this.cExcelFieldName.MaxInputLength = 255;
            this.cExcelFieldName.Name = "cExcelFieldName";
            this.cExcelFieldName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cExcelFieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cExcelFieldName.TextType = VELRODEX.Core.TextType.String;
            this.cExcelFieldName.Width = 220;
            // 
            // InportInitMoney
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
            this.Name = "InportInitMoney";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "供应商帐户初始金额导入向导";
            this.Load += new System.EventHandler(this.InportInitMoney_Load);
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
    }
}
