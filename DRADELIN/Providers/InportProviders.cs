/*
 * Runs a two-step wizard that imports supplier records from an Excel workbook. Uploading a file
 * creates _inportExcel and lists the workbook's sheets in dgvList, then Next reads the checked
 * sheet's column names into the combo column and auto-maps them onto the system fields in
 * dgvInportList. Submitting validates the required mappings, builds two parallel comma lists of
 * Excel columns and field names, and hands them to InportByAddProviders. The Next and submit
 * handlers both read _inportExcel, so they depend on an upload having succeeded first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ObjectLib;
using VELRODEX.BLL;
using DRADELIN.Global;
using DRADELIN.Providers;

namespace DRADELIN.Providers {

public class InportProviders : VELRODEX.Core.ControlLib.FormEx.ModifyForm {

  public InportProviders() {
    InitializeComponent();
    InitUI();
  }

  /// <summary>
  /// Replaced on every successful upload and read by butNext_Click and SubmitData; it stays null
  /// until the first workbook loads.
  /// </summary>
  private VELRODEX.BLL.InportExcel _inportExcel;

  //初始化UI
  protected override void InitUI() {
    // Wired here rather than in InitializeComponent, so this must keep running after
    // InitializeComponent in the constructor.
    butNext.Click += new EventHandler(butNext_Click);

    // The array order sets the step order: sheet choice in panelStep1, then field mapping in
    // panelStep2.
    Panel[] panelNext = { panelStep1, panelStep2 };
    GuideManager guideManager = new GuideManager(ref panelNext, ref butPer, ref butNext, ref butOk);

    VELRODEX.BLL.InportProvidersTempTableBLL tpBLL = new VELRODEX.BLL.InportProvidersTempTableBLL();

    // DropDownList lets users pick only column names loaded from the sheet, not type their own.
    cExcelFieldName.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    // Fills the mapping grid with the importable fields before any file exists, which the template
    // download relies on.
    dgvListAddRow(tpBLL.AddProvidersFields);

    // Re-enabled by the upload handler only when the workbook lists at least one sheet.
    butNext.Enabled = false;

  }

  private void InportProviders_Load(object sender, EventArgs e) {
    //设置窗体通用样式
    ControlStyle controlStyle = new ControlStyle(this);
    controlStyle.SetStyle();
  }

  //dgvList添加一行
  private void dgvListAddRow(InportDBField[] titleName) {
    // Each row shows the field title as its value and keeps the database field name in Tag. The
    // required flag is stored only as the IsNotAllowNull back colour, and CheckInputData reads
    // that colour back.
    dgvInportList.Rows.Clear();
    for (int ri = 0; ri < titleName.Length; ri++) {
      dgvInportList.Rows.Add();

      DataGridViewCell drow = dgvInportList.Rows[ri].Cells[cDBFieldName.Name];
      drow.Value = titleName[ri].Title;
      drow.Tag = titleName[ri].Field;

      if (titleName[ri].IsRequired) {
        dgvInportList.Rows[ri].Cells[cExcelFieldName.Name].Style.BackColor = SystemConfig.Colors.IsNotAllowNull;
      }

    }
  }

  //校验数据是否可以保存
  protected override string CheckInputData() {

    // Returns "" when the input is valid, otherwise the first error found. A required row counts
    // as unmapped if its value is null or empty, or if its Tag is the "-100" sentinel set in
    // butNext_Click.
    DataGridViewRow dgvRow = ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).CheckedRow;
    if (dgvRow == null) return "请选择Excel的表";

    for (int i = 0; i < dgvInportList.Rows.Count; i++) {
      DataGridViewCell dgvRowNew = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];

      if ((dgvRowNew.Value == null || dgvRowNew.Value.ToString() == "" || dgvRowNew.Tag.ToString()=="-100") &&
         dgvRowNew.Style.BackColor == SystemConfig.Colors.IsNotAllowNull) {
        DataGridViewCell drow = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
        return string.Format("{0}列不能为空！", drow.Value.ToString());
      }
    }

    return "";
  }

  #region 显示当前记录的详细信息

  /// <summary>
  /// 显示当前记录的详细信息
  /// </summary>
  protected override void ShowInfo() {
  }
  #endregion

  #region 删除操作之前先确认某条记录是否可以被删除

  /// <summary>
  /// 删除操作之前先确认某条记录是否可以被删除
  /// </summary>
  protected override void CanDel() {
  }
  #endregion

  //保存数据
  public override void SubmitData(object sender, EventArgs e) {

    // Validation runs before the splash screen, so an error message is never hidden behind it.
    string errMsg = CheckInputData();
    if (!string.IsNullOrEmpty(errMsg)) {
      ShowErrorMsg(errMsg);
      return;
    }

    SplashScreen.BeginDisplay(WaitTypes.WaitingForLoad);

    string myExcelFieldName = "";
    string mySysFieldName = "";

    // Example: Excel columns A and B mapped to fields F1 and F2 build ",[A],[B]" and ",F1,F2", and
    // the Substring(1) below strips each leading comma. Both lists grow in the same order, so
    // position pairs each column with its field.
    for (int i = 0; i < dgvInportList.Rows.Count; i++) {
      DataGridViewCell drow = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];

      if (null != drow && drow.Value != null && drow.Value.ToString() != "" && drow.Tag.ToString()!="-100") {

        myExcelFieldName = myExcelFieldName + ",[" + drow.Value.ToString() + "]";

        DataGridViewCell drowRight = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
        mySysFieldName = mySysFieldName + "," + drowRight.Tag.ToString();
      }
    }

    // Both strings gain an entry together, so testing one length covers both; with no mapped rows
    // both stay empty.
    if (myExcelFieldName.Length > 0) {
      myExcelFieldName = myExcelFieldName.Substring(1);
      mySysFieldName = mySysFieldName.Substring(1);
    }

    DataGridViewRow dgvRow = ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).CheckedRow;

    // The two checkboxes become the auto-add-type and auto-number flags, sent along with the
    // current user's ID and name.
    ExecuteInfo executeInfo = _inportExcel.InportByAddProviders(dgvRow.Cells[cSheetName.Name].Value.ToString(),
         myExcelFieldName, mySysFieldName, chkAddProviderType.Checked, chkAutoNo.Checked, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);

    SplashScreen.EndDisplay();

    int counts = 0;
    if (executeInfo.IsSuccessed) {
      butOk.Visible = false;
      // On success Message carries the imported row count as text, and Convert.ToInt32 throws if
      // it is not numeric.
      counts = Convert.ToInt32(executeInfo.Message);
      ShowSuccessMsg(string.Format("成功导入{0}条数据！", counts));
    }
    else {
      ShowErrorMsg(executeInfo.Message);
    }

    // DBChanged is broadcast only when at least one row was imported.
    if (counts > 0) {
      GlobalData.MainForm.SendMsg(EventMsgs.DBChanged);
    }
  }

  //上传Excel,读取Excel的表
  private void butUploadExcel_Click(object sender, EventArgs e) {
    OpenFileDialog file = new OpenFileDialog();
    file.InitialDirectory = "";
    file.Filter = "Excel(*.xls,*.xlsx)|*.xls;*.xlsx";
    file.FilterIndex = 2;
    file.RestoreDirectory = true;

    if (file.ShowDialog(this) == DialogResult.OK && file.FileName.ToString().Length > 0) {
      string myExcelFilePath = file.FileName.ToString();

      SplashScreen.BeginDisplay(WaitTypes.WaitingForLoad);

      try {
        // Replacing the reader makes Next and submit use the most recently chosen file.
        _inportExcel = new VELRODEX.BLL.InportExcel(myExcelFilePath);

        DataTable dt = _inportExcel.GetShees();
        dgvList.DataSource = dt;

        if (dt.Rows.Count > 0) {
          //选择第一个单选框
          ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).SetCheckIndex(0);

          butNext.Enabled = true;
        }
        else {
          butNext.Enabled = false;
        }
      }
      catch (Exception ex) {
        // The full exception text is shown, and EndDisplay still runs because it sits after the
        // catch.
        ShowErrorMsg(ex.ToString());
      }

      SplashScreen.EndDisplay();
    }
    file.Dispose();
  }

  //下一步
  private void butNext_Click(object sender, EventArgs e) {

    DataGridViewRow dgvRow = ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).CheckedRow;
    if (dgvRow == null) {
      ShowErrorMsg("请选择Excel的表");
      return;
    }
    // Each Next click rebuilds the combo items from the checked sheet and resets every mapping
    // below.
    DataTable dt = _inportExcel.GetFields(dgvRow.Cells[cSheetName.Name].Value.ToString());

    cExcelFieldName.ComboBox.ClearItems();
    cExcelFieldName.ComboBox.DataBindWithIDAndFNameNoDefault(dt);

    for (int i = 0; i < dgvInportList.Rows.Count; i++) {
      DataGridViewCell drow = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
      // Every row first resets to value "" and Tag "-100". If a sheet column's text equals the
      // row's field title, SelectByText finds it and both value and Tag take that text; unmatched
      // rows are left for the user.
      drow.Value = "";
      drow.Tag = "-100";
      if (cExcelFieldName.ComboBox.SelectByText(dgvInportList.Rows[i].Cells[cDBFieldName.Name].Value.ToString()) >= 0) {
        drow.Value = cExcelFieldName.ComboBox.Text;
        drow.Tag = cExcelFieldName.ComboBox.Text;
      }
    }

  }

  //下载模板
  private void butDownTemplate_Click(object sender, EventArgs e) {
    DataTable dt = new DataTable();

    ExcelBottomColumns ebcols = new ExcelBottomColumns();

    for (int i = 0; i < dgvInportList.Rows.Count; i++) {
      DataGridViewCell drow = dgvInportList.Rows[i].Cells[cDBFieldName.Name];

      // Columns are named by field name (Tag), while ExcelBottomColumn pairs each title with its
      // field name for the exported header.
      dt.Columns.Add(drow.Tag.ToString());
      ebcols.Add(new ExcelBottomColumn(drow.Value.ToString(), drow.Tag.ToString()));
    }

    DataRow dr = dt.NewRow();
    // These indexers need InitMoney and IsLock among AddProvidersFields, otherwise DataTable
    // throws. The first row holds sample values and the second explains the sign and 1/0 coding.
    dr["InitMoney"] = "0";
    dr["IsLock"] = "0";
    
    dt.Rows.Add(dr);
    DataRow dr2 = dt.NewRow();
    dr2["InitMoney"] = "大于0表示他欠我们的钱，小于0表示我们欠他的钱";
    dr2["IsLock"] = "数值表示：1是  0否";
    dt.Rows.Add(dr2);


    DataTableExportExcel dtExport = new DataTableExportExcel("供应商导入模板", dt, ebcols);
    dtExport.Export(this);

  }

  #region Windows 窗体设计器生成的代码

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent() {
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
      this.chkAddProviderType = new System.Windows.Forms.CheckBox();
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
      this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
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
      this.butOk.Click += new System.EventHandler(this.SubmitData);
      // 
      // butDownTemplate
      // 
      this.butDownTemplate.Location = new System.Drawing.Point(341, 30);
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
      this.panel6.Location = new System.Drawing.Point(82, 151);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(351, 238);
      this.panel6.TabIndex = 8;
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
      this.dgvList.Size = new System.Drawing.Size(351, 238);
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
      this.cSheetName.TextType = VELRODEX.Core.TextType.AllChar;
      this.cSheetName.Width = 250;
      // 
      // panel5
      // 
      this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel5.Location = new System.Drawing.Point(433, 151);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(77, 238);
      this.panel5.TabIndex = 2;
      // 
      // panel4
      // 
      this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel4.Location = new System.Drawing.Point(0, 151);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(82, 238);
      this.panel4.TabIndex = 1;
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.butDownTemplate);
      this.panel3.Controls.Add(this.chkAutoNo);
      this.panel3.Controls.Add(this.chkAddProviderType);
      this.panel3.Controls.Add(this.butUploadExcel);
      this.panel3.Controls.Add(this.labNote);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel3.Location = new System.Drawing.Point(0, 0);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(510, 151);
      this.panel3.TabIndex = 0;
      // 
      // chkAutoNo
      // 
      this.chkAutoNo.AutoSize = true;
      this.chkAutoNo.Checked = true;
      this.chkAutoNo.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkAutoNo.Location = new System.Drawing.Point(84, 94);
      this.chkAutoNo.Name = "chkAutoNo";
      this.chkAutoNo.Size = new System.Drawing.Size(168, 16);
      this.chkAutoNo.TabIndex = 3;
      this.chkAutoNo.Text = "供应商编号为空时自动编号";
      this.chkAutoNo.UseVisualStyleBackColor = true;
      // 
      // chkAddProviderType
      // 
      this.chkAddProviderType.AutoSize = true;
      this.chkAddProviderType.Checked = true;
      this.chkAddProviderType.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkAddProviderType.Location = new System.Drawing.Point(84, 122);
      this.chkAddProviderType.Name = "chkAddProviderType";
      this.chkAddProviderType.Size = new System.Drawing.Size(216, 16);
      this.chkAddProviderType.TabIndex = 4;
      this.chkAddProviderType.Text = "自动添加系统中不存在的供应商类别";
      this.chkAddProviderType.UseVisualStyleBackColor = true;
      // 
      // butUploadExcel
      // 
      this.butUploadExcel.Location = new System.Drawing.Point(341, 118);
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
      this.labNote.Location = new System.Drawing.Point(82, 15);
      this.labNote.Name = "labNote";
      this.labNote.Size = new System.Drawing.Size(275, 60);
      this.labNote.TabIndex = 0;
      this.labNote.Text = "1、Excel列名不得有“,[]*”等特殊字符\r\n\r\n2、供应商类别和供应商名称不能为空\r\n\r\n3、默认自动添加系统中不存在的" +
          "：城市、银行名称";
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
      this.dgvInportList.AllowUserToSetColumnInfo = false;
      this.dgvInportList.CanExportExcel = false;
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
      this.cDBFieldName.TextType = VELRODEX.Core.TextType.AllChar;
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
      this.cExcelFieldName.TextType = VELRODEX.Core.TextType.AllChar;
      this.cExcelFieldName.Width = 220;
      // 
      // InportProviders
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
      this.Name = "InportProviders";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "供应商导入向导";
      this.Load += new System.EventHandler(this.InportProviders_Load);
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

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
    private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
    private System.Windows.Forms.Panel panelStep1;
    private System.Windows.Forms.Button butNext;
    private System.Windows.Forms.Button butPer;
    private System.Windows.Forms.Button butOk;
    private System.Windows.Forms.CheckBox chkAddProviderType;
    private System.Windows.Forms.CheckBox chkAutoNo;
    private System.Windows.Forms.Button butUploadExcel;
    private BossDataGridView dgvList;
    private System.Windows.Forms.Label labNote;
    private System.Windows.Forms.Panel panelStep2;
    private BossDataGridViewForModify dgvInportList;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel3;
    private DataGridViewRadioButtonColumn chkCheck;
    private BaseDataGridViewTextColumn cSheetName;
    private BaseDataGridViewTextColumn cDBFieldName;
    /// <summary>
    /// Its designer InitTag "-100" and InitValue "" match the unmapped sentinel that CheckInputData
    /// and SubmitData test.
    /// </summary>
    private BossComboBoxColumn cExcelFieldName;
    private System.Windows.Forms.Button butDownTemplate;

  }
}
