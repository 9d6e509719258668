/*
 * Runs a two-step wizard that imports member records from an Excel workbook. Uploading a file
 * creates the shared _inportExcel reader and lists its sheets. Next loads the chosen sheet's
 * column names into the combo column and pre-matches each system field whose title equals a column
 * name. OK validates the mapping and passes two parallel comma lists of Excel columns and database
 * fields to InportByAddMembers. The template button exports a sheet whose columns are the system
 * field names.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ObjectLib;
using VELRODEX.BLL;
using DRADELIN.Global;

namespace DRADELIN.Member
{
    public partial class InportMembers : ModifyForm
    {
        /// <summary>
        /// Assigned only in butUploadExcel_Click and read by butNext_Click and SubmitData, so both
        /// need a prior upload.
        /// </summary>
        private InportExcel _inportExcel;

        public InportMembers()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it wires events and fills dgvInportList,
            // which must already exist.
            InitUI();
        }

        protected override void InitUI()
        {
            // The designer wires OK, upload and template; Next is wired here.
            butNext.Click += butNext_Click;

            Panel[] steps = new[]
            {
                panelStep1,
                panelStep2
            };
            // Panels are passed in wizard order: step 1 picks the sheet, step 2 maps the fields.
            new GuideManager(ref steps, ref butPer, ref butNext, ref butOk);

            InportMembersTempTableBLL inportMembersTempTableBLL = new InportMembersTempTableBLL();

            // DropDownList limits each mapping to a real column name of the chosen sheet.
            cExcelFieldName.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            dgvListAddRow(inportMembersTempTableBLL.AddMembersFields);

            // Stays disabled until an upload yields at least one sheet.
            butNext.Enabled = false;
        }

        private void InportMembers_Load(object sender, EventArgs e)
        {
            DRADELIN.ClassLib.ControlStyle myControlStyle = new ClassLib.ControlStyle(this);
            myControlStyle.SetStyle(); 
        }

        /// <summary>
        /// 向Dgv中添加数据到显示字段列
        /// </summary>
        /// <param name="titleName"></param>
        private void dgvListAddRow(InportDBField[] titleName)
        {
            // Clearing first keeps row index i equal to array index i while rows are appended.
            dgvInportList.Rows.Clear();
            for (int i = 0; i < titleName.Length; i++)
            {
                dgvInportList.Rows.Add();
                DataGridViewCell DGC = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                DGC.Value = titleName[i].Title;
                // The title is shown and the database field name kept in Tag; SubmitData and the
                // template read the Tag.
                DGC.Tag = titleName[i].Field;

                if (titleName[i].IsRequired)
                {
                    // Required fields are marked only by this back colour, and CheckInputData
                    // reads the colour back to decide which blanks are errors.
                    dgvInportList.Rows[i].Cells[cExcelFieldName.Name].Style.BackColor = SystemConfig.Colors.IsNotAllowNull;
                }
            }
        }

        #region  "使用导入向导"
        /// <summary>
        /// 检查必填项
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            DataGridViewRow row = chkCheck.CheckedRow;
            if (row == null)
            {
               return "请选择Excel的表";
            }

            for (int i = 0; i < dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell DGC = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                // A cell counts as unmapped when its value is null or empty, or its Tag is "-100",
                // the marker butNext_Click sets before trying a match.
                if (DGC.Value == null || DGC.Value.ToString() == "" || DGC.Tag.ToString() == "-100")
                {
                    if (DGC.Style.BackColor == SystemConfig.Colors.IsNotAllowNull)
                    {
                        // Returns at the first unmapped required field; an empty string from this
                        // method means the input passed.
                        return string.Format("{0}列不能为空！", dgvInportList.Rows[i].Cells[cDBFieldName.Name].Value.ToString());
                    }
                }
            }

            return "";
        }

        protected override void ShowInfo()
        {
        }

        /// <summary>
        /// 本单据是否可删
        /// </summary>
        protected override void CanDel()
        {
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            string strError = CheckInputData();
            if (!string.IsNullOrEmpty(strError))
            {
                ShowErrorMsg(strError);
                return;
            }

            //开始等待...
            SplashScreen.BeginDisplay(WaitTypes.InitPage);

            // Both lists grow in the same row order, so the Nth Excel column pairs with the Nth
            // field. If only the rows for Sex and Birthday are mapped to columns 性别 and 生日, they
            // become "[性别],[生日]" and "Sex,Birthday".
            string strupdate = "";
            string strfieldList = "";

            for (int i = 0; i < dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell DGC = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                if (DGC.Value != null && DGC.Value.ToString() != "" && DGC.Tag.ToString() != "-100") //如果有的话
                {
                    strupdate += ",[" + DGC.Value.ToString() + "]";

                    DataGridViewCell DGCD = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                    strfieldList += "," + DGCD.Tag.ToString();
                }
            }

            if (strupdate.Length > 0)
            {
                // Drops the leading comma; with nothing mapped both strings stay empty.
                strupdate = strupdate.Substring(1);
                strfieldList = strfieldList.Substring(1);
            }

            DataGridViewRow row = chkCheck.CheckedRow;

            // The sheet name comes from the cSheetName cell, which is bound to TABLE_NAME.
            ExecuteInfo executeInfo = _inportExcel.InportByAddMembers(row.Cells[cSheetName.Name].Value.ToString(), strupdate, strfieldList, chkAddMemberType.Checked, chkAutoNo.Checked, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);

            //结束等待...
            SplashScreen.EndDisplay();

            int inportRows = 0;
            if (executeInfo.IsSuccessed)
            {
                // Hiding OK after success stops the same sheet from being imported twice.
                butOk.Visible = false; //可点击一次即可
                // On success Message carries the imported row count; on failure it carries the
                // error text.
                inportRows = Convert.ToInt32(executeInfo.Message);
                ShowSuccessMsg(string.Format("成功导入{0}条数据！", inportRows));
            }
            else
            {
                ShowErrorMsg(executeInfo.Message);
            }

            //回传消息给主窗体...
            if (inportRows > 0)
            {
                // The main form is asked to refresh only when at least one row was imported.
                GlobalData.MainForm.SendMsg(EventMsgs.InportSucceedRefreshModule);
            }
        }


        private void butUploadExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.InitialDirectory = "";
            //在文件夹中只能选择excel
            f.Filter = @"Excel(*.xls,*.xlsx)|*.xls;*.xlsx";
            f.FilterIndex = 2;
            f.RestoreDirectory = true;

            // Continues only when the dialog returns OK with a non-empty path.
            if (f.ShowDialog(this) == DialogResult.OK && f.FileName.ToString().Length > 0)
            {
                string filepath = f.FileName.ToString();

                //开始等待...
                SplashScreen.BeginDisplay(WaitTypes.InitPage);
                try
                {
                    // Each upload replaces the reader, so later steps use the newest file.
                    _inportExcel = new InportExcel(filepath);
                    DataTable dt = _inportExcel.GetShees();
                    dgvList.DataSource = dt;
                    if (dt.Rows.Count > 0)
                    {
                        // Preselecting the first sheet lets Next work without an extra click.
                        chkCheck.SetCheckIndex(0);
                        butNext.Enabled = true;
                    }
                    else
                        butNext.Enabled = false;
                }
                catch (Exception es)
                {
                    ShowErrorMsg(es.ToString());
                }
                // Called outside the try so the wait screen closes on both success and error.
                SplashScreen.EndDisplay();
            }
            f.Dispose();
        }


        private void butNext_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = chkCheck.CheckedRow;
            if (row == null)
            {
                ShowErrorMsg("请选择Excel的表");
                return;
            }

            // Refilled on every Next, so choosing another sheet refreshes the column list.
            DataTable dt = _inportExcel.GetFields(row.Cells[cSheetName.Name].Value.ToString());
            cExcelFieldName.ComboBox.ClearItems();
            cExcelFieldName.ComboBox.DataBindWithIDAndFNameNoDefault(dt);

            for (int i = 0; i < dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell DGC = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                // Resetting to the "-100" marker stops mappings from an earlier sheet from
                // surviving.
                DGC.Value = ""; //不关先赋值为空
                DGC.Tag = "-100";

                // SelectByText returns an index of 0 or more when a column's text equals the field
                // title, so a column named exactly like a title is mapped automatically and its
                // Tag stops being "-100".
                if (cExcelFieldName.ComboBox.SelectByText(dgvInportList.Rows[i].Cells[cDBFieldName.Name].Value.ToString()) >= 0)
                {
                    DGC.Value = cExcelFieldName.ComboBox.Text;
                    DGC.Tag = cExcelFieldName.ComboBox.Text;
                }
            }
        }


        /// <summary>
        /// 下载导入模板
        /// </summary>
        private void butDownTemplate_Click(object sender, EventArgs e)
        {
            // Template columns are named by field name, while the bottom columns pair each title
            // with its field.
            DataTable table = new DataTable();
            ExcelBottomColumns bottomColumns = new ExcelBottomColumns();

            for (int i = 0; i < dgvInportList.Rows.Count; i++)
            {
                DataGridViewCell DGC = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                table.Columns.Add(DGC.Tag.ToString());
                bottomColumns.Add(new ExcelBottomColumn(DGC.Value.ToString(), DGC.Tag.ToString()));
            }

            DataRow drnew = table.NewRow();
            
            // These indexers need columns with these names among AddMembersFields; a DataRow
            // throws ArgumentException for an unknown column.
            drnew["Sex"] = "0";
            drnew["CAccountMoney"] = "0";
            drnew["CPoints"] = "0";
            drnew["RegisteDate"] = "格式：2000-03-30或2000/03/30";
            drnew["Birthday"] = "格式：2000-03-30或2000/03/30";
            drnew["MaturityDate"] = "格式：2000-03-30或2000/03/30";
            drnew["IsLock"] = "0";
           

            table.Rows.Add(drnew);

            // The second row holds explanations of the numeric codes and the money sign.
            DataRow drnew1 = table.NewRow();
            drnew1["CAccountMoney"] = "小于0表示他欠我们的钱";
            drnew1["Sex"] = "数值表示：1男  0女";
            drnew1["IsLock"] = "数值表示：1是  0否";
            table.Rows.Add(drnew1);


            DataTableExportExcel exportExcel = new DataTableExportExcel("会员导入模板", table, bottomColumns);

            exportExcel.Export(this);
        }
        #endregion
    }
}
