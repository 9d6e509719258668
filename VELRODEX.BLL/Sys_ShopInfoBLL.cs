/*
 * Maps shop-information records in the Sys_ShopInfo table to and from Sys_ShopInfoModel objects.
 * Insert and Update get a parameterised OleDb command from GetInsertCommand or GetUpdateCommand
 * and run it through DBManager. Those commands are assembled from GetCommand's parameters and a
 * SQL string that lists the same optional columns in the same order. For reads, GetData builds a
 * select over a fixed column list, and GetModel turns the resulting DataTable into model objects.
 * GetModelByID chains GetDataByID and GetModel to return a single record.
 */
namespace VELRODEX.BLL
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;
    using VELRODEX.Core;     //DataBase  OleDb
    using VELRODEX.Core.ControlLib.DateTimeEx;
    using VELRODEX.Model;
    using VELRODEX.DAL;

    /// <summary>
    /// Sys_ShopInfoBLL
    /// </summary>
    public class Sys_ShopInfoBLL
    {
        public Sys_ShopInfoBLL()
        { }
        #region  "BasicMethod"
        /// <summary>
        /// 新增加一个对象实体
        /// </summary>
        public ExecuteInfo Insert(Sys_ShopInfoModel sys_ShopInfoModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(sys_ShopInfoModel));
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public ExecuteInfo Update(Sys_ShopInfoModel sys_ShopInfoModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(sys_ShopInfoModel));
        }
        public OleDbCommand GetInsertCommand(Sys_ShopInfoModel sys_ShopInfoModel)
        {
            // AddTime is stamped with the current time before the command is built, so the insert
            // includes an AddTime column whatever the caller set.
            sys_ShopInfoModel.AddTime=BossDateTime.Now;
            OleDbCommand cmd = GetCommand(sys_ShopInfoModel);
            cmd.CommandText = GetInsertSQL(sys_ShopInfoModel);

            return cmd;
        }
        public OleDbCommand GetUpdateCommand(Sys_ShopInfoModel sys_ShopInfoModel)
        {
            
            OleDbCommand cmd = GetCommand(sys_ShopInfoModel);
            cmd.CommandText = GetUpdateSQL(sys_ShopInfoModel);

            return cmd;
        }
        /// <summary>
        /// Insert SQL
        /// </summary>
        private string GetInsertSQL(Sys_ShopInfoModel sys_ShopInfoModel)
        {
            // At least one column must be included. The trailing-comma removal below assumes that
            // the last character of each builder is a comma.
            StringBuilder strSql = new StringBuilder("INSERT INTO [Sys_ShopInfo] ( ");
            StringBuilder strValues = new StringBuilder(" values(");

            if (sys_ShopInfoModel.AddDate != null)
            {
                strSql.Append("[AddDate],");
                strValues.Append("@AddDate,");
            }
            if (sys_ShopInfoModel.Address != null)
            {
                strSql.Append("[Address],");
                strValues.Append("@Address,");
            }
            if (sys_ShopInfoModel.AddTime != null)
            {
                strSql.Append("[AddTime],");
                strValues.Append("@AddTime,");
            }
            // Int32.MinValue means AddUserID is not set, because an int field cannot be null. The
            // same sentinel is checked in GetUpdateSQL and GetCommand.
            if (sys_ShopInfoModel.AddUserID != Int32.MinValue)
            {
                strSql.Append("[AddUserID],");
                strValues.Append("@AddUserID,");
            }
            if (sys_ShopInfoModel.AddUserName != null)
            {
                strSql.Append("[AddUserName],");
                strValues.Append("@AddUserName,");
            }
            if (sys_ShopInfoModel.BankName != null)
            {
                strSql.Append("[BankName],");
                strValues.Append("@BankName,");
            }
            if (sys_ShopInfoModel.BankNo != null)
            {
                strSql.Append("[BankNo],");
                strValues.Append("@BankNo,");
            }
            if (sys_ShopInfoModel.BossName != null)
            {
                strSql.Append("[BossName],");
                strValues.Append("@BossName,");
            }
            if (sys_ShopInfoModel.FName != null)
            {
                strSql.Append("[FName],");
                strValues.Append("@FName,");
            }
            if (sys_ShopInfoModel.IDCard != null)
            {
                strSql.Append("[IDCard],");
                strValues.Append("@IDCard,");
            }
            if (sys_ShopInfoModel.Remark != null)
            {
                strSql.Append("[Remark],");
                strValues.Append("@Remark,");
            }

            strSql.Remove(strSql.Length - 1, 1);
            strValues.Remove(strValues.Length - 1, 1);

            strSql.Append(")" + strValues.ToString() + ")");

            return strSql.ToString();
        }

        /// <summary>
        /// Update SQL
        /// </summary>
        private string GetUpdateSQL(Sys_ShopInfoModel sys_ShopInfoModel)
        {
            // The columns appear in the same order as the parameters in GetCommand. This matters
            // because OleDb binds parameters by position. The ID in the WHERE clause is inlined
            // rather than added as a parameter.
            StringBuilder strSql = new StringBuilder("Update [Sys_ShopInfo] set ");


            if (sys_ShopInfoModel.AddDate != null)
            {
                strSql.Append("[AddDate]=@AddDate,");
            }
            if (sys_ShopInfoModel.Address != null)
            {
                strSql.Append("[Address]=@Address,");
            }
            if (sys_ShopInfoModel.AddTime != null)
            {
                strSql.Append("[AddTime]=@AddTime,");
            }
            if (sys_ShopInfoModel.AddUserID != Int32.MinValue)
            {
                strSql.Append("[AddUserID]=@AddUserID,");
            }
            if (sys_ShopInfoModel.AddUserName != null)
            {
                strSql.Append("[AddUserName]=@AddUserName,");
            }
            if (sys_ShopInfoModel.BankName != null)
            {
                strSql.Append("[BankName]=@BankName,");
            }
            if (sys_ShopInfoModel.BankNo != null)
            {
                strSql.Append("[BankNo]=@BankNo,");
            }
            if (sys_ShopInfoModel.BossName != null)
            {
                strSql.Append("[BossName]=@BossName,");
            }
            if (sys_ShopInfoModel.FName != null)
            {
                strSql.Append("[FName]=@FName,");
            }
            if (sys_ShopInfoModel.IDCard != null)
            {
                strSql.Append("[IDCard]=@IDCard,");
            }
            if (sys_ShopInfoModel.Remark != null)
            {
                strSql.Append("[Remark]=@Remark,");
            }


            strSql.Remove(strSql.Length - 1, 1);

            // A non-empty WhereForUpdate replaces the ID match and is appended as raw SQL text.
            if (string.IsNullOrEmpty(sys_ShopInfoModel.WhereForUpdate))
            {
                strSql.Append(" where ID=" + sys_ShopInfoModel.ID.ToString() + "");
            }
            else
            {
                strSql.Append(" where " + sys_ShopInfoModel.WhereForUpdate);
            }

            return strSql.ToString();
        }
        /// <summary>
        /// Builds one parameter per included field, in the order the SQL builders list them.
        /// AddDate is bound as DBDate (date only), AddTime as Date, AddUserID as Integer, and the
        /// text fields as VarChar.
        /// </summary>
        protected OleDbCommand GetCommand(Sys_ShopInfoModel sys_ShopInfoModel)
        {
            OleDbCommand _cmd = new OleDbCommand();
            _cmd.CommandType = CommandType.Text;

            if (sys_ShopInfoModel.AddDate != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@AddDate", OleDbType.DBDate));
                _cmd.Parameters["@AddDate"].Value = sys_ShopInfoModel.AddDate.Value;
            }
            if (sys_ShopInfoModel.Address != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@Address", OleDbType.VarChar));
                _cmd.Parameters["@Address"].Value = sys_ShopInfoModel.Address;
            }
            if (sys_ShopInfoModel.AddTime != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                _cmd.Parameters["@AddTime"].Value = sys_ShopInfoModel.AddTime.Value;
            }
            if (sys_ShopInfoModel.AddUserID != Int32.MinValue)
            {
                _cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                _cmd.Parameters["@AddUserID"].Value = sys_ShopInfoModel.AddUserID;
            }
            if (sys_ShopInfoModel.AddUserName != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                _cmd.Parameters["@AddUserName"].Value = sys_ShopInfoModel.AddUserName;
            }
            if (sys_ShopInfoModel.BankName != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@BankName", OleDbType.VarChar));
                _cmd.Parameters["@BankName"].Value = sys_ShopInfoModel.BankName;
            }
            if (sys_ShopInfoModel.BankNo != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@BankNo", OleDbType.VarChar));
                _cmd.Parameters["@BankNo"].Value = sys_ShopInfoModel.BankNo;
            }
            if (sys_ShopInfoModel.BossName != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@BossName", OleDbType.VarChar));
                _cmd.Parameters["@BossName"].Value = sys_ShopInfoModel.BossName;
            }
            if (sys_ShopInfoModel.FName != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@FName", OleDbType.VarChar));
                _cmd.Parameters["@FName"].Value = sys_ShopInfoModel.FName;
            }
            if (sys_ShopInfoModel.IDCard != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@IDCard", OleDbType.VarChar));
                _cmd.Parameters["@IDCard"].Value = sys_ShopInfoModel.IDCard;
            }
            if (sys_ShopInfoModel.Remark != null)
            {
                _cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                _cmd.Parameters["@Remark"].Value = sys_ShopInfoModel.Remark;
            }

            return _cmd;
        }
        /// <summary>
        /// Returns null, not an empty array, when there are no rows. GetModelByID relies on this to
        /// detect a missing record.
        /// </summary>
        public Sys_ShopInfoModel[] GetModel(DataTable dt)
        {
            Sys_ShopInfoModel[] sys_ShopInfoModelArr = null;
            if (dt.Rows.Count > 0)
            {
                sys_ShopInfoModelArr = new Sys_ShopInfoModel[dt.Rows.Count];
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    sys_ShopInfoModelArr[i] = new Sys_ShopInfoModel();
                    // A NULL AddDate or AddTime in the row becomes the current time, not null. A
                    // model loaded this way and then passed to Update will write that time back.
                    sys_ShopInfoModelArr[i].AddDate = dr["AddDate"]==DBNull.Value?BossDateTime.Now:new BossDateTime(dr["AddDate"]);
                    sys_ShopInfoModelArr[i].Address = dr["Address"].ToString();
                    sys_ShopInfoModelArr[i].AddTime = dr["AddTime"]==DBNull.Value?BossDateTime.Now:new BossDateTime(dr["AddTime"]);
                    sys_ShopInfoModelArr[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
                    sys_ShopInfoModelArr[i].AddUserName = dr["AddUserName"].ToString();
                    sys_ShopInfoModelArr[i].BankName = dr["BankName"].ToString();
                    sys_ShopInfoModelArr[i].BankNo = dr["BankNo"].ToString();
                    sys_ShopInfoModelArr[i].BossName = dr["BossName"].ToString();
                    sys_ShopInfoModelArr[i].FName = dr["FName"].ToString();
                    sys_ShopInfoModelArr[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    sys_ShopInfoModelArr[i].IDCard = dr["IDCard"].ToString();
                    sys_ShopInfoModelArr[i].Remark = dr["Remark"].ToString();
                    i++;
                }
                dr.Close();
                dr.Dispose();
            }
            return sys_ShopInfoModelArr;
        }

        /// <summary>
        /// 根据条件查询数据库
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }
        /// <summary>
        /// A null or empty sWhere adds no WHERE clause. The value "*" or an empty sFields expands
        /// to the explicit column list, so GetModel always finds its columns. For example,
        /// GetDataByID(5) produces "select [AddDate],... from Sys_ShopInfo  where  id=5".
        /// </summary>
        public DataTable GetData(string sWhere, string sFields)
        {
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = string.Format(" where {0}", sWhere);
            }
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[AddDate],[Address],[AddTime],[AddUserID],[AddUserName],[BankName],[BankNo],[BossName],[FName],[ID],[IDCard],[Remark]";
            }
            return DBManager.GetDataTable(string.Format("select {0} from Sys_ShopInfo {1}", sFields, sWhere));
        }



        /// <summary>
        /// 根据Id查询数据库
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // The id is an int formatted into the text, so the condition contains only digits and
            // an optional sign.
            return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// 根据Id得到Model对象
        /// </summary>
        public Sys_ShopInfoModel GetModelByID(int id)
        {
            Sys_ShopInfoModel[] models = GetModel(GetDataByID(id));
            if (models != null)
            {
                return models[0];
            }
            return null;
        }
        #endregion  //BasicMethod

    }
}
