/*
 * Runs a two-step wizard that imports goods from an Excel workbook. Uploading a file creates the
 * shared `_inportExcel` object and lists its sheets in `dgvList`. Next loads the chosen sheet's
 * columns into the mapping combo and pre-matches them to system fields by title. OK validates
 * required mappings, joins the matched Excel and database field names into two parallel comma
 * lists, and passes them with both option checkboxes to `InportByAddGoods`. The template button
 * exports a sheet with one column per system field, plus a row of defaults and a row of hints.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ObjectLib;
using DRADELIN.Global;
using DRADELIN.ClassLib;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN.Goods
{
    /// <summary>
    /// 物品导入向导
    /// </summary>
    public partial class InportGoods : ModifyForm
    {
        #region Variable

        /// <summary>
        /// 导入对象
        /// </summary>
        private InportExcel _inportExcel;
        #endregion

        #region Init

        /// <summary>
        /// 构造函数
        /// </summary>
        public InportGoods()
        {
            InitializeComponent();
            this.InitUI();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void InitUI()
        {
            this.butNext.Click += new EventHandler(butNext_Click);

            // Step panels go in display order: index 0 is the sheet choice, index 1 the field
            // mapping.
            Panel[] p=new Panel[2];
            p[0]=this.panelStep1;
            p[1]=this.panelStep2;
            GuideManager gManager =new GuideManager(ref p,ref this.butPer,ref this.butNext,ref this.butOk);
            InportGoodsTempTableBLL bll = new InportGoodsTempTableBLL();

            this.cExcelFieldName.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Mapping rows are built once from the BLL's field list. Next stays disabled until an
            // upload finds at least one sheet.
            this.dgvListAddRow(bll.AddGoodsFields);
            this.butNext.Enabled = false;
        }

        void InportGoods_Load(object sender, System.EventArgs e)
        {
            ControlStyle cStyle = new ControlStyle(this);
            cStyle.SetStyle();
        }

        /// <summary>
        /// Builds one mapping row per system field. The visible title goes in the cell Value and
        /// the database field name in its Tag; `SubmitData` and the template export read both back.
        /// A required field is marked only by painting its mapping cell with the not-null color.
        /// `CheckInputData` compares that same color, so the color is the sole required flag.
        /// </summary>
        private void dgvListAddRow(InportDBField[] titleName)
        {
            this.dgvInportList.Rows.Clear();
            for (int i = 0; i < titleName.Length; i++)
            {
                this.dgvInportList.Rows.Add();
                DataGridViewCell cell = this.dgvInportList.Rows[i].Cells[this.cDBFieldName.Name];
                cell.Value = titleName[i].Title;
                cell.Tag = titleName[i].Field;
                if (titleName[i].IsRequired)
                {
                    this.dgvInportList.Rows[i].Cells[this.cExcelFieldName.Name].Style.BackColor = SystemConfig.Colors.IsNotAllowNull;
                }
            }
        }
        #endregion

        #region ShowInfo

        protected override void ShowInfo()
        {
        }

        protected override void CanDel()
        {
        }
        #endregion

        #region SubmitCheck

        /// <summary>
        /// 检验功能
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            // The radio column's `CheckedRow` is the selected sheet row, or null when none is
            // selected.
            DataGridViewRow dgvrow = ((DataGridViewRadioButtonColumn)this.dgvList.Columns[this.chkCheck.Name]).CheckedRow;
            if (dgvrow == null)
            {
                return "请选择Excel的表";
            }

            // A mapping counts as empty when its value is null or "", or its Tag is "-100", the
            // marker `butNext_Click` writes for unmatched rows. Only rows painted with the
            // required color fail. The first such row in grid order is reported by its system
            // title.
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell dgvcell = this.dgvInportList.Rows[i].Cells[this.cExcelFieldName.Name];
                //必须输入项
                if (dgvcell.Value == null || dgvcell.Value.ToString() == "" || dgvcell.Tag.ToString() == "-100")
                {
                    if (dgvcell.Style.BackColor == SystemConfig.Colors.IsNotAllowNull)
                    {
                        DataGridViewCell dgvcell2 = this.dgvInportList.Rows[i].Cells[this.cDBFieldName.Name];

                        return String.Format("{0}列不能为空！", dgvcell2.Value.ToString());
                    }
                }
            }
            // An empty string means the input passed; `SubmitData` continues only when the result
            // is null or empty.
            return "";
        }

        #endregion

        #region SubmitData

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SubmitData(object sender, System.EventArgs e)
        {
            string errorInfo = this.CheckInputData();
            if (!String.IsNullOrEmpty(errorInfo))
            {
                this.ShowErrorMsg(errorInfo);
                return;
            }

            SplashScreen.BeginDisplay(WaitTypes.Loading);

            string ExcelField = "";
            string DBField = "";
            DataGridViewCell cell;
            // Builds two lists in the same row order, so the nth Excel column maps to the nth
            // database field. Example: two mapped rows with Excel columns A and B and Tags F1 and
            // F2 give ",A,B" and ",F1,F2".
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                cell= this.dgvInportList.Rows[i].Cells[this.cExcelFieldName.Name];
                if (cell.Value != null && cell.Value.ToString() != "" && cell.Tag.ToString() != "-100")
                {
                    ExcelField += ("," + cell.Value.ToString());
                    DataGridViewCell cell2 = this.dgvInportList.Rows[i].Cells[this.cDBFieldName.Name];
                    DBField += ("," + cell2.Tag.ToString());
                }
            }
            // Strips the leading comma, turning ",A,B" into "A,B". When nothing is mapped, both
            // lists stay empty.
            if (ExcelField.Length > 0)
            {
                ExcelField = ExcelField.Substring(1);
                DBField = DBField.Substring(1);
            }
            DataGridViewRow dgvrow = ((DataGridViewRadioButtonColumn)this.dgvList.Columns[this.chkCheck.Name]).CheckedRow;

            // The sheet name comes from the selected row's cell bound to TABLE_NAME.
            ExecuteInfo info = this._inportExcel.InportByAddGoods(dgvrow.Cells[this.cSheetName.Name].Value.ToString(), 
                ExcelField, DBField ,this.chkAddGoodsType.Checked, this.chkAutoNo.Checked,
                GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
            
            SplashScreen.EndDisplay();

            int num = 0;
            // On success, `Message` carries the imported row count as text. Hiding OK stops a
            // second submit from this form.
            if (info.IsSuccessed)
            {
                this.butOk.Visible = false;
                num = Convert.ToInt32(info.Message);
                this.ShowSuccessMsg(String.Format("成功导入{0}条数据！", num));
            }
            else
            {
                this.ShowErrorMsg(info.Message);
            }

            // `num` stays 0 on failure, so the main form's goods list is refreshed only after at
            // least one row was imported.
            if (num > 0)
            {
                GlobalData.MainForm.SendMsg(EventMsgs.RefreshGoodsList);
            }
        }

        #endregion

        #region Button Event

        private void butUploadExcel_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();

            fileDialog.InitialDirectory = "";
            fileDialog.Filter = "Excel(*.xls,*.xlsx)|*.xls;*.xlsx";
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;

            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                if (fileDialog.FileName.ToString().Length > 0)
                {
                    SplashScreen.BeginDisplay(WaitTypes.Loading);
                    string importFilePat = fileDialog.FileName.ToString();

                    try
                    {
                        // Each upload replaces `_inportExcel`, so later Next and OK steps read the
                        // most recently opened file. The first sheet is preselected only when the
                        // sheet table has rows. On an exception, the error text is shown and Next
                        // keeps its previous state.
                        this._inportExcel = new InportExcel(importFilePat);
                        DataTable excelShees = this._inportExcel.GetShees();
                        this.dgvList.DataSource = excelShees;
                        if (excelShees.Rows.Count > 0)
                        {
                            ((DataGridViewRadioButtonColumn)this.dgvList.Columns[this.chkCheck.Name]).SetCheckIndex(0);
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
                    SplashScreen.EndDisplay();
                }
            }
            fileDialog.Dispose();

        }

        private void butNext_Click(object sender, EventArgs e)
        {
            DataGridViewRow dgvrow = ((DataGridViewRadioButtonColumn)this.dgvList.Columns[this.chkCheck.Name]).CheckedRow;
            if (dgvrow == null)
            {
                this.ShowErrorMsg("请选择Excel的表");
                return;
            }
            // Reloads the combo with the chosen sheet's columns. Each mapping row is then reset to
            // an empty value and the "-100" Tag.
            DataTable dt = this._inportExcel.GetFields(dgvrow.Cells[this.cSheetName.Name].Value.ToString());
            this.cExcelFieldName.ComboBox.ClearItems();
            this.cExcelFieldName.ComboBox.DataBindWithIDAndFNameNoDefault(dt);
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell cell = this.dgvInportList.Rows[i].Cells[this.cExcelFieldName.Name];
                cell.Value = "";
                cell.Tag = "-100";
                // Auto-matches a row when an Excel column's text equals the row's system title.
                // Value and Tag are both set to that column name, so the "-100" checks treat the
                // row as mapped. Unmatched rows stay empty for the user to pick.
                if (this.cExcelFieldName.ComboBox.SelectByText(this.dgvInportList.Rows[i].Cells[this.cDBFieldName.Name].Value.ToString()) >= 0)
                {
                    cell.Value = this.cExcelFieldName.ComboBox.Text;
                    cell.Tag = this.cExcelFieldName.ComboBox.Text;
                }
            }

        }

        private void butDownTemplate_Click(object sender, EventArgs e)
        {
            // Template columns are named by database field (the Tag), and `ExcelBottomColumns`
            // pairs each field with its visible title.
            DataTable dt = new DataTable();
            ExcelBottomColumns ebc = new ExcelBottomColumns();
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell cell = this.dgvInportList.Rows[i].Cells[this.cDBFieldName.Name];
                dt.Columns.Add(cell.Tag.ToString());
                ebc.Add(new ExcelBottomColumn(cell.Value.ToString(), cell.Tag.ToString()));
            }
            
            

            DataRow row = dt.NewRow();
            // These field names must exist among the mapping rows, since `DataRow`'s name indexer
            // throws for a missing column. The values match the defaults the note label lists: 10
            // days, maximum 10, minimum 1, warnings on.
            row["BuyInReferPrice"] = "0";
            row["SaleOutReferPrice"] = "0";
            row["InRoadDay"] = "10";
            row["HighStockNum"] = "10";
            row["LowStockNum"] = "1";
            row["HighStockWarning"] = "1";
            row["LowStockWarning"] = "1";
            row["IsLock"] = "0";



            dt.Rows.Add(row);

            // A second row holds hint text for the three 1/0 flag columns, leaving every other
            // cell empty.
            row = dt.NewRow();
            row["HighStockWarning"] = "数值表示：1是  0否";
            row["LowStockWarning"] = "数值表示：1是  0否";
            row["IsLock"] = "数值表示：1是  0否";
            dt.Rows.Add(row);

            // Exports the two-row table under the template title, with this form as the owner of
            // any dialog.
            DataTableExportExcel excelExport = new DataTableExportExcel("物品导入模板",dt, ebc);
            excelExport.Export(this);
        }
        #endregion

    }
}
