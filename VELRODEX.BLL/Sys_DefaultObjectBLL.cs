/*
 * Writes and reads rows of Sys_DefaultObject through OleDb, with no caching. Insert and Update
 * build a command whose parameters come from GetCommand and whose SQL text comes from GetInsertSQL
 * or GetUpdateSQL, each covering only the fields set on the model. The GetData overloads return
 * tables either by a free-form condition or by class name and object type, and GetModel converts
 * such a table into model objects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core;
using System.Data.OleDb;

namespace VELRODEX.BLL
{
    public class Sys_DefaultObjectBLL
    {
        #region 构造方法
        /// <summary>
        /// 构造一个Sys_DefaultObjectBLL对象
        /// </summary>
        public Sys_DefaultObjectBLL()
        {

        }
        #endregion
        #region 插入记录
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="sys_DefaultObjectModel">Sys_DefaultObjectModel对象</param>
        /// <returns></returns>
        public ExecuteInfo Insert(Sys_DefaultObjectModel sys_DefaultObjectModel)
        {
            // No field is filled in here, so the statement holds only the model's set fields; at
            // least one of ClassFullName, ObjectID and ObjectType must be set for the column list
            // to be well formed.
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(sys_DefaultObjectModel));
        }
        #endregion
        #region 更新记录
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="sys_DefaultObjectModel">Sys_DefaultObjectModel对象</param>
        /// <returns></returns>
        public ExecuteInfo Update(Sys_DefaultObjectModel sys_DefaultObjectModel)
        {
            // The current row is not read or checked first; the result reflects only the execution
            // of the statement.
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(sys_DefaultObjectModel));
        }
        #endregion
        #region SQL操作(公共方法)
        /// <summary>
        /// Parameters are created before CommandText is assigned; both follow the same field order,
        /// which matters because OleDb binds parameters by position.
        /// </summary>
        public OleDbCommand GetInsertCommand(Sys_DefaultObjectModel sys_DefaultObjectModel)
        {

            OleDbCommand cmd = GetCommand(sys_DefaultObjectModel);
            cmd.CommandText = GetInsertSQL(sys_DefaultObjectModel);
            return cmd;
        }
        /// <summary>
        /// 获得修改SQL
        /// </summary>
        /// <param name="sys_DefaultObjectModel"></param>
        /// <returns></returns>
        public OleDbCommand GetUpdateCommand(Sys_DefaultObjectModel sys_DefaultObjectModel)
        {

            OleDbCommand cmd = GetCommand(sys_DefaultObjectModel);
            cmd.CommandText = GetUpdateSQL(sys_DefaultObjectModel);
            return cmd;
        }
        //获得新增SQL
        private string GetInsertSQL(Sys_DefaultObjectModel sys_DefaultObjectModel)
        {
            // Each of the three fields is included only when set: non-null for the strings, not
            // Int32.MinValue for ObjectID. Example: with ObjectID and ObjectType set, the result
            // is INSERT INTO [Sys_DefaultObject] ( [ObjectID],[ObjectType])
            // values(@ObjectID,@ObjectType).
            StringBuilder FieldSQL = new StringBuilder("INSERT INTO [Sys_DefaultObject] ( ");
            StringBuilder ValueSQL = new StringBuilder(" values(");

            if (sys_DefaultObjectModel.ClassFullName != null)
            {
                FieldSQL.Append("[ClassFullName],");
                ValueSQL.Append("@ClassFullName,");
            }
            if (sys_DefaultObjectModel.ObjectID != Int32.MinValue)
            {
                FieldSQL.Append("[ObjectID],");
                ValueSQL.Append("@ObjectID,");
            }
            if (sys_DefaultObjectModel.ObjectType != null)
            {
                FieldSQL.Append("[ObjectType],");
                ValueSQL.Append("@ObjectType,");
            }

            // Strips the trailing comma from each list before the two lists are joined.
            FieldSQL.Remove(FieldSQL.Length - 1, 1);
            ValueSQL.Remove(ValueSQL.Length - 1, 1);
            FieldSQL.Append(")" + ValueSQL.ToString() + ")");

            return FieldSQL.ToString();
        }
        //获得修改SQL
        private string GetUpdateSQL(Sys_DefaultObjectModel sys_DefaultObjectModel)
        {
            StringBuilder FieldSQL = new StringBuilder("Update [Sys_DefaultObject] set ");
            if (sys_DefaultObjectModel.ClassFullName != null)
            {
                FieldSQL.Append("[ClassFullName]=@ClassFullName,");
            }
            if (sys_DefaultObjectModel.ObjectID != Int32.MinValue)
            {
                FieldSQL.Append("[ObjectID]=@ObjectID,");
            }
            if (sys_DefaultObjectModel.ObjectType != null)
            {
                FieldSQL.Append("[ObjectType]=@ObjectType,");
            }
            FieldSQL.Remove(FieldSQL.Length - 1, 1);
            // A non-empty WhereForUpdate replaces the ID match; otherwise the row is chosen by ID,
            // e.g. ID 12 gives " where ID=12".
            if (string.IsNullOrEmpty(sys_DefaultObjectModel.WhereForUpdate))
            {
                FieldSQL.Append(" where ID=" + sys_DefaultObjectModel.ID.ToString());
            }
            else
            {
                FieldSQL.Append(" where " + sys_DefaultObjectModel.WhereForUpdate);
            }

            return FieldSQL.ToString();
        }

        /// <summary>
        /// Creates a text command with a VarChar parameter for each set string field and an Integer
        /// parameter for ObjectID, in the same order as the SQL builders list the columns.
        /// </summary>
        protected OleDbCommand GetCommand(Sys_DefaultObjectModel sys_DefaultObjectModel)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;

            if (sys_DefaultObjectModel.ClassFullName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ClassFullName", OleDbType.VarChar));
                cmd.Parameters["@ClassFullName"].Value = sys_DefaultObjectModel.ClassFullName;
            }
            if (sys_DefaultObjectModel.ObjectID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ObjectID", OleDbType.Integer));
                cmd.Parameters["@ObjectID"].Value = sys_DefaultObjectModel.ObjectID;
            }
            if (sys_DefaultObjectModel.ObjectType != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ObjectType", OleDbType.VarChar));
                cmd.Parameters["@ObjectType"].Value = sys_DefaultObjectModel.ObjectType;
            }

            return cmd;
        }
        /// <summary>
        /// 取Model数组
        /// </summary>
        public Sys_DefaultObjectModel[] GetModel(DataTable dt)
        {
            // Returns null for an empty table; ID and ObjectID must be non-null, since the empty
            // string that DBNull becomes fails Convert.ToInt32.
            Sys_DefaultObjectModel[] sys_DefaultObjectModels = null;
            if (dt.Rows.Count > 0)
            {
                sys_DefaultObjectModels = new Sys_DefaultObjectModel[dt.Rows.Count];
                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                while (dtr.Read())
                {
                    sys_DefaultObjectModels[i] = new Sys_DefaultObjectModel();
                    sys_DefaultObjectModels[i].ClassFullName = dtr["ClassFullName"].ToString();
                    sys_DefaultObjectModels[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    sys_DefaultObjectModels[i].ObjectID = Convert.ToInt32(dtr["ObjectID"].ToString());
                    sys_DefaultObjectModels[i].ObjectType = dtr["ObjectType"].ToString();

                    i++;
                }
                dtr.Close();
                dtr.Dispose();
            }
            return sys_DefaultObjectModels;
        }
        #endregion
        #region 提供数据记录方法(不带缓存/Where条件)
        /// <summary>
        /// 取得表对应记录(不带缓存)
        /// </summary>
        /// <param name="sWhere">记录过滤条件</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere)
        {
            // No IsDel filter or ordering is applied here; a non-empty condition is appended after
            // " where " exactly as given.
            string strSql = "select ID,[ClassFullName],[ObjectID],[ObjectType] from Sys_DefaultObject";
            if (!string.IsNullOrEmpty(sWhere))
            {
                strSql = strSql + " where " + sWhere;
            }
            return DBManager.GetDataTable(strSql);
        }
        /// <summary>
        /// 根据类名全称取默认对象
        /// </summary>
        /// <param name="ClassFullName"></param>
        /// <param name="defaultObjectType"></param>
        /// <returns></returns>
        public DataTable GetData(string ClassFullName, DefaultObjectTypes defaultObjectType)
        {
            // A null class name is treated as empty, and single quotes inside it are doubled so
            // the value stays one SQL string literal; ObjectType is compared with the enum
            // member's name from ToString.
            string sWhere = "ClassFullName='" + (ClassFullName ?? string.Empty).Replace("'", "''") + "' and ObjectType='" + defaultObjectType.ToString() + "'";
            return this.GetData(sWhere);
        }
        #endregion
    }
}
