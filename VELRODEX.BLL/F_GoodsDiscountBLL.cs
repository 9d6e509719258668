/*
 * Handles OleDb persistence for the F_GoodsDiscount table, turning an F_GoodsDiscountModel into a
 * parameterized INSERT or UPDATE and turning query results back into models. GetInsertCommand and
 * GetUpdateCommand stamp AddTime or UpdateTime on the model, take parameters from GetCommand and
 * then attach text from GetInsertSQL or GetUpdateSQL. The three builders check the fields in the
 * same order against the same not-set markers, which keeps placeholders and positional OleDb
 * parameters aligned. GetData always limits results to IsDel=0 rows, and GetModelByID returns the
 * first converted row or null.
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
    public class F_GoodsDiscountBLL
    {
        public F_GoodsDiscountBLL() { }
        #region Add Update All for One to db update
        /// <summary>
        /// Passes the built insert to DBManager.ExecuteNonQueryCmd and returns its ExecuteInfo; the
        /// caller's model gets a fresh AddTime as a side effect.
        /// </summary>
        public ExecuteInfo Insert(F_GoodsDiscountModel f_GoodsDiscountModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(f_GoodsDiscountModel));
        }
        /// <summary>
        /// 根据对象Model对象保存到数据库中
        /// </summary>
        public ExecuteInfo Update(F_GoodsDiscountModel f_GoodsDiscountModel)
        {
            // Targets the model's ID unless WhereForUpdate is set; UpdateTime on the model is
            // replaced before the command is built.
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(f_GoodsDiscountModel));
        }
        /// <summary>
        /// 获取新增用的OleDbCommand对象
        /// </summary>
        public OleDbCommand GetInsertCommand(F_GoodsDiscountModel f_GoodsDiscountModel)
        {
            // The stamp must come before GetCommand and GetInsertSQL, so that the AddTime column
            // and its parameter are both present and carry the same value.
            f_GoodsDiscountModel.AddTime = DateTimeEx.BossDateTime.Now;
            OleDbCommand cmd = GetCommand(f_GoodsDiscountModel);
            // OleDb fills placeholders by position, so this text must list columns in exactly the
            // order GetCommand added parameters.
            cmd.CommandText = GetInsertSQL(f_GoodsDiscountModel);
            return cmd;
        }
        /// <summary>
        /// 获取更新用的OleDbCommand对象
        /// </summary>
        public OleDbCommand GetUpdateCommand(F_GoodsDiscountModel f_GoodsDiscountModel)
        {
            // UpdateTime is set first so it appears in both the SET list and the parameters. A
            // model that came from GetModel also carries AddTime, SDate and EDate, so those
            // columns are rewritten as well.
            f_GoodsDiscountModel.UpdateTime = DateTimeEx.BossDateTime.Now;
            OleDbCommand cmd = GetCommand(f_GoodsDiscountModel);
            cmd.CommandText = GetUpdateSQL(f_GoodsDiscountModel);
            return cmd;
        }
        /// <summary>
        /// 取得插入对应的T-SQL语句文本
        /// </summary>
        private string GetInsertSQL(F_GoodsDiscountModel f_GoodsDiscountModel)
        {
            // Fields and placeholders grow in parallel, and each appended entry ends with a comma
            // that is trimmed later.
            StringBuilder strFields = new StringBuilder("INSERT INTO [F_GoodsDiscount] ( ");
            StringBuilder strValues = new StringBuilder(" values(");
            // decimal.MinValue, int.MinValue and null mark a field as not set; only fields that
            // differ from their marker become columns.
            if(f_GoodsDiscountModel.ActMoney != decimal.MinValue)
            {
                strFields.Append("[ActMoney],");
                strValues.Append("@ActMoney,");
            }
            if(f_GoodsDiscountModel.AddTime != null)
            {
                strFields.Append("[AddTime],");
                strValues.Append("@AddTime,");
            }
            if(f_GoodsDiscountModel.AddUserID != int.MinValue)
            {
                strFields.Append("[AddUserID],");
                strValues.Append("@AddUserID,");
            }
            if(f_GoodsDiscountModel.AddUserName != null)
            {
                strFields.Append("[AddUserName],");
                strValues.Append("@AddUserName,");
            }
            if(f_GoodsDiscountModel.EDate != null)
            {
                strFields.Append("[EDate],");
                strValues.Append("@EDate,");
            }
            if(f_GoodsDiscountModel.GoodsID != int.MinValue)
            {
                strFields.Append("[GoodsID],");
                strValues.Append("@GoodsID,");
            }
            
            // The integer marker applies to IsDel as well, so an IsDel equal to int.MinValue is
            // left out of the insert.
            if(f_GoodsDiscountModel.IsDel != int.MinValue)
            {
                strFields.Append("[IsDel],");
                strValues.Append("@IsDel,");
            }
            if(f_GoodsDiscountModel.Remark != null)
            {
                strFields.Append("[Remark],");
                strValues.Append("@Remark,");
            }
            if(f_GoodsDiscountModel.SDate != null)
            {
                strFields.Append("[SDate],");
                strValues.Append("@SDate,");
            }
            if(f_GoodsDiscountModel.UpdateTime != null)
            {
                strFields.Append("[UpdateTime],");
                strValues.Append("@UpdateTime,");
            }
            if(f_GoodsDiscountModel.UpdateUserID != int.MinValue)
            {
                strFields.Append("[UpdateUserID],");
                strValues.Append("@UpdateUserID,");
            }
            if(f_GoodsDiscountModel.UpdateUserName != null)
            {
                strFields.Append("[UpdateUserName],");
                strValues.Append("@UpdateUserName,");
            }
            // Trims the final comma of both lists; this needs at least one column, which the
            // AddTime stamp normally supplies.
            strFields.Remove(strFields.Length-1,1);
            strValues.Remove(strValues.Length-1,1);
            // With GoodsID and AddTime set, the result is INSERT INTO [F_GoodsDiscount] (
            // [AddTime],[GoodsID]) values(@AddTime,@GoodsID).
            strFields.Append(")"+strValues.ToString()+")");
            return strFields.ToString();
        }
        /// <summary>
        /// 取得更新语句对应T-SQL文本
        /// </summary>
        private string GetUpdateSQL(F_GoodsDiscountModel f_GoodsDiscountModel)
        {
            // Each SET entry has the form [Column]=@Column and follows GetCommand's order, so
            // positions match when OleDb binds the parameters.
            StringBuilder strFields = new StringBuilder("Update [F_GoodsDiscount] set ");
                        if(f_GoodsDiscountModel.ActMoney != decimal.MinValue)
            {
                strFields.Append("[ActMoney]=@ActMoney,");
            }
            if(f_GoodsDiscountModel.AddTime != null)
            {
                strFields.Append("[AddTime]=@AddTime,");
            }
            if(f_GoodsDiscountModel.AddUserID != int.MinValue)
            {
                strFields.Append("[AddUserID]=@AddUserID,");
            }
            if(f_GoodsDiscountModel.AddUserName != null)
            {
                strFields.Append("[AddUserName]=@AddUserName,");
            }
            if(f_GoodsDiscountModel.EDate != null)
            {
                strFields.Append("[EDate]=@EDate,");
            }
            if(f_GoodsDiscountModel.GoodsID != int.MinValue)
            {
                strFields.Append("[GoodsID]=@GoodsID,");
            }
            
            if(f_GoodsDiscountModel.IsDel != int.MinValue)
            {
                strFields.Append("[IsDel]=@IsDel,");
            }
            if(f_GoodsDiscountModel.Remark != null)
            {
                strFields.Append("[Remark]=@Remark,");
            }
            if(f_GoodsDiscountModel.SDate != null)
            {
                strFields.Append("[SDate]=@SDate,");
            }
            if(f_GoodsDiscountModel.UpdateTime != null)
            {
                strFields.Append("[UpdateTime]=@UpdateTime,");
            }
            if(f_GoodsDiscountModel.UpdateUserID != int.MinValue)
            {
                strFields.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if(f_GoodsDiscountModel.UpdateUserName != null)
            {
                strFields.Append("[UpdateUserName]=@UpdateUserName,");
            }
            // Only the trailing comma is removed; the WHERE clause comes next.
            strFields.Remove(strFields.Length-1,1);
            if (string.IsNullOrEmpty(f_GoodsDiscountModel.WhereForUpdate))
            {
                // For ID 15 the statement ends with where ID=15. ID is never placed in the SET
                // list, so the key stays unchanged.
                strFields.Append(" where ID=" + f_GoodsDiscountModel.ID.ToString());
            }
            else
            {
                // A custom WhereForUpdate is appended verbatim and overrides the ID, so one call
                // can update many rows.
                strFields.Append(" where " + f_GoodsDiscountModel.WhereForUpdate);
            }
            return strFields.ToString();
        }


        #endregion
        /// <summary>
        /// 按照Model组合参数
        /// </summary>
        protected OleDbCommand GetCommand(F_GoodsDiscountModel f_GoodsDiscountModel)
        {
            // Builds a command that holds only parameters. Each one is added under the same
            // condition, and in the same position, as its column in the SQL builders.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            // Money is typed Decimal, dates Date, integers Integer and strings VarChar without a
            // size.
            if(f_GoodsDiscountModel.ActMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ActMoney", OleDbType.Decimal));
                cmd.Parameters["@ActMoney"].Value = f_GoodsDiscountModel.ActMoney;
            }
            if(f_GoodsDiscountModel.AddTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                cmd.Parameters["@AddTime"].Value = f_GoodsDiscountModel.AddTime.Value;
            }
            if(f_GoodsDiscountModel.AddUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cmd.Parameters["@AddUserID"].Value = f_GoodsDiscountModel.AddUserID;
            }
            if(f_GoodsDiscountModel.AddUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cmd.Parameters["@AddUserName"].Value = f_GoodsDiscountModel.AddUserName;
            }
            if(f_GoodsDiscountModel.EDate != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@EDate", OleDbType.Date));
                cmd.Parameters["@EDate"].Value = f_GoodsDiscountModel.EDate.Value;
            }
            if(f_GoodsDiscountModel.GoodsID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsID", OleDbType.Integer));
                cmd.Parameters["@GoodsID"].Value = f_GoodsDiscountModel.GoodsID;
            }
            
            if(f_GoodsDiscountModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = f_GoodsDiscountModel.IsDel;
            }
            if(f_GoodsDiscountModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = f_GoodsDiscountModel.Remark;
            }
            if(f_GoodsDiscountModel.SDate != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SDate", OleDbType.Date));
                cmd.Parameters["@SDate"].Value = f_GoodsDiscountModel.SDate.Value;
            }
            if(f_GoodsDiscountModel.UpdateTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                cmd.Parameters["@UpdateTime"].Value = f_GoodsDiscountModel.UpdateTime.Value;
            }
            if(f_GoodsDiscountModel.UpdateUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                cmd.Parameters["@UpdateUserID"].Value = f_GoodsDiscountModel.UpdateUserID;
            }
            if(f_GoodsDiscountModel.UpdateUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                cmd.Parameters["@UpdateUserName"].Value = f_GoodsDiscountModel.UpdateUserName;
            }
            return cmd;
        }
        /// <summary>
        /// 按照DataTable返回对应的Model对象数组，没有对应数据时返回null
        /// </summary>
        /// <param name="dt">需要转换的数据集</param>
        public F_GoodsDiscountModel[] GetModel(DataTable dt)
        {
            // Null is the result for an empty table; callers test for null, not for length zero.
            F_GoodsDiscountModel[] f_GoodsDiscountModels = null;
            if (dt.Rows.Count > 0)
            {
                f_GoodsDiscountModels = new F_GoodsDiscountModel[dt.Rows.Count];
                // Rows are read in table order into an array sized to the row count, so every slot
                // is filled.
                DataTableReader reader = dt.CreateDataReader();
                int i = 0;
                while (reader.Read())
                {
                    f_GoodsDiscountModels[i] = new F_GoodsDiscountModel();
                    // ActMoney and the integer columns cannot hold NULL here: Convert.ToDecimal
                    // rejects DBNull, and Convert.ToInt32 fails on the empty string that
                    // DBNull.ToString gives.
                    f_GoodsDiscountModels[i].ActMoney = Convert.ToDecimal(reader["ActMoney"]);
                    // NULL dates, here and for SDate, EDate and UpdateTime, become
                    // BossDateTime.Now, so a missing date reads back as the moment of loading.
                    f_GoodsDiscountModels[i].AddTime = reader["AddTime"] == DBNull.Value ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(reader["AddTime"]);
                    f_GoodsDiscountModels[i].AddUserID = Convert.ToInt32(reader["AddUserID"].ToString());
                    // Strings come through ToString, so a NULL AddUserName, Remark or
                    // UpdateUserName reads as an empty string.
                    f_GoodsDiscountModels[i].AddUserName = reader["AddUserName"].ToString();
                    f_GoodsDiscountModels[i].EDate = reader["EDate"] == DBNull.Value ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(reader["EDate"]);
                    f_GoodsDiscountModels[i].GoodsID = Convert.ToInt32(reader["GoodsID"].ToString());
                    // ID is read for later updates, where it feeds the default where ID= clause;
                    // every column named here must exist in dt.
                    f_GoodsDiscountModels[i].ID = Convert.ToInt32(reader["ID"].ToString());
                    f_GoodsDiscountModels[i].IsDel = Convert.ToInt32(reader["IsDel"].ToString());
                    f_GoodsDiscountModels[i].Remark = reader["Remark"].ToString();
                    f_GoodsDiscountModels[i].SDate = reader["SDate"] == DBNull.Value ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(reader["SDate"]);
                    f_GoodsDiscountModels[i].UpdateTime = reader["UpdateTime"] == DBNull.Value ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(reader["UpdateTime"]);
                    f_GoodsDiscountModels[i].UpdateUserID = Convert.ToInt32(reader["UpdateUserID"].ToString());
                    f_GoodsDiscountModels[i].UpdateUserName = reader["UpdateUserName"].ToString();
                    i++;
                }
                reader.Close();
                reader.Dispose();
            }
            // Returns one model per row, or null when there were none.
            return f_GoodsDiscountModels;
        }
        /// <summary>
        /// 按表的所有字段取得带指定查询条件的数据集
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        public DataTable GetData(string sWhere)
        {
            // "*" is expanded to the full column list further down.
            return GetData(sWhere, "*");
        }
        /// <summary>
        /// 按表的所有字段取得带指定查询条件和排序的数据集
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <param name="sFields">字段列表</param>
        public DataTable GetData(string sWhere, string sFields)
        {
            // Passes an empty sort so the default order by ID desc applies.
            return GetData(sWhere, sFields,"");
        }

        public DataTable GetData(string sWhere, string sFields,string sOrder) {
            // The IsDel=0 filter is always present, so rows with any other IsDel value are
            // invisible to these reads.
            if(string.IsNullOrEmpty(sWhere)){
                sWhere = " where IsDel=0 ";
            }else{
                // Combines the caller's text with the filter: GoodsID=3 becomes where IsDel=0 and
                // GoodsID=3. The text is inserted directly into the SQL.
                sWhere = string.Format(" where IsDel=0 and {0}",sWhere);
            }
                
            // Star or empty becomes the explicit column list that GetModel reads by name.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ActMoney],[AddTime],[AddUserID],[AddUserName],[EDate],[GoodsID],[ID],[IsDel],[Remark],[SDate],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // Without a caller sort, the newest IDs come first.
                sOrder = " order by ID desc";
            }
            else
            {
                // The caller gives only the sort terms; order by is added here.
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // The final text is select, then the fields, then from F_GoodsDiscount, then the where
            // clause, then the order clause, run by DBManager.GetDataTable.
            return DBManager.GetDataTable(string.Format("select {0} from F_GoodsDiscount {1} {2}",sFields,sWhere,sOrder));
        }
        /// <summary>
        /// 按主键查询对应的数据集，以供下一步使用
        /// </summary>
        /// <param name="id">主键</param>
        public DataTable GetDataByID(int id)
        {
            // For id 9 the filter is where IsDel=0 and id=9, so a row whose IsDel is not 0 is
            // reported as missing.
            return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// 按ID取得本对象，找不指定ID对应数据时返回null
        /// </summary>
        public F_GoodsDiscountModel GetModelByID(int id)
        {
            // A null result from GetModel means no visible row had that ID.
            F_GoodsDiscountModel[] f_GoodsDiscountModels =GetModel(GetDataByID(id));
            if (f_GoodsDiscountModels != null)
            {
                // Takes the first model; any further rows matching the same ID are ignored.
                return f_GoodsDiscountModels[0];
            }
            return null;
        }
        
    }
}
