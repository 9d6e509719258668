/*
 * Reads and writes per-form column display settings in the Sys_ShowColumn table through OLE DB,
 * and caches query results under keys built from the form class name, user ID and column name.
 * Insert and Update pair the parameters from GetCommand with the SQL text from GetInsertSQL or
 * GetUpdateSQL. All three include a field only when it is not null or not Int32.MinValue, so they
 * must test the same fields in the same order. After a successful write, and before any delete,
 * DeleteCashe drops the cached tables the row could appear in, so the next GetData or
 * GetGoodsHideColumn call queries the database again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VELRODEX.DAL;
using System.Data;
using System.Data.OleDb;
using VELRODEX.Model;
using VELRODEX.Core;
using DateTimeEx = VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    /// <summary>
    /// BLL
    /// sys_ShowColumnBLL层
    /// </summary>
    public class Sys_ShowColumnBLL
    {

        #region 构造函数

        public Sys_ShowColumnBLL()
        {
        }
       

        #endregion

        #region 增加

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="sys_ShowColumnModel">显示列设置</param>
        public ExecuteInfo Insert(Sys_ShowColumnModel sys_ShowColumnModel)
        {
            ExecuteInfo info = DBManager.ExecuteNonQueryCmd(GetInsertCommand(sys_ShowColumnModel));
            // The cache is cleared only when the command reports success, so a failed insert
            // leaves cached tables as they were. The keys come from the model's ClassFullName,
            // AddUserID and ColName.
            if (info.IsSuccessed)
            {
                DeleteCashe(sys_ShowColumnModel.ClassFullName,sys_ShowColumnModel.AddUserID,sys_ShowColumnModel.ColName);
            }
            return info;
        }


        #endregion

        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sys_ShowColumnModel">显示列设置</param>
        public ExecuteInfo Update(Sys_ShowColumnModel sys_ShowColumnModel)
        {
            ExecuteInfo info = DBManager.ExecuteNonQueryCmd(GetUpdateCommand(sys_ShowColumnModel));
            // As in Insert, cached tables are dropped only after success. The keys use the values
            // on the model passed in, not the values the row held before the update.
            if (info.IsSuccessed)
            {
                DeleteCashe(sys_ShowColumnModel.ClassFullName, sys_ShowColumnModel.AddUserID, sys_ShowColumnModel.ColName);
            }
            return info;
        }




        #endregion

        #region SQL处理
        /// <summary>
        /// 返回插入的SQL
        /// </summary>
        /// <param name="sys_ShowColumnModel">显示列设置</param>
        public OleDbCommand GetInsertCommand(Sys_ShowColumnModel sys_ShowColumnModel)
        {
            //加入系统默认时间
            sys_ShowColumnModel.AddTime = DateTimeEx.BossDateTime.Now;
            // AddTime is stamped on the caller's model before the parameters and text are built.
            // Both therefore include [AddTime], so the column list always has at least one entry.
            // The model object itself is changed by this call.
            OleDbCommand cm = GetCommand(sys_ShowColumnModel);
            // OLE DB binds text-command parameters by position, not by name, so the column order
            // in this text must match the order in which GetCommand added the parameters.
            cm.CommandText = GetInsertSQL(sys_ShowColumnModel);
            return cm;

        }

        /// <summary>
        /// 返回修改的Sql
        /// </summary>
        /// <param name="sys_ShowColumnModel">显示列设置</param>
        public OleDbCommand GetUpdateCommand(Sys_ShowColumnModel sys_ShowColumnModel)
        {
            // Nothing is stamped on this path, so only fields the caller set on the model appear
            // in the SET clause.
            OleDbCommand cm = GetCommand(sys_ShowColumnModel);
            cm.CommandText = GetUpdateSQL(sys_ShowColumnModel);
            return cm;

        }



        /// <summary>
        /// SQL语句
        /// </summary>
        /// <param name="sys_ShowColumnModel">显示列设置</param>
        private string GetInsertSQL(Sys_ShowColumnModel sys_ShowColumnModel)
        {

            // Each set field adds its bracketed column name to sb and the matching placeholder to
            // sb2, keeping both lists in the same order as GetCommand's parameters. Null or
            // Int32.MinValue fields are left out of the statement, and ID is never among the
            // inserted columns.
            StringBuilder sb = new StringBuilder("INSERT INTO [Sys_ShowColumn] ( ");
            StringBuilder sb2 = new StringBuilder(" values(");

            if (sys_ShowColumnModel.AddTime != null)
            {
                sb.Append("[AddTime],");
                sb2.Append("@AddTime,");
            }
            if (sys_ShowColumnModel.AddUserID != Int32.MinValue)
            {
                sb.Append("[AddUserID],");
                sb2.Append("@AddUserID,");
            }
            if (sys_ShowColumnModel.AddUserName != null)
            {
                sb.Append("[AddUserName],");
                sb2.Append("@AddUserName,");
            }
            if (sys_ShowColumnModel.ClassFullName != null)
            {
                sb.Append("[ClassFullName],");
                sb2.Append("@ClassFullName,");
            }
            if (sys_ShowColumnModel.ColIndex != Int32.MinValue)
            {
                sb.Append("[ColIndex],");
                sb2.Append("@ColIndex,");
            }
            if (sys_ShowColumnModel.ColName != null)
            {
                sb.Append("[ColName],");
                sb2.Append("@ColName,");
            }
            if (sys_ShowColumnModel.ColText != null)
            {
                sb.Append("[ColText],");
                sb2.Append("@ColText,");
            }
            if (sys_ShowColumnModel.ColWidth != Int32.MinValue)
            {
                sb.Append("[ColWidth],");
                sb2.Append("@ColWidth,");
            }
            if (sys_ShowColumnModel.IsShow != Int32.MinValue)
            {
                sb.Append("[IsShow],");
                sb2.Append("@IsShow,");
            }

            // Every appended item ends with a comma, so the last character of each builder is
            // dropped. Example: with AddTime, ClassFullName, ColName and IsShow set, the result is
            // "INSERT INTO [Sys_ShowColumn] ( [AddTime],[ClassFullName],[ColName],[IsShow])
            // values(@AddTime,@ClassFullName,@ColName,@IsShow)".
            sb.Remove(sb.Length - 1, 1);
            sb2.Remove(sb2.Length - 1, 1);

            sb.Append(")" + sb2.ToString() + ")");
            return sb.ToString();
        }



        /// <summary>
        /// 获取修改的SQL语句
        /// </summary>
        /// <param name="sys_ShowColumnModel">显示列设置</param>
        private string GetUpdateSQL(Sys_ShowColumnModel sys_ShowColumnModel)
        {
            // The SET items follow the field tests and order of GetCommand, so each placeholder
            // lines up with its positional parameter. ID is never assigned here.
            StringBuilder sb = new StringBuilder("Update [Sys_ShowColumn] set ");
	 	 	    
            if (sys_ShowColumnModel.AddTime != null)
            {
                sb.Append("[AddTime]=@AddTime,");
            }
            if (sys_ShowColumnModel.AddUserID != Int32.MinValue)
            {
                sb.Append("[AddUserID]=@AddUserID,");
            }
            if (sys_ShowColumnModel.AddUserName != null)
            {
                sb.Append("[AddUserName]=@AddUserName,");
            }
            if (sys_ShowColumnModel.ClassFullName != null)
            {
                sb.Append("[ClassFullName]=@ClassFullName,");
            }
            if (sys_ShowColumnModel.ColIndex != Int32.MinValue)
            {
                sb.Append("[ColIndex]=@ColIndex,");
            }
            if (sys_ShowColumnModel.ColName != null)
            {
                sb.Append("[ColName]=@ColName,");
            }
            if (sys_ShowColumnModel.ColText != null)
            {
                sb.Append("[ColText]=@ColText,");
            }
            if (sys_ShowColumnModel.ColWidth != Int32.MinValue)
            {
                sb.Append("[ColWidth]=@ColWidth,");
            }
            if (sys_ShowColumnModel.IsShow != Int32.MinValue)
            {
                sb.Append("[IsShow]=@IsShow,");
            }


            // This drops the trailing comma. The WHERE part that follows carries no placeholders,
            // so the parameter count still equals the number of SET items.
            sb.Remove(sb.Length - 1, 1);

            // With no WhereForUpdate, the row is picked by its ID as a literal number, e.g. ID 12
            // gives " where ID=12". Otherwise the given text is appended as written after " where
            // ", so it must be a complete condition and may match several rows.
            if (string.IsNullOrEmpty(sys_ShowColumnModel.WhereForUpdate))
            {
                sb.Append(" where ID=" + sys_ShowColumnModel.ID.ToString());
            }
            else
            {
                sb.Append(" where " + sys_ShowColumnModel.WhereForUpdate);
            }
            return sb.ToString();
        }


        /// <summary>
        /// 获取插入与修改的Sqlmand
        /// </summary>
        /// <param name="sys_ShowColumnModel">显示列设置</param>
        protected OleDbCommand GetCommand(Sys_ShowColumnModel sys_ShowColumnModel)
        {
            // Adds one typed parameter per set field, in the order GetInsertSQL and GetUpdateSQL
            // write their placeholders. Dates go in as OleDbType.Date, integers as Integer and
            // strings as VarChar. The names only serve to look each parameter up in the
            // collection; binding follows position.
            OleDbCommand cm = new OleDbCommand();
            cm.CommandType = CommandType.Text;
            if (sys_ShowColumnModel.AddTime != null)
            {
                cm.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                cm.Parameters["@AddTime"].Value = sys_ShowColumnModel.AddTime.Value;
            }
            if (sys_ShowColumnModel.AddUserID != Int32.MinValue)
            {
                cm.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cm.Parameters["@AddUserID"].Value = sys_ShowColumnModel.AddUserID;
            }
            if (sys_ShowColumnModel.AddUserName != null)
            {
                cm.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cm.Parameters["@AddUserName"].Value = sys_ShowColumnModel.AddUserName;
            }
            if (sys_ShowColumnModel.ClassFullName != null)
            {
                cm.Parameters.Add(new OleDbParameter("@ClassFullName", OleDbType.VarChar));
                cm.Parameters["@ClassFullName"].Value = sys_ShowColumnModel.ClassFullName;
            }
            if (sys_ShowColumnModel.ColIndex != Int32.MinValue)
            {
                cm.Parameters.Add(new OleDbParameter("@ColIndex", OleDbType.Integer));
                cm.Parameters["@ColIndex"].Value = sys_ShowColumnModel.ColIndex;
            }
            if (sys_ShowColumnModel.ColName != null)
            {
                cm.Parameters.Add(new OleDbParameter("@ColName", OleDbType.VarChar));
                cm.Parameters["@ColName"].Value = sys_ShowColumnModel.ColName;
            }
            if (sys_ShowColumnModel.ColText != null)
            {
                cm.Parameters.Add(new OleDbParameter("@ColText", OleDbType.VarChar));
                cm.Parameters["@ColText"].Value = sys_ShowColumnModel.ColText;
            }
            if (sys_ShowColumnModel.ColWidth != Int32.MinValue)
            {
                cm.Parameters.Add(new OleDbParameter("@ColWidth", OleDbType.Integer));
                cm.Parameters["@ColWidth"].Value = sys_ShowColumnModel.ColWidth;
            }
            if (sys_ShowColumnModel.IsShow != Int32.MinValue)
            {
                cm.Parameters.Add(new OleDbParameter("@IsShow", OleDbType.Integer));
                cm.Parameters["@IsShow"].Value = sys_ShowColumnModel.IsShow;
            }


            return cm;

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // it's becomes it''s. Null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 把逗号分隔的ID列表转换为整数列表
        /// </summary>
        /// <param name="ids">ID列表</param>
        private static string ToIdList(string ids)
        {
            // Each comma-separated part is trimmed, parsed with int.Parse and written back, so "
            // 3, 7 " becomes "3,7". A part that is not an integer, including the empty one from a
            // trailing comma as in "3,", throws FormatException. The input must not be null;
            // Delete checks for that first.
            List<string> list = new List<string>();
            foreach (string part in ids.Split(','))
            {
                list.Add(int.Parse(part.Trim()).ToString());
            }
            return string.Join(",", list.ToArray());
        }
        #endregion

        #region datatable 2 model数组
        /// <summary>
        /// 把datatable转换为Sys_ShowColumnModel
        /// </summary>
        /// <param name="dt">数据表</param>
        public Sys_ShowColumnModel[] GetModel(DataTable dt)
        {

            // Returns null, not an empty array, when the table has no rows. Otherwise it returns
            // one model per row in table order.
            Sys_ShowColumnModel[] mb = null;
            if (dt.Rows.Count > 0)
            {
                mb = new Sys_ShowColumnModel[dt.Rows.Count];
                DataTableReader reader = dt.CreateDataReader();
                int index = 0;
                while (reader.Read())
                {
                    mb[index] = new Sys_ShowColumnModel();

                    // A DBNull AddTime becomes the current time. Integer columns pass through
                    // ToString and Convert.ToInt32, so each must hold a value: DBNull turns into
                    // an empty string, which throws FormatException. String columns map DBNull to
                    // an empty string.
                    mb[index].AddTime = reader["AddTime"] == System.DBNull.Value ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(reader["AddTime"]);
                    mb[index].AddUserID = Convert.ToInt32(reader["AddUserID"].ToString());
                    mb[index].AddUserName = reader["AddUserName"].ToString();
                    mb[index].ClassFullName = reader["ClassFullName"].ToString();
                    mb[index].ColIndex = Convert.ToInt32(reader["ColIndex"].ToString());
                    mb[index].ColName = reader["ColName"].ToString();
                    mb[index].ColText = reader["ColText"].ToString();
                    mb[index].ColWidth = Convert.ToInt32(reader["ColWidth"].ToString());
                    mb[index].ID = Convert.ToInt32(reader["ID"].ToString());
                    mb[index].IsShow = Convert.ToInt32(reader["IsShow"].ToString());
                    index++;
                }
                reader.Close();
                reader.Dispose();
            }
            return mb;
        }
        #endregion

        #region 得到要隐藏的列名
        /// <summary>
        /// 得到数据，供显示列控制
        /// </summary>
        /// <param name="classFullName">窗体类全名</param>
        public DataTable GetGoodsHideColumn(string classFullName)
        {
            // The key holds only the class name, so one cached table serves every user. It lists
            // rows of any AddUserID with IsShow=0, ordered by ColIndex. A null result from the
            // cache counts as a miss and triggers the query, whose result is stored under the same
            // key.
            string key = string.Format("Sys_ShowColumn_{0}",classFullName);
            DataTable dt = DataCashe.GetDataTable(key);
            if (dt == null)
            {
                dt = DBManager.GetDataTable(
                    string.Format("select {1} from Sys_ShowColumn where classFullName='{0}' and IsShow=0 order by ColIndex", EscapeSql(classFullName),
                    "[AddTime],[AddUserID],[AddUserName],[ClassFullName],[ColIndex],[ColName],[ColText],[ColWidth],[ID],[IsShow]")
                    );
                DataCashe.SetDataTable(key, dt);
            }
            return dt;
        }

        #endregion

        #region 得到数据，供显示列设置用。
        /// <summary>
        /// 得到数据，供显示列设置用。
        /// </summary>
        /// <param name="classFullName">窗体类全名</param>
        /// <param name="addUserID">用户ID</param>
        public DataTable GetData(string classFullName, int addUserID)
        {
            // An empty column name gives the key ending in an underscore, e.g.
            // "Sys_ShowColumn_A.B_5_", which DeleteCashe removes on every call.
            return GetData(classFullName, addUserID, string.Empty);
        }

        /// <summary>
        /// 得到数据，供显示列设置用。
        /// </summary>
        /// <param name="classFullName">窗体类全名</param>
        /// <param name="addUserID">用户ID</param>
        /// <param name="columnName">列名</param>
        public DataTable GetData(string classFullName, int addUserID, string columnName)
        {
            // The key is built from the raw arguments before columnName is rewritten below, so it
            // matches the keys DeleteCashe builds. For class "A.B", user 5 and column "Qty" the
            // key is "Sys_ShowColumn_A.B_5_Qty".
            string key = string.Format("Sys_ShowColumn_{0}_{1}_{2}", classFullName, addUserID, columnName);
            DataTable dt = DataCashe.GetDataTable(key);
            if (dt == null)
            {
                // A non-blank column name becomes an extra " and ColName='...'" filter. A blank or
                // whitespace-only name adds no filter.
                if (!string.IsNullOrWhiteSpace(columnName))
                {
                    columnName = " and ColName='" + EscapeSql(columnName) + "'";
                }
                else
                {
                    columnName = "";
                }

                // A user ID of zero or less selects the rows whose AddUserID is zero or negative.
                // A positive ID selects only that user's rows.
                if (addUserID <= 0)
                {
                    dt = DBManager.GetDataTable(
                       string.Format("select {1} from Sys_ShowColumn where classFullName='{0}' and AddUserID<=0 {2} order by ColIndex", EscapeSql(classFullName),
                        "[AddTime],[AddUserID],[AddUserName],[ClassFullName],[ColIndex],[ColName],[ColText],[ColWidth],[ID],[IsShow]", columnName)
                        );
                }
                else
                {
                    dt = DBManager.GetDataTable(
                        string.Format("select {2} from Sys_ShowColumn where classFullName='{0}' and AddUserID={1} {3} order by ColIndex", EscapeSql(classFullName), addUserID,
                        "[AddTime],[AddUserID],[AddUserName],[ClassFullName],[ColIndex],[ColName],[ColText],[ColWidth],[ID],[IsShow]", columnName)
                        );
                }
                // Whatever the query returned is stored, including a table with no rows. It is not
                // queried again until DeleteCashe removes the key.
                DataCashe.SetDataTable(key, dt);
            }
            return dt;
        }
        #endregion

        #region 删除SHowColumn解析的缓存
        /// <summary>
        /// 删除SHowColumn解析的缓存
        /// </summary>
        /// <param name="classFullName">窗体全类名</param>
        /// <param name="addUserID">用户ID</param>
        /// <param name="columnName">列名称</param>
        public void DeleteCashe(string classFullName, int addUserID, string columnName)
        {
            // Removes three keys: the exact GetData key, the GetData key with no column name, and
            // the per-class key of GetGoodsHideColumn. For "A.B", 5 and "Qty" these are
            // "Sys_ShowColumn_A.B_5_Qty", "Sys_ShowColumn_A.B_5_" and "Sys_ShowColumn_A.B". Keys
            // for other user IDs or other column names of the class stay cached.
            string key = string.Format("Sys_ShowColumn_{0}_{1}_{2}", classFullName, addUserID, columnName);
            DataCashe.Remove(key);

            key = string.Format("Sys_ShowColumn_{0}_{1}_{2}", classFullName, addUserID, "");
            DataCashe.Remove(key);

            DataCashe.Remove(string.Format("Sys_ShowColumn_{0}", classFullName));
        }
        #endregion

        #region 批量删除
        /// <summary>
        /// 按窗体类全名批量删除
        /// </summary>
        /// <param name="classFullName">窗体类全名</param>
        public ExecuteInfo Delete(string classFullName)
        {
            // User 0 with no exclusions deletes every row for the class, whatever its AddUserID.
            return Delete(classFullName, 0, "");
        }
        /// <summary>
        /// 按窗体类全名批量删除
        /// </summary>
        /// <param name="classFullName">窗体类全名</param>
        /// <param name="delUserID">用户ID</param>
        /// <param name="excludeIDs">不删除的ID列表</param>
        public ExecuteInfo Delete(string classFullName, int delUserID, string excludeIDs)
        {

            // The list is normalised through ToIdList, so "3, 7" adds " and id not in(3,7)". Blank
            // input adds nothing.
            if (!string.IsNullOrWhiteSpace(excludeIDs))
            {
                excludeIDs = " and id not in(" + ToIdList(excludeIDs) + ")";
            }
            else
            {
                excludeIDs = "";
            }
            // The cache is cleared before the delete runs, whether or not the delete then
            // succeeds.
            DeleteCashe(classFullName, delUserID, "");
            // A user ID of zero or less removes rows of every user for the class. A positive ID
            // removes only that user's rows. The class name is quote-escaped inside its literal.
            if (delUserID <= 0)
            {
                return DBManager.ExecuteNonQuerySql(
                string.Format("delete from {0} where classFullName='{1}' {2}", DBTables.Sys_ShowColumn, EscapeSql(classFullName), excludeIDs));
            }
            else
            {
                return DBManager.ExecuteNonQuerySql(
                string.Format("delete from {0} where AddUserID={1} and classFullName='{2}' {3}",
                  DBTables.Sys_ShowColumn, delUserID, EscapeSql(classFullName), excludeIDs));
            }
        }


        #endregion
    }
}
