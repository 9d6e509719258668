/*
 * Guides the user through importing members' initial points from an Excel workbook in two steps:
 * pick a sheet, then map system fields to that sheet's columns. Uploading creates the InportExcel
 * reader kept in _inportExcel and lists its sheets. Next loads the chosen sheet's columns and
 * auto-matches them to field titles. OK validates the mapping and hands parallel Excel-column and
 * field lists to the reader for the import. Each mapping cell keeps its chosen Excel column in
 * both Value and Tag, with Tag "-100" meaning unmapped, and required fields are recognised only by
 * their back color.
 */
using System;
using System.Data;
using System.Windows.Forms;

using VELRODEX;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ObjectLib;
using static VELRODEX.Core.SystemConfig;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;

using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.Member
{
    public partial class InportInitPoint : ModifyForm
    {
        /// <summary>
        /// Reader for the uploaded workbook; null until an upload creates it, and replaced by each
        /// later upload. Next is only enabled once a sheet list with rows has been loaded from it.
        /// </summary>
        private InportExcel _inportExcel;

        public InportInitPoint()
        {
            InitializeComponent();
            // InitUI must follow InitializeComponent because it wires and fills controls created
            // there.
            InitUI();
        }

        #region 设置控件初始状态

        protected override void InitUI()
        {
            butNext.Click += butNext_Click;
            //状态切换
            Panel[] _panels = new Panel[] { panelStep1 , panelStep2 };
            new GuideManager( ref _panels , ref butPer , ref butNext , ref butOk );
            //顾客资料表对应系统字段
            InportMembersTempTableBLL _inportTempBll = new InportMembersTempTableBLL();
            //设置是的cExcelFieldName不能输入	
            cExcelFieldName.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            //设置系统字段cDBFieldName值和类型
            dgvListAddRow( _inportTempBll.InitPointFields );
            // Kept disabled until an upload yields at least one sheet, since butNext_Click reads
            // _inportExcel and the checked sheet row.
            butNext.Enabled = false;
        }
        
        private void InportInitPoint_Load( object sender , EventArgs e )
        {
            ControlStyle controlStyle = new ControlStyle( this );
            controlStyle.SetStyle();
        }

        /// <summary>
        /// dgvInportList行添加
        /// </summary>
        /// <param name="titleName"></param>
        private void dgvListAddRow( InportDBField[] titleName )
        {
            // Rows are rebuilt from scratch so row i lines up with titleName[i]. Each system-field
            // cell shows Title and keeps Field in Tag; that Tag is what SubmitData sends as the DB
            // column and what the template uses as a column name.
            dgvInportList.Rows.Clear();
            for ( int i = 0 ; i < titleName.Length ; i++ )
            {
                dgvInportList.Rows.Add();
                DataGridViewCell cell = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                cell.Value = titleName[i].Title;
                cell.Tag = titleName[i].Field;
                if ( titleName[i].IsRequired )
                {
                    // The back color doubles as the required flag. CheckInputData compares against
                    // Colors.IsNotAllowNull, so changing this color or restyling these cells
                    // elsewhere changes validation.
                    dgvInportList.Rows[i].Cells[cExcelFieldName.Name].Style.BackColor = Colors.IsNotAllowNull;
                }
            }
        }

        #endregion

        #region 表单校验

        /// <summary>
        /// Returns an empty string when the input is valid, otherwise the first error found;
        /// SubmitData shows it and stops.
        /// </summary>
        protected override string CheckInputData()
        {
            DataGridViewRow _checkedRow = ( ( DataGridViewRadioButtonColumn )dgvList.Columns[chkCheck.Name] ).CheckedRow;
            if ( _checkedRow == null )
            {
                return "请选择Excel的表";
            }
            for ( int i = 0 ; i < dgvInportList.Rows.Count ; i++ )
            {
                DataGridViewCell _cell = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                // A mapping counts as unset when it is empty or still holds the "-100" tag that
                // butNext_Click writes for unmatched fields. Only rows marked required by back
                // color are reported; unset optional fields are left out of the import.
                if ( _cell.Value == null || _cell.Value.ToString() == "" || _cell.Tag.ToString() == "-100" )
                {
                    if ( _cell.Style.BackColor == Colors.IsNotAllowNull )
                    {
                        DataGridViewCell _cellDBFieldName = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                        return string.Format( "{0}列不能为空！" , _cellDBFieldName.Value.ToString() );
                    }
                }
            }
            return "";
        }

        #endregion

        protected override void ShowInfo()
        {
        }

        protected override void CanDel()
        {
        }

        #region 保存按扭事件，更新数据库

        public override void SubmitData( object sender , EventArgs e )
        {
            String _checkResult = CheckInputData();
            if ( !string.IsNullOrEmpty( _checkResult ) )
            {
                ShowErrorMsg( _checkResult );
                return;
            }
            SplashScreen.BeginDisplay();
            String _fieldExcel = "";
            String _fieldDB = "";
            // Builds two parallel comma lists in row order. For Excel headers A and B mapped to
            // fields F1 and F2, the loop gives ",[A],[B]" and ",F1,F2", and the Substring step
            // trims them to "[A],[B]" and "F1,F2". A header containing ',' or ']' would split or
            // close these entries early.
            for ( int i = 0 ; i < dgvInportList.Rows.Count ; i++ )
            {
                DataGridViewCell _cellExcelFieldName = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                if ( _cellExcelFieldName.Value != null && _cellExcelFieldName.Value.ToString() != "" && _cellExcelFieldName.Tag.ToString() != "-100" )
                {
                    _fieldExcel += ",[" + _cellExcelFieldName.Value.ToString() + "]";
                    DataGridViewCell _cellDBFieldName = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                    _fieldDB += "," + _cellDBFieldName.Tag.ToString();
                }
            }
            // Skipped when nothing is mapped, which leaves both lists empty.
            if ( _fieldExcel.Length > 0 )
            {
                _fieldExcel = _fieldExcel.Substring( 1 );
                _fieldDB = _fieldDB.Substring( 1 );
            }
            DataGridViewRow _checkedRow = ( ( DataGridViewRadioButtonColumn )dgvList.Columns[chkCheck.Name] ).CheckedRow;
            // The sheet name comes from the checked row, which CheckInputData has already
            // confirmed exists.
            ExecuteInfo _executeInfo = _inportExcel.InportMemberInitPoint( _checkedRow.Cells[cSheetName.Name].Value.ToString() , _fieldExcel , _fieldDB , GlobalData.LoginUser.UserID , GlobalData.LoginUser.UserName );
            SplashScreen.EndDisplay();
            int _recordCt = 0;
            if ( _executeInfo.IsSuccessed )
            {
                butOk.Visible = false;
                // On success the reader's Message carries the updated record count as text.
                _recordCt = Convert.ToInt32( _executeInfo.Message );
                ShowSuccessMsg( string.Format( "成功更新{0}条初始记录！" , _recordCt ) );
            }
            else
            {
                ShowErrorMsg( _executeInfo.Message );
            }
            // Other forms are notified only when at least one record changed. A failure leaves the
            // count at 0.
            if ( _recordCt > 0 )
            {
                GlobalData.MainForm.SendMsg( EventMsgs.InfoBeChanged );
            }
        }
        
        #endregion

        private void butUploadExcel_Click( object sender , EventArgs e )
        {
            OpenFileDialog _fileDialog = new OpenFileDialog();
            _fileDialog.InitialDirectory = "";
            _fileDialog.Filter = @"Excel(*.xls,*.xlsx)|*.xls;*.xlsx";
            _fileDialog.FilterIndex = 2;
            _fileDialog.RestoreDirectory = true;
            if ( _fileDialog.ShowDialog( this ) == DialogResult.OK )
            {
                if ( _fileDialog.FileName.ToString().Length > 0 )
                {
                    string _filePath = _fileDialog.FileName.ToString();
                    SplashScreen.BeginDisplay();
                    try
                    {
                        _inportExcel = new InportExcel( _filePath );
                        // Binding the sheet list and checking row 0 preselects the first sheet,
                        // while an empty workbook keeps Next disabled. An exception from opening
                        // the file or reading its sheets is shown in full and leaves the grid and
                        // Next as they were.
                        DataTable _dtSheets = _inportExcel.GetShees();
                        dgvList.DataSource = _dtSheets;
                        if ( _dtSheets.Rows.Count > 0 )
                        {
                            ( ( DataGridViewRadioButtonColumn )dgvList.Columns[chkCheck.Name] ).SetCheckIndex( 0 );
                            butNext.Enabled = true;
                        }
                        else
                        {
                            butNext.Enabled = false;
                        }
                    }
                    catch ( Exception ex )
                    {
                        ShowErrorMsg( ex.ToString() );
                    }
                    SplashScreen.EndDisplay();
                }
            }
            _fileDialog.Dispose();
        }

        private void butNext_Click( object sender , EventArgs e )
        {
            DataGridViewRow _checkedRow = ( ( DataGridViewRadioButtonColumn )dgvList.Columns[chkCheck.Name] ).CheckedRow;
            if ( _checkedRow == null )
            {
                ShowErrorMsg( "请选择Excel的表" );
                return;
            }
            DataTable _dtFields = _inportExcel.GetFields( _checkedRow.Cells[cSheetName.Name].Value.ToString() );
            // The column list is rebound on each click, so choosing another sheet or uploading
            // again replaces the choices.
            cExcelFieldName.ComboBox.ClearItems();
            cExcelFieldName.ComboBox.DataBindWithIDAndFNameNoDefault( _dtFields );
            // Every mapping is first reset to "" with Tag "-100". It is then set to the Excel
            // column whose text equals the system field's title, so a sheet header identical to a
            // field's Title is chosen automatically. A non-negative result from SelectByText is
            // taken as a match.
            for ( int i = 0 ; i < dgvInportList.Rows.Count ; i++ )
            {
                DataGridViewCell _cellExcelFieldName = dgvInportList.Rows[i].Cells[cExcelFieldName.Name];
                _cellExcelFieldName.Value = "";
                _cellExcelFieldName.Tag = "-100";
                if ( cExcelFieldName.ComboBox.SelectByText( dgvInportList.Rows[i].Cells[cDBFieldName.Name].Value.ToString() ) >= 0 )
                {
                    _cellExcelFieldName.Value = cExcelFieldName.ComboBox.Text;
                    _cellExcelFieldName.Tag = cExcelFieldName.ComboBox.Text;
                }
            }
        }

        private void butDownTemplate_Click( object sender , EventArgs e )
        {
            DataTable _dt = new DataTable();
            ExcelBottomColumns _colsBattom = new ExcelBottomColumns();//底部列集合
            for ( int i = 0 ; i < dgvInportList.Rows.Count ; i++ )
            {
                DataGridViewCell _cellDBFieldName = dgvInportList.Rows[i].Cells[cDBFieldName.Name];
                // Each template column is named by the field's Tag, and its Title is passed
                // alongside to ExcelBottomColumns.
                _dt.Columns.Add( _cellDBFieldName.Tag.ToString() );
                _colsBattom.Add( new ExcelBottomColumn( _cellDBFieldName.Value.ToString() , _cellDBFieldName.Tag.ToString() ) );
            }
            DataRow _dr = _dt.NewRow();
            // The sample row addresses columns by field name, so InitPointFields must include
            // CPoints and RegisteDate. DataRow throws ArgumentException for an unknown column.
            _dr["CPoints"] = "0";
            _dr["RegisteDate"] = "格式：2000-03-30或2000/03/30";
            _dt.Rows.Add( _dr );
            DataTableExportExcel _dtExcel = new DataTableExportExcel( "会员初始积分导入模板" , _dt , _colsBattom );
            _dtExcel.Export( this );
        }
    }
}
