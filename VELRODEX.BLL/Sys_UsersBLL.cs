/*
 * Reads and writes user accounts in the Sys_Users table through OLE DB. Insert and Update stamp
 * AddTime or UpdateTime on the model, then pair the parameters from GetCommand with the text from
 * GetInsertSQL or GetUpdateSQL. All three test the same fields in the same order, with null or
 * Int32.MinValue meaning a field is left out. The GetData overloads compose a SELECT that filters
 * on IsDel=0, and GetModel turns its result into model objects, which GetModelByID uses for a
 * single user. Further methods read and change Pwd and check whether another non-deleted user
 * already has a LoginName.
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
    /// sys_UsersBLL层
    /// </summary>
    public class Sys_UsersBLL
    {

        #region 构造函数

        public Sys_UsersBLL()
        {
        }


        #endregion

        #region 增加

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="sys_UsersModel">用户</param>
        public ExecuteInfo Insert(Sys_UsersModel sys_UsersModel)
        {
            // No cache is involved for users, so the command's result is returned as is.
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(sys_UsersModel));
        }


        #endregion

        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sys_UsersModel">用户</param>
        public ExecuteInfo Update(Sys_UsersModel sys_UsersModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(sys_UsersModel));
        }




        #endregion

        #region SQL处理
        /// <summary>
        /// 返回插入的SQL
        /// </summary>
        /// <param name="sys_UsersModel">用户</param>
        public OleDbCommand GetInsertCommand(Sys_UsersModel sys_UsersModel)
        {
            //加入系统默认时间
            sys_UsersModel.AddTime = DateTimeEx.BossDateTime.Now;
            // AddTime, set just above on the caller's model, guarantees at least one column in the
            // INSERT. OLE DB binds text-command parameters by position, so the column order in the
            // text must match the order GetCommand added the parameters.
            OleDbCommand cm = GetCommand(sys_UsersModel);
            cm.CommandText = GetInsertSQL(sys_UsersModel);
            return cm;

        }

        /// <summary>
        /// 返回修改的Sql
        /// </summary>
        /// <param name="sys_UsersModel">用户</param>
        public OleDbCommand GetUpdateCommand(Sys_UsersModel sys_UsersModel)
        {
            // UpdateTime is stamped on the caller's model first, so every update writes it and the
            // SET clause is never empty. Any other non-null date already on the model, such as
            // AddTime, is written back as well.
            sys_UsersModel.UpdateTime = DateTimeEx.BossDateTime.Now;
            OleDbCommand cm = GetCommand(sys_UsersModel);
            cm.CommandText = GetUpdateSQL(sys_UsersModel);
            return cm;

        }



        /// <summary>
        /// SQL语句
        /// </summary>
        /// <param name="sys_UsersModel">用户</param>
        private string GetInsertSQL(Sys_UsersModel sys_UsersModel)
        {

            // Column names go into sb and placeholders into sb2 in the same order as GetCommand
            // adds parameters. ID is not among them, and null or Int32.MinValue fields are
            // skipped.
            StringBuilder sb = new StringBuilder("INSERT INTO [Sys_Users] ( ");
            StringBuilder sb2 = new StringBuilder(" values(");

            if (sys_UsersModel.AddTime != null)
            {
                sb.Append("[AddTime],");
                sb2.Append("@AddTime,");
            }
            if (sys_UsersModel.AddUserID != Int32.MinValue)
            {
                sb.Append("[AddUserID],");
                sb2.Append("@AddUserID,");
            }
            if (sys_UsersModel.AddUserName != null)
            {
                sb.Append("[AddUserName],");
                sb2.Append("@AddUserName,");
            }
            if (sys_UsersModel.IsDel != Int32.MinValue)
            {
                sb.Append("[IsDel],");
                sb2.Append("@IsDel,");
            }
            if (sys_UsersModel.IsLock != Int32.MinValue)
            {
                sb.Append("[IsLock],");
                sb2.Append("@IsLock,");
            }
            if (sys_UsersModel.IsLockText != null)
            {
                sb.Append("[IsLockText],");
                sb2.Append("@IsLockText,");
            }
            if (sys_UsersModel.IsSystem != Int32.MinValue)
            {
                sb.Append("[IsSystem],");
                sb2.Append("@IsSystem,");
            }
            if (sys_UsersModel.LastLoginTime != null)
            {
                sb.Append("[LastLoginTime],");
                sb2.Append("@LastLoginTime,");
            }
            if (sys_UsersModel.LoginCount != Int32.MinValue)
            {
                sb.Append("[LoginCount],");
                sb2.Append("@LoginCount,");
            }
            if (sys_UsersModel.LoginName != null)
            {
                sb.Append("[LoginName],");
                sb2.Append("@LoginName,");
            }
            if (sys_UsersModel.PsnID != Int32.MinValue)
            {
                sb.Append("[PsnID],");
                sb2.Append("@PsnID,");
            }
            if (sys_UsersModel.PsnName != null)
            {
                sb.Append("[PsnName],");
                sb2.Append("@PsnName,");
            }
            if (sys_UsersModel.PsnNo != null)
            {
                sb.Append("[PsnNo],");
                sb2.Append("@PsnNo,");
            }
            if (sys_UsersModel.Pwd != null)
            {
                sb.Append("[Pwd],");
                sb2.Append("@Pwd,");
            }
            if (sys_UsersModel.Remark != null)
            {
                sb.Append("[Remark],");
                sb2.Append("@Remark,");
            }
            if (sys_UsersModel.UpdateTime != null)
            {
                sb.Append("[UpdateTime],");
                sb2.Append("@UpdateTime,");
            }
            if (sys_UsersModel.UpdateUserID != Int32.MinValue)
            {
                sb.Append("[UpdateUserID],");
                sb2.Append("@UpdateUserID,");
            }
            if (sys_UsersModel.UpdateUserName != null)
            {
                sb.Append("[UpdateUserName],");
                sb2.Append("@UpdateUserName,");
            }

            // Both builders end with a comma, which is removed before they are joined. Example:
            // with only AddTime, LoginName and Pwd set, the text is "INSERT INTO [Sys_Users] (
            // [AddTime],[LoginName],[Pwd]) values(@AddTime,@LoginName,@Pwd)".
            sb.Remove(sb.Length - 1, 1);
            sb2.Remove(sb2.Length - 1, 1);

            sb.Append(")" + sb2.ToString() + ")");
            return sb.ToString();
        }



        /// <summary>
        /// 获取修改的SQL语句
        /// </summary>
        /// <param name="sys_UsersModel">用户</param>
        private string GetUpdateSQL(Sys_UsersModel sys_UsersModel)
        {
            // The SET items follow the same field order as GetCommand, so each placeholder binds
            // to the parameter at the same position.
            StringBuilder sb = new StringBuilder("Update [Sys_Users] set ");

            if (sys_UsersModel.AddTime != null)
            {
                sb.Append("[AddTime]=@AddTime,");
            }
            if (sys_UsersModel.AddUserID != Int32.MinValue)
            {
                sb.Append("[AddUserID]=@AddUserID,");
            }
            if (sys_UsersModel.AddUserName != null)
            {
                sb.Append("[AddUserName]=@AddUserName,");
            }
            if (sys_UsersModel.IsDel != Int32.MinValue)
            {
                sb.Append("[IsDel]=@IsDel,");
            }
            if (sys_UsersModel.IsLock != Int32.MinValue)
            {
                sb.Append("[IsLock]=@IsLock,");
            }
            if (sys_UsersModel.IsLockText != null)
            {
                sb.Append("[IsLockText]=@IsLockText,");
            }
            if (sys_UsersModel.IsSystem != Int32.MinValue)
            {
                sb.Append("[IsSystem]=@IsSystem,");
            }
            if (sys_UsersModel.LastLoginTime != null)
            {
                sb.Append("[LastLoginTime]=@LastLoginTime,");
            }
            if (sys_UsersModel.LoginCount != Int32.MinValue)
            {
                sb.Append("[LoginCount]=@LoginCount,");
            }
            if (sys_UsersModel.LoginName != null)
            {
                sb.Append("[LoginName]=@LoginName,");
            }
            if (sys_UsersModel.PsnID != Int32.MinValue)
            {
                sb.Append("[PsnID]=@PsnID,");
            }
            if (sys_UsersModel.PsnName != null)
            {
                sb.Append("[PsnName]=@PsnName,");
            }
            if (sys_UsersModel.PsnNo != null)
            {
                sb.Append("[PsnNo]=@PsnNo,");
            }
            if (sys_UsersModel.Pwd != null)
            {
                sb.Append("[Pwd]=@Pwd,");
            }
            if (sys_UsersModel.Remark != null)
            {
                sb.Append("[Remark]=@Remark,");
            }
            if (sys_UsersModel.UpdateTime != null)
            {
                sb.Append("[UpdateTime]=@UpdateTime,");
            }
            if (sys_UsersModel.UpdateUserID != Int32.MinValue)
            {
                sb.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (sys_UsersModel.UpdateUserName != null)
            {
                sb.Append("[UpdateUserName]=@UpdateUserName,");
            }


            // This drops the trailing comma of the last SET item. The WHERE part added next uses
            // no parameters, so the parameter count still equals the SET item count.
            sb.Remove(sb.Length - 1, 1);

            // Without WhereForUpdate, the row is chosen by its literal ID, e.g. " where ID=4".
            // Otherwise the text is appended as written and may match several rows.
            if (string.IsNullOrEmpty(sys_UsersModel.WhereForUpdate))
            {
                sb.Append(" where ID=" + sys_UsersModel.ID.ToString());
            }
            else
            {
                sb.Append(" where " + sys_UsersModel.WhereForUpdate);
            }
            return sb.ToString();
        }


        /// <summary>
        /// 获取插入与修改的Sqlmand
        /// </summary>
        /// <param name="sys_UsersModel">用户</param>
        protected OleDbCommand GetCommand(Sys_UsersModel sys_UsersModel)
        {
            // Adds a typed parameter for each set field. Dates are OleDbType.Date taken from the
            // date field's Value, integers are Integer, and text is VarChar. This order is what
            // binds the values, so a field added or moved here must be added or moved the same way
            // in GetInsertSQL and GetUpdateSQL.
            OleDbCommand cm = new OleDbCommand();
            cm.CommandType = CommandType.Text;
            if (sys_UsersModel.AddTime != null)
            {
                cm.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                cm.Parameters["@AddTime"].Value = sys_UsersModel.AddTime.Value;
            }
            if (sys_UsersModel.AddUserID != Int32.MinValue)
            {
                cm.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cm.Parameters["@AddUserID"].Value = sys_UsersModel.AddUserID;
            }
            if (sys_UsersModel.AddUserName != null)
            {
                cm.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cm.Parameters["@AddUserName"].Value = sys_UsersModel.AddUserName;
            }
            if (sys_UsersModel.IsDel != Int32.MinValue)
            {
                cm.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cm.Parameters["@IsDel"].Value = sys_UsersModel.IsDel;
            }
            if (sys_UsersModel.IsLock != Int32.MinValue)
            {
                cm.Parameters.Add(new OleDbParameter("@IsLock", OleDbType.Integer));
                cm.Parameters["@IsLock"].Value = sys_UsersModel.IsLock;
            }
            if (sys_UsersModel.IsLockText != null)
            {
                cm.Parameters.Add(new OleDbParameter("@IsLockText", OleDbType.VarChar));
                cm.Parameters["@IsLockText"].Value = sys_UsersModel.IsLockText;
            }
            if (sys_UsersModel.IsSystem != Int32.MinValue)
            {
                cm.Parameters.Add(new OleDbParameter("@IsSystem", OleDbType.Integer));
                cm.Parameters["@IsSystem"].Value = sys_UsersModel.IsSystem;
            }
            if (sys_UsersModel.LastLoginTime != null)
            {
                cm.Parameters.Add(new OleDbParameter("@LastLoginTime", OleDbType.Date));
                cm.Parameters["@LastLoginTime"].Value = sys_UsersModel.LastLoginTime.Value;
            }
            if (sys_UsersModel.LoginCount != Int32.MinValue)
            {
                cm.Parameters.Add(new OleDbParameter("@LoginCount", OleDbType.Integer));
                cm.Parameters["@LoginCount"].Value = sys_UsersModel.LoginCount;
            }
            if (sys_UsersModel.LoginName != null)
            {
                cm.Parameters.Add(new OleDbParameter("@LoginName", OleDbType.VarChar));
                cm.Parameters["@LoginName"].Value = sys_UsersModel.LoginName;
            }
            if (sys_UsersModel.PsnID != Int32.MinValue)
            {
                cm.Parameters.Add(new OleDbParameter("@PsnID", OleDbType.Integer));
                cm.Parameters["@PsnID"].Value = sys_UsersModel.PsnID;
            }
            if (sys_UsersModel.PsnName != null)
            {
                cm.Parameters.Add(new OleDbParameter("@PsnName", OleDbType.VarChar));
                cm.Parameters["@PsnName"].Value = sys_UsersModel.PsnName;
            }
            if (sys_UsersModel.PsnNo != null)
            {
                cm.Parameters.Add(new OleDbParameter("@PsnNo", OleDbType.VarChar));
                cm.Parameters["@PsnNo"].Value = sys_UsersModel.PsnNo;
            }
            if (sys_UsersModel.Pwd != null)
            {
                cm.Parameters.Add(new OleDbParameter("@Pwd", OleDbType.VarChar));
                cm.Parameters["@Pwd"].Value = sys_UsersModel.Pwd;
            }
            if (sys_UsersModel.Remark != null)
            {
                cm.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cm.Parameters["@Remark"].Value = sys_UsersModel.Remark;
            }
            if (sys_UsersModel.UpdateTime != null)
            {
                cm.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                cm.Parameters["@UpdateTime"].Value = sys_UsersModel.UpdateTime.Value;
            }
            if (sys_UsersModel.UpdateUserID != Int32.MinValue)
            {
                cm.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                cm.Parameters["@UpdateUserID"].Value = sys_UsersModel.UpdateUserID;
            }
            if (sys_UsersModel.UpdateUserName != null)
            {
                cm.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                cm.Parameters["@UpdateUserName"].Value = sys_UsersModel.UpdateUserName;
            }


            return cm;

        }
        #endregion

        #region datatable 2 model数组
        /// <summary>
        /// 把datatable转换为Sys_UsersModel
        /// </summary>
        /// <param name="dt">数据表</param>
        public Sys_UsersModel[] GetModel(DataTable dt)
        {

            // Returns null for a table with no rows, otherwise one model per row in row order.
            // GetModelByID relies on the null.
            Sys_UsersModel[] mb = null;
            if (dt.Rows.Count > 0)
            {
                mb = new Sys_UsersModel[dt.Rows.Count];
                DataTableReader reader = dt.CreateDataReader();
                int index = 0;
                while (reader.Read())
                {
                    mb[index] = new Sys_UsersModel();

                    // AddTime, LastLoginTime and UpdateTime each become the current time when they
                    // hold DBNull. Integer columns go through ToString and Convert.ToInt32, so a
                    // DBNull there becomes an empty string and throws FormatException; text
                    // columns map DBNull to an empty string. The table must contain every column
                    // read here, as GetData's default field list does.
                    mb[index].AddTime = reader["AddTime"] == System.DBNull.Value ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(reader["AddTime"]);
                    mb[index].AddUserID = Convert.ToInt32(reader["AddUserID"].ToString());
                    mb[index].AddUserName = reader["AddUserName"].ToString();
                    mb[index].ID = Convert.ToInt32(reader["ID"].ToString());
                    mb[index].IsDel = Convert.ToInt32(reader["IsDel"].ToString());
                    mb[index].IsLock = Convert.ToInt32(reader["IsLock"].ToString());
                    mb[index].IsLockText = reader["IsLockText"].ToString();
                    mb[index].IsSystem = Convert.ToInt32(reader["IsSystem"].ToString());
                    mb[index].LastLoginTime = reader["LastLoginTime"] == System.DBNull.Value ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(reader["LastLoginTime"]);
                    mb[index].LoginCount = Convert.ToInt32(reader["LoginCount"].ToString());
                    mb[index].LoginName = reader["LoginName"].ToString();
                    mb[index].PsnID = Convert.ToInt32(reader["PsnID"].ToString());
                    mb[index].PsnName = reader["PsnName"].ToString();
                    mb[index].PsnNo = reader["PsnNo"].ToString();
                    mb[index].Pwd = reader["Pwd"].ToString();
                    mb[index].Remark = reader["Remark"].ToString();
                    mb[index].UpdateTime = reader["UpdateTime"] == System.DBNull.Value ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(reader["UpdateTime"]);
                    mb[index].UpdateUserID = Convert.ToInt32(reader["UpdateUserID"].ToString());
                    mb[index].UpdateUserName = reader["UpdateUserName"].ToString();
                    index++;
                }
                reader.Close();
                reader.Dispose();
            }
            return mb;
        }
        #endregion

        #region 得到数据
        /// <summary>
        /// 得到数据
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            // "*" is expanded to the explicit column list by the three-argument overload.
            return GetData(sWhere, "*");
        }

        /// <summary>
        /// 得到数据
        /// </summary>
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// 得到数据
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // Every query is limited to rows with IsDel=0. A caller's condition is joined with
            // "and" as raw SQL text, e.g. " IsLock=0" gives " where IsDel=0 and  IsLock=0".
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            // "*" or an empty field list is replaced by all nineteen columns that GetModel reads.
            // A custom list is used as given, and GetModel throws on any of its columns that the
            // list lacks.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[AddTime],[AddUserID],[AddUserName],[ID],[IsDel],[IsLock],[IsLockText],[IsSystem],[LastLoginTime],[LoginCount],[LoginName],[PsnID],[PsnName],[PsnNo],[Pwd],[Remark],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }
            // The default order is by LoginName, then ID descending. A supplied order is placed
            // after " order by " as written.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by LoginName,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // Example: GetData(" id=4") runs "select [AddTime],...,[UpdateUserName] from Sys_Users
            // where IsDel=0 and  id=4  order by LoginName,ID desc".
            return DBManager.GetDataTable(string.Format("select {0} from Sys_Users {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// 得到数据,未锁定的，可登陆的。
        /// </summary>
        public DataTable GetDataWithOutLock()
        {
            // GetData already excludes rows with IsDel set, so this returns users that are neither
            // locked nor deleted.
            return GetData(" IsLock=0");
        }

        /// <summary>
        /// 得到数据
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // Because GetData adds IsDel=0, the ID of a deleted user yields an empty table.
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 通过ID得到Model
        /// </summary>
        /// <param name="id">用户ID</param>
        public Sys_UsersModel GetModelByID(int id)
        {
            // GetModel gives null when there are no rows, so a missing or deleted ID returns null.
            // Otherwise the model of the first row is returned.
            Sys_UsersModel[] model = GetModel(GetDataByID(id));
            if (model != null)
            {
                return model[0];
            }
            else
            {
                return null;
            }
        }
        #endregion


        #region 修改密码

        /// <summary>
        /// 得到密码
        /// </summary>
        /// <param name="id">用户ID</param>
        public string GetPwd(int id)
        {
            // Unlike GetData, this query has no IsDel filter, so a deleted user's password is
            // still returned. An ID with no row leaves the table empty, and Rows[0] then throws
            // IndexOutOfRangeException. A DBNull password comes back as an empty string.
            string sql = "select Pwd from Sys_Users where id=" + id.ToString();
            DataTable dt = DBManager.GetDataTable(sql);
            return dt.Rows[0]["Pwd"].ToString();
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="id">用户ID</param>
        /// <param name="pwd">新密码</param>
        public ExecuteInfo UpdatePwd(int id, string pwd)
        {
            // Only the password is bound as a parameter; the ID is written into the text as a
            // number. A null password is stored as an empty string. UpdateTime and every other
            // column are left unchanged.
            OleDbCommand cm = new OleDbCommand();
            cm.CommandType = CommandType.Text;
            cm.CommandText = "update Sys_Users set Pwd=@Pwd where id=" + id.ToString();
            cm.Parameters.Add(new OleDbParameter("@Pwd", OleDbType.VarChar));
            cm.Parameters["@Pwd"].Value = pwd ?? string.Empty;
            return DBManager.ExecuteNonQueryCmd(cm);
        }

        #endregion

        #region 判断是否存在Loginame,重复添加并要启用IsDel
        /// <summary>
        /// 判断是否存在Loginame
        /// </summary>
        /// <param name="loginName">登录名</param>
        /// <param name="id">排除的用户ID</param>
        public bool IsExistTheLoginName(string loginName,int id)
        {
            try
            {
                // Single quotes in the login name are doubled so it fits inside the quoted
                // literal, and a null name compares against an empty literal. The given id is
                // excluded so a user being edited does not match itself. Only rows with IsDel=0
                // count, so a deleted user's name can be taken again. Passing an id that matches
                // no row checks against every live user.
                string sql = "select id from " + DBTables.Sys_Users + " where " +
                    " LoginName='" + (loginName == null ? null : loginName.Replace("'", "''")) + "' and id<>" + id + " and IsDel=0";
                // True when at least one other non-deleted row has this login name.
                if (DBManager.GetDataTable(sql).Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message is the full text of
                // the original, stack trace included. Callers therefore see only the Exception
                // type, not the original one.
                throw new Exception(ex.ToString());
            }
        }
        #endregion
    }
}
