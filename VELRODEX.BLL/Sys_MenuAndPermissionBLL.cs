/*
 * Reads and writes rows of the Sys_MenuAndPermission table, whose FNo codes form a tree where each
 * level appends a two-character segment to its parent's code. Every read goes through the GetData
 * overloads, which always add IsDel=0 and an ordering and pass the SQL to DAL.DBManager. The
 * non-ForSet navigation lookups keep each parent's child list in Core.DataCashe under "Menu_" plus
 * the parent code. Insert and Update build OleDb commands from the model's set fields, then remove
 * the cached lists of the parents they touched so the next navigation read reloads them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data;

namespace VELRODEX.BLL
{
    public class Sys_MenuAndPermissionBLL
    {
         /// <summary>
         /// Exact-name lookup that skips rows with IsShowDailog or IsLock nonzero; quotes in the
         /// name are doubled by EscapeSql before it is placed inside the literal.
         /// </summary>
         public DataTable GetDataByName(string fName)
        {
            return GetData(" FName='" + EscapeSql(fName) + "' and IsShowDailog=0 and IsLock=0");
        }
         /// <summary>
         /// Exact-code lookup that skips locked rows; deleted rows are dropped by GetData.
         /// </summary>
         public DataTable GetDataByNo(string fNo)
         {
             return GetData(" FNo='" + EscapeSql(fNo) + "' and IsLock=0");
         }

         /// <summary>
         /// Cache keys are this prefix followed by a parent code, so the children of "01" live
         /// under "Menu_01" and the top level, whose parent code is empty, lives under the bare
         /// prefix.
         /// </summary>
         private string _cashePrefix = "Menu_";
         /// <summary>
         /// Width of one FNo segment, used to strip the last segment to get a parent code and to
         /// read a sequence number, e.g. "0103" gives parent "01" and number 3.
         /// </summary>
         private int _noPerLength= 2;

         /// <summary>
         /// Doubles each single quote so the value can sit inside a single-quoted SQL literal; a
         /// null result concatenates as an empty string.
         /// </summary>
         private static string EscapeSql(string value)
         {
             return value == null ? null : value.Replace("'", "''");
         }

        /// <summary>
        /// 获取左侧导航条菜单列表
        /// </summary>
         public DataTable GetLeftNavigateMenu()
         {
             // An empty parent code makes the pattern match only two-character codes, i.e. the top
             // level.
             return GetNavigateInfo("");
         }

         /// <summary>
        /// 获取中间导航条菜单列表
        /// </summary>
         public DataTable GetMiddleNavigateMenu(string supNo)
         {
             // Middle and right bars use the same lookup; the level is set only by the supNo
             // passed in.
             return GetNavigateInfo(supNo);
         }

         public DataTable GetRightNavigateMenu(string supNo)
         {
             return GetNavigateInfo(supNo);
         }

         /// <summary>
         /// Returns the direct children of supNo that are neither locked nor debug-only, loading
         /// them once and then serving them from Core.DataCashe until Insert or Update removes the
         /// key.
         /// </summary>
         private DataTable GetNavigateInfo(string supNo)
         {
             string tableName = string.Format("{0}{1}", _cashePrefix, supNo);
             if (!Core.DataCashe.IsContainsKey(tableName))
             {
                 // The two single-character wildcards after the parent code match exactly one more
                 // segment, so grandchildren are not included.
                 Core.DataCashe.Set(tableName,GetData("FNo like '" + EscapeSql(supNo) + "__' and IsLock=0 and DebugOnly=0") );
             }
            // Read back through the cache even right after Set, so both paths return the cached
            // table.
            return Core.DataCashe.GetDataTable(tableName);
         }

         /// <summary>
        /// 获取左侧导航条菜单列表
        /// </summary>
         public DataTable GetLeftNavigateMenuForSet()
         {
             // Top-level list for the settings side, using the same empty-parent pattern as the
             // navigation lookup.
             return GetNavigateInfoForSet("");
         }

         /// <summary>
        /// 获取中间导航条菜单列表
        /// </summary>
         public DataTable GetMiddleNavigateMenuForSet(string supNo)
         {
             return GetNavigateInfoForSet(supNo);
         }

         public DataTable GetRightNavigateMenuForSet(string supNo)
         {
             return GetNavigateInfoForSet(supNo);
         }

         /// <summary>
         /// Same child pattern as GetNavigateInfo but read fresh every time and including locked
         /// and debug-only rows; only deleted rows are excluded by GetData.
         /// </summary>
         private DataTable GetNavigateInfoForSet(string supNo)
         {
                return GetData("FNo like '" + EscapeSql(supNo) + "__'");
         }

         /// <summary>
         /// Builds the next free child code under supNo from the highest existing non-deleted child
         /// code. Example: supNo "01" with max "0103" reads "03", gives 4 and returns "0104"; with
         /// no children it returns "0101"; with max "0109" it returns "0110".
         /// </summary>
         public string GetNewNo(string supNo)
         {
             string result = "";
             int i = 0;
             // Locked children still count toward the maximum; only deleted ones are ignored.
             string sql = "select max(FNo) as MaxNo from Sys_MenuAndPermission where FNo like '" + EscapeSql(supNo) + "__' and IsDel=0";
             DataTable dt = DAL.DBManager.GetDataTable(sql);
             // An aggregate over no rows gives one row holding DBNull, whose ToString is an empty
             // string, which selects the i = 0 branch.
             string oldMaxNo = dt.Rows[0][0].ToString();
             if (oldMaxNo.Length <= 0)
             {
                 i = 0;
             }
             else
             {
                 // The last segment must be numeric, or int.Parse throws.
                 i = int.Parse(oldMaxNo.Substring(oldMaxNo.Length - _noPerLength));
             }
             i++;
             // Single-digit numbers are zero-padded so the new segment keeps the two-character
             // width.
             if (i < 10)
             {
                 if (supNo == "")
                 {
                     result = string.Format("0{0}", i);
                 }
                 else
                 {
                     result = string.Format("{0}0{1}", supNo, i);
                 }
             }
             else
             {
                 result = string.Format("{0}{1}", supNo, i);
             }
             return result;
         }

         /// <summary>
         /// FNo must be non-null and at least two characters long, since its parent code is taken
         /// by cutting off the last segment.
         /// </summary>
         public Core.ExecuteInfo Insert(Model.Sys_MenuAndPermissionModel sys_MenuAndPermissionModel)
         {
             Core.ExecuteInfo reult = DAL.DBManager.ExecuteNonQueryCmd(this.GetInsertCommand(sys_MenuAndPermissionModel));
             if (reult.IsSuccessed)
             {
                 // Clears only the parent's cached child list, e.g. inserting "0104" removes
                 // "Menu_01", so the next navigation read for that parent reloads it.
                 Core.DataCashe.Remove(_cashePrefix + sys_MenuAndPermissionModel.FNo.Substring(0, sys_MenuAndPermissionModel.FNo.Length - _noPerLength));
             }
             return reult;
         }

         /// <summary>
         /// 修改时如果修改了编号需要修改子集的编号
         /// </summary>
         public Core.ExecuteInfo Update(Model.Sys_MenuAndPermissionModel sys_MenuAndPermissionModel)
         {

             // The stored row is read before updating because its old code is needed afterwards
             // for renumbering descendants and clearing the old parent's cache.
             DataTable dt = GetDataByID(sys_MenuAndPermissionModel.ID);
             if (dt.Rows.Count <1)
             {
                // When no row has this ID, nothing is updated and a new ExecuteInfo is returned.
                return new VELRODEX.Core.ExecuteInfo();
             }
             // Keeps the full old code for the descendant search, while oldNo becomes its parent
             // code, e.g. "0102" and "01".
             string oldNo = dt.Rows[0]["FNo"].ToString();
             string oldFullNo = oldNo;
             oldNo = oldNo.Substring(0, oldNo.Length - _noPerLength);//得到主菜单编号
             Core.ExecuteInfo reult = DAL.DBManager.ExecuteNonQueryCmd(this.GetUpdateCommand(sys_MenuAndPermissionModel));
             if (reult.IsSuccessed)
             {
                 string newNo = sys_MenuAndPermissionModel.FNo.Substring(0, sys_MenuAndPermissionModel.FNo.Length -2);//得到主菜单编号
                 // Descendants are rewritten only when the parent part of the code differs; a
                 // change to just the last segment takes the else path and leaves them as they
                 // are.
                 if (newNo != oldNo)//如果此处菜单数增加或减少，则需要修改子集编号
                 {
                     // The pattern matches every descendant at any depth, i.e. codes at least two
                     // characters longer that start with the old full code; only ID and FNo are
                     // fetched.
                     dt = GetData(string.Format("FNo like '{0}__%'", EscapeSql(oldFullNo)),"ID,FNo");
                     Core.OleDbCommandList cmdList = new Core.OleDbCommandList();
                     for (int i = 0; i < dt.Rows.Count; i++)
                     {
                         OleDbCommand command = new OleDbCommand("update Sys_MenuAndPermission set FNo = @FNo where ID = " + dt.Rows[i]["ID"].ToString());
                         command.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                         // Replaces the old prefix with the new full code and keeps the rest, e.g.
                         // moving "0102" to "0305" turns "010201" into "030501".
                         command.Parameters["@FNo"].Value = sys_MenuAndPermissionModel.FNo + dt.Rows[i]["FNo"].ToString().Substring(oldFullNo.Length);
                         cmdList.Add(command);
                     }
                     if (cmdList.Length > 0)
                     {
                         // All descendant updates go to the DAL as one list; this call's result is
                         // not merged into the returned ExecuteInfo.
                         DAL.DBManager.ExecuteNonQueryCmd(cmdList);
                     }
                 }
                 // Both the new and the old parent lists are cleared, so the item leaves the old
                 // list and appears in the new one on the next read.
                 Core.DataCashe.Remove(_cashePrefix + sys_MenuAndPermissionModel.FNo.Substring(0, sys_MenuAndPermissionModel.FNo.Length -2));
                 Core.DataCashe.Remove(_cashePrefix + oldNo);
             }
             return reult;
         }

         /// <summary>
         /// Parameters come from GetCommand and the text from GetInsertSQL; both check the same
         /// fields of the same model, so every placeholder has a parameter.
         /// </summary>
         public OleDbCommand GetInsertCommand(Model.Sys_MenuAndPermissionModel sys_MenuAndPermissionModel)
         {
             OleDbCommand command = GetCommand(sys_MenuAndPermissionModel);
             command.CommandText = this.GetInsertSQL(sys_MenuAndPermissionModel);
             return command;
         }

         public OleDbCommand GetUpdateCommand(Model.Sys_MenuAndPermissionModel sys_MenuAndPermissionModel)
         {
             OleDbCommand  command= GetCommand(sys_MenuAndPermissionModel);
             command.CommandText = this.GetUpdateSQL(sys_MenuAndPermissionModel);
             return command;
         }

        private string GetInsertSQL(Model.Sys_MenuAndPermissionModel sys_MenuAndPermissionModel)
        {
            StringBuilder strSql = new StringBuilder("INSERT INTO [Sys_MenuAndPermission] ( ");
            StringBuilder strSqlValues = new StringBuilder(" values(");

            if (sys_MenuAndPermissionModel.ClassName != null)
            {
                strSql.Append("[ClassName],");
                strSqlValues.Append("@ClassName,");
            }
            if (sys_MenuAndPermissionModel.DebugOnly != int.MinValue)
            {
                strSql.Append("[DebugOnly],");
                strSqlValues.Append("@DebugOnly,");
            }
            if (sys_MenuAndPermissionModel.FName != null)
            {
                strSql.Append("[FName],");
                strSqlValues.Append("@FName,");
            }
            if (sys_MenuAndPermissionModel.FNo != null)
            {
                strSql.Append("[FNo],");
                strSqlValues.Append("@FNo,");
            }
            if (sys_MenuAndPermissionModel.FullName != null)
            {
                strSql.Append("[FullName],");
                strSqlValues.Append("@FullName,");
            }
            if (sys_MenuAndPermissionModel.Function_Type != int.MinValue)
            {
                strSql.Append("[Function_Type],");
                strSqlValues.Append("@Function_Type,");
            }
            if (sys_MenuAndPermissionModel.HelpContant != null)
            {
                strSql.Append("[HelpContant],");
                strSqlValues.Append("@HelpContant,");
            }
            if (sys_MenuAndPermissionModel.IsDel != int.MinValue)
            {
                strSql.Append("[IsDel],");
                strSqlValues.Append("@IsDel,");
            }
            if (sys_MenuAndPermissionModel.IsLock != int.MinValue)
            {
                strSql.Append("[IsLock],");
                strSqlValues.Append("@IsLock,");
            }
            if (sys_MenuAndPermissionModel.IsMenu != int.MinValue)
            {
                strSql.Append("[IsMenu],");
                strSqlValues.Append("@IsMenu,");
            }
            if (sys_MenuAndPermissionModel.IsShowDailog != int.MinValue)
            {
                strSql.Append("[IsShowDailog],");
                strSqlValues.Append("@IsShowDailog,");
            }
            if (sys_MenuAndPermissionModel.Params != null)
            {
                strSql.Append("[Params],");
                strSqlValues.Append("@Params,");
            }
            if (sys_MenuAndPermissionModel.ResolName != null)
            {
                strSql.Append("[ResolName],");
                strSqlValues.Append("@ResolName,");
            }
            if (sys_MenuAndPermissionModel.RIndex != int.MinValue)
            {
                strSql.Append("[RIndex],");
                strSqlValues.Append("@RIndex,");
            }
            // Each append ends with a comma, so the last character of both lists is cut before
            // they are closed.
            strSql.Remove(strSql.Length - 1, 1);
            strSqlValues.Remove(strSqlValues.Length - 1, 1);
            strSql.Append(")" + strSqlValues.ToString() + ")");
            return strSql.ToString();
        }

        /// <summary>
        /// Uses the same set/unset rules and field order as the insert builder. The row is chosen
        /// by ID unless WhereForUpdate is non-empty, in which case that text is appended unchanged
        /// as the whole condition.
        /// </summary>
        private string GetUpdateSQL(Model.Sys_MenuAndPermissionModel sys_MenuAndPermissionModel)
        {
            StringBuilder strSql = new StringBuilder("Update [Sys_MenuAndPermission] set ");
            if (sys_MenuAndPermissionModel.ClassName != null)
            {
                strSql.Append("[ClassName]=@ClassName,");
            }
            if (sys_MenuAndPermissionModel.DebugOnly != int.MinValue)
            {
                strSql.Append("[DebugOnly]=@DebugOnly,");
            }
            if (sys_MenuAndPermissionModel.FName != null)
            {
                strSql.Append("[FName]=@FName,");
            }
            if (sys_MenuAndPermissionModel.FNo != null)
            {
                strSql.Append("[FNo]=@FNo,");
            }
            if (sys_MenuAndPermissionModel.FullName != null)
            {
                strSql.Append("[FullName]=@FullName,");
            }
            if (sys_MenuAndPermissionModel.Function_Type != int.MinValue)
            {
                strSql.Append("[Function_Type]=@Function_Type,");
            }
            if (sys_MenuAndPermissionModel.HelpContant != null)
            {
                strSql.Append("[HelpContant]=@HelpContant,");
            }
            if (sys_MenuAndPermissionModel.IsDel != int.MinValue)
            {
                strSql.Append("[IsDel]=@IsDel,");
            }
            if (sys_MenuAndPermissionModel.IsLock != int.MinValue)
            {
                strSql.Append("[IsLock]=@IsLock,");
            }
            if (sys_MenuAndPermissionModel.IsMenu != int.MinValue)
            {
                strSql.Append("[IsMenu]=@IsMenu,");
            }
            if (sys_MenuAndPermissionModel.IsShowDailog != int.MinValue)
            {
                strSql.Append("[IsShowDailog]=@IsShowDailog,");
            }
            if (sys_MenuAndPermissionModel.Params != null)
            {
                strSql.Append("[Params]=@Params,");
            }
            if (sys_MenuAndPermissionModel.ResolName != null)
            {
                strSql.Append("[ResolName]=@ResolName,");
            }
            if (sys_MenuAndPermissionModel.RIndex != int.MinValue)
            {
                strSql.Append("[RIndex]=@RIndex,");
            }
            // Cuts the trailing comma of the last assignment before the where clause is added.
            strSql.Remove(strSql.Length - 1, 1);
            if (string.IsNullOrEmpty(sys_MenuAndPermissionModel.WhereForUpdate))
            {
                strSql.Append(" where ID=" + sys_MenuAndPermissionModel.ID.ToString());
            }
            else
            {
                strSql.Append(" where " + sys_MenuAndPermissionModel.WhereForUpdate);
            }
            return strSql.ToString();
        }

        /// <summary>
        /// Adds one parameter per set field, in the same field order as GetInsertSQL and
        /// GetUpdateSQL; OleDb binds parameters by position rather than by name, so a field added
        /// to one of these three methods must be added to all three in the same place.
        /// </summary>
        protected OleDbCommand GetCommand(Model.Sys_MenuAndPermissionModel sys_MenuAndPermissionModel)
        {
            OleDbCommand command = new OleDbCommand();
            command.CommandType = CommandType.Text;

            if (sys_MenuAndPermissionModel.ClassName != null)
            {
                command.Parameters.Add(new OleDbParameter("@ClassName", OleDbType.VarChar));
                command.Parameters["@ClassName"].Value = sys_MenuAndPermissionModel.ClassName;
            }
            if (sys_MenuAndPermissionModel.DebugOnly != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@DebugOnly", OleDbType.Integer));
                command.Parameters["@DebugOnly"].Value = sys_MenuAndPermissionModel.DebugOnly;
            }
            if (sys_MenuAndPermissionModel.FName != null)
            {
                command.Parameters.Add(new OleDbParameter("@FName", OleDbType.VarChar));
                command.Parameters["@FName"].Value = sys_MenuAndPermissionModel.FName;
            }
            if (sys_MenuAndPermissionModel.FNo != null)
            {
                command.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                command.Parameters["@FNo"].Value = sys_MenuAndPermissionModel.FNo;
            }
            if (sys_MenuAndPermissionModel.FullName != null)
            {
                command.Parameters.Add(new OleDbParameter("@FullName", OleDbType.VarChar));
                command.Parameters["@FullName"].Value = sys_MenuAndPermissionModel.FullName;
            }
            if (sys_MenuAndPermissionModel.Function_Type != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@Function_Type", OleDbType.Integer));
                command.Parameters["@Function_Type"].Value = sys_MenuAndPermissionModel.Function_Type;
            }
            if (sys_MenuAndPermissionModel.HelpContant != null)
            {
                command.Parameters.Add(new OleDbParameter("@HelpContant", OleDbType.VarChar));
                command.Parameters["@HelpContant"].Value = sys_MenuAndPermissionModel.HelpContant;
            }
            if (sys_MenuAndPermissionModel.IsDel != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                command.Parameters["@IsDel"].Value = sys_MenuAndPermissionModel.IsDel;
            }
            if (sys_MenuAndPermissionModel.IsLock != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@IsLock", OleDbType.Integer));
                command.Parameters["@IsLock"].Value = sys_MenuAndPermissionModel.IsLock;
            }
            if (sys_MenuAndPermissionModel.IsMenu != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@IsMenu", OleDbType.Integer));
                command.Parameters["@IsMenu"].Value = sys_MenuAndPermissionModel.IsMenu;
            }
            if (sys_MenuAndPermissionModel.IsShowDailog != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@IsShowDailog", OleDbType.Integer));
                command.Parameters["@IsShowDailog"].Value = sys_MenuAndPermissionModel.IsShowDailog;
            }
            if (sys_MenuAndPermissionModel.Params != null)
            {
                command.Parameters.Add(new OleDbParameter("@Params", OleDbType.VarChar));
                command.Parameters["@Params"].Value = sys_MenuAndPermissionModel.Params;
            }
            if (sys_MenuAndPermissionModel.ResolName != null)
            {
                command.Parameters.Add(new OleDbParameter("@ResolName", OleDbType.VarChar));
                command.Parameters["@ResolName"].Value = sys_MenuAndPermissionModel.ResolName;
            }
            if (sys_MenuAndPermissionModel.RIndex != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@RIndex", OleDbType.Integer));
                command.Parameters["@RIndex"].Value = sys_MenuAndPermissionModel.RIndex;
            }
            return command;
        }

        /// <summary>
        /// 将DataTable中的所有行转换为实体对象数组
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public Model.Sys_MenuAndPermissionModel[] GetModel(DataTable dt)
        {
            // Returns null, not an empty array, when the table has no rows.
            Model.Sys_MenuAndPermissionModel[] model = null;
            if (dt.Rows.Count  > 0)
            {
                model = new Model.Sys_MenuAndPermissionModel[dt.Rows.Count];
                // Every column listed below must be in the table, so tables from GetData with a
                // narrowed field list cannot be passed here.
                DataTableReader dR = dt.CreateDataReader();
                int i = 0;
                while (dR.Read())
                {
                    model[i] = new Model.Sys_MenuAndPermissionModel();
                    model[i].ClassName = dR["ClassName"].ToString();
                    // Integer columns go through their string form; a NULL becomes an empty string
                    // and makes Convert.ToInt32 throw, whereas NULL text columns become empty
                    // strings rather than null.
                    model[i].DebugOnly = Convert.ToInt32(dR["DebugOnly"].ToString());
                    model[i].FName = dR["FName"].ToString();
                    model[i].FNo = dR["FNo"].ToString();
                    model[i].FullName = dR["FullName"].ToString();
                    model[i].Function_Type = Convert.ToInt32(dR["Function_Type"].ToString());
                    model[i].HelpContant = dR["HelpContant"].ToString();
                    model[i].ID = Convert.ToInt32(dR["ID"].ToString());
                    model[i].IsDel = Convert.ToInt32(dR["IsDel"].ToString());
                    model[i].IsLock = Convert.ToInt32(dR["IsLock"].ToString());
                    model[i].IsMenu = Convert.ToInt32(dR["IsMenu"].ToString());
                    model[i].IsShowDailog = Convert.ToInt32(dR["IsShowDailog"].ToString());
                    model[i].Params = dR["Params"].ToString();
                    model[i].ResolName = dR["ResolName"].ToString();
                    model[i].RIndex = Convert.ToInt32(dR["RIndex"].ToString());
                    i++;
                }
                dR.Close();
                dR.Dispose();
            }
            return model;
        }

        #region "公用方法"
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            // "*" is expanded to the full column list by the three-argument overload.
            return GetData(sWhere, "*");
        }

        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // sWhere is appended as raw SQL after IsDel=0, so callers must escape any values they
            // embed, as the lookups above do with EscapeSql.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // "*" and empty both become the explicit list of all fifteen columns, which is what
            // GetModel reads.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ClassName],[DebugOnly],[FName],[FNo],[FullName],[Function_Type],[HelpContant],[ID],[IsDel],[IsLock],[IsMenu],[IsShowDailog],[Params],[ResolName],[RIndex]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                // Default order sorts by RIndex, then name, with newer IDs first among ties.
                sOrder = " order by RIndex,FName,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            return  DAL.DBManager.GetDataTable(string.Format("select {0} from Sys_MenuAndPermission {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// 根据ID返回一个数据集
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetDataByID(int id)
        {
            // The ID is an integer, so it is formatted into the condition without quoting.
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据ID返回一个实体对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Model.Sys_MenuAndPermissionModel GetModelByID(int id)
        {
            // Gives the first matching model, or null when no non-deleted row has this ID.
            Model.Sys_MenuAndPermissionModel[] model = GetModel(GetDataByID(id));
            if (model != null) return model[0];
            return null;
        }
        #endregion
    }
}
