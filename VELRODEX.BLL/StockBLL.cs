/*
 * Reads and writes rows of the Stock table through OleDb, and keeps two cached DataTables in
 * DataCashe in step with writes. Insert and Update build a command with GetInsertCommand or
 * GetUpdateCommand. Those stamp a time on the model, bind one parameter per set field in
 * GetCommand, and attach SQL from GetInsertSQL or GetUpdateSQL. On success both cache entries are
 * dropped, so the next read reloads. Reads go through the three GetData overloads, which always
 * add an IsDel=0 filter, and GetModel turns the resulting table into StockModel objects; Update
 * also reads the current row first so it can detect a renamed stock and trigger the redundancy
 * update.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VELRODEX.Model;
using System.Data;
using System.Data.OleDb;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.BLL
{
    public class StockBLL
    {
        #region 创建缓存的键
        /// <summary>
        /// Cache key for the table of non-deleted stocks with IsLock=0, filled lazily by
        /// GetDataWithOutLock and removed after every successful insert or update in this class.
        /// </summary>
        private string _StockWithOutLockCasheKey = "StockWithOutLock";
        /// <summary>
        /// Cache key for the unfiltered list of non-deleted stocks, filled lazily by GetData when
        /// it is called with an empty condition, and removed together with the other key.
        /// </summary>
        private string _StockCasheKey = "StockCashe";
        #endregion
        #region 构造方法
        /// <summary>
        /// 构造一个StockBLL对象
        /// </summary>
        public StockBLL()
        {
            
        }
        #endregion
        #region 插入记录
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="stockModel">StockModel对象</param>
        /// <returns></returns>
        public ExecuteInfo Insert(StockModel stockModel)
        {
            // GetInsertCommand sets AddTime before the SQL is built, so the inserted row always
            // carries the current time even if the caller left it unset.
            ExecuteInfo executeInfo = DBManager.ExecuteNonQueryCmd(GetInsertCommand(stockModel));
            // Both keys are removed only when the statement succeeded; a failed insert leaves the
            // cached tables as they were.
            if (executeInfo.IsSuccessed)
            {
                //清除缓存
                DataCashe.Remove(_StockWithOutLockCasheKey);
                DataCashe.Remove(_StockCasheKey);
            }
            return executeInfo;
        }
        #endregion
        #region 更新记录
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="stockModel">StockModel对象</param>
        /// <returns></returns>
        public ExecuteInfo Update(StockModel stockModel)
        {
            //更新主表前,取出仓库旧信息
            StockModel parentModel = this.GetModelByID(stockModel.ID);
            // GetModelByID goes through GetData, which adds IsDel=0, so an ID that does not exist
            // or belongs to a deleted row ends up here as null: no SQL runs and a newly
            // constructed ExecuteInfo is returned at the end.
            if (parentModel != null)
            {
                // GetUpdateCommand stamps UpdateTime and builds the SET list only from fields that
                // are set on the model, so unset fields keep their stored values.
                ExecuteInfo executeInfo = DBManager.ExecuteNonQueryCmd(GetUpdateCommand(stockModel));

                if (executeInfo.IsSuccessed)
                {
                    //主表主键不变,但名称发生了变化
                    if (parentModel.FName != stockModel.FName)
                    {
                        //发生冗余数据更新通知
                        Sys_RedundancyFieldBLL redundancyFieldBLL = new Sys_RedundancyFieldBLL();
                        // Runs only when the name read before the update differs from the model's
                        // FName; the ID passed is the stored one, which the update does not
                        // change.
                        redundancyFieldBLL.RedundancyDataUpdate(DBTables.Stock, parentModel.ID);
                    }
                    // The cache entries are cleared after any successful update, whether or not
                    // the name changed.
                    DataCashe.Remove(_StockWithOutLockCasheKey);
                    DataCashe.Remove(_StockCasheKey);
                }
                return executeInfo;
            }
            return new ExecuteInfo();
        }
        #endregion
        #region SQL操作(公共方法)
        /// <summary>
        /// Overwrites AddTime with BossDateTime.Now, replacing any value the caller set, then
        /// creates the parameters before the SQL text; both come from the same field checks, so
        /// they stay aligned.
        /// </summary>
        public OleDbCommand GetInsertCommand(StockModel stockModel)
        {
            stockModel.AddTime = BossDateTime.Now;
            OleDbCommand cmd = GetCommand(stockModel);
            cmd.CommandText = GetInsertSQL(stockModel);
            return cmd;
        }
        /// <summary>
        /// 获得修改SQL
        /// </summary>
        /// <param name="stockModel"></param>
        /// <returns></returns>
        public OleDbCommand GetUpdateCommand(StockModel stockModel)
        {
            // Overwrites UpdateTime with the current time, so every update command includes the
            // UpdateTime column whatever the caller passed.
            stockModel.UpdateTime = BossDateTime.Now;
            OleDbCommand cmd = GetCommand(stockModel);
            cmd.CommandText = GetUpdateSQL(stockModel);
            return cmd;
        }
        //获得新增SQL
        private string GetInsertSQL(StockModel stockModel)
        {
            // Builds the column list and the values list side by side. A field is included only
            // when it is set, meaning non-null for text and date fields and not Int32.MinValue for
            // integers. Example: with only FName and AddTime set, the result is INSERT INTO
            // [Stock] ( [AddTime],[FName]) values(@AddTime,@FName).
            StringBuilder FieldSQL = new StringBuilder("INSERT INTO [Stock] ( ");
            StringBuilder ValueSQL = new StringBuilder(" values(");

            // The order of these checks must match GetCommand: OleDb binds parameters by position,
            // not by their @ names, so reordering one list without the other would put values into
            // the wrong columns.
            if (stockModel.Address != null)
            {
                FieldSQL.Append("[Address],");
                ValueSQL.Append("@Address,");
            }
            if (stockModel.AddTime != null)
            {
                FieldSQL.Append("[AddTime],");
                ValueSQL.Append("@AddTime,");
            }
            // Int32.MinValue marks an integer field as unset, so a real value of Int32.MinValue
            // can never be written through this path.
            if (stockModel.AddUserID != Int32.MinValue)
            {
                FieldSQL.Append("[AddUserID],");
                ValueSQL.Append("@AddUserID,");
            }
            if (stockModel.AddUserName != null)
            {
                FieldSQL.Append("[AddUserName],");
                ValueSQL.Append("@AddUserName,");
            }
            if (stockModel.FName != null)
            {
                FieldSQL.Append("[FName],");
                ValueSQL.Append("@FName,");
            }
            if (stockModel.IsDef != Int32.MinValue)
            {
                FieldSQL.Append("[IsDef],");
                ValueSQL.Append("@IsDef,");
            }
            if (stockModel.IsDel != Int32.MinValue)
            {
                FieldSQL.Append("[IsDel],");
                ValueSQL.Append("@IsDel,");
            }
            if (stockModel.IsLock != Int32.MinValue)
            {
                FieldSQL.Append("[IsLock],");
                ValueSQL.Append("@IsLock,");
            }
            if (stockModel.IsLockText != null)
            {
                FieldSQL.Append("[IsLockText],");
                ValueSQL.Append("@IsLockText,");
            }
            if (stockModel.ManagerID != Int32.MinValue)
            {
                FieldSQL.Append("[ManagerID],");
                ValueSQL.Append("@ManagerID,");
            }
            if (stockModel.ManagerName != null)
            {
                FieldSQL.Append("[ManagerName],");
                ValueSQL.Append("@ManagerName,");
            }
            if (stockModel.NamePinYin != null)
            {
                FieldSQL.Append("[NamePinYin],");
                ValueSQL.Append("@NamePinYin,");
            }
            if (stockModel.Remark != null)
            {
                FieldSQL.Append("[Remark],");
                ValueSQL.Append("@Remark,");
            }
            if (stockModel.RIndex != Int32.MinValue)
            {
                FieldSQL.Append("[RIndex],");
                ValueSQL.Append("@RIndex,");
            }
            if (stockModel.Tel != null)
            {
                FieldSQL.Append("[Tel],");
                ValueSQL.Append("@Tel,");
            }
            if (stockModel.UpdateTime != null)
            {
                FieldSQL.Append("[UpdateTime],");
                ValueSQL.Append("@UpdateTime,");
            }
            if (stockModel.UpdateUserID != Int32.MinValue)
            {
                FieldSQL.Append("[UpdateUserID],");
                ValueSQL.Append("@UpdateUserID,");
            }
            if (stockModel.UpdateUserName != null)
            {
                FieldSQL.Append("[UpdateUserName],");
                ValueSQL.Append("@UpdateUserName,");
            }

            // Drops the trailing comma of each list; this relies on at least one field being set,
            // which GetInsertCommand guarantees by always setting AddTime.
            FieldSQL.Remove(FieldSQL.Length - 1, 1);
            ValueSQL.Remove(ValueSQL.Length - 1, 1);
            FieldSQL.Append(")" + ValueSQL.ToString() + ")");

            return FieldSQL.ToString();
        }
        //获得修改SQL
        private string GetUpdateSQL(StockModel stockModel)
        {
            // Only set fields appear in the SET list, in the same order as GetCommand adds
            // parameters; ID is not among them, so the key itself is never changed here.
            StringBuilder FieldSQL = new StringBuilder("Update [Stock] set ");
            if (stockModel.Address != null)
            {
                FieldSQL.Append("[Address]=@Address,");
            }
            if (stockModel.AddTime != null)
            {
                FieldSQL.Append("[AddTime]=@AddTime,");
            }
            if (stockModel.AddUserID != Int32.MinValue)
            {
                FieldSQL.Append("[AddUserID]=@AddUserID,");
            }
            if (stockModel.AddUserName != null)
            {
                FieldSQL.Append("[AddUserName]=@AddUserName,");
            }
            if (stockModel.FName != null)
            {
                FieldSQL.Append("[FName]=@FName,");
            }
            if (stockModel.IsDef != Int32.MinValue)
            {
                FieldSQL.Append("[IsDef]=@IsDef,");
            }
            if (stockModel.IsDel != Int32.MinValue)
            {
                FieldSQL.Append("[IsDel]=@IsDel,");
            }
            if (stockModel.IsLock != Int32.MinValue)
            {
                FieldSQL.Append("[IsLock]=@IsLock,");
            }
            if (stockModel.IsLockText != null)
            {
                FieldSQL.Append("[IsLockText]=@IsLockText,");
            }
            if (stockModel.ManagerID != Int32.MinValue)
            {
                FieldSQL.Append("[ManagerID]=@ManagerID,");
            }
            if (stockModel.ManagerName != null)
            {
                FieldSQL.Append("[ManagerName]=@ManagerName,");
            }
            if (stockModel.NamePinYin != null)
            {
                FieldSQL.Append("[NamePinYin]=@NamePinYin,");
            }
            if (stockModel.Remark != null)
            {
                FieldSQL.Append("[Remark]=@Remark,");
            }
            if (stockModel.RIndex != Int32.MinValue)
            {
                FieldSQL.Append("[RIndex]=@RIndex,");
            }
            if (stockModel.Tel != null)
            {
                FieldSQL.Append("[Tel]=@Tel,");
            }
            if (stockModel.UpdateTime != null)
            {
                FieldSQL.Append("[UpdateTime]=@UpdateTime,");
            }
            if (stockModel.UpdateUserID != Int32.MinValue)
            {
                FieldSQL.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (stockModel.UpdateUserName != null)
            {
                FieldSQL.Append("[UpdateUserName]=@UpdateUserName,");
            }
            // Removes the trailing comma; GetUpdateCommand always sets UpdateTime, so the list is
            // never empty on that path.
            FieldSQL.Remove(FieldSQL.Length - 1, 1);
            // A non-empty WhereForUpdate replaces the ID match entirely, so one call can update
            // several rows; otherwise the row is matched by ID, e.g. ID 5 gives " where ID=5".
            if (string.IsNullOrEmpty(stockModel.WhereForUpdate))
            {
                FieldSQL.Append(" where ID=" + stockModel.ID.ToString());
            }
            else
            {
                FieldSQL.Append(" where " + stockModel.WhereForUpdate);
            }

            return FieldSQL.ToString();
        }

        /// <summary>
        /// Creates a text command with one typed parameter per set field: VarChar for strings, Date
        /// for the two time fields (taking their Value), Integer for the integer fields. The caller
        /// assigns CommandText afterwards, and no connection is attached here.
        /// </summary>
        protected OleDbCommand GetCommand(StockModel stockModel)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;

            if (stockModel.Address != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Address", OleDbType.VarChar));
                cmd.Parameters["@Address"].Value = stockModel.Address;
            }
            if (stockModel.AddTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                cmd.Parameters["@AddTime"].Value = stockModel.AddTime.Value;
            }
            if (stockModel.AddUserID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cmd.Parameters["@AddUserID"].Value = stockModel.AddUserID;
            }
            if (stockModel.AddUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cmd.Parameters["@AddUserName"].Value = stockModel.AddUserName;
            }
            if (stockModel.FName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FName", OleDbType.VarChar));
                cmd.Parameters["@FName"].Value = stockModel.FName;
            }
            if (stockModel.IsDef != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDef", OleDbType.Integer));
                cmd.Parameters["@IsDef"].Value = stockModel.IsDef;
            }
            if (stockModel.IsDel != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = stockModel.IsDel;
            }
            if (stockModel.IsLock != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsLock", OleDbType.Integer));
                cmd.Parameters["@IsLock"].Value = stockModel.IsLock;
            }
            if (stockModel.IsLockText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsLockText", OleDbType.VarChar));
                cmd.Parameters["@IsLockText"].Value = stockModel.IsLockText;
            }
            if (stockModel.ManagerID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ManagerID", OleDbType.Integer));
                cmd.Parameters["@ManagerID"].Value = stockModel.ManagerID;
            }
            if (stockModel.ManagerName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ManagerName", OleDbType.VarChar));
                cmd.Parameters["@ManagerName"].Value = stockModel.ManagerName;
            }
            if (stockModel.NamePinYin != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@NamePinYin", OleDbType.VarChar));
                cmd.Parameters["@NamePinYin"].Value = stockModel.NamePinYin;
            }
            if (stockModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = stockModel.Remark;
            }
            if (stockModel.RIndex != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@RIndex", OleDbType.Integer));
                cmd.Parameters["@RIndex"].Value = stockModel.RIndex;
            }
            if (stockModel.Tel != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Tel", OleDbType.VarChar));
                cmd.Parameters["@Tel"].Value = stockModel.Tel;
            }
            if (stockModel.UpdateTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                cmd.Parameters["@UpdateTime"].Value = stockModel.UpdateTime.Value;
            }
            if (stockModel.UpdateUserID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                cmd.Parameters["@UpdateUserID"].Value = stockModel.UpdateUserID;
            }
            if (stockModel.UpdateUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                cmd.Parameters["@UpdateUserName"].Value = stockModel.UpdateUserName;
            }

            return cmd;
        }
        /// <summary>
        /// 取Model数组
        /// </summary>
        public StockModel[] GetModel(DataTable dt)
        {
            // Returns null, not an empty array, when the table has no rows; GetModelByID relies on
            // that null check.
            StockModel[] stockModels = null;
            if (dt.Rows.Count > 0)
            {
                stockModels = new StockModel[dt.Rows.Count];
                // Rows are read in table order, so each array index matches the row index in dt.
                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                while (dtr.Read())
                {
                    stockModels[i] = new StockModel();
                    stockModels[i].Address = dtr["Address"].ToString();
                    //如果为空,则取系统时间
                    stockModels[i].AddTime = dtr["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["AddTime"]);
                    // Integer columns must hold a value: DBNull turns into an empty string, which
                    // Convert.ToInt32 rejects with a FormatException. Text columns instead turn
                    // DBNull into an empty string.
                    stockModels[i].AddUserID = Convert.ToInt32(dtr["AddUserID"].ToString());
                    stockModels[i].AddUserName = dtr["AddUserName"].ToString();
                    stockModels[i].FName = dtr["FName"].ToString();
                    stockModels[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    stockModels[i].IsDef = Convert.ToInt32(dtr["IsDef"].ToString());
                    stockModels[i].IsDel = Convert.ToInt32(dtr["IsDel"].ToString());
                    stockModels[i].IsLock = Convert.ToInt32(dtr["IsLock"].ToString());
                    stockModels[i].IsLockText = dtr["IsLockText"].ToString();
                    stockModels[i].ManagerID = Convert.ToInt32(dtr["ManagerID"].ToString());
                    stockModels[i].ManagerName = dtr["ManagerName"].ToString();
                    stockModels[i].NamePinYin = dtr["NamePinYin"].ToString();
                    stockModels[i].Remark = dtr["Remark"].ToString();
                    stockModels[i].RIndex = Convert.ToInt32(dtr["RIndex"].ToString());
                    stockModels[i].Tel = dtr["Tel"].ToString();
                    //如果为空,则取系统时间
                    stockModels[i].UpdateTime = dtr["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["UpdateTime"]);
                    stockModels[i].UpdateUserID = Convert.ToInt32(dtr["UpdateUserID"].ToString());
                    stockModels[i].UpdateUserName = dtr["UpdateUserName"].ToString();

                    i++;
                }
                dtr.Close();
                dtr.Dispose();
            }
            return stockModels;
        }
        #endregion
        #region 提供数据记录方法(带缓存/Where条件)
        /// <summary>
        /// 取带缓存的数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetData(string sWhere)
        {
            // A non-empty condition always queries the database; only the unfiltered call is
            // cached, under _StockCasheKey.
            if (!string.IsNullOrEmpty(sWhere))
            {
                return GetData(sWhere, "*");
            }
            else
            {
                // The table is loaded once and then served from DataCashe until Insert or Update
                // in this class removes the key.
                if (!DataCashe.IsContainsKey(_StockCasheKey))
                {
                    // With an empty condition the inner call filters only on IsDel=0 and uses the
                    // default column list and ordering.
                    DataCashe.SetDataTable(_StockCasheKey, GetData(sWhere, "*"));
                }
                return DataCashe.GetDataTable(_StockCasheKey);
            }
        }
        /// <summary>
        /// 取得表对应记录(不带缓存)
        /// </summary>
        /// <param name="sWhere">记录过滤条件</param>
        /// <param name="sFields">记录字段</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere, string sFields)
        {
            // An empty order string selects the default ordering in the three-argument overload.
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// 取得表对应记录(不带缓存)
        /// </summary>
        /// <param name="sWhere">记录过滤条件</param>
        /// <param name="sFields">记录字段</param>
        /// <param name="sOrder">排序条件</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            //增加只查询非删除的记录
            if (string.IsNullOrEmpty(sWhere))
            {
                // Every query is limited to rows with IsDel=0, so deleted stocks never appear. A
                // caller's condition is joined with and, e.g. " IsLock=0" becomes " where IsDel=0
                // and  IsLock=0".
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }


            // "*" or an empty value is replaced by the explicit column list, which is the set
            // GetModel reads; a narrower list such as "FName" gives a table GetModel cannot
            // convert.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[Address],[AddTime],[AddUserID],[AddUserName],[FName],[ID],[IsDef],[IsDel],[IsLock],[IsLockText],[ManagerID],[ManagerName],[NamePinYin],[Remark],[RIndex],[Tel],[UpdateTime],[UpdateUserID],[UpdateUserName]";
                
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // Default order is RIndex ascending, then FName, then ID descending; a caller's
                // order text is prefixed with " order by ".
                sOrder = " order by RIndex,FName,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            
            // Example: GetDataByID(7) produces select [Address],…,[UpdateUserName] from Stock
            // where IsDel=0 and  id=7  order by RIndex,FName,ID desc.
            return DBManager.GetDataTable(string.Format("select {0} from Stock {1} {2}", sFields, sWhere, sOrder));
            
        }
        /// <summary>
        /// 取得没有禁用的仓库
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataWithOutLock()
        {
            // This table is cached separately from the full list and holds the non-deleted stocks
            // with IsLock=0, in default order.
            if (!DataCashe.IsContainsKey(_StockWithOutLockCasheKey))
            {
                DataCashe.SetDataTable(_StockWithOutLockCasheKey, GetData(" IsLock=0"));
            }
            return DataCashe.GetDataTable(_StockWithOutLockCasheKey);
           
        }
        #endregion
        #region 提供数据记录方法(不带缓存/Where条件)
        public DataTable GetDataByID(int id)
        {
            // The condition goes through the one-argument GetData, which bypasses the cache
            // because the condition is non-empty, and then gains the IsDel=0 filter.
            return GetData(string.Format(" id={0}", id));
        }
        #endregion
        #region 提供数据实体方法(不带缓存/Where条件)
        public StockModel GetModelByID(int id)
        {
            // Returns the first model when the ID matches a non-deleted row, otherwise null,
            // because GetModel yields null for an empty table.
            StockModel[] stockSale = GetModel(GetDataByID(id));
            if (stockSale != null)
            {
                return stockSale[0];
            }
            return null;
        }
        #endregion
        #region 根据ID获取对应仓库名称
        /// <summary>
        /// 根据ID获取对应仓库名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetStockNameByID(int id)
        {
            string stockName = "";
            // Selects only FName with the IsDel=0 filter; an unknown or deleted ID leaves the
            // result as the empty string.
            DataTable dt = GetData("id=" + id.ToString(), "FName");
            if (dt.Rows.Count > 0)
            {
                stockName = dt.Rows[0]["FName"].ToString();
            }
            return stockName;
        }
        #endregion
        #region 判断某个ID是否被使用过
        /// <summary>
        /// 判断某个ID是否被使用过
        /// </summary>
        /// <param name="id">主键值</param>
        public bool IsBeUsed(int id)
        {
            // Only IDs below 1 report as used; every positive ID returns false without any
            // database lookup.
            if (id < 1)
            {//系统预制记录
                return true;
            }

            return false;
        }
        #endregion
    }
}
