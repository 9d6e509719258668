/*
 * Builds and runs parameterized OleDb insert and update commands for the F_DailyBill table from an
 * F_DailyBillModel, and reads rows back into model arrays. Insert and Update call GetInsertCommand
 * or GetUpdateCommand. Those stamp a time on the model, let GetCommand add one parameter per set
 * field, and then attach SQL text from GetInsertSQL or GetUpdateSQL. The two text builders and
 * GetCommand test the same fields against the same not-set markers (null, int.MinValue,
 * decimal.MinValue) in the same order, so placeholders and parameters line up. Reads go through
 * the GetData overloads, which always filter on IsDel=0. GetModel converts the resulting
 * DataTable, and GetModelByID chains GetDataByID and GetModel.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using VELRODEX.Core.ControlLib;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core;
using DateTimeEx = VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    public class F_DailyBillBLL
    {
        public F_DailyBillBLL() { }
        #region Add Update All for One to db update
        /// <summary>
        /// Returns the ExecuteInfo that DBManager.ExecuteNonQueryCmd reports for the built insert;
        /// the model passed in is changed as well, since its AddTime is overwritten first.
        /// </summary>
        public ExecuteInfo Insert(F_DailyBillModel f_DailyBillModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(f_DailyBillModel));
        }
        /// <summary>
        /// 根据对象Model对象保存到数据库中
        /// </summary>
        public ExecuteInfo Update(F_DailyBillModel f_DailyBillModel)
        {
            // Updates the row with the model's ID, or every row matched by WhereForUpdate when
            // that is set; the model's UpdateTime is overwritten before the command is built.
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(f_DailyBillModel));
        }
        /// <summary>
        /// 获取新增用的OleDbCommand对象
        /// </summary>
        public OleDbCommand GetInsertCommand(F_DailyBillModel f_DailyBillModel)
        {
            // AddTime is stamped before GetCommand and GetInsertSQL run, so both see the same
            // value, and any AddTime the caller set is replaced.
            f_DailyBillModel.AddTime = DateTimeEx.BossDateTime.Now;
            OleDbCommand cmd = GetCommand(f_DailyBillModel);
            // The text is attached after the parameters are added. OleDb binds parameters by
            // position rather than by name, so the column order in GetInsertSQL must stay the same
            // as the parameter order in GetCommand.
            cmd.CommandText = GetInsertSQL(f_DailyBillModel);
            return cmd;
        }
        /// <summary>
        /// 获取更新用的OleDbCommand对象
        /// </summary>
        public OleDbCommand GetUpdateCommand(F_DailyBillModel f_DailyBillModel)
        {
            // Stamping UpdateTime here puts it into both the SET list and the parameters. AddTime
            // is written too if the model still holds one, as every model filled by GetModel does.
            f_DailyBillModel.UpdateTime = DateTimeEx.BossDateTime.Now;
            OleDbCommand cmd = GetCommand(f_DailyBillModel);
            cmd.CommandText = GetUpdateSQL(f_DailyBillModel);
            return cmd;
        }
        /// <summary>
        /// 取得插入对应的T-SQL语句文本
        /// </summary>
        private string GetInsertSQL(F_DailyBillModel f_DailyBillModel)
        {
            // Column names and placeholders are collected in two builders in step, each entry
            // ending with a comma. A field is included only when it differs from its not-set
            // marker, so a column left out gets whatever the database supplies for missing
            // columns.
            StringBuilder strFields = new StringBuilder("INSERT INTO [F_DailyBill] ( ");
            StringBuilder strValues = new StringBuilder(" values(");
            if (f_DailyBillModel.ActDate != null)
            {
                strFields.Append("[ActDate],");
                strValues.Append("@ActDate,");
            }
            // ActMoney uses decimal.MinValue and the integer fields use int.MinValue as the
            // not-set value, so a real value equal to that minimum is treated as absent.
            if (f_DailyBillModel.ActMoney != decimal.MinValue)
            {
                strFields.Append("[ActMoney],");
                strValues.Append("@ActMoney,");
            }
            if (f_DailyBillModel.AddOrMinus != int.MinValue)
            {
                strFields.Append("[AddOrMinus],");
                strValues.Append("@AddOrMinus,");
            }
            if (f_DailyBillModel.AddTime != null)
            {
                strFields.Append("[AddTime],");
                strValues.Append("@AddTime,");
            }
            if (f_DailyBillModel.AddUserID != int.MinValue)
            {
                strFields.Append("[AddUserID],");
                strValues.Append("@AddUserID,");
            }
            if (f_DailyBillModel.AddUserName != null)
            {
                strFields.Append("[AddUserName],");
                strValues.Append("@AddUserName,");
            }
            if (f_DailyBillModel.BillID != int.MinValue)
            {
                strFields.Append("[BillID],");
                strValues.Append("@BillID,");
            }
            if (f_DailyBillModel.BillType != null)
            {
                strFields.Append("[BillType],");
                strValues.Append("@BillType,");
            }
            if (f_DailyBillModel.F_CommunionID != int.MinValue)
            {
                strFields.Append("[F_CommunionID],");
                strValues.Append("@F_CommunionID,");
            }
            if (f_DailyBillModel.IsDel != int.MinValue)
            {
                strFields.Append("[IsDel],");
                strValues.Append("@IsDel,");
            }
            if (f_DailyBillModel.IsInit != int.MinValue)
            {
                strFields.Append("[IsInit],");
                strValues.Append("@IsInit,");
            }
            if (f_DailyBillModel.Remark != null)
            {
                strFields.Append("[Remark],");
                strValues.Append("@Remark,");
            }
            if (f_DailyBillModel.UpdateTime != null)
            {
                strFields.Append("[UpdateTime],");
                strValues.Append("@UpdateTime,");
            }
            if (f_DailyBillModel.UpdateUserID != int.MinValue)
            {
                strFields.Append("[UpdateUserID],");
                strValues.Append("@UpdateUserID,");
            }
            if (f_DailyBillModel.UpdateUserName != null)
            {
                strFields.Append("[UpdateUserName],");
                strValues.Append("@UpdateUserName,");
            }
            // Drops the trailing comma from each list. This needs at least one included column,
            // which GetInsertCommand normally provides by stamping AddTime.
            strFields.Remove(strFields.Length - 1, 1);
            strValues.Remove(strValues.Length - 1, 1);
            // Joins the two lists; with only ActMoney and AddTime set, the text is INSERT INTO
            // [F_DailyBill] ( [ActMoney],[AddTime]) values(@ActMoney,@AddTime).
            strFields.Append(")" + strValues.ToString() + ")");
            return strFields.ToString();
        }
        /// <summary>
        /// 取得更新语句对应T-SQL文本
        /// </summary>
        private string GetUpdateSQL(F_DailyBillModel f_DailyBillModel)
        {
            // Builds the SET list from the same fields, tests and order as GetCommand, so each
            // @name placeholder meets the parameter at the same position.
            StringBuilder strFields = new StringBuilder("Update [F_DailyBill] set ");
            if (f_DailyBillModel.ActDate != null)
            {
                strFields.Append("[ActDate]=@ActDate,");
            }
            if (f_DailyBillModel.ActMoney != decimal.MinValue)
            {
                strFields.Append("[ActMoney]=@ActMoney,");
            }
            if (f_DailyBillModel.AddOrMinus != int.MinValue)
            {
                strFields.Append("[AddOrMinus]=@AddOrMinus,");
            }
            if (f_DailyBillModel.AddTime != null)
            {
                strFields.Append("[AddTime]=@AddTime,");
            }
            if (f_DailyBillModel.AddUserID != int.MinValue)
            {
                strFields.Append("[AddUserID]=@AddUserID,");
            }
            if (f_DailyBillModel.AddUserName != null)
            {
                strFields.Append("[AddUserName]=@AddUserName,");
            }
            if (f_DailyBillModel.BillID != int.MinValue)
            {
                strFields.Append("[BillID]=@BillID,");
            }
            if (f_DailyBillModel.BillType != null)
            {
                strFields.Append("[BillType]=@BillType,");
            }
            if (f_DailyBillModel.F_CommunionID != int.MinValue)
            {
                strFields.Append("[F_CommunionID]=@F_CommunionID,");
            }
            if (f_DailyBillModel.IsDel != int.MinValue)
            {
                strFields.Append("[IsDel]=@IsDel,");
            }
            if (f_DailyBillModel.IsInit != int.MinValue)
            {
                strFields.Append("[IsInit]=@IsInit,");
            }
            if (f_DailyBillModel.Remark != null)
            {
                strFields.Append("[Remark]=@Remark,");
            }
            if (f_DailyBillModel.UpdateTime != null)
            {
                strFields.Append("[UpdateTime]=@UpdateTime,");
            }
            if (f_DailyBillModel.UpdateUserID != int.MinValue)
            {
                strFields.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (f_DailyBillModel.UpdateUserName != null)
            {
                strFields.Append("[UpdateUserName]=@UpdateUserName,");
            }
            // Removes the last comma of the SET list before the WHERE clause is appended.
            strFields.Remove(strFields.Length - 1, 1);
            // With no WhereForUpdate the row is chosen by ID; for ID 42 the tail becomes where
            // ID=42. ID is never part of the SET list, so it cannot be changed here.
            if (string.IsNullOrEmpty(f_DailyBillModel.WhereForUpdate))
            {
                strFields.Append(" where ID=" + f_DailyBillModel.ID.ToString());
            }
            else
            {
                // A non-empty WhereForUpdate replaces the ID match completely and goes in as raw
                // text. The update then applies to every row it matches, and the model's ID is
                // ignored.
                strFields.Append(" where " + f_DailyBillModel.WhereForUpdate);
            }
            return strFields.ToString();
        }

        #endregion
        /// <summary>
        /// 按照Model组合参数
        /// </summary>
        protected OleDbCommand GetCommand(F_DailyBillModel f_DailyBillModel)
        {
            // Parameters are added only for fields that pass the same not-set tests as the SQL
            // builders, and in the same order, because OleDb matches them to placeholders by
            // position.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            if (f_DailyBillModel.ActDate != null)
            {
                // Dates go in as OleDbType.Date, money as Decimal, integers as Integer and text as
                // VarChar; no size is given for the VarChar parameters.
                cmd.Parameters.Add(new OleDbParameter("@ActDate", OleDbType.Date));
                cmd.Parameters["@ActDate"].Value = f_DailyBillModel.ActDate.Value;
            }
            if (f_DailyBillModel.ActMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ActMoney", OleDbType.Decimal));
                cmd.Parameters["@ActMoney"].Value = f_DailyBillModel.ActMoney;
            }
            if (f_DailyBillModel.AddOrMinus != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddOrMinus", OleDbType.Integer));
                cmd.Parameters["@AddOrMinus"].Value = f_DailyBillModel.AddOrMinus;
            }
            if (f_DailyBillModel.AddTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                cmd.Parameters["@AddTime"].Value = f_DailyBillModel.AddTime.Value;
            }
            if (f_DailyBillModel.AddUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cmd.Parameters["@AddUserID"].Value = f_DailyBillModel.AddUserID;
            }
            if (f_DailyBillModel.AddUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cmd.Parameters["@AddUserName"].Value = f_DailyBillModel.AddUserName;
            }
            if (f_DailyBillModel.BillID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@BillID", OleDbType.Integer));
                cmd.Parameters["@BillID"].Value = f_DailyBillModel.BillID;
            }
            if (f_DailyBillModel.BillType != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
                cmd.Parameters["@BillType"].Value = f_DailyBillModel.BillType;
            }
            if (f_DailyBillModel.F_CommunionID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@F_CommunionID", OleDbType.Integer));
                cmd.Parameters["@F_CommunionID"].Value = f_DailyBillModel.F_CommunionID;
            }
            if (f_DailyBillModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = f_DailyBillModel.IsDel;
            }
            if (f_DailyBillModel.IsInit != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsInit", OleDbType.Integer));
                cmd.Parameters["@IsInit"].Value = f_DailyBillModel.IsInit;
            }
            if (f_DailyBillModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = f_DailyBillModel.Remark;
            }
            if (f_DailyBillModel.UpdateTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                cmd.Parameters["@UpdateTime"].Value = f_DailyBillModel.UpdateTime.Value;
            }
            if (f_DailyBillModel.UpdateUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                cmd.Parameters["@UpdateUserID"].Value = f_DailyBillModel.UpdateUserID;
            }
            if (f_DailyBillModel.UpdateUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                cmd.Parameters["@UpdateUserName"].Value = f_DailyBillModel.UpdateUserName;
            }
            // The returned command has no connection and no text yet; the callers set CommandText,
            // and Insert and Update hand it to DBManager.
            return cmd;
        }
        /// <summary>
        /// 按照DataTable返回对应的Model对象数组，没有对应数据时返回null
        /// </summary>
        /// <param name="dt">需要转换的数据集</param>
        public F_DailyBillModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers must check for null rather than
            // for an empty array.
            F_DailyBillModel[] f_DailyBillModels = null;
            if (dt.Rows.Count > 0)
            {
                f_DailyBillModels = new F_DailyBillModel[dt.Rows.Count];
                // The reader walks the rows in table order, so index i follows the row position
                // and the array, sized to the row count, is filled exactly.
                DataTableReader reader = dt.CreateDataReader();
                int i = 0;
                while (reader.Read())
                {
                    f_DailyBillModels[i] = new F_DailyBillModel();
                    // A NULL date column becomes BossDateTime.Now instead of staying empty. A
                    // model read back and saved again therefore writes a time that was not in the
                    // row.
                    f_DailyBillModels[i].ActDate = reader["ActDate"] == DBNull.Value ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(reader["ActDate"]);
                    // Convert.ToDecimal throws on DBNull. Each integer column goes through
                    // ToString and Convert.ToInt32, where DBNull gives an empty string that fails
                    // to parse, so these columns must hold values.
                    f_DailyBillModels[i].ActMoney = Convert.ToDecimal(reader["ActMoney"]);
                    f_DailyBillModels[i].AddOrMinus = Convert.ToInt32(reader["AddOrMinus"].ToString());
                    f_DailyBillModels[i].AddTime = reader["AddTime"] == DBNull.Value ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(reader["AddTime"]);
                    f_DailyBillModels[i].AddUserID = Convert.ToInt32(reader["AddUserID"].ToString());
                    // Text columns use ToString, so NULL comes back as an empty string, not null,
                    // and will be written back as empty on the next update.
                    f_DailyBillModels[i].AddUserName = reader["AddUserName"].ToString();
                    f_DailyBillModels[i].BillID = Convert.ToInt32(reader["BillID"].ToString());
                    f_DailyBillModels[i].BillType = reader["BillType"].ToString();
                    f_DailyBillModels[i].F_CommunionID = Convert.ToInt32(reader["F_CommunionID"].ToString());
                    // Every column is read by name, so dt must contain all columns of the default
                    // field list; a table fetched through GetData with a narrower sFields cannot
                    // be converted here.
                    f_DailyBillModels[i].ID = Convert.ToInt32(reader["ID"].ToString());
                    f_DailyBillModels[i].IsDel = Convert.ToInt32(reader["IsDel"].ToString());
                    f_DailyBillModels[i].IsInit = Convert.ToInt32(reader["IsInit"].ToString());
                    f_DailyBillModels[i].Remark = reader["Remark"].ToString();
                    f_DailyBillModels[i].UpdateTime = reader["UpdateTime"] == DBNull.Value ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(reader["UpdateTime"]);
                    f_DailyBillModels[i].UpdateUserID = Convert.ToInt32(reader["UpdateUserID"].ToString());
                    f_DailyBillModels[i].UpdateUserName = reader["UpdateUserName"].ToString();
                    i++;
                }
                // Closing and disposing the reader leaves dt itself untouched.
                reader.Close();
                reader.Dispose();
            }
            return f_DailyBillModels;
        }
        /// <summary>
        /// 按表的所有字段取得带指定查询条件的数据集
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        public DataTable GetData(string sWhere)
        {
            // The three-argument overload expands "*" to the explicit column list.
            return GetData(sWhere, "*");
        }
        /// <summary>
        /// 按表的所有字段取得带指定查询条件和排序的数据集
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <param name="sFields">字段列表</param>
        public DataTable GetData(string sWhere, string sFields)
        {
            // An empty sOrder falls back to the default sort below.
            return GetData(sWhere, sFields, "");
        }

        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {

            // IsDel=0 is always added, so rows with any other IsDel value never come back from
            // these queries.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                // A caller condition is ANDed on: sWhere BillID=5 becomes where IsDel=0 and
                // BillID=5. The text goes into the SQL as is, not as a parameter.
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // Both * and empty produce the full explicit list, which is the set of columns
            // GetModel expects.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ActDate],[ActMoney],[AddOrMinus],[AddTime],[AddUserID],[AddUserName],[BillID],[BillType],[F_CommunionID],[ID],[IsDel],[IsInit],[Remark],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // The default sort puts the latest ActDate first and breaks ties by highest ID.
                sOrder = " order by ActDate desc,ID desc";
            }
            else
            {
                // sOrder supplies only the sort terms, since order by is prefixed here.
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // With all defaults the query is select followed by the full column list, then from
            // F_DailyBill where IsDel=0 order by ActDate desc,ID desc.
            return DBManager.GetDataTable(string.Format("select {0} from F_DailyBill {1} {2}", sFields, sWhere, sOrder));
        }
        /// <summary>
        /// 按主键查询对应的数据集，以供下一步使用
        /// </summary>
        /// <param name="id">主键</param>
        public DataTable GetDataByID(int id)
        {
            // For id 7 the filter becomes where IsDel=0 and id=7, so a row whose IsDel is not 0 is
            // not found even though the ID exists.
            return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// 按ID取得本对象，找不指定ID对应数据时返回null
        /// </summary>
        public F_DailyBillModel GetModelByID(int id)
        {
            // GetModel returns null for an empty table, which is the not-found case handled below.
            F_DailyBillModel[] f_DailyBillModels = GetModel(GetDataByID(id));
            if (f_DailyBillModels != null)
            {
                // Only the first element is returned; if more than one row matched the ID, the
                // others are dropped.
                return f_DailyBillModels[0];
            }
            return null;
        }

    }
}
