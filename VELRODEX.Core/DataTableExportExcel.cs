/*
 * Exports a DataTable to a single-sheet .xls workbook through NPOI, after the user picks a file in
 * a save dialog. Export first checks that every bottom column's DataPropertyName exists in the
 * table. It then builds the header style and one content style per bottom column, and calls
 * WriteTopRemarkInfo, WriteGridInfo and WriteBottomRemarkInfo in that order, each starting one row
 * below where the previous block ended. The writers read the style fields and owner window that
 * Export sets, so they must run after those are assigned. Each step returns an ExecuteInfo, and a
 * failure stops the chain and skips saving the file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;

namespace VELRODEX.Core{
    public class DataTableExportExcel {

        #region 定义变量

        /// <summary>
        /// Window that owns the error and confirmation message boxes; it is assigned at the start
        /// of Export and passed to every message box the writers show.
        /// </summary>
        IWin32Window _ownerForm;

        //列头样式
        ICellStyle _headStyle;
        //单元格样式
        ICellStyle[] _contantStyle;

        #endregion

        #region 构造函数

        /// <summary>
        /// Uses a single header row with no grouped top columns and no remark blocks.
        /// </summary>
        public DataTableExportExcel(string title, DataTable dataTable, ExcelBottomColumns bottomColumns) {
            Init(title, dataTable, null, bottomColumns, null, null);
        }

        /// <summary>
        /// Adds an optional row of grouped headers above the column headers; passing null for
        /// topColumns gives the same layout as the first constructor.
        /// </summary>
        public DataTableExportExcel(string title, DataTable dataTable, XLTopColumns topColumns, ExcelBottomColumns bottomColumns) {
            Init(title, dataTable, topColumns, bottomColumns, null, null);
        }

        /// <summary>
        /// Rows of topRemarkInfo are written above the grid and rows of bottomRemarkInfo below it,
        /// cell by cell by column position; a null or empty table writes nothing.
        /// </summary>
        public DataTableExportExcel(string title, DataTable dataTable, XLTopColumns topColumns,  ExcelBottomColumns bottomColumns, DataTable topRemarkInfo, DataTable bottomRemarkInfo) {
            Init(title, dataTable, topColumns, bottomColumns, topRemarkInfo, bottomRemarkInfo);
        }

        #endregion

        #region 初始化变量

        /// <summary>
        /// Only stores the arguments; nothing is checked until Export, which is where a bottom
        /// column missing from dataTable is reported.
        /// </summary>
        private void Init(string title, DataTable dataTable, XLTopColumns topColumns, ExcelBottomColumns bottomColumns, DataTable topRemarkInfo, DataTable bottomRemarkInfo) {
            Title = title;
            DataTable = dataTable;
            ButtonColumns = bottomColumns;
            TopColumns = topColumns;
            TopRemarkInfo = topRemarkInfo;
            BottomRemarkInfo = bottomRemarkInfo;
        }

        #endregion

        #region 属性
        private string Title{
            set;
            get;
        }
        private DataTable DataTable {
            set;
            get;
        }
        private XLTopColumns TopColumns {
            set;
            get;
        }
        /// <summary>
        /// Holds the bottomColumns argument; its order sets the sheet column order, and its index
        /// also selects the matching entry of the content style array.
        /// </summary>
        private ExcelBottomColumns ButtonColumns {
            set;
            get;
        }
        private DataTable TopRemarkInfo {
            set;
            get;
        }
        private DataTable BottomRemarkInfo {
            set;
            get;
        }
        #endregion

        /// <summary>
        /// Writes TopRemarkInfo starting at sheet row 0, with one sheet row per table row and one
        /// cell per table column. endRow is the last row written, or -1 when there are no remarks,
        /// so the caller's increment always gives the first free row. With 3 remark rows endRow is
        /// 2 and the grid starts at row 3; with none it is -1 and the grid starts at row 0.
        /// Exceptions are shown to the user and returned as a failed ExecuteInfo.
        /// </summary>
        private ExecuteInfo WriteTopRemarkInfo(ISheet worksheet, out int endRow) {
            ExecuteInfo executeInfo = new ExecuteInfo();
            endRow = -1;
            try {
                //写表前备注
                if (TopRemarkInfo != null && TopRemarkInfo.Rows.Count > 0) {
                    for (int j = 0; j < TopRemarkInfo.Rows.Count; j++) {
                        IRow remarkRow = worksheet.CreateRow(j);
                        for (int k = 0; k < TopRemarkInfo.Columns.Count; k++) {
                            ICell remarkCell = remarkRow.CreateCell(k);
                            string cellText = TopRemarkInfo.Rows[j][k].ToString();
                            // DBNull.Value converts to an empty string, so missing values become
                            // empty text cells.
                            if (cellText == "") {
                                remarkCell.SetCellValue("");
                                continue;
                            }
                            // The cell kind follows the runtime type of the stored value, not the
                            // column's declared type. Double and decimal become numeric cells by
                            // round-tripping through their text, Int32 also becomes numeric, and
                            // every other type, such as Int64, DateTime or bool, is written as
                            // text.
                            Type cellType = TopRemarkInfo.Rows[j][k].GetType();
                            if (cellType.Equals(typeof(string))) {
                                remarkCell.SetCellValue(cellText);
                            } else if (cellType.Equals(typeof(double)) || cellType.Equals(typeof(decimal))) {
                                double doubleCellVlaue = 0;
                                // If the text does not parse, the cell gets 0, because TryParse
                                // sets its out value to 0 on failure.
                                double.TryParse(cellText, out doubleCellVlaue);
                                remarkCell.SetCellValue(doubleCellVlaue);
                            } else if (cellType.Equals(typeof(Int32))) {
                                Int32 intCellValue = 0;
                                Int32.TryParse(cellText, out intCellValue);
                                remarkCell.SetCellValue(intCellValue);
                            } else {
                                remarkCell.SetCellValue(cellText);
                            }
                        }
                    }
                    endRow = TopRemarkInfo.Rows.Count - 1;
                }

            } catch (Exception ex) {
                MsgBox.ErrorMessageBox("写表前备注失败！" + ex.ToString(),_ownerForm);
                executeInfo = new ExecuteInfo(false, ex.ToString());
            }
            return executeInfo;
        }

        /// <summary>
        /// Writes the header row or rows and then the data rows, beginning at topStartRow. Without
        /// TopColumns the column headers sit on topStartRow; with them, the grouped headers take
        /// topStartRow and the column headers take the next row. Example: topStartRow 3, TopColumns
        /// set and 10 data rows give headers on rows 3 and 4, data on rows 5 to 14, and endRow 14.
        /// On an exception endRow stays at topStartRow and a failed ExecuteInfo is returned.
        /// </summary>
        private ExecuteInfo WriteGridInfo(ISheet worksheet, int topStartRow, out int endRow) {
            ExecuteInfo executeInfo = new ExecuteInfo();
            endRow = topStartRow;
            int headRowIndex = endRow;
            if (TopColumns != null)
                headRowIndex = endRow + 1;
            try {
                //创建列头行
                worksheet.CreateRow(headRowIndex);
                ICell headCell = null;

                int rowCount = DataTable.Rows.Count;

                for (int j = 0; j < ButtonColumns.Count; j++) {
                    headCell = worksheet.GetRow(headRowIndex).CreateCell(j);
                    headCell.CellStyle = _headStyle;
                    headCell.SetCellValue(ButtonColumns.Columns(j).HeaderText);
                    // NPOI column widths are measured in 1/256 of a character width; the
                    // configured Width is multiplied by 40 before it is set.
                    worksheet.SetColumnWidth(j, ButtonColumns.Columns(j).Width * 40);
                }
                if (TopColumns != null) {
                    //如输出表格中有上列（分组的列头），则创建该行，并进行列合并
                    worksheet.CreateRow(topStartRow);
                    for (int i = 0; i < ButtonColumns.Count; i++) {
                        headCell = worksheet.GetRow(topStartRow).CreateCell(i);
                        headCell.CellStyle = _headStyle;
                    }
                    //创建长度与输出表格列数相同的数组，并初始化为False
                    bool[] isCellMergedArray = new bool[ButtonColumns.Count];
                    for (int i = 0; i < isCellMergedArray.Length; i++) {
                        isCellMergedArray[i] = false;
                    }
                    foreach (XLTopColumn topColumn in TopColumns) {
                        // The group text goes in the leftmost cell of the merged range, which is
                        // the cell a merged region displays. A top column whose StartColumn plus
                        // Width reaches past the last bottom column throws inside the try, so the
                        // export ends as a failure.
                        headCell = worksheet.GetRow(topStartRow).GetCell(topColumn.StartColumn);
                        headCell.SetCellValue(topColumn.ColumnText);
                        CellRangeAddress cellRegoin = new CellRangeAddress(topStartRow, topStartRow, topColumn.StartColumn, (topColumn.StartColumn + topColumn.Width - 1));
                        worksheet.AddMergedRegion(cellRegoin);
                       
                        // Example: with five bottom columns and one top column at StartColumn 1
                        // with Width 2, columns 1 and 2 are marked, and columns 0, 3 and 4 get
                        // vertical merges below.
                        for (int k = topColumn.StartColumn; k < topColumn.StartColumn + topColumn.Width; k++) {
                            isCellMergedArray[k] = true;
                        }
                    }
                    string cellContent = "";
                    for (int i = 0; i < isCellMergedArray.Length; i++) {
                        if (!isCellMergedArray[i]) {
                            cellContent = ButtonColumns.Columns(i).HeaderText;
                            // An ungrouped column is merged vertically from the group row down to
                            // the header row, and its header text is placed in the top cell
                            // because a merged region shows that cell; the text already written in
                            // the lower header row stays hidden.
                            CellRangeAddress cellRegoin = new CellRangeAddress(topStartRow, headRowIndex, i, i);
                            worksheet.AddMergedRegion(cellRegoin);
                            headCell = worksheet.GetRow(topStartRow).GetCell(i);
                            headCell.SetCellValue(cellContent);
                        }
                    }
                }

                int intCellValue = 0;
                double doubleCellVlaue = 0;
                string cellText = "";
                DateTime datetimeCellText = new DateTime();
                // Data row i goes to sheet row headRowIndex + 1 + i. Each cell gets its column's
                // style before its value, so even empty cells have borders.
                for (int i = 0; i < DataTable.Rows.Count; i++) {
                    worksheet.CreateRow(i + headRowIndex + 1);
                    for (int j = 0; j < ButtonColumns.Count; j++) {
                        ICell contentCell = worksheet.GetRow(i + headRowIndex + 1).CreateCell(j);
                        contentCell.CellStyle = _contantStyle[j];
                        // Values are looked up by DataPropertyName, which Export has already
                        // confirmed exists in the table.
                        cellText = DataTable.Rows[i][ButtonColumns.Columns(j).DataPropertyName].ToString();
                        if (cellText == "") {
                            contentCell.SetCellValue("");
                            continue;
                        }

                        switch (ButtonColumns.Columns(j).ColumnDataType) {
                            case XLColumnDataTypes.String:
                                contentCell.SetCellValue(cellText);//请格式化好字符串格式
                                break;
                            // The number is parsed from the raw value's text, and a value that
                            // does not parse becomes 0; the column style shows it with two
                            // decimals.
                            case XLColumnDataTypes.Number:
                                cellText = cellText.Replace(",", "");
                                double.TryParse((DataTable.Rows[i][ButtonColumns.Columns(j).DataPropertyName]).ToString(), out doubleCellVlaue);
                                contentCell.SetCellValue(doubleCellVlaue);
                                break;

                            case XLColumnDataTypes.Int:
                                // Thousands separators are removed first, so "1,234" becomes 1234;
                                // text that still fails to parse gives 0.
                                cellText = cellText.Replace(",", "");
                                int.TryParse(cellText, out intCellValue);
                                contentCell.SetCellValue(intCellValue);
                                break;
                            case XLColumnDataTypes.Date:
                            case XLColumnDataTypes.Time:
                                // Date and Time share the same parsing, and the column style
                                // decides whether the date or the time of day is shown. Text that
                                // cannot be parsed yields DateTime.MinValue.
                                DateTime.TryParse(DataTable.Rows[i][ButtonColumns.Columns(j).DataPropertyName].ToString(), out datetimeCellText);
                                contentCell.SetCellValue(datetimeCellText);
                                break;
                            case XLColumnDataTypes.Rate:
                            // Rate and any other type are written as the value's text rather than
                            // as a number.
                            default:
                                contentCell.SetCellValue((DataTable.Rows[i][ButtonColumns.Columns(j).DataPropertyName]).ToString());
                                break;
                        }
                    }
                }
                // headRowIndex plus the row count is the index of the last data row; with no data
                // rows it equals the header row.
                endRow = headRowIndex + DataTable.Rows.Count;
            } catch (Exception ex) {
                MsgBox.ErrorMessageBox("写表格数据失败！" + ex.ToString(), _ownerForm);
                executeInfo = new ExecuteInfo(false, ex.ToString());
            }
            return executeInfo;
        }

        /// <summary>
        /// Writes BottomRemarkInfo using the same per-type cell rules as WriteTopRemarkInfo,
        /// starting at writeStartRow. Export passes one past the grid's last row, so the remarks
        /// follow directly. It reports no end row because it is the last block written.
        /// </summary>
        private ExecuteInfo WriteBottomRemarkInfo(ISheet worksheet, int writeStartRow) {
            ExecuteInfo executeInfo = new ExecuteInfo();
            if (BottomRemarkInfo != null && BottomRemarkInfo.Rows.Count > 0) {
                int placeHolder = writeStartRow;
                try {
                    for (int j = 0; j < BottomRemarkInfo.Rows.Count; j++) {
                        IRow remarkRow = worksheet.CreateRow(j + placeHolder);
                        for (int k = 0; k < BottomRemarkInfo.Columns.Count; k++) {
                            ICell remarkCell = remarkRow.CreateCell(k);
                            string cellText = BottomRemarkInfo.Rows[j][k].ToString();
                            if (cellText == "") {
                                remarkCell.SetCellValue("");
                                continue;
                            }
                            Type cellType = BottomRemarkInfo.Rows[j][k].GetType();
                            if (cellType.Equals(typeof(string))) {
                                remarkCell.SetCellValue(cellText);
                            } else if (cellType.Equals(typeof(double)) || cellType.Equals(typeof(decimal))) {
                                double doubleCellVlaue = 0;
                                double.TryParse(cellText, out doubleCellVlaue);
                                remarkCell.SetCellValue(doubleCellVlaue);
                            } else if (cellType.Equals(typeof(Int32))) {
                                Int32 intCellValue = 0;
                                Int32.TryParse(cellText, out intCellValue);
                                remarkCell.SetCellValue(intCellValue);
                            } else {
                                remarkCell.SetCellValue(cellText);
                            }
                        }
                    }
                } catch (Exception ex) {
                    MsgBox.ErrorMessageBox("写表后备注失败！" + ex.ToString(), _ownerForm);
                    executeInfo = new ExecuteInfo(false, ex.ToString());
                }
            }
            return executeInfo;
        }

        /// <summary>
        /// Returns a failed ExecuteInfo without showing the dialog if any bottom column's
        /// DataPropertyName is missing from the DataTable. If the user cancels the dialog, nothing
        /// is written and the default ExecuteInfo is returned, which reports success with an empty
        /// message. Otherwise it builds the workbook, runs the three writers, saves only if all of
        /// them succeeded, and then offers to open the file.
        /// </summary>
        public ExecuteInfo Export(IWin32Window owner) {
            _ownerForm = owner;
            //检测数据表中是否包含绑定列
            for (int i = 0; i < ButtonColumns.Count; i++) {
                string dataPropertyName = ((ExcelBottomColumn)ButtonColumns[i]).DataPropertyName;
                if (!DataTable.Columns.Contains(dataPropertyName)) {
                    MsgBox.ErrorMessageBox("数据中不存在列：" + dataPropertyName + "！", _ownerForm);
                    return new ExecuteInfo(false, "数据中不存在列：" + dataPropertyName + "！");
                }
            }

            ExecuteInfo executeInfo = new ExecuteInfo();
            SaveFileDialog abSaveFileDialog = new SaveFileDialog();
            abSaveFileDialog.Filter = "Excel files(*.xls)|*.xls";
            abSaveFileDialog.FilterIndex = 2;
            abSaveFileDialog.RestoreDirectory = true;
            string fileName = "";
            abSaveFileDialog.FileName = Title;
            // Any splash screen is hidden so it does not cover the save dialog; it is shown again
            // only after the user confirms a file name.
            SplashScreen.EndDisplay();
            if (abSaveFileDialog.ShowDialog() == DialogResult.OK) {
                SplashScreen.BeginDisplay(WaitTypes.DataDeal);
                fileName = abSaveFileDialog.FileName.ToString();
                HSSFWorkbook workbook = new HSSFWorkbook();
                // The sheet is named from Title, the same text used as the default file name,
                // adjusted to the characters and length allowed in sheet names.
                ISheet worksheet = workbook.CreateSheet(ToSheetName(Title));
                #region   设置样式

                IDataFormat dataFormate = workbook.CreateDataFormat();

                //列头样式
                _headStyle = workbook.CreateCellStyle();
                _headStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                _headStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                _headStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                _headStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                _headStyle.BottomBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                _headStyle.LeftBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                _headStyle.RightBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                _headStyle.TopBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;

                _headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                _headStyle.VerticalAlignment = VerticalAlignment.Center;
                _headStyle.WrapText = true;
                _headStyle.FillPattern = FillPattern.SolidForeground;
                _headStyle.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.PaleBlue.Index;

                //内容体样式
                _contantStyle = new ICellStyle[ButtonColumns.Count];
                for (int i = 0; i < ButtonColumns.Count; i++) {
                    _contantStyle[i] = workbook.CreateCellStyle();
                    _contantStyle[i].BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                    _contantStyle[i].BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                    _contantStyle[i].BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                    _contantStyle[i].BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                    _contantStyle[i].BottomBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                    _contantStyle[i].LeftBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                    _contantStyle[i].RightBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                    _contantStyle[i].TopBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                    //对齐方式应由界面控制
                    _contantStyle[i].WrapText = false;
                    // Only String columns wrap; every other listed type gets a built-in format
                    // matching how WriteGridInfo writes its values.
                    switch (ButtonColumns.Columns(i).ColumnDataType) {
                        case XLColumnDataTypes.String:
                            _contantStyle[i].WrapText = true;
                            break;
                        case XLColumnDataTypes.Number:
                            _contantStyle[i].DataFormat = HSSFDataFormat.GetBuiltinFormat("0.00");
                            break;
                        case XLColumnDataTypes.Int:
                            _contantStyle[i].DataFormat = HSSFDataFormat.GetBuiltinFormat("0");
                            break;
                        case XLColumnDataTypes.Date:
                            _contantStyle[i].DataFormat = HSSFDataFormat.GetBuiltinFormat("m/d/yy");
                            break;
                        case XLColumnDataTypes.Rate:
                            _contantStyle[i].DataFormat = HSSFDataFormat.GetBuiltinFormat("0.00%");
                            break;
                        case XLColumnDataTypes.Time:
                            _contantStyle[i].DataFormat = HSSFDataFormat.GetBuiltinFormat("h:mm:ss");
                            break;
                        default:
                            break;
                    }
                }
                #endregion

                int topRowIndex = 0;

                // topRowIndex is passed in and overwritten: it holds -1 or the last remark row,
                // then +1 gives the grid's start row; after the grid, +1 again gives the start of
                // the bottom remarks.
                executeInfo = WriteTopRemarkInfo(worksheet, out topRowIndex);
                if (executeInfo.IsSuccessed) {
                    topRowIndex++;
                    executeInfo = WriteGridInfo(worksheet, topRowIndex, out topRowIndex);
                    if (executeInfo.IsSuccessed) {

                        topRowIndex++;
                        executeInfo = WriteBottomRemarkInfo(worksheet, topRowIndex);
                    }
                }


                // A failing writer has already shown its own error, so in that case no file is
                // created and the failed result is returned after the splash is hidden.
                if (executeInfo.IsSuccessed) {
                    try {
                        // FileMode.Create replaces any existing file with the same name.
                        FileStream file = new FileStream(fileName, FileMode.Create);
                        workbook.Write(file);
                        file.Close();
                    } catch (Exception ex) {
                        MsgBox.ErrorMessageBox("保存失败！" + ex.ToString(),_ownerForm);
                        SplashScreen.EndDisplay();
                        abSaveFileDialog.Dispose();
                        return new ExecuteInfo(false, ex.ToString());
                    }
                    if (DialogResult.Yes == MsgBox.SuccessAndHaveNextStep("保存成功！是否打开文档？", _ownerForm)) {
                        try {
                            // Opens the file with the application registered for .xls; any error
                            // here is ignored because the file is already saved.
                            Process.Start(fileName);
                        } catch (Exception) { }
                    }
                }
                SplashScreen.EndDisplay();
            }
            abSaveFileDialog.Dispose();
            return executeInfo;
        }

        /// <summary>
        /// Makes the title usable as an Excel sheet name. Each of the seven characters Excel
        /// rejects in sheet names is replaced with an underscore, and the result is cut to Excel's
        /// 31-character limit. For example, "Sales: Q1/Q2" becomes "Sales_ Q1_Q2". Null or empty
        /// input is returned unchanged.
        /// </summary>
        private static string ToSheetName(string name) {
            if (string.IsNullOrEmpty(name)) return name;
            foreach (char c in new char[] { '\\', '/', '?', '*', '[', ']', ':' }) {
                name = name.Replace(c, '_');
            }
            return name.Length > 31 ? name.Substring(0, 31) : name;
        }

    }
}
