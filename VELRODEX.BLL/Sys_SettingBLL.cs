/*
 * Reads and writes key/value settings rows in the Sys_Setting table, each row holding a DataType,
 * an FKey and an FValue. GetValue checks the DataCashe cache first and only queries through
 * GetData on a miss. UpdateValue inserts or updates a row and then drops the cache entry, so the
 * next GetValue reloads it. The command builders turn a model into a parameterised OleDb insert or
 * update that includes only its non-null fields. ChangeDbPwd runs a database-password statement
 * through a separate DBManager call.
 */
namespace VELRODEX.BLL
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;
    using VELRODEX.Core;     //DataBase  OleDb
    using VELRODEX.Model;
    using VELRODEX.DAL;

    /// <summary>
    /// Sys_SettingBLL
    /// </summary>
    public class Sys_SettingBLL
    {
        public Sys_SettingBLL()
        { }
        #region  "BasicMethod"
        /// <summary>
        /// The caller must run the returned command. Parameters from GetCommand and the column list
        /// from GetInsertSQL are built from the same null checks in the same order.
        /// </summary>
        public OleDbCommand GetInsertCommand(Sys_SettingModel sys_SettingModel)
        {
            
            OleDbCommand cmd = GetCommand(sys_SettingModel);
            cmd.CommandText = GetInsertSQL(sys_SettingModel);

            return cmd;
        }
        /// <summary>
        /// OleDb binds parameters by position, not by name. The SET list is built in the same order
        /// as GetCommand's parameters, and the ID in the WHERE clause is inlined, so the counts
        /// line up.
        /// </summary>
        public OleDbCommand GetUpdateCommand(Sys_SettingModel sys_SettingModel)
        {
            
            OleDbCommand cmd = GetCommand(sys_SettingModel);
            cmd.CommandText = GetUpdateSQL(sys_SettingModel);

            return cmd;
        }
        /// <summary>
        /// Insert SQL
        /// </summary>
        private string GetInsertSQL(Sys_SettingModel sys_SettingModel)
        {
            // At least one field must be non-null. Each included column adds a trailing comma, and
            // the Remove calls below take off only that last character.
            StringBuilder strSql = new StringBuilder("INSERT INTO [Sys_Setting] ( ");
            StringBuilder strValues = new StringBuilder(" values(");

            if (sys_SettingModel.DataType != null)
            {
                strSql.Append("[DataType],");
                strValues.Append("@DataType,");
            }
            if (sys_SettingModel.FKey != null)
            {
                strSql.Append("[FKey],");
                strValues.Append("@FKey,");
            }
            if (sys_SettingModel.FValue != null)
            {
                strSql.Append("[FValue],");
                strValues.Append("@FValue,");
            }

            strSql.Remove(strSql.Length - 1, 1);
            strValues.Remove(strValues.Length - 1, 1);

            strSql.Append(")" + strValues.ToString() + ")");

            return strSql.ToString();
        }

        /// <summary>
        /// Update SQL
        /// </summary>
        private string GetUpdateSQL(Sys_SettingModel sys_SettingModel)
        {
            StringBuilder strSql = new StringBuilder("Update [Sys_Setting] set ");


            if (sys_SettingModel.DataType != null)
            {
                strSql.Append("[DataType]=@DataType,");
            }
            if (sys_SettingModel.FKey != null)
            {
                strSql.Append("[FKey]=@FKey,");
            }
            if (sys_SettingModel.FValue != null)
            {
                strSql.Append("[FValue]=@FValue,");
            }


            strSql.Remove(strSql.Length - 1, 1);

            // WhereForUpdate, when set, replaces the ID match and is appended as raw SQL text.
            if (string.IsNullOrEmpty(sys_SettingModel.WhereForUpdate))
            {
                strSql.Append(" where ID=" + sys_SettingModel.ID.ToString() + "");
            }
            else
            {
                strSql.Append(" where " + sys_SettingModel.WhereForUpdate);
            }

            return strSql.ToString();
        }
        /// <summary>
        /// Adds a VarChar parameter only for each non-null field. Both SQL builders depend on this
        /// exact order: DataType, FKey, FValue.
        /// </summary>
        protected OleDbCommand GetCommand(Sys_SettingModel sys_SettingModel)
        {
            OleDbCommand _cmd = new OleDbCommand();
            _cmd.CommandType = CommandType.Text;

            if (sys_SettingModel.DataType != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@DataType", OleDbType.VarChar));
                _cmd.Parameters["@DataType"].Value = sys_SettingModel.DataType;
            }
            if (sys_SettingModel.FKey != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@FKey", OleDbType.VarChar));
                _cmd.Parameters["@FKey"].Value = sys_SettingModel.FKey;
            }
            if (sys_SettingModel.FValue != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@FValue", OleDbType.VarChar));
                _cmd.Parameters["@FValue"].Value = sys_SettingModel.FValue;
            }

            return _cmd;
        }
        /// <summary>
        /// Returns null rather than an empty array when the table has no rows. The array is sized
        /// from Rows.Count, and the reader walks the same rows in order.
        /// </summary>
        public Sys_SettingModel[] GetModel(DataTable dt)
        {
            Sys_SettingModel[] sys_SettingModelArr = null;
            if (dt.Rows.Count > 0)
            {
                sys_SettingModelArr = new Sys_SettingModel[dt.Rows.Count];
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    sys_SettingModelArr[i] = new Sys_SettingModel();
                    sys_SettingModelArr[i].DataType = dr["DataType"].ToString();
                    sys_SettingModelArr[i].FKey = dr["FKey"].ToString();
                    sys_SettingModelArr[i].FValue = dr["FValue"].ToString();
                    sys_SettingModelArr[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    i++;
                }
                dr.Close();
                dr.Dispose();
            }
            return sys_SettingModelArr;
        }

        #endregion  //BasicMethod

        #region 通用方法


        public DataTable GetData(string sWhere)
        {
            // The "1=1" lets any extra condition be appended with " and " without checking whether
            // a WHERE clause already exists.
            string sSQL = "select ID,[DataType],[FKey],[FValue] from Sys_Setting where 1=1";
            if (!string.IsNullOrEmpty(sWhere))
            {
                sSQL = sSQL + " and " + sWhere;
            }
            return DBManager.GetDataTable(sSQL);
        }
        /// <summary>
        /// The cache key joins both arguments, for example dataType "A" and key "B" give
        /// "Sys_Setting_A_B". A null and an empty dataType therefore share the same key.
        /// </summary>
        public string GetValue(string dataType, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return "";
            }
            string value = DataCashe.GetString(string.Format("Sys_Setting_{0}_{1}", dataType, key));
            // A null from the cache counts as a miss. A key with no row is cached as "", so later
            // lookups for it do not hit the database again.
            if (value == null)
            {
                string where = "";
                value = "";
                // With no dataType, only FKey filters the rows, and the first matching row's
                // FValue is used.
                if (string.IsNullOrEmpty(dataType) == false)
                {
                    where = "dataType ='" + SqlText(dataType) + "' and ";
                }
                where = where + " FKey='" + SqlText(key) + "'";
                DataTable dt = GetData(where);
                if (dt.Rows.Count > 0)
                {
                    value = dt.Rows[0]["FValue"].ToString();
                }
                DataCashe.SetString(string.Format("Sys_Setting_{0}_{1}", dataType, key), value);
            }
            return value;
        }

        /// <summary>
        /// 更新值
        /// </summary>
        /// <param name="dataType">数据类型(物品数据类型)</param>
        public ExecuteInfo UpdateValue(string dataType, string key, string value)
        {
            if (string.IsNullOrEmpty(key))
            {
                return new ExecuteInfo(false, "key is null or empty");
            }
            if (value == null)
            {
                return new ExecuteInfo(false, "value is null");
            }
            string where = "";
            if (string.IsNullOrEmpty(dataType) == false)
            {
                where = "dataType ='" + SqlText(dataType) + "' and ";
            }
            where = where + " FKey='" + SqlText(key) + "'";
            string sql = "";

            // Whether to insert or update depends on whether any row matches. With an empty
            // dataType, the update changes every row that has this FKey.
            DataTable dt = GetData(where);
            if (dt.Rows.Count <= 0)
            {
                // A null dataType is written as '' because SqlText maps null to an empty string.
                sql = "insert into " + DBTables.Sys_Setting + " (FValue,dataType,FKey) values('" + SqlText(value) + "','" + SqlText(dataType) + "','" + SqlText(key) + "' )";
            }
            else
            {
                sql = "update " + DBTables.Sys_Setting + " set FValue='" + SqlText(value) + "' where " + where;
            }
            ExecuteInfo result = DBManager.ExecuteNonQuerySql(sql);
            // The cache is only cleared after the write succeeds. Otherwise GetValue would keep
            // returning the stale cached value.
            if (result.IsSuccessed)
            {
                //更新缓存
                DataCashe.Remove(string.Format("Sys_Setting_{0}_{1}", dataType, key));
            }
            return result;
        }
        public ExecuteInfo ChangeDbPwd(string newPwd, string oldPwd)
        {
            // The passwords are placed inside [ ] delimiters in the statement, so a ']' would end
            // the delimiter early.
            if ((newPwd != null && newPwd.IndexOf(']') >= 0) || (oldPwd != null && oldPwd.IndexOf(']') >= 0))
            {
                return new ExecuteInfo(false, "password cannot contain ']'");
            }
            string sql = "";
            // In ALTER DATABASE PASSWORD the new password comes first and the old one second. null
            // stands for "no password", for example when setting one for the first time (no old
            // password) or removing it (no new password).
            if (string.IsNullOrEmpty(oldPwd))
            {
                sql = string.Format("ALTER DATABASE PASSWORD [{0}] null;", newPwd);
            }
            else if (string.IsNullOrEmpty(newPwd))
            {
                sql = string.Format("ALTER DATABASE PASSWORD null [{0}];", oldPwd);
            }
            else
            {
                sql = string.Format("ALTER DATABASE PASSWORD [{0}] [{1}];", newPwd, oldPwd);
            }
            return DBManager.ExecuteNonQuerySqlMode12(sql, SystemConfig.DBConnetString);
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal. For example,
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }
        #endregion  //通用方法
    }
}
