/*
 * Runs a two-step wizard that imports goods rows from an Excel sheet. In the first step the user
 * uploads a workbook and picks one sheet. In the second step each system field (its list depends
 * on _inportGoodsType) is mapped to a column of that sheet. On confirm, the mapped columns are
 * turned into two parallel comma lists and passed to InportExcel.InportGoods, and the resulting
 * table goes to the GetInportGoodsData callback. The shared _inportExcel is created by the upload
 * and used by the Next and confirm steps, so uploading has to come first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ObjectLib;

namespace DRADELIN.ControlLib
{
    public class InportGoodsForm : ModifyForm
    {
        /// <summary>
        /// SubmitData calls this with the imported table, and CheckInputData refuses to continue
        /// while it is unassigned.
        /// </summary>
        public GetInportGoodsData GetInportGoodsData;

        /// <summary>
        /// Replaced on every successful upload; butNext_Click and SubmitData dereference it,
        /// relying on Next being enabled only after a workbook has loaded.
        /// </summary>
        private InportExcel _inportExcel;

        /// <summary>
        /// InitUI reads this to pick the field list and window title, so a derived form must set it
        /// before InitUI runs; it defaults to InitStock.
        /// </summary>
        protected InportGoodsTypes _inportGoodsType = InportGoodsTypes.InitStock;

        #region 构造

        public InportGoodsForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 系统方法

        /// <summary>
        /// 状态初始化
        /// </summary>
        protected override void InitUI()
        {
            butNext.Click += butNext_Click;

            Panel[] panels = new Panel[] { panelStep1, panelStep2 };
            new GuideManager(ref panels, ref butPer, ref butNext, ref butOk);

            InportGoodsTempTableBLL bll = new InportGoodsTempTableBLL();
            cExcelFieldName.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

            InportDBField[] titleName = null;
            switch (_inportGoodsType)
            {
                case InportGoodsTypes.ChangeStock:  //转仓导入
                    titleName = bll.ChangeStockFields;
                    this.Text = "转仓物品导入";
                    break;
                case InportGoodsTypes.InitStock:    //库存初始导入
                    titleName = bll.InitStockFields;
                    this.Text = "库存初始化物品导入";
                    break;
                case InportGoodsTypes.InventoryStock:   //库存盘点导入
                    titleName = bll.InventoryStockFields;
                    this.Text = "库存盘点物品导入";
                    break;
                case InportGoodsTypes.PurchaseOrder:    //进货物品导入
                    titleName = bll.PurchaseGoodsFields;
                    this.Text = "进货物品导入";
                    break;
                case InportGoodsTypes.QualityChange:    //质量调整，价格调整导入
                    titleName = bll.QualityChangeFields;
                    this.Text = "质量及价格变更物品导入";
                    break;
            }

            dgvListAddRow(titleName);

            // Stays disabled until an upload returns at least one sheet.
            butNext.Enabled = false;
        }

        private void InportGoodsForm_Load(object sender, EventArgs e)
        {
            ClassLib.ControlStyle cs = new ClassLib.ControlStyle(this);
            cs.SetStyle();
        }

        /// <summary>
        /// 表格加行
        /// </summary>
        /// <param name="titleName"></param>
        private void dgvListAddRow(InportDBField[] titleName)
        {
            // Adds one row per field in array order, so row index equals field index. Title is
            // shown and Field is kept in the cell Tag for SubmitData and GetDownTemplate. A
            // required field is marked only by the back colour of its Excel cell, which
            // CheckInputData later reads back as the required flag.
            dgvInportList.Rows.Clear();
            for (int nCol = 0; nCol < titleName.Length; nCol++)
            {
                dgvInportList.Rows.Add();
                DataGridViewCell cell = dgvInportList.Rows[nCol].Cells[cDBFieldName.Name];
                cell.Value = titleName[nCol].Title;
                cell.Tag = titleName[nCol].Field;

                if (titleName[nCol].IsRequired)
                    dgvInportList.Rows[nCol].Cells[cExcelFieldName.Name].Style.BackColor = SystemConfig.Colors.IsNotAllowNull;
            }
        }

        protected override string CheckInputData()
        {
            if(this.GetInportGoodsData == null)
                return "物品添加事件未绑定！";

            // The radio column's CheckedRow is the sheet the user chose; null means none is
            // checked.
            DataGridViewRow dr = ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).CheckedRow;
            if (dr == null)
                return "请选择Excel的表";

            for (int nRow = 0; nRow < dgvInportList.Rows.Count; nRow++)
            {
                DataGridViewCell cell = dgvInportList.Rows[nRow].Cells[cExcelFieldName.Name];
                // A mapping counts as empty when its value is null or "" or its tag is "-100", the
                // unmapped marker that butNext_Click and the column's InitTag both use. Only the
                // first empty row painted IsNotAllowNull is reported, named by its system-field
                // title.
                if ((cell.Value == null || cell.Value.ToString() == "") || (cell.Tag.ToString() == "-100"))
                {
                    //判断是否必填项
                    if (cell.Style.BackColor == SystemConfig.Colors.IsNotAllowNull)
                    {
                        DataGridViewCell dstcell = dgvInportList.Rows[nRow].Cells[cDBFieldName.Name];
                        return string.Format("{0}列不能为空！", dstcell.Value.ToString());
                    }
                }
            }

            // An empty string means valid; SubmitData tests it with IsNullOrEmpty.
            return "";
        }

        protected override void ShowInfo()
        {
            
        }
        protected override void CanDel()
        {
            
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            string checkMsg = CheckInputData();
            if (!string.IsNullOrEmpty(checkMsg))
            {
                ShowErrorMsg(checkMsg);
                return;
            }

            SplashScreen.BeginDisplay(WaitTypes.Search);

            string excelFieldName = "";
            string dbField = "";
            // Builds two lists from mapped rows only, in grid order, so position n in one matches
            // position n in the other. For example, mapped headers Code and Qty with tags A and B
            // give "[Code],[Qty]" and "A,B". labNote tells users not to put ",[]*" in column
            // names, since names are bracketed and comma-joined here.
            for (int nRow = 0; nRow < dgvInportList.Rows.Count; nRow++)
            {
                DataGridViewCell cell = dgvInportList.Rows[nRow].Cells[cExcelFieldName.Name];
                if ((cell.Value != null && cell.Value.ToString() != "") && (cell.Tag.ToString() != "-100"))
                {
                    excelFieldName += ",[" + cell.Value.ToString() + "]";

                    DataGridViewCell dstcell = dgvInportList.Rows[nRow].Cells[cDBFieldName.Name];
                    dbField += "," + dstcell.Tag.ToString();
                }
            }
            if (excelFieldName.Length > 0)
            {
                // Drops the leading comma; when nothing is mapped both strings stay "".
                excelFieldName = excelFieldName.Substring(1);
                dbField = dbField.Substring(1);
            }

            DataTable dt = null;
            DataGridViewRow dr = ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).CheckedRow;
            
            // dr is non-null here because CheckInputData already returned an error when no sheet
            // was checked.
            ExecuteInfo ei = _inportExcel.InportGoods(_inportGoodsType, dr.Cells[cSheetName.Name].Value.ToString(), excelFieldName, dbField, ref dt);
            if (ei.IsSuccessed && dt != null)
            {
                butOk.Visible = false;
                GetInportGoodsData(dt);

                // Of the five import types, only InitStock and PurchaseOrder show the imported row
                // count.
                if (_inportGoodsType != InportGoodsTypes.ChangeStock && _inportGoodsType != InportGoodsTypes.QualityChange && _inportGoodsType != InportGoodsTypes.InventoryStock)
                    ShowSuccessMsg(string.Format("成功导入{0}条数据！", dt.Rows.Count));

                this.Close();
            }
            else
            {
                ShowErrorMsg(ei.Message);
            }

            SplashScreen.EndDisplay();
        }
        #endregion

        #region 事件
        private void butUploadExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = "";
            dialog.Filter = "Excel(*.xls,*.xlsx)|*.xls;*.xlsx";
            // The file dialog is shown with the form as owner and disposed after use whatever the
            // result.
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                if (dialog.FileName.ToString().Length > 0)
                {
                    string fileName = dialog.FileName.ToString();

                    SplashScreen.BeginDisplay(WaitTypes.Search);
                    try
                    {
                        // 实例化导入对象
                        _inportExcel = new InportExcel(fileName);

                        // 获取excel工作表名称
                        DataTable sheets = _inportExcel.GetShees();

                        // 加载内容列表
                        this.dgvList.DataSource = sheets;

                        // 默认选中第一条
                        if (sheets.Rows.Count > 0)
                        {
                            ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).SetCheckIndex(0);
                            butNext.Enabled = true;
                        }
                        else
                        {
                            butNext.Enabled = false;
                        }
                    }
                    catch (Exception ex) {
                        // The full exception text is shown, and the splash screen is still closed
                        // afterwards because the catch does not rethrow.
                        this.ShowErrorMsg(ex.ToString());
                    }
                    SplashScreen.EndDisplay();
                }
            }
            dialog.Dispose();
        }

        //下一步
        private void butNext_Click(object sender, EventArgs e)
        {
            // The combo items are rebuilt from the chosen sheet on each press, so going back and
            // picking another sheet redoes the whole mapping.
            DataGridViewRow dr = ((DataGridViewRadioButtonColumn)dgvList.Columns[chkCheck.Name]).CheckedRow;
            if (dr == null)
            {
                ShowErrorMsg("请选择Excel的表");
                return;
            }

            // 绑定excel字段
            DataTable dt = _inportExcel.GetFields(dr.Cells[cSheetName.Name].Value.ToString());
            cExcelFieldName.ComboBox.ClearItems();
            cExcelFieldName.ComboBox.DataBindWithIDAndFNameNoDefault(dt);

            //自动对应
            for (int nRow = 0; nRow < dgvInportList.Rows.Count; nRow++)
            {
                DataGridViewCell srccell = dgvInportList.Rows[nRow].Cells[cExcelFieldName.Name];
                srccell.Value = "";
                srccell.Tag = "-100";
                if (cExcelFieldName.ComboBox.SelectByText(dgvInportList.Rows[nRow].Cells[cDBFieldName.Name].Value.ToString()) >= 0)
                {
                    srccell.Value = cExcelFieldName.ComboBox.Text;
                    srccell.Tag = cExcelFieldName.ComboBox.Text;
                }
            }

        }

        /// <summary>
        /// Fills the ref arguments with an empty table whose columns are the Field tags in row
        /// order, plus bottom-column entries that pair each title with its field. It is protected
        /// and is not called in this class.
        /// </summary>
        protected void GetDownTemplate(ref DataTable dt, ref ExcelBottomColumns excelBottomColumns)
        {
            dt = new DataTable();

            excelBottomColumns = new ExcelBottomColumns();

            for (int i = 0; i < dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell dc = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                dt.Columns.Add(dc.Tag.ToString());
                excelBottomColumns.Add(new ExcelBottomColumn(dc.Value.ToString(), dc.Tag.ToString()));
            }
        }
        #endregion




        #region Windows Form 设计器生成的代码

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
            // Releases designer components only during explicit disposal, then lets the base form
            // clean up.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.labNote = new System.Windows.Forms.Label();
            this.butUploadExcel = new System.Windows.Forms.Button();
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
            this.panel2.Location = new System.Drawing.Point(0, 334);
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
            this.butDownTemplate.Location = new System.Drawing.Point(82, 52);
            this.butDownTemplate.Name = "butDownTemplate";
            this.butDownTemplate.Size = new System.Drawing.Size(94, 23);
            this.butDownTemplate.TabIndex = 1;
            this.butDownTemplate.Text = "下载模板";
            this.butDownTemplate.UseVisualStyleBackColor = true;
            // 
            // panelStep1
            // 
            this.panelStep1.Controls.Add(this.panel6);
            this.panelStep1.Controls.Add(this.panel5);
            this.panelStep1.Controls.Add(this.panel4);
            this.panelStep1.Controls.Add(this.panel3);
            this.panelStep1.Location = new System.Drawing.Point(0, 48);
            this.panelStep1.Name = "panelStep1";
            this.panelStep1.Size = new System.Drawing.Size(463, 220);
            this.panelStep1.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dgvList);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(82, 92);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(304, 128);
            this.panel6.TabIndex = 8;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.ColumnHeadersHeight = 20;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkCheck,
            this.cSheetName});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(304, 128);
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
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cSheetName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSheetName.HeaderText = "数据表名";
            this.cSheetName.InitTag = null;
            this.cSheetName.InitValue = null;
            this.cSheetName.IsSystemColumn = false;
            this.cSheetName.MaxInputLength = 255;
            this.cSheetName.Name = "cSheetName";
            this.cSheetName.ReadOnly = true;
            this.cSheetName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSheetName.TextType = VELRODEX.Core.TextType.None;
            this.cSheetName.Width = 250;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(386, 92);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(77, 128);
            this.panel5.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 92);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(82, 128);
            this.panel4.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labNote);
            this.panel3.Controls.Add(this.butDownTemplate);
            this.panel3.Controls.Add(this.butUploadExcel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(463, 92);
            this.panel3.TabIndex = 0;
            // 
            // labNote
            // 
            this.labNote.AutoSize = true;
            this.labNote.BackColor = System.Drawing.SystemColors.Control;
            this.labNote.ForeColor = System.Drawing.Color.Red;
            this.labNote.Location = new System.Drawing.Point(82, 17);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(203, 12);
            this.labNote.TabIndex = 0;
            this.labNote.Text = "Excel列名不得有“,[]*”等特殊字符";
            // 
            // butUploadExcel
            // 
            this.butUploadExcel.Location = new System.Drawing.Point(321, 52);
            this.butUploadExcel.Name = "butUploadExcel";
            this.butUploadExcel.Size = new System.Drawing.Size(94, 23);
            this.butUploadExcel.TabIndex = 2;
            this.butUploadExcel.Text = "上传Excel";
            this.butUploadExcel.UseVisualStyleBackColor = true;
            this.butUploadExcel.Click += new System.EventHandler(this.butUploadExcel_Click);
            // 
            // panelStep2
            // 
            this.panelStep2.Controls.Add(this.dgvInportList);
            this.panelStep2.Location = new System.Drawing.Point(484, 54);
            this.panelStep2.Name = "panelStep2";
            this.panelStep2.Size = new System.Drawing.Size(283, 214);
            this.panelStep2.TabIndex = 3;
            // 
            // dgvInportList
            // 
            this.dgvInportList.AllowUserToAddRows = false;
            this.dgvInportList.AllowUserToDeleteRows = false;
            this.dgvInportList.CanExportExcel = false;
            this.dgvInportList.AllowUserToSetColumnInfo = false;
            this.dgvInportList.ChageEnterToTab = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInportList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvInportList.ColumnHeadersHeight = 20;
            this.dgvInportList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvInportList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cDBFieldName,
            this.cExcelFieldName});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInportList.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvInportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInportList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvInportList.ExportExcelName = "";
            this.dgvInportList.HaveGoodsColumn = false;
            this.dgvInportList.Location = new System.Drawing.Point(0, 0);
            this.dgvInportList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvInportList.Name = "dgvInportList";
            this.dgvInportList.RowHeadersWidth = 20;
            this.dgvInportList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvInportList.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvInportList.RowTemplate.Height = 23;
            this.dgvInportList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInportList.Size = new System.Drawing.Size(283, 214);
            this.dgvInportList.TabIndex = 0;
            this.dgvInportList.UniqueColumn = null;
            // 
            // cDBFieldName
            // 
            this.cDBFieldName.AllowNull = true;
            this.cDBFieldName.DataPropertyName = "cDBFieldName";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.cDBFieldName.DefaultCellStyle = dataGridViewCellStyle1;
            this.cDBFieldName.HeaderText = "系统字段";
            this.cDBFieldName.InitTag = null;
            this.cDBFieldName.InitValue = null;
            this.cDBFieldName.IsSystemColumn = false;
            this.cDBFieldName.MaxInputLength = 255;
            this.cDBFieldName.Name = "cDBFieldName";
            this.cDBFieldName.ReadOnly = true;
            this.cDBFieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cDBFieldName.TextType = VELRODEX.Core.TextType.None;
            this.cDBFieldName.Width = 180;
            // 
            // cExcelFieldName
            // 
            this.cExcelFieldName.AllowNull = true;
            this.cExcelFieldName.DataPropertyName = "excelFieldName";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.cExcelFieldName.DefaultCellStyle = dataGridViewCellStyle2;
            this.cExcelFieldName.HeaderText = "对应字段";
            this.cExcelFieldName.InitTag = "-100";
            this.cExcelFieldName.InitValue = "";
            this.cExcelFieldName.IsSystemColumn = false;
            this.cExcelFieldName.MaxInputLength = 255;
            this.cExcelFieldName.Name = "cExcelFieldName";
            this.cExcelFieldName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cExcelFieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cExcelFieldName.TextType = VELRODEX.Core.TextType.None;
            this.cExcelFieldName.Width = 220;
            // 
            // InportGoodsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 392);
            this.Controls.Add(this.panelStep2);
            this.Controls.Add(this.panelStep1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "InportGoodsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "物品导入";
            this.Load += new System.EventHandler(this.InportGoodsForm_Load);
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

        #region 控件
        Panel panel1;
        Panel panel2;
        ToolScriptOperation toptoolStrip;
        ExitToolStripButton butExit;
        Panel panelStep1;
        Button butNext;
        Button butPer;
        Button butOk;
        Button butUploadExcel;
        BossDataGridView dgvList;
        Panel panelStep2;
        BossDataGridViewForModify dgvInportList;
        Panel panel6;
        Panel panel5;
        Panel panel4;
        Panel panel3;
        DataGridViewRadioButtonColumn chkCheck;
        BaseDataGridViewTextColumn cSheetName;
        BaseDataGridViewTextColumn cDBFieldName;
        BossComboBoxColumn cExcelFieldName;
        /// <summary>
        /// The only protected control, so derived forms can reach it; no Click handler is attached
        /// to it in this class.
        /// </summary>
        protected Button butDownTemplate;
        Label labNote;
        #endregion
        #endregion
    }
}
