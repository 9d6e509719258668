/*
 * Keeps the MemberAccount ledger table in step with member account activity. It builds
 * parameterized OleDb insert and update commands that carry only the fields whose values differ
 * from their "unset" markers (null, int.MinValue or decimal.MinValue). It also reads non-deleted
 * rows back into MemberAccountModel arrays. Every write path (Insert, Update, UpdateInitMoney, and
 * the PaySaleOrder sync methods) ends by recomputing the running MoneyAmount balance of the
 * affected member from a given date onward. HaveBeforeRecord, IsBeforeInitDate and
 * AccountMoneyNotEnough run read-only checks against those stored balances and dates. The # date
 * delimiters and iif in the SQL text are Jet/Access syntax.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using VELRODEX.DAL;
using System.Data;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 会员账目业务逻辑类
    /// </summary>
    public class MemberAccountBLL
    {
        #region 构造
        /// <summary>
        /// 构造方法
        /// </summary>
        public MemberAccountBLL() { }
        #endregion

        #region 生成Command
        /// <summary>
        /// 根据要插入的对象，返回执行插入操作的Command
        /// </summary>
        /// <param name="memberAccountModel">待插入对象</param>
        /// <returns></returns>
        public OleDbCommand GetInsertCommand(MemberAccountModel memberAccountModel)
        {
            // Stamps the caller's model before GetCommand runs, so AddTime is never null and is
            // always written. It is also why the column list in GetInsertSQL can never be empty.
            // The passed object itself is changed.
            memberAccountModel.AddTime = BossDateTime.Now;

            // Parameters are added first and the SQL text second. Both walk the same property
            // checks, so the placeholders in the text and the parameters in the collection come
            // out in the same order.
            OleDbCommand insertCmd = GetCommand(memberAccountModel);
            insertCmd.CommandText = GetInsertSQL(memberAccountModel);
            return insertCmd;
        }

        /// <summary>
        /// 根据要更新的对象，返回执行更新操作的Command
        /// </summary>
        /// <param name="memberAccountModel">待更新的对象</param>
        /// <returns></returns>
        public OleDbCommand GetUpdateCommand(MemberAccountModel memberAccountModel)
        {
            memberAccountModel.UpdateTime = BossDateTime.Now;

            OleDbCommand updateCmd = GetCommand(memberAccountModel);
            updateCmd.CommandText = GetUpdateSQL(memberAccountModel);
            return updateCmd;
        }

        /// <summary>
        /// 根据要新增的对象返回新增的语句
        /// </summary>
        /// <param name="memberAccountModel">待新增的对象</param>
        /// <returns></returns>
        private string GetInsertSQL(MemberAccountModel memberAccountModel)
        {
            // Builds the column list and the placeholder list side by side. For example, a model
            // with only FNo, IsDel and AddTime set gives "INSERT INTO [MemberAccount] (
            // [AddTime],[FNo],[IsDel]) values(@AddTime,@FNo,@IsDel)".
            StringBuilder sqlStr = new StringBuilder("INSERT INTO [MemberAccount] ( ");
            StringBuilder paramStr = new StringBuilder(" values(");

            // A property left null (references) or at MinValue (numbers) is treated as unset and
            // its column is left out entirely, so the database default applies. The same checks,
            // in the same order, appear in GetUpdateSQL and GetCommand.
            if (memberAccountModel.ActDate != null)
            {
                sqlStr.Append("[ActDate],");
                paramStr.Append("@ActDate,");
            }
            if (memberAccountModel.ActMoney != decimal.MinValue)
            {
                sqlStr.Append("[ActMoney],");
                paramStr.Append("@ActMoney,");
            }
            if (memberAccountModel.AddMoney != decimal.MinValue)
            {
                sqlStr.Append("[AddMoney],");
                paramStr.Append("@AddMoney,");
            }
            if (memberAccountModel.AddTime != null)
            {
                sqlStr.Append("[AddTime],");
                paramStr.Append("@AddTime,");
            }
            if (memberAccountModel.AddUserID != int.MinValue)
            {
                sqlStr.Append("[AddUserID],");
                paramStr.Append("@AddUserID,");
            }
            if (memberAccountModel.AddUserName != null)
            {
                sqlStr.Append("[AddUserName],");
                paramStr.Append("@AddUserName,");
            }
            if (memberAccountModel.BatchInID != int.MinValue)
            {
                sqlStr.Append("[BatchInID],");
                paramStr.Append("@BatchInID,");
            }
            if (memberAccountModel.BillType != null)
            {
                sqlStr.Append("[BillType],");
                paramStr.Append("@BillType,");
            }
            if (memberAccountModel.BillTypeText != null)
            {
                sqlStr.Append("[BillTypeText],");
                paramStr.Append("@BillTypeText,");
            }
            if (memberAccountModel.FNo != null)
            {
                sqlStr.Append("[FNo],");
                paramStr.Append("@FNo,");
            }
            if (memberAccountModel.IsDel != int.MinValue)
            {
                sqlStr.Append("[IsDel],");
                paramStr.Append("@IsDel,");
            }
            if (memberAccountModel.MemberID != int.MinValue)
            {
                sqlStr.Append("[MemberID],");
                paramStr.Append("@MemberID,");
            }
            if (memberAccountModel.MemberName != null)
            {
                sqlStr.Append("[MemberName],");
                paramStr.Append("@MemberName,");
            }
            if (memberAccountModel.MemberNo != null)
            {
                sqlStr.Append("[MemberNo],");
                paramStr.Append("@MemberNo,");
            }
            if (memberAccountModel.MemberTypeID != int.MinValue)
            {
                sqlStr.Append("[MemberTypeID],");
                paramStr.Append("@MemberTypeID,");
            }
            if (memberAccountModel.MemberTypeName != null)
            {
                sqlStr.Append("[MemberTypeName],");
                paramStr.Append("@MemberTypeName,");
            }
            if (memberAccountModel.MinusMoney != decimal.MinValue)
            {
                sqlStr.Append("[MinusMoney],");
                paramStr.Append("@MinusMoney,");
            }
            if (memberAccountModel.MoneyAmount != decimal.MinValue)
            {
                sqlStr.Append("[MoneyAmount],");
                paramStr.Append("@MoneyAmount,");
            }
            if (memberAccountModel.Remark != null)
            {
                sqlStr.Append("[Remark],");
                paramStr.Append("@Remark,");
            }
            if (memberAccountModel.SourceBillID != int.MinValue)
            {
                sqlStr.Append("[SourceBillID],");
                paramStr.Append("@SourceBillID,");
            }
            if (memberAccountModel.SourceBillNo != null)
            {
                sqlStr.Append("[SourceBillNo],");
                paramStr.Append("@SourceBillNo,");
            }
            if (memberAccountModel.UpdateTime != null)
            {
                sqlStr.Append("[UpdateTime],");
                paramStr.Append("@UpdateTime,");
            }
            if (memberAccountModel.UpdateUserID != int.MinValue)
            {
                sqlStr.Append("[UpdateUserID],");
                paramStr.Append("@UpdateUserID,");
            }
            if (memberAccountModel.UpdateUserName != null)
            {
                sqlStr.Append("[UpdateUserName],");
                paramStr.Append("@UpdateUserName,");
            }

            // Each appended item ends with a comma, so the last character of each builder is
            // always a surplus comma once at least one column was added. GetInsertCommand's
            // AddTime stamp guarantees that.
            sqlStr.Remove(sqlStr.Length - 1, 1);
            paramStr.Remove(paramStr.Length - 1, 1);
            // Joins the two halves. The ")" closes the column list and the final ")" closes the
            // values list.
            sqlStr.Append(")" + paramStr.ToString() + ")");

            return sqlStr.ToString();
        }

        /// <summary>
        /// 根据要更新的对象返回更新的语句
        /// </summary>
        /// <param name="memberAccountModel">待更新的对象</param>
        /// <returns></returns>
        private string GetUpdateSQL(MemberAccountModel memberAccountModel)
        {
            // Only properties that are set appear in the SET list, so columns for unset properties
            // keep their stored values. ID is never part of the SET list. GetUpdateCommand always
            // sets UpdateTime, so at least one assignment exists.
            StringBuilder sqlStr = new StringBuilder("Update [MemberAccount] set ");

            if (memberAccountModel.ActDate != null)
            {
                sqlStr.Append("[ActDate]=@ActDate,");
            }
            if (memberAccountModel.ActMoney != decimal.MinValue)
            {
                sqlStr.Append("[ActMoney]=@ActMoney,");
            }
            if (memberAccountModel.AddMoney != decimal.MinValue)
            {
                sqlStr.Append("[AddMoney]=@AddMoney,");
            }
            if (memberAccountModel.AddTime != null)
            {
                sqlStr.Append("[AddTime]=@AddTime,");
            }
            if (memberAccountModel.AddUserID != int.MinValue)
            {
                sqlStr.Append("[AddUserID]=@AddUserID,");
            }
            if (memberAccountModel.AddUserName != null)
            {
                sqlStr.Append("[AddUserName]=@AddUserName,");
            }
            if (memberAccountModel.BatchInID != int.MinValue)
            {
                sqlStr.Append("[BatchInID]=@BatchInID,");
            }
            if (memberAccountModel.BillType != null)
            {
                sqlStr.Append("[BillType]=@BillType,");
            }
            if (memberAccountModel.BillTypeText != null)
            {
                sqlStr.Append("[BillTypeText]=@BillTypeText,");
            }
            if (memberAccountModel.FNo != null)
            {
                sqlStr.Append("[FNo]=@FNo,");
            }
            if (memberAccountModel.IsDel != int.MinValue)
            {
                sqlStr.Append("[IsDel]=@IsDel,");
            }
            if (memberAccountModel.MemberID != int.MinValue)
            {
                sqlStr.Append("[MemberID]=@MemberID,");
            }
            if (memberAccountModel.MemberName != null)
            {
                sqlStr.Append("[MemberName]=@MemberName,");
            }
            if (memberAccountModel.MemberNo != null)
            {
                sqlStr.Append("[MemberNo]=@MemberNo,");
            }
            if (memberAccountModel.MemberTypeID != int.MinValue)
            {
                sqlStr.Append("[MemberTypeID]=@MemberTypeID,");
            }
            if (memberAccountModel.MemberTypeName != null)
            {
                sqlStr.Append("[MemberTypeName]=@MemberTypeName,");
            }
            if (memberAccountModel.MinusMoney != decimal.MinValue)
            {
                sqlStr.Append("[MinusMoney]=@MinusMoney,");
            }
            if (memberAccountModel.MoneyAmount != decimal.MinValue)
            {
                sqlStr.Append("[MoneyAmount]=@MoneyAmount,");
            }
            if (memberAccountModel.Remark != null)
            {
                sqlStr.Append("[Remark]=@Remark,");
            }
            if (memberAccountModel.SourceBillID != int.MinValue)
            {
                sqlStr.Append("[SourceBillID]=@SourceBillID,");
            }
            if (memberAccountModel.SourceBillNo != null)
            {
                sqlStr.Append("[SourceBillNo]=@SourceBillNo,");
            }
            if (memberAccountModel.UpdateTime != null)
            {
                sqlStr.Append("[UpdateTime]=@UpdateTime,");
            }
            if (memberAccountModel.UpdateUserID != int.MinValue)
            {
                sqlStr.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (memberAccountModel.UpdateUserName != null)
            {
                sqlStr.Append("[UpdateUserName]=@UpdateUserName,");
            }

            // Drops the trailing comma left by the last "[Col]=@Col," item.
            sqlStr.Remove(sqlStr.Length - 1, 1);
            // Chooses the row filter. With no WhereForUpdate, a model with ID 12 yields "... where
            // ID=12". Otherwise the WhereForUpdate text is used as-is, and ID is ignored.
            if (String.IsNullOrEmpty(memberAccountModel.WhereForUpdate))
            {
                sqlStr.Append(" where ID=" + memberAccountModel.ID.ToString());
            }
            else
            {
                // WhereForUpdate is appended as raw SQL text, not as a parameter, so it must
                // already be valid Jet syntax.
                sqlStr.Append(" where " + memberAccountModel.WhereForUpdate);
            }

            return sqlStr.ToString();
        }

        /// <summary>
        /// 将要入库的对象的各个属性值转换为Commond 参数
        /// </summary>
        /// <param name="memberAccountModel">对象</param>
        /// <returns></returns>
        protected OleDbCommand GetCommand(MemberAccountModel memberAccountModel)
        {
            // OleDb binds parameters by position rather than by name. The order of the blocks
            // below must therefore match the column order in GetInsertSQL and GetUpdateSQL
            // exactly, or values land in the wrong columns.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;

            // Date properties are passed through their .Value with OleDbType.Date. Money values
            // use Decimal, IDs and flags use Integer, and text uses VarChar.
            if (memberAccountModel.ActDate != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ActDate", OleDbType.Date));
                cmd.Parameters["@ActDate"].Value = memberAccountModel.ActDate.Value;
            }
            if (memberAccountModel.ActMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ActMoney", OleDbType.Decimal));
                cmd.Parameters["@ActMoney"].Value = memberAccountModel.ActMoney;
            }
            if (memberAccountModel.AddMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddMoney", OleDbType.Decimal));
                cmd.Parameters["@AddMoney"].Value = memberAccountModel.AddMoney;
            }
            if (memberAccountModel.AddTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                cmd.Parameters["@AddTime"].Value = memberAccountModel.AddTime.Value;
            }
            if (memberAccountModel.AddUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cmd.Parameters["@AddUserID"].Value = memberAccountModel.AddUserID;
            }
            if (memberAccountModel.AddUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cmd.Parameters["@AddUserName"].Value = memberAccountModel.AddUserName;
            }
            if (memberAccountModel.BatchInID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@BatchInID", OleDbType.Integer));
                cmd.Parameters["@BatchInID"].Value = memberAccountModel.BatchInID;
            }
            if (memberAccountModel.BillType != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
                cmd.Parameters["@BillType"].Value = memberAccountModel.BillType;
            }
            if (memberAccountModel.BillTypeText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BillTypeText", OleDbType.VarChar));
                cmd.Parameters["@BillTypeText"].Value = memberAccountModel.BillTypeText;
            }
            if (memberAccountModel.FNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                cmd.Parameters["@FNo"].Value = memberAccountModel.FNo;
            }
            if (memberAccountModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = memberAccountModel.IsDel;
            }
            if (memberAccountModel.MemberID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberID", OleDbType.Integer));
                cmd.Parameters["@MemberID"].Value = memberAccountModel.MemberID;
            }
            if (memberAccountModel.MemberName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberName", OleDbType.VarChar));
                cmd.Parameters["@MemberName"].Value = memberAccountModel.MemberName;
            }
            if (memberAccountModel.MemberNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberNo", OleDbType.VarChar));
                cmd.Parameters["@MemberNo"].Value = memberAccountModel.MemberNo;
            }
            if (memberAccountModel.MemberTypeID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberTypeID", OleDbType.Integer));
                cmd.Parameters["@MemberTypeID"].Value = memberAccountModel.MemberTypeID;
            }
            if (memberAccountModel.MemberTypeName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberTypeName", OleDbType.VarChar));
                cmd.Parameters["@MemberTypeName"].Value = memberAccountModel.MemberTypeName;
            }
            if (memberAccountModel.MinusMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@MinusMoney", OleDbType.Decimal));
                cmd.Parameters["@MinusMoney"].Value = memberAccountModel.MinusMoney;
            }
            if (memberAccountModel.MoneyAmount != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@MoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@MoneyAmount"].Value = memberAccountModel.MoneyAmount;
            }
            if (memberAccountModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = memberAccountModel.Remark;
            }
            if (memberAccountModel.SourceBillID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SourceBillID", OleDbType.Integer));
                cmd.Parameters["@SourceBillID"].Value = memberAccountModel.SourceBillID;
            }
            if (memberAccountModel.SourceBillNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SourceBillNo", OleDbType.VarChar));
                cmd.Parameters["@SourceBillNo"].Value = memberAccountModel.SourceBillNo;
            }
            if (memberAccountModel.UpdateTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                cmd.Parameters["@UpdateTime"].Value = memberAccountModel.UpdateTime.Value;
            }
            if (memberAccountModel.UpdateUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                cmd.Parameters["@UpdateUserID"].Value = memberAccountModel.UpdateUserID;
            }
            if (memberAccountModel.UpdateUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                cmd.Parameters["@UpdateUserName"].Value = memberAccountModel.UpdateUserName;
            }

            return cmd;
        }
        #endregion

        #region 从DataTable中获得对象

        /// <summary>
        /// 从DataTable中获得MemberAccountModel实例数组
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public MemberAccountModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows. Callers such as GetModelByID and
            // GetModelBySourceBillID test for null before taking element [0].
            MemberAccountModel[] resultArray = null;

            if (dt.Rows.Count > 0)
            {
                resultArray = new MemberAccountModel[dt.Rows.Count];
                // The reader walks rows in the table's order, so index i of the array corresponds
                // to row i of dt.
                DataTableReader reader = dt.CreateDataReader();
                int index = 0;

                while (reader.Read())
                {

                    resultArray[index] = new MemberAccountModel();

                    // A database null date is replaced with the current time, not left null. A
                    // model read back from a row with an empty ActDate, AddTime or UpdateTime
                    // therefore carries "now".
                    resultArray[index].ActDate = reader["ActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(reader["ActDate"]);
                    resultArray[index].ActMoney = Convert.ToDecimal(reader["ActMoney"]);
                    resultArray[index].AddMoney = Convert.ToDecimal(reader["AddMoney"]);
                    resultArray[index].AddTime = reader["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(reader["AddTime"]);
                    // Integer columns are converted via their string form. Text columns use
                    // ToString, so a database null becomes an empty string.
                    resultArray[index].AddUserID = Convert.ToInt32(reader["AddUserID"].ToString());
                    resultArray[index].AddUserName = reader["AddUserName"].ToString();
                    resultArray[index].BatchInID = Convert.ToInt32(reader["BatchInID"].ToString());
                    resultArray[index].BillType = reader["BillType"].ToString();
                    resultArray[index].BillTypeText = reader["BillTypeText"].ToString();
                    resultArray[index].FNo = reader["FNo"].ToString();
                    // ID is read back here even though the insert and update builders never write
                    // it. Update paths rely on it to target the row.
                    resultArray[index].ID = Convert.ToInt32(reader["ID"].ToString());
                    resultArray[index].IsDel = Convert.ToInt32(reader["IsDel"].ToString());
                    resultArray[index].MemberID = Convert.ToInt32(reader["MemberID"].ToString());
                    resultArray[index].MemberName = reader["MemberName"].ToString();
                    resultArray[index].MemberNo = reader["MemberNo"].ToString();
                    resultArray[index].MemberTypeID = Convert.ToInt32(reader["MemberTypeID"].ToString());
                    resultArray[index].MemberTypeName = reader["MemberTypeName"].ToString();
                    resultArray[index].MinusMoney = Convert.ToDecimal(reader["MinusMoney"]);
                    resultArray[index].MoneyAmount = Convert.ToDecimal(reader["MoneyAmount"]);
                    resultArray[index].Remark = reader["Remark"].ToString();
                    resultArray[index].SourceBillID = Convert.ToInt32(reader["SourceBillID"].ToString());
                    resultArray[index].SourceBillNo = reader["SourceBillNo"].ToString();
                    resultArray[index].UpdateTime = reader["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(reader["UpdateTime"]);
                    resultArray[index].UpdateUserID = Convert.ToInt32(reader["UpdateUserID"].ToString());
                    resultArray[index].UpdateUserName = reader["UpdateUserName"].ToString();

                    index++;
                }
                // The reader is closed and disposed only inside the non-empty branch, because it
                // is only created there.
                reader.Close();
                reader.Dispose();
            }


            return resultArray;
        }

        /// <summary>
        /// 根据条件获得会员账目DataTable
        /// </summary>
        /// <param name="sWhere">条件</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere)
        {
            // Both short overloads funnel into the three-argument GetData. "*" and "" there mean
            // the full column list and the default order.
            return GetData(sWhere, "*");
        }

        /// <summary>
        /// 根据条件获得会员账目DataTable
        /// </summary>
        /// <param name="sWhere">条件</param>
        /// <param name="sFields">字段列表</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// 根据条件和排序要求返回会员账目Datatable
        /// </summary>
        /// <param name="sWhere">条件</param>
        /// <param name="sFields">字段列表</param>
        /// <param name="sOrder">排序</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {

            // Soft-deleted rows (IsDel other than 0) are never returned by any GetData overload,
            // whatever condition the caller passes. The caller's condition is ANDed after the
            // IsDel test.
            if (String.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = String.Format(" where IsDel=0 and {0}", sWhere);
            }

            // Either "*" or an empty field list is expanded to the full explicit column list,
            // which is the set GetModel reads.
            if (sFields == "*" || String.IsNullOrEmpty(sFields))
            {
                sFields = "[ActDate],[ActMoney],[AddMoney],[AddTime],[AddUserID],[AddUserName],[BatchInID],[BillType],[BillTypeText],[FNo],[ID],[IsDel],[MemberID],[MemberName],[MemberNo],[MemberTypeID],[MemberTypeName],[MinusMoney],[MoneyAmount],[Remark],[SourceBillID],[SourceBillNo],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }

            // The default order is newest first, with FNo and then ID breaking ties within the
            // same ActDate.
            if (String.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = String.Format(" order by {0}", sOrder);
            }

            // For example, GetData("MemberID=5") runs "select [ActDate],...,[UpdateUserName] from
            // MemberAccount  where IsDel=0 and MemberID=5  order by ActDate desc,FNo desc,ID
            // desc".
            return DBManager.GetDataTable(String.Format("select {0} from MemberAccount {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// 根据ID获得会员账目DataTable
        /// </summary>
        /// <param name="id">会员账目的ID</param>
        /// <returns></returns>
        public DataTable GetDataByID(int id)
        {
            // For example, id 7 becomes the condition " id=7", so a soft-deleted row with that ID
            // is not found.
            return GetData(String.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据ID获得会员账目实体对象
        /// </summary>
        /// <param name="id">会员账目的ID</param>
        /// <returns></returns>
        public MemberAccountModel GetModelByID(int id)
        {
            MemberAccountModel[] models = GetModel(GetDataByID(id));
            // Returns null when the ID does not exist or the row is soft-deleted, because GetData
            // filtered it out.
            if (models != null) return models[0];
            return null;
        }
        #endregion

        #region 新增、修改、删除数据
        /// <summary>
        /// 新增数据，并更新帐户表中当前帐户金额
        /// </summary>
        /// <param name="memberAccountModel">待新增的数据模型</param>
        public ExecuteInfo Insert(MemberAccountModel memberAccountModel)
        {
            // Runs the insert first. The max-number record and the balance refresh happen only
            // when that insert succeeded. The balance refresh recomputes MoneyAmount for the
            // member from the entry's ActDate forward, so the MoneyAmount value inserted is
            // overwritten there.
            ExecuteInfo info = DBManager.ExecuteNonQueryCmd(this.GetInsertCommand(memberAccountModel));
            if (info.IsSuccessed)
            {
                //更新最后单号
                info = PublicMethods.RecordMaxNo(DBTables.MemberAccount, memberAccountModel.FNo);

                //更新帐户表中当前帐户金额
                info = UpdateAccountMoneyAmount(memberAccountModel.MemberID, memberAccountModel.ActDate);
            }
            // On success, info holds the result of the last step run, the balance refresh.
            // Otherwise it holds the failed insert result.
            return info;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="memberAccountModel">带跟新的数据模型</param>
        public ExecuteInfo Update(MemberAccountModel memberAccountModel)
        {
            int oldMemberID = 0;
            // The member and date currently stored are read before the update overwrites them.
            // Both are needed afterwards to refresh the balances from the old position of the
            // entry.
            oldMemberID = Convert.ToInt32(DBManager.ExecuteScalar("select MemberID from " + DBTables.MemberAccount.ToString() + " where id=" + memberAccountModel.ID.ToString()).ToString());
            BossDateTime oldActDate = new BossDateTime(DataManager.ShortDateString(DBManager.ExecuteScalar("select ActDate from " + DBTables.MemberAccount.ToString() + " where id=" + memberAccountModel.ID.ToString()).ToString()));
            // GetUpdateCommand stamps UpdateTime on the caller's model and targets the row by ID
            // unless WhereForUpdate is set.
            ExecuteInfo info = DBManager.ExecuteNonQueryCmd(this.GetUpdateCommand(memberAccountModel));
            if (info.IsSuccessed)
            {
                //更新账面金额
                UpdateAccountMoneyAmount(oldMemberID, memberAccountModel.ID);
                // The first refresh recomputes from the row's new member and date, and also covers
                // the old member if the member changed. This second call recomputes the old member
                // from the old date, which matters when the entry moved to a later date: rows
                // between the old and new dates lose its amount.
                UpdateAccountMoneyAmount(oldMemberID, oldActDate);
            }
            return info;
        }
        #endregion

        #region 其它方法

        /// <summary>
        /// 产生初始化账目语句对象
        /// </summary>
        /// <param name="fNo">初始化的单号</param>
        /// <returns></returns>
        public OleDbCommand InitAccount(Int32 addUserID, String addUserName, out String fNo)
        {
            // Builds an opening ("Init") ledger entry with all amounts at zero, and returns its
            // insert command without executing it.
            MemberAccountModel memberAccount = new MemberAccountModel();

            // The new document number is handed back through fNo, so the caller knows which number
            // this command will insert.
            fNo = PublicMethods.GetNewNo(DBTables.MemberAccount);

            memberAccount.FNo = fNo;
            memberAccount.ActDate = BossDateTime.NowDate;
            memberAccount.AddMoney = 0;
            memberAccount.MinusMoney = 0;
            memberAccount.ActMoney = 0;
            memberAccount.AddUserID = addUserID;
            memberAccount.AddUserName = addUserName;
            memberAccount.AddTime = BossDateTime.Now;
            memberAccount.UpdateUserID = addUserID;
            memberAccount.UpdateUserName = addUserName;
            memberAccount.UpdateTime = BossDateTime.Now;
            memberAccount.BillType = MemberAccountBillTypes.Init.ToString();
            memberAccount.BillTypeText = new MemberAccountDataTypeBLL().GetTextByValue(memberAccount.BillType);
            memberAccount.IsDel = 0;
            memberAccount.MoneyAmount = 0;
            // MemberID is 0 here. The caller is left to combine this command with whatever links
            // it to a member.
            memberAccount.MemberID = 0;
            memberAccount.Remark = "初始帐户金额";
            memberAccount.SourceBillID = 0;
            memberAccount.SourceBillNo = "";

            // GetInsertCommand stamps AddTime again. Unlike Insert, no balance refresh or
            // RecordMaxNo happens here.
            return GetInsertCommand(memberAccount);
        }

        /// <summary>
        /// 判断在指定日期之前是否存在其它购卡记录.
        /// </summary>
        /// <param name="id">要忽略的记录ID,0为忽略记录;大于0时表示要排除此ID</param>
        /// <param name="memberID">会员ID</param>
        /// <param name="actDate">日期</param>
        /// <returns></returns>
        public bool HaveBeforeRecord(int id, int memberID, BossDateTime actDate)
        {
            // Looks for any non-deleted, non-Init entry of the member dated on or before actDate.
            // The row whose ID equals id is skipped, so an Init record being edited does not count
            // against itself.
            string sql = "select top 1 id,ActDate from " + DBTables.MemberAccount.ToString() + " where MemberID=" + memberID.ToString()
                + " and id<>" + id.ToString() + " and BillType<>'" + MemberAccountBillTypes.Init.ToString() + "' and ActDate<=#" + actDate.ShortDate()
                + "# and IsDel=0";

            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                // A single matching row is enough, which is why the query asks for top 1.
                return true;
            }

            return false;
        }

        /// <summary>
        /// 判断指定日期是否在会员账户初始化日期之前.
        /// </summary>
        /// <param name="memberID">会员ID</param>
        /// <param name="actDate">日期</param>
        /// <returns></returns>
        public bool IsBeforeInitDate(int memberID, BossDateTime actDate)
        {
            // True when the member has a non-deleted Init entry dated strictly after actDate,
            // meaning actDate falls before the account's opening date.
            string sql = "select top 1 id,ActDate from " + DBTables.MemberAccount.ToString() + " where MemberID=" + memberID.ToString()
                + " and BillType='" + MemberAccountBillTypes.Init.ToString() + "' and ActDate>#" + actDate.ShortDate()
                + "# and IsDel=0";

            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 修改初始化的金额
        /// </summary>
        /// <param name="id">要修改的初始化记录</param>
        /// <param name="money">修改后的金额</param>
        /// <param name="addOrMiuns">是增还是减</param>
        /// <param name="actDate">修改后的初始化日期</param>
        /// <param name="updateUserID">修改人ID</param>
        /// <param name="updateUserName">修改人姓名</param>
        /// <param name="remark">备注</param>
        public ExecuteInfo UpdateInitMoney(int id, double money, AddOrMinus addOrMiuns, BossDateTime actDate, int updateUserID, string updateUserName, string remark)
        {
            // Reads the member of the Init record first. If the ID does not exist, no update is
            // attempted and a failure info is returned.
            string sql = "select MemberID from " + DBTables.MemberAccount.ToString()
               + " where id=" + id.ToString();

            DataTable dt = DBManager.GetDataTable(sql);

            if (dt.Rows.Count > 0)
            {
                int memberID = Convert.ToInt32(dt.Rows[0]["MemberID"].ToString());
                string strActDate = actDate.ShortDate();

                // Rejects moving the opening entry to a date on or after an existing purchase,
                // because that purchase would then sit before the account's start.
                if (HaveBeforeRecord(id, memberID, actDate))
                {
                    return new ExecuteInfo(false, "初始化未成功！此会员在 " + strActDate + " 前 已有购买记录");
                }

                MemberAccountModel memberAccountModel = new MemberAccountModel();
                memberAccountModel.ActDate = actDate;

                // Fills the signed amounts. For example, money 100 with Minus gives AddMoney 0,
                // MinusMoney 100, ActMoney -100, MoneyAmount -100. With Add, AddMoney, ActMoney
                // and MoneyAmount are all 100 and MinusMoney is 0.
                if (addOrMiuns == AddOrMinus.Add)
                {
                    memberAccountModel.AddMoney = Convert.ToDecimal(money);
                    memberAccountModel.MinusMoney = 0;
                    memberAccountModel.ActMoney = memberAccountModel.AddMoney;
                    memberAccountModel.MoneyAmount = memberAccountModel.AddMoney;
                }
                else
                {
                    memberAccountModel.AddMoney = 0;
                    memberAccountModel.MinusMoney = Convert.ToDecimal(money);
                    memberAccountModel.ActMoney = 0 - memberAccountModel.MinusMoney;
                    // MoneyAmount is only provisional. The balance refresh inside Update rewrites
                    // it from the member's full history.
                    memberAccountModel.MoneyAmount = 0 - memberAccountModel.MinusMoney;
                }
                memberAccountModel.Remark = remark;
                memberAccountModel.UpdateTime = BossDateTime.Now;
                memberAccountModel.UpdateUserID = updateUserID;
                memberAccountModel.UpdateUserName = updateUserName;
                // Setting ID is what makes GetUpdateSQL target this record, since WhereForUpdate
                // is left empty.
                memberAccountModel.ID = id;

                // Goes through Update, not a bare command, so the member's balances are recomputed
                // from both the old and new dates.
                ExecuteInfo info = this.Update(memberAccountModel);

                return info;
            }

            return new ExecuteInfo(false, "未找到相应数据！");
        }

        /// <summary>
        /// 根据单据ID刷新会员帐户余额（从单据的会员ID，和日期中取修改会员和日期）
        /// </summary>
        /// <param name="oldMemberID">修改前的会员ID</param>
        /// <param name="id">要刷新的单据ID</param>
        /// <returns></returns>
        private ExecuteInfo UpdateAccountMoneyAmount(int oldMemberID, int id)
        {
            #region 获得会员和日期
            // Reads the member and date as stored after a write. This overload therefore reflects
            // the entry's current position, not the values in any model object.
            string sql = "select MemberID,ActDate from " + DBTables.MemberAccount.ToString()
           + " where id=" + id.ToString();

            DataTable dt = DBManager.GetDataTable(sql);

            if (dt.Rows.Count > 0)
            {
                int memberID = Convert.ToInt32(dt.Rows[0]["MemberID"].ToString());
                BossDateTime actDate = new BossDateTime(DataManager.ShortDateString(dt.Rows[0]["ActDate"].ToString()));

                // When the entry moved to another member, the previous member's balances are
                // recomputed too, from the entry's current date.
                if (oldMemberID != memberID)
                {
                    UpdateAccountMoneyAmount(oldMemberID, actDate);
                }

                // The result returned is the refresh of the member that now owns the entry.
                return UpdateAccountMoneyAmount(memberID, actDate);
            }

            return new ExecuteInfo(false, "未找到相应数据！");
            #endregion
        }

        /// <summary>
        /// 根据会员ID和日期刷新会员帐户余额（刷新该日期及以后的记录）
        /// </summary>
        /// <param name="memberID">会员ID</param>
        /// <param name="actDate">日期</param>
        /// <returns></returns>
        public ExecuteInfo UpdateAccountMoneyAmount(int memberID, BossDateTime actDate)
        {
            #region 获得会员和日期
            // Recomputes MoneyAmount for every non-deleted entry of the member dated on or after
            // actDate, and leaves earlier entries untouched.
            string actDateStr = actDate.ShortDate();

            // Price is each entry's signed change (AddMoney minus MinusMoney). Ascending order is
            // the order in which the running balance accumulates.
            string sql = "select ID,(AddMoney-MinusMoney) as Price,ActDate from " + DBTables.MemberAccount.ToString()
            + " where MemberID=" + memberID.ToString() + " and ActDate>=#" + actDateStr + "# and IsDel=0 order by ActDate asc,FNo asc,ID asc" ;

            DataTable dt = DBManager.GetDataTable(sql);
            #endregion

            #region 更改账面余额
            // Holds the running balance. It is seeded from history on the first row and then grows
            // row by row.
            double moneyAmount = 0;
            SQLList sqlList = new SQLList();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (i == 0)
                {
                    // The opening balance is the sum of ActMoney over the member's non-deleted
                    // entries before the first selected row: those on an earlier date, or on the
                    // same date with a smaller ID. iif turns the null sum of no rows into 0.
                    moneyAmount = Convert.ToDouble(DBManager.ExecuteScalar("select iif(PriceAmout,PriceAmout,0) as Price from"
                        + "(select sum(ActMoney) as PriceAmout from " + DBTables.MemberAccount.ToString() + " where IsDel=0"
                        + " and MemberID=" + memberID + " and (ActDate<#"
                        + dt.Rows[i]["ActDate"].ToString() + "# or (ActDate=#" + dt.Rows[i]["ActDate"].ToString() + "# and ID<" + dt.Rows[i]["ID"].ToString() + ")))t").ToString());
                }

                // For example, an opening balance of 50 followed by Prices +100 and -30 writes
                // MoneyAmount 150 and then 120 to those two rows.
                moneyAmount += Convert.ToDouble(dt.Rows[i]["Price"].ToString());
                sqlList.Add("update " + DBTables.MemberAccount.ToString() + " set MoneyAmount="
                        + moneyAmount.ToString() + " where ID=" + dt.Rows[i]["ID"].ToString());
            }

            // All per-row updates are sent together as one SQLList. When no rows matched, the list
            // is empty.
            ExecuteInfo info = DBManager.ExecuteNonQuerySql(sqlList);
            #endregion

            return info;
        }

        /// <summary>
        /// 根据会员营业销售ID插入帐户
        /// </summary>
        /// <param name="paySeleOrderID">会员营业销售ID</param>
        public ExecuteInfo InsertByPaySaleOrder(int paySeleOrderID)
        {
            // Creates a "Sale" ledger entry for the account part of a pay sale order. If the order
            // is not found, the default ExecuteInfo is returned unchanged.
            PaySaleOrderBLL bll = new PaySaleOrderBLL();
            PaySaleOrderModel paySaleOrderModel = bll.GetModelByID(paySeleOrderID);
            ExecuteInfo info = new ExecuteInfo();

            if (paySaleOrderModel != null)
            {
                // An order that took nothing from the account (AccountMinus zero or less) produces
                // no ledger entry.
                if (paySaleOrderModel.AccountMinus <= 0) return info;

                MemberAccountModel model = new MemberAccountModel();

                String fNo = PublicMethods.GetNewNo(DBTables.MemberAccount);

                model.FNo = fNo;
                model.ActDate = paySaleOrderModel.ActDate;
                model.AddMoney = 0;
                model.MinusMoney = paySaleOrderModel.AccountMinus;
                // Account payments are stored as a negative ActMoney. For example, AccountMinus 30
                // gives MinusMoney 30 and ActMoney -30.
                model.ActMoney = 0 - paySaleOrderModel.AccountMinus;
                model.AddUserID = paySaleOrderModel.AddUserID;
                model.AddUserName = paySaleOrderModel.ActPsnName;
                model.AddTime = BossDateTime.Now;
                model.BillType = MemberAccountBillTypes.Sale.ToString();
                model.BillTypeText = new MemberAccountDataTypeBLL().GetTextByValue(model.BillType);
                model.UpdateUserID = paySaleOrderModel.UpdateUserID;
                model.UpdateUserName = paySaleOrderModel.UpdateUserName;
                model.UpdateTime = BossDateTime.Now;
                model.IsDel = 0;
                model.MemberID = paySaleOrderModel.MemberID;
                model.MemberNo = paySaleOrderModel.MemberNo;
                model.MemberName = paySaleOrderModel.MemberName;
                model.MemberTypeID = paySaleOrderModel.MemberTypeID;
                model.MemberTypeName = paySaleOrderModel.MemberTypeName;
                // MoneyAmount starts at 0 and is rewritten by the balance refresh inside Insert.
                model.MoneyAmount = 0;
                model.Remark = "";
                // SourceBillID and SourceBillNo link the entry back to the order.
                // UpdateByPaySaleOrder finds the entry again by SourceBillID.
                model.SourceBillID = paySaleOrderModel.ID;
                model.SourceBillNo = paySaleOrderModel.FNo;

                // Insert also records the new FNo as the latest number and refreshes the member's
                // balances from ActDate.
                info = Insert(model);
            }

            return info;
        }

        /// <summary>
        /// 根据会员营业销售ID更新帐户
        /// </summary>
        /// <param name="paySeleOrderID">会员营业销售ID</param>
        public ExecuteInfo UpdateByPaySaleOrder(int paySeleOrderID)
        {
            // Looks up the existing non-deleted entry for this order by SourceBillID alone. When
            // none exists, the entry is created instead of updated.
            DataTable dt = GetData("SourceBillID=" + paySeleOrderID.ToString());
            ExecuteInfo info = new ExecuteInfo();
            if (dt.Rows.Count > 0)
            {
                // The first row by the default order is used, which is the one with the latest
                // ActDate if several match.
                MemberAccountModel model = GetModel(dt)[0];

                PaySaleOrderBLL bll = new PaySaleOrderBLL();
                PaySaleOrderModel paySaleOrderModel = bll.GetModelByID(paySeleOrderID);

                if (paySaleOrderModel != null)
                {
                    // Keeps the earlier of the stored date and the order's date. It must be
                    // captured before model.ActDate is overwritten below. For example, stored day
                    // 10 and order day 7 gives oldDate day 7.
                    BossDateTime oldDate = model.ActDate;

                    TimeSpan ts = oldDate.Value - paySaleOrderModel.ActDate.Value;
                    if (ts.TotalDays > 0)
                    {
                        oldDate = paySaleOrderModel.ActDate;
                    }

                    // When the order no longer draws on the account, the entry is soft-deleted
                    // rather than removed. Update's refresh then leaves its amount out of the
                    // balances.
                    if (paySaleOrderModel.AccountMinus <= 0)
                    {
                        model.IsDel = 1;
                    }
                    else
                    {
                        model.ActDate = paySaleOrderModel.ActDate;
                        model.AddMoney = 0;
                        model.MinusMoney = paySaleOrderModel.AccountMinus;
                        model.ActMoney = 0 - paySaleOrderModel.AccountMinus;
                        model.AddUserID = paySaleOrderModel.AddUserID;
                        model.AddUserName = paySaleOrderModel.ActPsnName;
                        model.AddTime = BossDateTime.Now;
                        model.BillType = MemberAccountBillTypes.Sale.ToString();
                        model.BillTypeText = new MemberAccountDataTypeBLL().GetTextByValue(model.BillType);
                        model.UpdateUserID = paySaleOrderModel.UpdateUserID;
                        model.UpdateUserName = paySaleOrderModel.UpdateUserName;
                        model.UpdateTime = BossDateTime.Now;
                        model.IsDel = 0;
                        model.MemberID = paySaleOrderModel.MemberID;
                        model.MemberNo = paySaleOrderModel.MemberNo;
                        model.MemberName = paySaleOrderModel.MemberName;
                        model.MemberTypeID = paySaleOrderModel.MemberTypeID;
                        model.MemberTypeName = paySaleOrderModel.MemberTypeName;
                        model.SourceBillID = paySaleOrderModel.ID;
                        model.SourceBillNo = paySaleOrderModel.FNo;
                    }

                    // Update recomputes balances for the stored member and dates. Because the
                    // model came from GetModel, its ID targets the existing row.
                    info = Update(model);

                    // When the date changed, a further refresh runs from the earlier of the two
                    // dates for the order's member, so every row between the two dates is covered.
                    if (info.IsSuccessed && ts.TotalDays != 0)
                    {
                        info = UpdateAccountMoneyAmount(paySaleOrderModel.MemberID, oldDate);
                    }
                }
            }
            else
            {
                // No existing entry means the order either never had an account payment or its
                // entry was soft-deleted, so the insert path is taken.
                return InsertByPaySaleOrder(paySeleOrderID);
            }

            return info;
        }

        /// <summary>
        /// 根据营业销售ID获取会员帐户模类
        /// </summary>
        /// <param name="sourceBillID">会员营业销售ID</param>
        /// <param name="billType">来源单据的类型(不同类型的单据ID会相同)</param>
        /// <returns></returns>
        public MemberAccountModel GetModelBySourceBillID(int sourceBillID, string billType)
        {
            // BillType is included in the filter because source documents of different types can
            // share the same ID.
            DataTable dt = GetData(string.Format("SourceBillID={0} and BillType='{1}'", sourceBillID, billType));
            MemberAccountModel[] models = GetModel(dt);

            // Returns the first match by the default order (latest ActDate), or null when nothing
            // matches.
            return models != null ? models[0] : null;
        }

        /// <summary>
        /// 判断会员账户余额够不够，或者不够.
        /// </summary>
        /// <param name="actDate">时间</param>
        /// <param name="money">金额</param>
        /// <param name="memberID">会员ID</param>
        /// <param name="id">ID,大于0时,必须此ID之后的记录也符合够扣</param>
        /// <returns></returns>
        public bool AccountMoneyNotEnough(BossDateTime actDate, double money, int memberID, int id)
        {
            // Returns true when the member cannot cover the amount at actDate. When id is above 0,
            // the entry with that ID is treated as the one being placed.
            string strDate = actDate.ShortDate();
            DataTable dt;

            #region 当前或之前最新的账户金额
            // The amount is rounded before comparison so it matches the rounded balances below.
            money = DataManager.GetRound(money);

            // Finds the latest balance on or before the date. When id is above 0, only entries
            // with a smaller ID are considered, so the entry itself does not count.
            string sql = "SELECT top 1 MoneyAmount FROM MemberAccount where MemberID = " + memberID + " and ActDate <= #" + strDate + "# "
             + (id > 0 ? " and ID < " + id : "")
             + " and IsDel = 0 order by ActDate desc,FNo desc,ID desc ";

            dt = DBManager.GetDataTable(sql);

            // No earlier entry at all means no balance exists, which counts as not enough.
            if (dt.Rows.Count == 0)
            {
                return true;
            }

            // The current balance must be at least the amount. For example, a balance of 80 passes
            // for 50 but fails for 90.
            if (DataManager.GetRound(dt.Rows[0]["MoneyAmount"].ToString()) < money)
            {
                return true;
            }
            #endregion

            #region 以后的余额
            // Taking money out at this date lowers every later running balance by the same amount.
            // Any later entry whose rounded balance is already below the amount would therefore go
            // negative. For example, with a later balance of 30, a charge of 50 is refused.
            sql = "SELECT top 1 ID FROM MemberAccount where MemberID = " + memberID
          + " and round(MoneyAmount,2)<" + money + "and (" + (id > 0 ? "(ActDate = #" + strDate + "# and ID > " + id + ") or " : "") + "ActDate > #" + strDate
          + "#) and IsDel = 0 ";

            dt = DBManager.GetDataTable(sql);

            if (dt.Rows.Count > 0)
            {
                return true;
            }
            #endregion



            // Both the balance at the date and every later balance can absorb the amount.
            return false;
        }
        #endregion
    }
}
