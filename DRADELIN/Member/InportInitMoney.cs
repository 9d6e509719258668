/*
 * Runs a two-step wizard that imports members' opening account balances from an Excel workbook.
 * Uploading a file creates the shared `_inportExcel` reader, lists its sheets in `dgvList` and
 * enables Next. Next loads the chosen sheet's column names into the combo column and pre-matches
 * them to the system fields. OK validates the mapping, builds two position-aligned field lists and
 * passes them with the sheet name and login user to `InportMemberInitMoney`. A successful import
 * that updates rows broadcasts `CHANGED_MEMBERS`; the template button exports an empty sheet whose
 * columns are the system fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using DRADELIN.Properties;
using DRADELIN.Global;
using VELRODEX.Core;
using VELRODEX.Core.ObjectLib;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.BLL;

namespace DRADELIN.Member
{
    public partial class InportInitMoney : ModifyForm
    {
        /// <summary>
        /// Assigned only by the upload handler; Next and OK dereference it, so they rely on a sheet
        /// row existing, which only an upload produces.
        /// </summary>
        InportExcel _inportExcel;

        public InportInitMoney()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            this.butNext.Click += new EventHandler(this.butNext_Click);
            Panel[] panels = new Panel[] { this.panelStep1, this.panelStep2 };
            // The guide object is not kept; it is built from the two step panels and the previous,
            // next and OK buttons passed by reference.
            GuideManager guide = new GuideManager(ref panels, ref this.butPer, ref this.butNext, ref this.butOk);
            InportMembersTempTableBLL _temp = new InportMembersTempTableBLL();

            this.cExcelFieldName.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // One mapping row per field in `InitMoneyFields`; Next stays disabled until a workbook
            // with at least one sheet is loaded.
            dgvListAddRow(_temp.InitMoneyFields);
            this.butNext.Enabled = false;
        }

        //装载控件的显示风格
        private void InportInitMoney_Load(object sender, EventArgs e)
        {
            ControlStyle uiStyle = new ControlStyle(this);
            uiStyle.SetStyle();
        }

        /// <summary>
        /// Fills the mapping grid, `dgvInportList`, not the sheet list. Each row shows the field
        /// title and keeps the database field name in the cell Tag; required fields are marked only
        /// by the back colour of their combo cell, which `CheckInputData` reads back as the
        /// required flag.
        /// </summary>
        private void dgvListAddRow(InportDBField[] titleName)
        {
            this.dgvInportList.Rows.Clear();
            for (int i = 0; i < titleName.Length; i++)
            {
                // Row index `i` matches the new row because the grid was cleared first.
                this.dgvInportList.Rows.Add();
                DataGridViewCell cell = this.dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                cell.Value = titleName[i].Title;
                cell.Tag = titleName[i].Field;
                if (titleName[i].IsRequired)
                {
                    this.dgvInportList.Rows[i].Cells[cExcelFieldName.Name].Style.BackColor = SystemConfig.Colors.IsNotAllowNull;
                }
            }
        }

        //检查字段是否为空
        protected override string CheckInputData()
        {
            // Returns an empty string when valid, otherwise the first error message; `SubmitData`
            // treats any non-empty result as failure.
            DataGridViewRow chkRow = (this.dgvList.Columns[chkCheck.Name] as DataGridViewRadioButtonColumn).CheckedRow;
            if (chkRow == null)
            {
                return "请选择Excel的表";
            }
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell cell = this.dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                // A Tag of "-100" is the unmatched marker set by Next and by the column's InitTag.
                // A row fails only if it is both unmatched or empty and coloured as required.
                if ((cell.Value == null || cell.Value.ToString() == "" || cell.Tag.ToString() == "-100")
                    && cell.Style.BackColor == SystemConfig.Colors.IsNotAllowNull)
                {
                    DataGridViewCell c = this.dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                    return string.Format("{0}列不能为空！", c.Value.ToString());
                }
            }
            return "";
        }

        //显示记录
        protected override void ShowInfo()
        {
        }

        //是否可以删除
        protected override void CanDel()
        {
        }

        /// <summary>
        /// 提交数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SubmitData(object sender, EventArgs e)
        {
            string msg = this.CheckInputData();
            if (!string.IsNullOrEmpty(msg))
            {
                this.ShowErrorMsg(msg);
                return;
            }
            SplashScreen.BeginDisplay(WaitTypes.Saveing);
            #region 获取导入的列
            string excelFields = "";
            string dbFields = "";
            // Keeps only rows with a real match. For example, Excel columns No and Money mapped to
            // fields A and B give ",[No],[Money]" and ",A,B", and the same row order keeps the two
            // lists aligned.
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell ce = this.dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                if (ce.Value != null && ce.Value.ToString() != "" && ce.Tag.ToString() != "-100")
                {
                    excelFields = excelFields + ",[" + ce.Value.ToString() + "]";
                    DataGridViewCell c = this.dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                    dbFields = dbFields + "," + c.Tag.ToString();
                }
            }
            // When nothing is mapped, both strings stay empty and are passed as they are.
            if (excelFields.Length > 0)
            {
                excelFields = excelFields.Substring(1);
                dbFields = dbFields.Substring(1);
            }
            #endregion

            DataGridViewRow chkRow = (this.dgvList.Columns[this.chkCheck.Name] as DataGridViewRadioButtonColumn).CheckedRow;
            // On success `Message` carries the updated row count, which is converted below; on
            // failure it carries the error text.
            ExecuteInfo returnInfo = this._inportExcel.InportMemberInitMoney(chkRow.Cells[cSheetName.Name].Value.ToString(), excelFields, dbFields, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
            SplashScreen.EndDisplay();
            int uptRows = 0;
            if (returnInfo.IsSuccessed)
            {
                // Hiding OK stops a second submission from this form instance.
                this.butOk.Visible = false;
                uptRows = Convert.ToInt32(returnInfo.Message);
                this.ShowSuccessMsg(string.Format("成功更新{0}条初始记录！", uptRows));
            }
            else
            {
                this.ShowErrorMsg(returnInfo.Message);
            }

            // The members-changed message is sent only when at least one row was updated.
            if (uptRows > 0)
            {
                GlobalData.MainForm.SendMsg(EventMsgs.CHANGED_MEMBERS);
            }
        }

        private void butUploadExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = "";
            ofd.Filter = "Excel(*.xls,*.xlsx)|*.xls;*.xlsx"; //设置要选择的文件的类型 
            ofd.FilterIndex = 2;
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                if (ofd.FileName.ToString().Length > 0)
                {
                    string fileName = ofd.FileName.ToString();
                    SplashScreen.BeginDisplay(WaitTypes.Saveing);
                    try
                    {
                        // Each upload replaces the reader. The sheet table binds to `cSheetName`
                        // through its `TABLE_NAME` column, and the first sheet is pre-selected.
                        this._inportExcel = new InportExcel(fileName);
                        DataTable dt = this._inportExcel.GetShees();
                        this.dgvList.DataSource = dt;
                        if (dt.Rows.Count > 0)
                        {
                            (this.dgvList.Columns[chkCheck.Name] as DataGridViewRadioButtonColumn).SetCheckIndex(0);
                            this.butNext.Enabled = true;
                        }
                        else
                        {
                            this.butNext.Enabled = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The full exception text is shown; the splash screen is closed below
                        // whether or not loading failed.
                        this.ShowErrorMsg(ex.ToString());
                    }
                    SplashScreen.EndDisplay();
                }
            }
            ofd.Dispose();
        }

        private void butNext_Click(object sender, EventArgs e)
        {
            DataGridViewRow chkRow = (this.dgvList.Columns[chkCheck.Name] as DataGridViewRadioButtonColumn).CheckedRow;
            if (chkRow == null)
            {
                this.ShowErrorMsg("请选择Excel的表");
                return;
            }
            // The combo items are rebuilt from the selected sheet's columns on every click, so
            // earlier matches are discarded.
            DataTable dt = this._inportExcel.GetFields(chkRow.Cells[cSheetName.Name].Value.ToString());
            this.cExcelFieldName.ComboBox.ClearItems();
            this.cExcelFieldName.ComboBox.DataBindWithIDAndFNameNoDefault(dt);
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell c = this.dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                // Every cell is reset to unmatched before matching, so a row with no matching
                // column is caught by `CheckInputData` if it is required.
                c.Value = "";
                c.Tag = "-100";

                // A sheet column whose text equals the row's field title is auto-selected, and
                // both Value and Tag become that column name.
                if (this.cExcelFieldName.ComboBox.SelectByText(this.dgvInportList.Rows[i].Cells[cDBFieldName.Name].Value.ToString()) >= 0)
                {
                    c.Value = this.cExcelFieldName.ComboBox.Text;
                    c.Tag = this.cExcelFieldName.ComboBox.Text;
                }
            }
        }

        private void butDownTemplate_Click(object sender, EventArgs e)
        {
            // Each template column is named by a mapping row's database field, and
            // `ExcelBottomColumn` pairs that field with its display title.
            DataTable dt = new DataTable();
            ExcelBottomColumns bottoms = new ExcelBottomColumns();
            for (int i = 0; i < this.dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell c = this.dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                dt.Columns.Add(c.Tag.ToString());
                bottoms.Add(new ExcelBottomColumn(c.Value.ToString(), c.Tag.ToString()));
            }

            DataRow row1 = dt.NewRow();
            // These indexers require `CAccountMoney` and `RegisteDate` to be among the
            // `InitMoneyFields` names; otherwise `DataTable` throws for the unknown column.
            row1["CAccountMoney"] = "0";
            row1["RegisteDate"] = "格式：2000-03-30或2000/03/30";
            dt.Rows.Add(row1);

            DataRow row2 = dt.NewRow();
            row2["CAccountMoney"] = "小于0表示他欠我们的钱";
            dt.Rows.Add(row2);

            DataTableExportExcel exp = new DataTableExportExcel("会员帐户初始金额导入模板", dt, bottoms);
            exp.Export(this);
        }
    }
}
