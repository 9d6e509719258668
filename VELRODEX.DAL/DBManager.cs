/*
 * Runs all database work against the Access file through OLE DB, and reads Excel files through
 * NPOI. Each call opens its own connection from SystemConfig.DBConnetString and disposes it before
 * returning, so no connection is shared between calls. The query methods let exceptions propagate.
 * The non-query methods report exceptions from opening, executing or committing as a failed
 * ExecuteInfo carrying the message. A list of statements runs in one transaction that commits only
 * when every command succeeds. The Excel methods load the whole workbook and treat the first row
 * as column titles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using NPOI.SS.UserModel;

using VELRODEX.Core;

namespace VELRODEX.DAL
{
    /// <summary>
    /// 数据库操作类（Access数据库，连接串取自SystemConfig.DBConnetString）
    /// </summary>
    public static class DBManager
    {
        #region 查询
        /// <summary>
        /// 执行查询，返回数据表（没有数据时返回空表）
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>数据表</returns>
        public static DataTable GetDataTable(string sql)
        {
            // Fill opens and closes the connection itself, so no Open call is needed. A query with
            // no rows still leaves the result columns in the table.
            DataTable dt = new DataTable();
            using (OleDbConnection conn = new OleDbConnection(SystemConfig.DBConnetString))
            {
                OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 执行查询，返回数据读取器
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>DataTableReader</returns>
        public static DataTableReader GetDataTableReader(string sql)
        {
            // All rows are read into memory before the reader is created, so the reader is not
            // tied to an open connection.
            return GetDataTable(sql).CreateDataReader();
        }

        /// <summary>
        /// 执行查询，返回第一行第一列的值（没有数据时返回null）
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>值</returns>
        public static object ExecuteScalar(string sql)
        {
            using (OleDbConnection conn = new OleDbConnection(SystemConfig.DBConnetString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // SplitPage's count(*) query always produces one row, so it gets a number here and
                // never null.
                return cmd.ExecuteScalar();
            }
        }
        #endregion

        #region 执行SQL
        /// <summary>
        /// 执行一条SQL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo ExecuteNonQuerySql(string sql)
        {
            // The command has no connection yet. ExecuteNonQueryCmd attaches a freshly opened one.
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.CommandType = CommandType.Text;
            return ExecuteNonQueryCmd(cmd);
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务（全部成功或全部不执行）
        /// </summary>
        /// <param name="sqlList">SQL语句集合</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo ExecuteNonQuerySql(SQLList sqlList)
        {
            OleDbCommandList cmdList = new OleDbCommandList();
            for (int i = 0; i < sqlList.Length; i++)
            {
                // Each string becomes a command without a connection. An empty string gives empty
                // CommandText, which the transaction loop skips.
                cmdList.Add(new OleDbCommand(sqlList[i]));
            }
            return ExecuteNonQueryCmd(cmdList);
        }

        /// <summary>
        /// 以独占方式（Mode=12）打开数据库执行SQL语句，如修改数据库密码
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="connectionString">数据库连接串</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo ExecuteNonQuerySqlMode12(string sql, string connectionString)
        {
            try
            {
                // Trailing semicolons are removed before appending, so "...;Data Source=a.mdb;"
                // becomes "...;Data Source=a.mdb;Mode=12;" with no empty segment. The caller's
                // connection string is used here, not the configured one.
                using (OleDbConnection conn = new OleDbConnection(connectionString.TrimEnd(';') + ";Mode=12;"))
                {
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.ExecuteNonQuery();
                }
                return new ExecuteInfo();
            }
            catch (Exception ex)
            {
                // Any failure, including a failure to open, is returned as a message rather than
                // thrown.
                return new ExecuteInfo(false, ex.Message);
            }
        }
        #endregion

        #region 执行Command
        /// <summary>
        /// 执行一个Command
        /// </summary>
        /// <param name="cmd">OleDbCommand对象</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo ExecuteNonQueryCmd(OleDbCommand cmd)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(SystemConfig.DBConnetString))
                {
                    conn.Open();
                    // A command passed in without a connection gets this one. The connection is
                    // disposed when the using block ends, before the result is returned.
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                return new ExecuteInfo();
            }
            catch (Exception ex)
            {
                return new ExecuteInfo(false, ex.Message);
            }
        }

        /// <summary>
        /// 执行多个Command，实现数据库事务（全部成功或全部不执行）
        /// </summary>
        /// <param name="cmdList">OleDbCommand集合</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo ExecuteNonQueryCmd(OleDbCommandList cmdList)
        {
            // The connection is created outside the try, so an exception while building it is not
            // turned into an ExecuteInfo.
            using (OleDbConnection conn = new OleDbConnection(SystemConfig.DBConnetString))
            {
                // Declared outside the try so the catch can tell whether a transaction began. It
                // stays null if Open or BeginTransaction throws, and then there is nothing to roll
                // back.
                OleDbTransaction trans = null;
                try
                {
                    conn.Open();
                    trans = conn.BeginTransaction();
                    for (int i = 0; i < cmdList.Length; i++)
                    {
                        //没有条件的删除命令为空命令，跳过
                        if (string.IsNullOrEmpty(cmdList[i].CommandText))
                        {
                            continue;
                        }
                        cmdList[i].Connection = conn;
                        // OLE DB requires every command on a connection with a pending transaction
                        // to be enlisted in it. Without this line, ExecuteNonQuery throws.
                        cmdList[i].Transaction = trans;
                        cmdList[i].ExecuteNonQuery();
                    }
                    // Commit runs only after every non-empty command has succeeded. The first
                    // exception skips the remaining commands and reaches the rollback, which
                    // undoes the earlier ones.
                    trans.Commit();
                    return new ExecuteInfo();
                }
                catch (Exception ex)
                {
                    if (trans != null)
                    {
                        trans.Rollback();
                    }
                    return new ExecuteInfo(false, ex.Message);
                }
            }
        }
        #endregion

        #region Access数据库的表和字段
        /// <summary>
        /// 获取数据库中的表名
        /// </summary>
        /// <returns>表名列表</returns>
        public static List<string> GetAccessTableNameList()
        {
            List<string> list = new List<string>();
            using (OleDbConnection conn = new OleDbConnection(SystemConfig.DBConnetString))
            {
                conn.Open();
                // The restrictions are catalog, schema, table name and table type. Asking for type
                // TABLE returns only plain tables, leaving out views and system tables.
                DataTable dt = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(dr["TABLE_NAME"].ToString());
                }
            }
            return list;
        }

        /// <summary>
        /// 获取数据表的字段名
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>字段名列表</returns>
        public static List<string> GetAccessTableFieldNameList(string tableName)
        {
            List<string> list = new List<string>();
            using (OleDbConnection conn = new OleDbConnection(SystemConfig.DBConnetString))
            {
                conn.Open();
                // The third restriction is the table name, so only that table's columns are
                // listed. An unknown name gives an empty list rather than an error.
                DataTable dt = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tableName, null });
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(dr["COLUMN_NAME"].ToString());
                }
            }
            return list;
        }
        #endregion

        #region Excel
        /// <summary>
        /// 获取Excel文件的工作表名（列TABLE_NAME）
        /// </summary>
        /// <param name="filePath">Excel文件路径（.xls/.xlsx）</param>
        /// <returns>工作表名的数据表</returns>
        public static DataTable GetExcelSheetNameList(string filePath)
        {
            IWorkbook workbook = OpenExcel(filePath);
            DataTable dt = new DataTable();
            dt.Columns.Add("TABLE_NAME");
            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                // Sheet names are listed in workbook order under TABLE_NAME, the same column name
                // the OLE DB schema tables use.
                dt.Rows.Add(workbook.GetSheetName(i));
            }
            return dt;
        }

        /// <summary>
        /// 获取Excel工作表的列名（第一行为标题，列FieldName）
        /// </summary>
        /// <param name="filePath">Excel文件路径</param>
        /// <param name="sheetName">工作表名</param>
        /// <returns>列名的数据表</returns>
        public static DataTable GetExcelFieldNameList(string filePath, string sheetName)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("FieldName");
            // An unknown sheet name makes GetSheet return null, and GetExcelFieldNames then
            // throws.
            foreach (string fieldName in GetExcelFieldNames(OpenExcel(filePath).GetSheet(sheetName)))
            {
                dt.Rows.Add(fieldName);
            }
            return dt;
        }

        /// <summary>
        /// 读取Excel工作表的数据
        /// </summary>
        /// <param name="filePath">Excel文件路径</param>
        /// <param name="sheetName">工作表名</param>
        /// <param name="excelFields">列名，如"[列1],[列2]"</param>
        /// <returns>数据表，列名为不带[]的列名</returns>
        public static DataTable GetExcelData(string filePath, string sheetName, string excelFields)
        {
            ISheet sheet = OpenExcel(filePath).GetSheet(sheetName);
            List<string> sheetFields = GetExcelFieldNames(sheet);
            // Example: "[Name],[Qty]" becomes Name and Qty. Names are compared exactly with the
            // header titles, so a space after a comma becomes part of the next name.
            string[] fields = excelFields.Replace("[", "").Replace("]", "").Split(',');
            int[] cellIndexes = new int[fields.Length];
            DataTable dt = new DataTable();
            for (int i = 0; i < fields.Length; i++)
            {
                // IndexOf gives each requested title's column position, or -1 when the title is
                // absent. Duplicate titles match the first one.
                cellIndexes[i] = sheetFields.IndexOf(fields[i]);
                dt.Columns.Add(fields[i], typeof(object));
            }
            // Starts one row past the header; LastRowNum is inclusive. Rows that were never
            // created come back null and are skipped, so completely empty lines produce no
            // DataRow.
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                DataRow dr = dt.NewRow();
                for (int i = 0; i < fields.Length; i++)
                {
                    dr[i] = GetExcelCellValue(row.GetCell(cellIndexes[i]));
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private static IWorkbook OpenExcel(string filePath)
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // The workbook is read completely from the stream, so the file can be closed
                // before the workbook is used. Create detects .xls or .xlsx from the content.
                return WorkbookFactory.Create(fs);
            }
        }

        /// <summary>
        /// 第一行的标题，空标题为F1、F2……
        /// </summary>
        private static List<string> GetExcelFieldNames(ISheet sheet)
        {
            List<string> list = new List<string>();
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            // LastCellNum is one past the last cell index, so the loop covers every header cell. A
            // sheet without a first row gives an empty list.
            for (int i = 0; header != null && i < header.LastCellNum; i++)
            {
                string name = GetExcelCellValue(header.GetCell(i)).ToString();
                // A blank header cell returns DBNull, whose text is empty, so the column is named
                // by its position. For example, the titles Name, blank, Qty become Name, F2, Qty.
                list.Add(name.Length > 0 ? name : "F" + (i + 1));
            }
            return list;
        }

        /// <summary>
        /// 单元格的值：数字为double，日期为DateTime，文本为string，空为DBNull
        /// </summary>
        private static object GetExcelCellValue(ICell cell)
        {
            if (cell == null)
            {
                return DBNull.Value;
            }
            // A formula cell is read by the type of its cached result. The value is the stored
            // result and is not recalculated here.
            CellType cellType = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (cellType)
            {
                case CellType.Numeric:
                    // Excel stores dates as numbers, so the cell's number format decides whether a
                    // DateTime or a double is returned.
                    return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    // Booleans come back as bool, while errors, blanks and any other type become
                    // DBNull.
                    return cell.BooleanCellValue;
                default:
                    return DBNull.Value;
            }
        }
        #endregion
    }
}
