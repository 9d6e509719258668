/*
 * Reads and writes the CommonData table for the one DataType fixed at construction. Inserts and
 * updates take their parameters from GetCommand and their SQL text from GetInsertSQL or
 * GetUpdateSQL. All three test the same fields in the same order, and a field counts as unset when
 * its string is null or its integer is Int32.MinValue. Since OLE DB binds parameters by position,
 * those three methods must stay aligned. Reads always add IsDel=0 and this DataType to the filter.
 * New values and sort indexes come from MAX over every row of the type, deleted rows included.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using VELRODEX.Model;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 公共数据(CommonData 表)的逻辑类，按类型(DataType)区分各个列表
    /// </summary>
    public class CommonDataBLL
    {
        /// <summary>
        /// 公共数据类型
        /// </summary>
        private CommonDataTypes _commonDataType;

        #region 构造方法
        /// <summary>
        /// 构造一个CommonDataBLL对象
        /// </summary>
        /// <param name="commonDataType">公共数据类型</param>
        public CommonDataBLL(CommonDataTypes commonDataType)
        {
            // Every query in this class filters on this type, using the enum name as the DataType
            // text.
            _commonDataType = commonDataType;
        }
        #endregion

        #region 插入记录
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="commonDataModel">CommonDataModel对象</param>
        /// <returns></returns>
        public ExecuteInfo Insert(CommonDataModel commonDataModel)
        {
            // The parameters are built first, and then the SQL text from the same model, so their
            // field lists agree.
            OleDbCommand cmd = GetCommand(commonDataModel);
            cmd.CommandText = GetInsertSQL(commonDataModel);
            return DBManager.ExecuteNonQueryCmd(cmd);
        }
        /// <summary>
        /// 按名称新增一条本类型的公共数据(取新的值和排序号)
        /// </summary>
        public ExecuteInfo Insert(string fName, string remark, Is isLock, int addUserID, string addUserName)
        {
            // An empty FNo is passed rather than null, so the FNo column is written as an empty
            // string instead of being left out.
            return Insert("", fName, remark, isLock, addUserID, addUserName);
        }
        /// <summary>
        /// 按编号和名称新增一条本类型的公共数据(取新的值和排序号)
        /// </summary>
        public ExecuteInfo Insert(string fNo, string fName, string remark, Is isLock, int addUserID, string addUserName)
        {
            CommonDataModel commonDataModel = new CommonDataModel();
            // GetNewValue and GetNewIndex each run their own MAX query. For example, if the type's
            // largest FValue is 4 and its largest RIndex is 10, the new row gets 5 and 11.
            commonDataModel.FValue = GetNewValue();
            commonDataModel.FNo = fNo;
            commonDataModel.FName = fName;
            commonDataModel.DataType = _commonDataType.ToString();
            commonDataModel.Remark = remark;
            commonDataModel.RIndex = GetNewIndex();
            // The flags start at 0 and the record is marked as not system, not deleted and not
            // default. The lock value comes from the caller, along with its display text.
            commonDataModel.IsDef = 0;
            commonDataModel.IsDel = 0;
            commonDataModel.IsSystem = 0;
            commonDataModel.IsLock = (int)isLock;
            commonDataModel.IsLockText = EnumManager.GetText(isLock);
            commonDataModel.AddUserID = addUserID;
            commonDataModel.AddUserName = addUserName;
            // Add and update audit fields get the same user and the current time, since a new row
            // has not been edited.
            commonDataModel.AddTime = BossDateTime.Now;
            commonDataModel.UpdateUserID = addUserID;
            commonDataModel.UpdateUserName = addUserName;
            commonDataModel.UpdateTime = BossDateTime.Now;
            return Insert(commonDataModel);
        }
        #endregion

        #region 更新记录
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="commonDataModel">CommonDataModel对象</param>
        /// <returns></returns>
        public ExecuteInfo Update(CommonDataModel commonDataModel)
        {
            OleDbCommand cmd = GetCommand(commonDataModel);
            cmd.CommandText = GetUpdateSQL(commonDataModel);
            return DBManager.ExecuteNonQueryCmd(cmd);
        }
        #endregion

        #region SQL操作
        //获得新增SQL
        private string GetInsertSQL(CommonDataModel commonDataModel)
        {
            // Each set field adds one column name and one matching @ marker. For example, a model
            // with only DataType and FName set gives INSERT INTO [CommonData] (
            // [DataType],[FName]) values(@DataType,@FName).
            StringBuilder FieldSQL = new StringBuilder("INSERT INTO [CommonData] ( ");
            StringBuilder ValueSQL = new StringBuilder(" values(");

            if (commonDataModel.AddTime != null)
            {
                FieldSQL.Append("[AddTime],");
                ValueSQL.Append("@AddTime,");
            }
            if (commonDataModel.AddUserID != Int32.MinValue)
            {
                FieldSQL.Append("[AddUserID],");
                ValueSQL.Append("@AddUserID,");
            }
            if (commonDataModel.AddUserName != null)
            {
                FieldSQL.Append("[AddUserName],");
                ValueSQL.Append("@AddUserName,");
            }
            if (commonDataModel.DataType != null)
            {
                FieldSQL.Append("[DataType],");
                ValueSQL.Append("@DataType,");
            }
            if (commonDataModel.FName != null)
            {
                FieldSQL.Append("[FName],");
                ValueSQL.Append("@FName,");
            }
            if (commonDataModel.FNo != null)
            {
                FieldSQL.Append("[FNo],");
                ValueSQL.Append("@FNo,");
            }
            if (commonDataModel.FValue != Int32.MinValue)
            {
                FieldSQL.Append("[FValue],");
                ValueSQL.Append("@FValue,");
            }
            if (commonDataModel.IsDef != Int32.MinValue)
            {
                FieldSQL.Append("[IsDef],");
                ValueSQL.Append("@IsDef,");
            }
            if (commonDataModel.IsDel != Int32.MinValue)
            {
                FieldSQL.Append("[IsDel],");
                ValueSQL.Append("@IsDel,");
            }
            if (commonDataModel.IsLock != Int32.MinValue)
            {
                FieldSQL.Append("[IsLock],");
                ValueSQL.Append("@IsLock,");
            }
            if (commonDataModel.IsLockText != null)
            {
                FieldSQL.Append("[IsLockText],");
                ValueSQL.Append("@IsLockText,");
            }
            if (commonDataModel.IsSystem != Int32.MinValue)
            {
                FieldSQL.Append("[IsSystem],");
                ValueSQL.Append("@IsSystem,");
            }
            if (commonDataModel.IsSystemText != null)
            {
                FieldSQL.Append("[IsSystemText],");
                ValueSQL.Append("@IsSystemText,");
            }
            if (commonDataModel.NamePinYin != null)
            {
                FieldSQL.Append("[NamePinYin],");
                ValueSQL.Append("@NamePinYin,");
            }
            if (commonDataModel.Remark != null)
            {
                FieldSQL.Append("[Remark],");
                ValueSQL.Append("@Remark,");
            }
            if (commonDataModel.RIndex != Int32.MinValue)
            {
                FieldSQL.Append("[RIndex],");
                ValueSQL.Append("@RIndex,");
            }
            if (commonDataModel.UpdateTime != null)
            {
                FieldSQL.Append("[UpdateTime],");
                ValueSQL.Append("@UpdateTime,");
            }
            if (commonDataModel.UpdateUserID != Int32.MinValue)
            {
                FieldSQL.Append("[UpdateUserID],");
                ValueSQL.Append("@UpdateUserID,");
            }
            if (commonDataModel.UpdateUserName != null)
            {
                FieldSQL.Append("[UpdateUserName],");
                ValueSQL.Append("@UpdateUserName,");
            }

            // Removes the trailing comma left by the last appended field in both lists before the
            // two halves are joined.
            FieldSQL.Remove(FieldSQL.Length - 1, 1);
            ValueSQL.Remove(ValueSQL.Length - 1, 1);
            FieldSQL.Append(")" + ValueSQL.ToString() + ")");

            return FieldSQL.ToString();
        }
        //获得修改SQL
        private string GetUpdateSQL(CommonDataModel commonDataModel)
        {
            // Only set fields become assignments, so unset model fields leave their columns
            // unchanged.
            StringBuilder FieldSQL = new StringBuilder("Update [CommonData] set ");
            if (commonDataModel.AddTime != null)
            {
                FieldSQL.Append("[AddTime]=@AddTime,");
            }
            if (commonDataModel.AddUserID != Int32.MinValue)
            {
                FieldSQL.Append("[AddUserID]=@AddUserID,");
            }
            if (commonDataModel.AddUserName != null)
            {
                FieldSQL.Append("[AddUserName]=@AddUserName,");
            }
            if (commonDataModel.DataType != null)
            {
                FieldSQL.Append("[DataType]=@DataType,");
            }
            if (commonDataModel.FName != null)
            {
                FieldSQL.Append("[FName]=@FName,");
            }
            if (commonDataModel.FNo != null)
            {
                FieldSQL.Append("[FNo]=@FNo,");
            }
            if (commonDataModel.FValue != Int32.MinValue)
            {
                FieldSQL.Append("[FValue]=@FValue,");
            }
            if (commonDataModel.IsDef != Int32.MinValue)
            {
                FieldSQL.Append("[IsDef]=@IsDef,");
            }
            if (commonDataModel.IsDel != Int32.MinValue)
            {
                FieldSQL.Append("[IsDel]=@IsDel,");
            }
            if (commonDataModel.IsLock != Int32.MinValue)
            {
                FieldSQL.Append("[IsLock]=@IsLock,");
            }
            if (commonDataModel.IsLockText != null)
            {
                FieldSQL.Append("[IsLockText]=@IsLockText,");
            }
            if (commonDataModel.IsSystem != Int32.MinValue)
            {
                FieldSQL.Append("[IsSystem]=@IsSystem,");
            }
            if (commonDataModel.IsSystemText != null)
            {
                FieldSQL.Append("[IsSystemText]=@IsSystemText,");
            }
            if (commonDataModel.NamePinYin != null)
            {
                FieldSQL.Append("[NamePinYin]=@NamePinYin,");
            }
            if (commonDataModel.Remark != null)
            {
                FieldSQL.Append("[Remark]=@Remark,");
            }
            if (commonDataModel.RIndex != Int32.MinValue)
            {
                FieldSQL.Append("[RIndex]=@RIndex,");
            }
            if (commonDataModel.UpdateTime != null)
            {
                FieldSQL.Append("[UpdateTime]=@UpdateTime,");
            }
            if (commonDataModel.UpdateUserID != Int32.MinValue)
            {
                FieldSQL.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (commonDataModel.UpdateUserName != null)
            {
                FieldSQL.Append("[UpdateUserName]=@UpdateUserName,");
            }
            // Removes the comma left after the last assignment.
            FieldSQL.Remove(FieldSQL.Length - 1, 1);
            // A non-empty WhereForUpdate replaces the ID filter completely and is appended as raw
            // SQL, so it can match many rows. Otherwise only the row with model.ID is updated, as
            // in " where ID=7".
            if (string.IsNullOrEmpty(commonDataModel.WhereForUpdate))
            {
                FieldSQL.Append(" where ID=" + commonDataModel.ID.ToString());
            }
            else
            {
                FieldSQL.Append(" where " + commonDataModel.WhereForUpdate);
            }

            return FieldSQL.ToString();
        }

        /// <summary>
        /// Parameters are added in the same field order as the SQL builders, because OLE DB matches
        /// markers by position and not by name. The date fields pass their Value as OleDbType.Date.
        /// </summary>
        protected OleDbCommand GetCommand(CommonDataModel commonDataModel)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;

            if (commonDataModel.AddTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                cmd.Parameters["@AddTime"].Value = commonDataModel.AddTime.Value;
            }
            if (commonDataModel.AddUserID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cmd.Parameters["@AddUserID"].Value = commonDataModel.AddUserID;
            }
            if (commonDataModel.AddUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cmd.Parameters["@AddUserName"].Value = commonDataModel.AddUserName;
            }
            if (commonDataModel.DataType != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@DataType", OleDbType.VarChar));
                cmd.Parameters["@DataType"].Value = commonDataModel.DataType;
            }
            if (commonDataModel.FName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FName", OleDbType.VarChar));
                cmd.Parameters["@FName"].Value = commonDataModel.FName;
            }
            if (commonDataModel.FNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                cmd.Parameters["@FNo"].Value = commonDataModel.FNo;
            }
            if (commonDataModel.FValue != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@FValue", OleDbType.Integer));
                cmd.Parameters["@FValue"].Value = commonDataModel.FValue;
            }
            if (commonDataModel.IsDef != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDef", OleDbType.Integer));
                cmd.Parameters["@IsDef"].Value = commonDataModel.IsDef;
            }
            if (commonDataModel.IsDel != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = commonDataModel.IsDel;
            }
            if (commonDataModel.IsLock != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsLock", OleDbType.Integer));
                cmd.Parameters["@IsLock"].Value = commonDataModel.IsLock;
            }
            if (commonDataModel.IsLockText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsLockText", OleDbType.VarChar));
                cmd.Parameters["@IsLockText"].Value = commonDataModel.IsLockText;
            }
            if (commonDataModel.IsSystem != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsSystem", OleDbType.Integer));
                cmd.Parameters["@IsSystem"].Value = commonDataModel.IsSystem;
            }
            if (commonDataModel.IsSystemText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsSystemText", OleDbType.VarChar));
                cmd.Parameters["@IsSystemText"].Value = commonDataModel.IsSystemText;
            }
            if (commonDataModel.NamePinYin != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@NamePinYin", OleDbType.VarChar));
                cmd.Parameters["@NamePinYin"].Value = commonDataModel.NamePinYin;
            }
            if (commonDataModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = commonDataModel.Remark;
            }
            if (commonDataModel.RIndex != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@RIndex", OleDbType.Integer));
                cmd.Parameters["@RIndex"].Value = commonDataModel.RIndex;
            }
            if (commonDataModel.UpdateTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                cmd.Parameters["@UpdateTime"].Value = commonDataModel.UpdateTime.Value;
            }
            if (commonDataModel.UpdateUserID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                cmd.Parameters["@UpdateUserID"].Value = commonDataModel.UpdateUserID;
            }
            if (commonDataModel.UpdateUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                cmd.Parameters["@UpdateUserName"].Value = commonDataModel.UpdateUserName;
            }

            return cmd;
        }
        /// <summary>
        /// 取Model数组
        /// </summary>
        private CommonDataModel[] GetModel(DataTable dt)
        {
            // An empty table gives null rather than an empty array, and callers such as
            // GetModelByValue test for null.
            CommonDataModel[] commonDataModels = null;
            if (dt.Rows.Count > 0)
            {
                commonDataModels = new CommonDataModel[dt.Rows.Count];
                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                while (dtr.Read())
                {
                    commonDataModels[i] = new CommonDataModel();
                    // A NULL AddTime in the table becomes the current time, not null. UpdateTime
                    // is handled the same way below.
                    commonDataModels[i].AddTime = dtr["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["AddTime"]);
                    // Integer columns are read through ToString. A NULL there turns into an empty
                    // string, which Convert.ToInt32 rejects with a FormatException.
                    commonDataModels[i].AddUserID = Convert.ToInt32(dtr["AddUserID"].ToString());
                    commonDataModels[i].AddUserName = dtr["AddUserName"].ToString();
                    commonDataModels[i].DataType = dtr["DataType"].ToString();
                    commonDataModels[i].FName = dtr["FName"].ToString();
                    commonDataModels[i].FNo = dtr["FNo"].ToString();
                    commonDataModels[i].FValue = Convert.ToInt32(dtr["FValue"].ToString());
                    commonDataModels[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    commonDataModels[i].IsDef = Convert.ToInt32(dtr["IsDef"].ToString());
                    commonDataModels[i].IsDel = Convert.ToInt32(dtr["IsDel"].ToString());
                    commonDataModels[i].IsLock = Convert.ToInt32(dtr["IsLock"].ToString());
                    commonDataModels[i].IsLockText = dtr["IsLockText"].ToString();
                    commonDataModels[i].IsSystem = Convert.ToInt32(dtr["IsSystem"].ToString());
                    commonDataModels[i].IsSystemText = dtr["IsSystemText"].ToString();
                    commonDataModels[i].NamePinYin = dtr["NamePinYin"].ToString();
                    commonDataModels[i].Remark = dtr["Remark"].ToString();
                    commonDataModels[i].RIndex = Convert.ToInt32(dtr["RIndex"].ToString());
                    commonDataModels[i].UpdateTime = dtr["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["UpdateTime"]);
                    commonDataModels[i].UpdateUserID = Convert.ToInt32(dtr["UpdateUserID"].ToString());
                    commonDataModels[i].UpdateUserName = dtr["UpdateUserName"].ToString();
                    i++;
                }
                dtr.Close();
                dtr.Dispose();
            }
            return commonDataModels;
        }
        #endregion

        #region 提供数据记录方法(Where条件)
        /// <summary>
        /// 取得本类型的记录
        /// </summary>
        /// <param name="sWhere">记录过滤条件</param>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*", "");
        }
        /// <summary>
        /// 取得本类型的记录
        /// </summary>
        /// <param name="sWhere">记录过滤条件</param>
        /// <param name="sFields">记录字段</param>
        /// <param name="sOrder">排序条件</param>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            //只查询本类型、非删除的记录
            if (string.IsNullOrEmpty(sWhere))
            {
                // The caller's condition is joined with "and", so it must be a bare condition
                // without "where". For example, GetDataWithOutLock gives " where IsDel=0 and
                // DataType='Quality' and  IsLock=0" for the Quality type.
                sWhere = string.Format(" where IsDel=0 and DataType='{0}' ", _commonDataType);
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and DataType='{0}' and {1}", _commonDataType, sWhere);
            }
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                // "*" or an empty field list expands to the 20 columns that GetModel reads, so its
                // results can be passed straight to GetModel.
                sFields = "[AddTime],[AddUserID],[AddUserName],[DataType],[FName],[FNo],[FValue],[ID],[IsDef],[IsDel],[IsLock],[IsLockText],[IsSystem],[IsSystemText],[NamePinYin],[Remark],[RIndex],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // The default order sorts by RIndex, then by FNo, and then puts the highest ID
                // first among equal rows.
                sOrder = " order by RIndex,FNo,ID desc";
            }
            else
            {
                // A caller's order is used as given after "order by".
                sOrder = string.Format(" order by {0}", sOrder);
            }
            return DBManager.GetDataTable(string.Format("select {0} from {1} {2} {3}", sFields, DBTables.CommonData, sWhere, sOrder));
        }
        /// <summary>
        /// 取得没有禁用的记录
        /// </summary>
        public DataTable GetDataWithOutLock()
        {
            // Only unlocked, non-deleted rows of this type are returned; the list in DefaultObject
            // uses these.
            return GetData(" IsLock=0");
        }
        #endregion

        #region 提供数据实体方法
        /// <summary>
        /// 按值取得记录
        /// </summary>
        /// <param name="fValue">值</param>
        public CommonDataModel GetModelByValue(int fValue)
        {
            // If several rows share the value, the first in the default order is returned. If none
            // match, the result is null.
            CommonDataModel[] commonDataModels = GetModel(GetData(string.Format(" FValue={0}", fValue)));
            if (commonDataModels != null)
            {
                return commonDataModels[0];
            }
            return null;
        }
        /// <summary>
        /// 按值取得名称，没有时为空串
        /// </summary>
        /// <param name="fValue">值</param>
        public string GetNameByValue(int fValue)
        {
            // Only FName is selected, which is enough for the name lookup.
            DataTable dt = GetData(string.Format(" FValue={0}", fValue), "FName", "");
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["FName"].ToString();
            }
            return "";
        }
        #endregion

        #region 值和排序号
        /// <summary>
        /// 本类型中最大的值(含已删除的记录，没有记录时为0)
        /// </summary>
        public int GetMaxValue()
        {
            // GetMax does not filter on IsDel, so deleted rows still count toward the maximum.
            return GetMax("FValue");
        }
        /// <summary>
        /// 新记录的值：最大值加1，已删除记录的值不再使用
        /// </summary>
        public int GetNewValue()
        {
            // Example: if the largest value ever used is 5, the new value is 6, even when 5 was
            // later deleted. With no rows, it is 1.
            return GetMaxValue() + 1;
        }
        /// <summary>
        /// 新记录的排序号：最大排序号加1
        /// </summary>
        public int GetNewIndex()
        {
            return GetMax("RIndex") + 1;
        }
        private int GetMax(string fieldName)
        {
            // The type is filtered, but deleted rows are not, so both FValue and RIndex keep
            // growing past deleted rows.
            string sql = string.Format("select max({0}) from {1} where DataType='{2}'", fieldName, DBTables.CommonData, _commonDataType);
            object obj = DBManager.ExecuteScalar(sql);
            // MAX over no rows returns NULL, which becomes 0, so the first new value or index is
            // 1.
            if (obj == null || obj == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToInt32(obj);
        }
        #endregion

        #region 判断某个值是否被使用过
        /// <summary>
        /// 判断某个值是否被使用过(由该类型的逻辑类判断)
        /// </summary>
        /// <param name="fValue">值</param>
        public bool IsBeUsed(int fValue)
        {
            // The check is delegated to the type-specific logic object returned for this type, so
            // its answer depends on that object's IsBeUsed override.
            return GetCommonDataTypeBLL.GetBLLByName(_commonDataType).IsBeUsed(fValue);
        }
        #endregion
    }
}
