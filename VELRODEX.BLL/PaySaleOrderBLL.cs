/*
 * Handles payment slips recorded against sale orders: it creates, edits and soft-deletes slip rows
 * and then brings the linked records up to date, and it builds parameterized insert and update
 * commands from a model. Insert, update and delete follow the same order. First the slip's own
 * commands run as one batch through PublicMethods.ExecuteNonQueryCmd. Only if that succeeds are
 * member account rows, member point rows and the source sale order's pay progress refreshed
 * through MemberAccountBLL, MemberPointBLL and SaleOrderBLL. The SQL builders, GetCommand and
 * GetModel all treat decimal.MinValue, int.MinValue and null as "field not set", and the read
 * methods only return rows with IsDel=0.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using VELRODEX.DAL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
	///<summary>
	///PaySaleOrderBLL 的摘要说明
	///</summary>
	public class PaySaleOrderBLL
	{

        /// <summary>
        /// 插入缴款订单
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="newNo"></param>
        /// <param name="id"></param>
        public ExecuteInfo Inser(OleDbCommandList cmdList, string newNo, out int id)
        {
            // Stays -100 when the batch fails, so callers can tell from id alone that no slip was
            // created.
            id = -100;
            //编号
            cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.PaySaleOrder, newNo));
            // cmdList must already hold the slip's insert commands, for example from
            // GetInsertCommand, or nothing new is inserted before the ID lookup below.
            ExecuteInfo info = PublicMethods.ExecuteNonQueryCmd(cmdList);
            //插入成功记录会员资金
            if (info.IsSuccessed)
            {
                // The new slip's ID is taken as the largest ID in the PaySaleOrder table once the
                // batch has run.
                int _id = PublicMethods.GetMaxID(DBTables.PaySaleOrder);

                MemberAccountBLL _memberAccount = new MemberAccountBLL();
                // Each follow-up call assigns info again, so the value returned at the end is the
                // result of UpdateSaleOrderPayProcess, not of the account or point step.
                info = _memberAccount.InsertByPaySaleOrder(_id);

                MemberPointBLL _memberPoint = new MemberPointBLL();
                info = _memberPoint.InsertByPaySaleOrder(_id);

                // Runs after the account and point rows are written, and re-reads the slip's
                // SourceBillID from the database instead of taking it from the caller.
                info = UpdateSaleOrderPayProcess(_id);

                // The out parameter is only set once all follow-up steps have run.
                id = _id;

            }
            // On failure this is the ExecuteNonQueryCmd result; on success it is the last
            // follow-up result.
            return info;
        }

        /// <summary>
        /// 更新缴款订单
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="id"></param>
        /// <param name="fNo"></param>
        public ExecuteInfo Update(OleDbCommandList cmdList, int id,string fNo)
        {
            // cmdList is expected to hold the update commands, for example from GetUpdateCommand;
            // id and fNo must belong to the same slip, because the follow-up steps use id and the
            // cleanup uses fNo.
            ExecuteInfo info = PublicMethods.ExecuteNonQueryCmd(cmdList);
            //缴款单保存成功记录会员资金
            if (info.IsSuccessed)
            {
                MemberAccountBLL _member = new MemberAccountBLL();
                // Member account, member point and sale-order progress are refreshed in this
                // order, and each overwrites info as in Inser.
                info = _member.UpdateByPaySaleOrder(id);

                MemberPointBLL _memberPoint = new MemberPointBLL();
                info = _memberPoint.UpdateByPaySaleOrder(id);

                // After this step, temporary account rows with this FNo and IsDel=1 are removed;
                // that cleanup only runs when the batch succeeded.
                info = UpdateSaleOrderPayProcess(id);

                //清除未保存的临时账户记录
                PublicMethods.DeleteData(DBTables.MemberAccountTemp, string.Format("FNo='{0}' and IsDel=1", EscapeSqlText(fNo)));
            }
            return info;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null becomes an empty string, so the filter compares against ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Only quotes are handled, so this is meant for values placed between single quotes
            // and not for numbers or column names.
            return value == null ? string.Empty : value.Replace("'", "''");
        }


        public ExecuteInfo UpdateSaleOrderPayProcess(int paySaleOrderID)
        {
            ExecuteInfo info = new ExecuteInfo();
            // The lookup has no IsDel filter, so it still finds a slip that Delete has just
            // soft-deleted.
            string strSql = string.Format("select {0} from {1} where ID={2}", "SourceBillID", DBTables.PaySaleOrder, paySaleOrderID.ToString());
            DataTable dt = DBManager.GetDataTable(strSql);
            // With no matching row, the method returns a freshly constructed ExecuteInfo and
            // SaleOrderBLL is not called.
            if (dt.Rows.Count > 0)
            {
                SaleOrderBLL _sale = new SaleOrderBLL();
                // SourceBillID is read as text and parsed, so a DBNull value becomes an empty
                // string before Convert.ToInt32.
                info = _sale.UpdatePayProcess(Convert.ToInt32(dt.Rows[0]["SourceBillID"].ToString()));
            }
            return info;
        }

        /// <summary>
        /// 删除指定销售单缴款单记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ExecuteInfo Delete(int id, int delUserID, string delUserName)
        {
            // Returned unchanged when no live slip has this ID, for example when it is already
            // soft-deleted.
            ExecuteInfo info = new ExecuteInfo();
            //获取单据编号和会员信息
            string strSql = "select FNo,MemberID,SourceBillID,ActDate from " + DBTables.PaySaleOrder + " where IsDel=0 and ID=" + id.ToString();
            // The query adds IsDel=0, so deleting the same slip twice does nothing the second
            // time.
            DataTable dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                OleDbCommandList cmdList = new OleDbCommandList();
                string fNo = dt.Rows[0]["FNo"].ToString();
                int memberID = Convert.ToInt32(dt.Rows[0]["MemberID"].ToString());
                // ActDate is parsed from the row's string form and later passed to both balance
                // updates together with memberID.
                BossDateTime actDate = new BossDateTime(dt.Rows[0]["ActDate"].ToString());
                // All four soft deletes go into one command list and run in one ExecuteNonQueryCmd
                // call. Point and account rows are matched by this slip's ID together with the
                // bill type each was stored under.
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.PaySaleOrder, id, delUserID, delUserName));
                // The goods rows are matched by the slip's FNo, escaped because it sits inside
                // quotes; this overload gets no user ID or name.
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.PaySaleOrderGoods, "FNo='" + EscapeSqlText(fNo) + "'"));
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.MemberPoint, "SourceBillID=" + id + " and BillType='" + MemberPointTypes.SaleOrder + "' and IsDel=0 ", delUserID, delUserName));
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.MemberAccount, "SourceBillID=" + id + " and BillType='" + MemberAccountBillTypes.PaySaleOrder + "' and IsDel=0 ", delUserID, delUserName));
                // The four soft deletes succeed or fail as one batch; on failure nothing after
                // this point runs.
                info = PublicMethods.ExecuteNonQueryCmd(cmdList);
                if (info.IsSuccessed)
                {
                    SaleOrderBLL _sale = new SaleOrderBLL();
                    // The result of this call is not kept; the sale order is refreshed again at
                    // UpdateSaleOrderPayProcess below.
                    _sale.UpdatePayProcess(Convert.ToInt32(dt.Rows[0]["SourceBillID"].ToString()));

                    MemberAccountBLL _member = new MemberAccountBLL();
                    // The member's account total and point total are recomputed from the stored
                    // rows now that this slip's rows are marked deleted, and each call overwrites
                    // info.
                    info = _member.UpdateAccountMoneyAmount(memberID, actDate);

                    MemberPointBLL _memberPoint = new MemberPointBLL();
                    info = _memberPoint.UpdatePointAmount(memberID, actDate);

                    // Works even though the slip is soft-deleted, because that lookup does not
                    // filter on IsDel; it reaches the same SourceBillID as the direct call above.
                    info = UpdateSaleOrderPayProcess(id);

                    //清除未保存的临时账户记录
                    PublicMethods.DeleteData(DBTables.MemberAccountTemp, string.Format("FNo='{0}' and IsDel=1", EscapeSqlText(fNo)));
                }
            }
            // Reflects the last follow-up step when the batch succeeded, otherwise the batch
            // result or the empty initial info.
            return info;
        }


 

		/// <summary>
		/// 获取添加记录的语句,并添加数据库参数
		/// </summary>
		public OleDbCommand GetInsertCommand(PaySaleOrderModel paySaleOrderModel)
		{
			// AddTime must be set before GetCommand and GetInsertSQL run, because both decide from
			// this field whether to include the AddTime column and parameter.
			paySaleOrderModel.AddTime = BossDateTime.Now;
			// Parameters are built first and the SQL text is attached after, and both read the
			// same model, so their column lists match.
			OleDbCommand cmd = GetCommand(paySaleOrderModel);
			cmd.CommandText = GetInsertSQL(paySaleOrderModel);
			return cmd;
		}
		
		
		/// <summary>
		/// 获取修改记录的语句,并添加数据库参数
		/// </summary>
		public OleDbCommand GetUpdateCommand(PaySaleOrderModel paySaleOrderModel)
		{
			// Setting UpdateTime first makes sure the UPDATE always writes it, whatever else the
			// model leaves unset.
			paySaleOrderModel.UpdateTime = BossDateTime.Now;
			OleDbCommand cmd = GetCommand(paySaleOrderModel);
			cmd.CommandText = GetUpdateSQL(paySaleOrderModel);
			return cmd;
		}
		
		/// <summary>
		/// 准备添加的SQL语句
		/// </summary>
		private string GetInsertSQL(PaySaleOrderModel paySaleOrderModel)
		{
			// Each set field adds a column name here and a matching placeholder to sbValues, in a
			// fixed order that GetCommand repeats, because OleDb binds parameters by position
			// rather than by name.
			StringBuilder sb = new StringBuilder("INSERT INTO [PaySaleOrder] ( ");
			StringBuilder sbValues = new StringBuilder(" values(");
			// decimal.MinValue marks an unset decimal field; a real value of 0 is still written.
			if (paySaleOrderModel.AccountMinus!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[AccountMinus],");
				sbValues.Append("@AccountMinus,");
			}
			if (paySaleOrderModel.AccountMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[AccountMoney],");
				sbValues.Append("@AccountMoney,");
			}
			// Reference-type fields such as the date and string properties count as unset only
			// when null, so an empty string is still inserted.
			if (paySaleOrderModel.ActDate!=null) //判断默认是否为null
			{
				sb.Append("[ActDate],");
				sbValues.Append("@ActDate,");
			}
			if (paySaleOrderModel.ActPoints!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[ActPoints],");
				sbValues.Append("@ActPoints,");
			}
			if (paySaleOrderModel.ActPsnID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[ActPsnID],");
				sbValues.Append("@ActPsnID,");
			}
			if (paySaleOrderModel.ActPsnName!=null) //判断默认是否为null
			{
				sb.Append("[ActPsnName],");
				sbValues.Append("@ActPsnName,");
			}
			if (paySaleOrderModel.AddTime!=null) //判断默认是否为null
			{
				sb.Append("[AddTime],");
				sbValues.Append("@AddTime,");
			}
			if (paySaleOrderModel.AddUserID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[AddUserID],");
				sbValues.Append("@AddUserID,");
			}
			if (paySaleOrderModel.AddUserName!=null) //判断默认是否为null
			{
				sb.Append("[AddUserName],");
				sbValues.Append("@AddUserName,");
			}
			if (paySaleOrderModel.ColMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[ColMoney],");
				sbValues.Append("@ColMoney,");
			}
			if (paySaleOrderModel.FNo!=null) //判断默认是否为null
			{
				sb.Append("[FNo],");
				sbValues.Append("@FNo,");
			}
			if (paySaleOrderModel.HavePayMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[HavePayMoney],");
				sbValues.Append("@HavePayMoney,");
			}
			if (paySaleOrderModel.IsDel!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[IsDel],");
				sbValues.Append("@IsDel,");
			}
			if (paySaleOrderModel.MemberID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[MemberID],");
				sbValues.Append("@MemberID,");
			}
			if (paySaleOrderModel.MemberName!=null) //判断默认是否为null
			{
				sb.Append("[MemberName],");
				sbValues.Append("@MemberName,");
			}
			if (paySaleOrderModel.MemberNo!=null) //判断默认是否为null
			{
				sb.Append("[MemberNo],");
				sbValues.Append("@MemberNo,");
			}
			if (paySaleOrderModel.MemberTypeID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[MemberTypeID],");
				sbValues.Append("@MemberTypeID,");
			}
			if (paySaleOrderModel.MemberTypeName!=null) //判断默认是否为null
			{
				sb.Append("[MemberTypeName],");
				sbValues.Append("@MemberTypeName,");
			}
			if (paySaleOrderModel.OutStockMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[OutStockMoney],");
				sbValues.Append("@OutStockMoney,");
			}
			if (paySaleOrderModel.PayMoneyAmount!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[PayMoneyAmount],");
				sbValues.Append("@PayMoneyAmount,");
			}
			if (paySaleOrderModel.PointsAmount!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[PointsAmount],");
				sbValues.Append("@PointsAmount,");
			}
			if (paySaleOrderModel.Remark!=null) //判断默认是否为null
			{
				sb.Append("[Remark],");
				sbValues.Append("@Remark,");
			}
			if (paySaleOrderModel.SourceBillID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[SourceBillID],");
				sbValues.Append("@SourceBillID,");
			}
			if (paySaleOrderModel.UpdateTime!=null) //判断默认是否为null
			{
				sb.Append("[UpdateTime],");
				sbValues.Append("@UpdateTime,");
			}
			if (paySaleOrderModel.UpdateUserID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[UpdateUserID],");
				sbValues.Append("@UpdateUserID,");
			}
			if (paySaleOrderModel.UpdateUserName!=null) //判断默认是否为null
			{
				sb.Append("[UpdateUserName],");
				sbValues.Append("@UpdateUserName,");
			}
			// Each pass appends a trailing comma, and these two calls remove the last one from
			// each list; GetInsertCommand always sets AddTime, so at least one column is present.
			sb.Remove(sb.Length-1,1);
			sbValues.Remove(sbValues.Length-1, 1);
			// With only AddTime, FNo and MemberID set, the result is "INSERT INTO [PaySaleOrder] (
			// [AddTime],[FNo],[MemberID] ) values(@AddTime,@FNo,@MemberID)".
			sb.Append(" )" + sbValues.ToString() + ")");
			return sb.ToString();
		}
		
		/// <summary>
		/// 准备修改的SQL语句
		/// </summary>
		private string GetUpdateSQL(PaySaleOrderModel paySaleOrderModel)
		{
			// Only fields with a value are put in the SET list, so unset model fields keep their
			// stored values; the order matches GetCommand for positional binding.
			StringBuilder sb = new StringBuilder("Update [PaySaleOrder] set ");
			if (paySaleOrderModel.AccountMinus!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[AccountMinus]=@AccountMinus,");
			}
			if (paySaleOrderModel.AccountMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[AccountMoney]=@AccountMoney,");
			}
			if (paySaleOrderModel.ActDate!=null) //判断默认是否为null
			{
				sb.Append("[ActDate]=@ActDate,");
			}
			if (paySaleOrderModel.ActPoints!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[ActPoints]=@ActPoints,");
			}
			if (paySaleOrderModel.ActPsnID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[ActPsnID]=@ActPsnID,");
			}
			if (paySaleOrderModel.ActPsnName!=null) //判断默认是否为null
			{
				sb.Append("[ActPsnName]=@ActPsnName,");
			}
			if (paySaleOrderModel.AddTime!=null) //判断默认是否为null
			{
				sb.Append("[AddTime]=@AddTime,");
			}
			if (paySaleOrderModel.AddUserID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[AddUserID]=@AddUserID,");
			}
			if (paySaleOrderModel.AddUserName!=null) //判断默认是否为null
			{
				sb.Append("[AddUserName]=@AddUserName,");
			}
			if (paySaleOrderModel.ColMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[ColMoney]=@ColMoney,");
			}
			if (paySaleOrderModel.FNo!=null) //判断默认是否为null
			{
				sb.Append("[FNo]=@FNo,");
			}
			if (paySaleOrderModel.HavePayMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[HavePayMoney]=@HavePayMoney,");
			}
			if (paySaleOrderModel.IsDel!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[IsDel]=@IsDel,");
			}
			if (paySaleOrderModel.MemberID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[MemberID]=@MemberID,");
			}
			if (paySaleOrderModel.MemberName!=null) //判断默认是否为null
			{
				sb.Append("[MemberName]=@MemberName,");
			}
			if (paySaleOrderModel.MemberNo!=null) //判断默认是否为null
			{
				sb.Append("[MemberNo]=@MemberNo,");
			}
			if (paySaleOrderModel.MemberTypeID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[MemberTypeID]=@MemberTypeID,");
			}
			if (paySaleOrderModel.MemberTypeName!=null) //判断默认是否为null
			{
				sb.Append("[MemberTypeName]=@MemberTypeName,");
			}
			if (paySaleOrderModel.OutStockMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[OutStockMoney]=@OutStockMoney,");
			}
			if (paySaleOrderModel.PayMoneyAmount!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[PayMoneyAmount]=@PayMoneyAmount,");
			}
			if (paySaleOrderModel.PointsAmount!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				sb.Append("[PointsAmount]=@PointsAmount,");
			}
			if (paySaleOrderModel.Remark!=null) //判断默认是否为null
			{
				sb.Append("[Remark]=@Remark,");
			}
			if (paySaleOrderModel.SourceBillID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[SourceBillID]=@SourceBillID,");
			}
			if (paySaleOrderModel.UpdateTime!=null) //判断默认是否为null
			{
				sb.Append("[UpdateTime]=@UpdateTime,");
			}
			if (paySaleOrderModel.UpdateUserID!=int.MinValue) //判断默认是否为int.MinValue
			{
				sb.Append("[UpdateUserID]=@UpdateUserID,");
			}
			if (paySaleOrderModel.UpdateUserName!=null) //判断默认是否为null
			{
				sb.Append("[UpdateUserName]=@UpdateUserName,");
			}

			// Drops the trailing comma left by the last assignment.
			sb.Remove(sb.Length-1,1);
			// Without a custom condition the row is chosen by the model's ID, e.g. ID 7 gives "
			// where ID=7".
			if (string.IsNullOrEmpty(paySaleOrderModel.WhereForUpdate))
			{
				sb.Append(" where ID=" + paySaleOrderModel.ID);
			}
			else
			{
				// WhereForUpdate is added as raw SQL with no IsDel check, so it can change more
				// than one row.
				sb.Append(" where " + paySaleOrderModel.WhereForUpdate);
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// 添加数据库参数
		/// </summary>
		 protected OleDbCommand GetCommand(PaySaleOrderModel paySaleOrderModel)
		{
			// Parameters are added under the same sentinel checks and in the same field order as
			// GetInsertSQL and GetUpdateSQL; changing one list without the others would shift
			// every later value by position.
			OleDbCommand Cmd = new OleDbCommand();
			Cmd.CommandType = CommandType.Text;
			// A field left at decimal.MinValue adds no parameter, matching the missing column in
			// the SQL text.
			if (paySaleOrderModel.AccountMinus!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@AccountMinus",OleDbType.Decimal));
				Cmd.Parameters["@AccountMinus"].Value = paySaleOrderModel.AccountMinus;
			}
			if (paySaleOrderModel.AccountMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@AccountMoney",OleDbType.Decimal));
				Cmd.Parameters["@AccountMoney"].Value = paySaleOrderModel.AccountMoney;
			}
			if (paySaleOrderModel.ActDate!=null) //判断默认是否为null
			{
				Cmd.Parameters.Add(new OleDbParameter("@ActDate",OleDbType.Date));
				// Date fields pass .Value rather than the BossDateTime wrapper, as the OleDb Date
				// parameter expects.
				Cmd.Parameters["@ActDate"].Value = paySaleOrderModel.ActDate.Value;
			}
			if (paySaleOrderModel.ActPoints!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@ActPoints",OleDbType.Decimal));
				Cmd.Parameters["@ActPoints"].Value = paySaleOrderModel.ActPoints;
			}
			if (paySaleOrderModel.ActPsnID!=int.MinValue) //判断默认是否为int.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@ActPsnID",OleDbType.Integer));
				Cmd.Parameters["@ActPsnID"].Value = paySaleOrderModel.ActPsnID;
			}
			if (paySaleOrderModel.ActPsnName!=null) //判断默认是否为null
			{
				Cmd.Parameters.Add(new OleDbParameter("@ActPsnName",OleDbType.VarChar));
				Cmd.Parameters["@ActPsnName"].Value = paySaleOrderModel.ActPsnName;
			}
			if (paySaleOrderModel.AddTime!=null) //判断默认是否为null
			{
				Cmd.Parameters.Add(new OleDbParameter("@AddTime",OleDbType.Date));
				Cmd.Parameters["@AddTime"].Value = paySaleOrderModel.AddTime.Value;
			}
			if (paySaleOrderModel.AddUserID!=int.MinValue) //判断默认是否为int.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@AddUserID",OleDbType.Integer));
				Cmd.Parameters["@AddUserID"].Value = paySaleOrderModel.AddUserID;
			}
			if (paySaleOrderModel.AddUserName!=null) //判断默认是否为null
			{
				Cmd.Parameters.Add(new OleDbParameter("@AddUserName",OleDbType.VarChar));
				Cmd.Parameters["@AddUserName"].Value = paySaleOrderModel.AddUserName;
			}
			if (paySaleOrderModel.ColMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@ColMoney",OleDbType.Decimal));
				Cmd.Parameters["@ColMoney"].Value = paySaleOrderModel.ColMoney;
			}
			if (paySaleOrderModel.FNo!=null) //判断默认是否为null
			{
				Cmd.Parameters.Add(new OleDbParameter("@FNo",OleDbType.VarChar));
				Cmd.Parameters["@FNo"].Value = paySaleOrderModel.FNo;
			}
			if (paySaleOrderModel.HavePayMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@HavePayMoney",OleDbType.Decimal));
				Cmd.Parameters["@HavePayMoney"].Value = paySaleOrderModel.HavePayMoney;
			}
			if (paySaleOrderModel.IsDel!=int.MinValue) //判断默认是否为int.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@IsDel",OleDbType.Integer));
				Cmd.Parameters["@IsDel"].Value = paySaleOrderModel.IsDel;
			}
			if (paySaleOrderModel.MemberID!=int.MinValue) //判断默认是否为int.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@MemberID",OleDbType.Integer));
				Cmd.Parameters["@MemberID"].Value = paySaleOrderModel.MemberID;
			}
			if (paySaleOrderModel.MemberName!=null) //判断默认是否为null
			{
				Cmd.Parameters.Add(new OleDbParameter("@MemberName",OleDbType.VarChar));
				Cmd.Parameters["@MemberName"].Value = paySaleOrderModel.MemberName;
			}
			if (paySaleOrderModel.MemberNo!=null) //判断默认是否为null
			{
				Cmd.Parameters.Add(new OleDbParameter("@MemberNo",OleDbType.VarChar));
				Cmd.Parameters["@MemberNo"].Value = paySaleOrderModel.MemberNo;
			}
			if (paySaleOrderModel.MemberTypeID!=int.MinValue) //判断默认是否为int.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@MemberTypeID",OleDbType.Integer));
				Cmd.Parameters["@MemberTypeID"].Value = paySaleOrderModel.MemberTypeID;
			}
			if (paySaleOrderModel.MemberTypeName!=null) //判断默认是否为null
			{
				Cmd.Parameters.Add(new OleDbParameter("@MemberTypeName",OleDbType.VarChar));
				Cmd.Parameters["@MemberTypeName"].Value = paySaleOrderModel.MemberTypeName;
			}
			if (paySaleOrderModel.OutStockMoney!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@OutStockMoney",OleDbType.Decimal));
				Cmd.Parameters["@OutStockMoney"].Value = paySaleOrderModel.OutStockMoney;
			}
			if (paySaleOrderModel.PayMoneyAmount!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@PayMoneyAmount",OleDbType.Decimal));
				Cmd.Parameters["@PayMoneyAmount"].Value = paySaleOrderModel.PayMoneyAmount;
			}
			if (paySaleOrderModel.PointsAmount!=decimal.MinValue) //判断默认是否为decimal.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@PointsAmount",OleDbType.Decimal));
				Cmd.Parameters["@PointsAmount"].Value = paySaleOrderModel.PointsAmount;
			}
			if (paySaleOrderModel.Remark!=null) //判断默认是否为null
			{
				Cmd.Parameters.Add(new OleDbParameter("@Remark",OleDbType.VarChar));
				Cmd.Parameters["@Remark"].Value = paySaleOrderModel.Remark;
			}
			if (paySaleOrderModel.SourceBillID!=int.MinValue) //判断默认是否为int.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@SourceBillID",OleDbType.Integer));
				Cmd.Parameters["@SourceBillID"].Value = paySaleOrderModel.SourceBillID;
			}
			if (paySaleOrderModel.UpdateTime!=null) //判断默认是否为null
			{
				Cmd.Parameters.Add(new OleDbParameter("@UpdateTime",OleDbType.Date));
				Cmd.Parameters["@UpdateTime"].Value = paySaleOrderModel.UpdateTime.Value;
			}
			if (paySaleOrderModel.UpdateUserID!=int.MinValue) //判断默认是否为int.MinValue
			{
				Cmd.Parameters.Add(new OleDbParameter("@UpdateUserID",OleDbType.Integer));
				Cmd.Parameters["@UpdateUserID"].Value = paySaleOrderModel.UpdateUserID;
			}
			if (paySaleOrderModel.UpdateUserName!=null) //判断默认是否为null
			{
				Cmd.Parameters.Add(new OleDbParameter("@UpdateUserName",OleDbType.VarChar));
				Cmd.Parameters["@UpdateUserName"].Value = paySaleOrderModel.UpdateUserName;
			}
			return Cmd;
		}
		
		/// <summary>
		/// 获取实体数组
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public PaySaleOrderModel[] GetModel(DataTable dt)
		{
			// Stays null when the table has no rows, so callers must check for null rather than
			// for an empty array.
			PaySaleOrderModel[] PaySaleOrderModelArray=null;

			// Returns null for an empty table instead of a zero-length array.
			if(dt.Rows.Count==0)
			{
				return PaySaleOrderModelArray;
			}
			PaySaleOrderModelArray=new PaySaleOrderModel[dt.Rows.Count];

			// Rows are read in the table's order, so element i matches row i.
			DataTableReader dataReader = dt.CreateDataReader();

			int i=0;
			while(dataReader.Read())
			{
				PaySaleOrderModelArray[i] = new PaySaleOrderModel();
				PaySaleOrderModelArray[i].AccountMinus = Convert.ToDecimal(dataReader["AccountMinus"]);
				PaySaleOrderModelArray[i].AccountMoney = Convert.ToDecimal(dataReader["AccountMoney"]);
                // Only the three date columns have a DBNull branch, and a null date is replaced by
                // the current time; the other columns go straight to Convert or ToString.
                PaySaleOrderModelArray[i].ActDate = dataReader["ActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dataReader["ActDate"]);
				PaySaleOrderModelArray[i].ActPoints = Convert.ToDecimal(dataReader["ActPoints"]);
				// Integer columns are turned into text and parsed, so every ID-type column in the
				// table must hold a number.
				PaySaleOrderModelArray[i].ActPsnID = Convert.ToInt32(dataReader["ActPsnID"].ToString());
				PaySaleOrderModelArray[i].ActPsnName = dataReader["ActPsnName"].ToString();
                PaySaleOrderModelArray[i].AddTime = dataReader["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dataReader["AddTime"]);
				PaySaleOrderModelArray[i].AddUserID = Convert.ToInt32(dataReader["AddUserID"].ToString());
				PaySaleOrderModelArray[i].AddUserName = dataReader["AddUserName"].ToString();
				PaySaleOrderModelArray[i].ColMoney = Convert.ToDecimal(dataReader["ColMoney"]);
				PaySaleOrderModelArray[i].FNo = dataReader["FNo"].ToString();
				PaySaleOrderModelArray[i].HavePayMoney = Convert.ToDecimal(dataReader["HavePayMoney"]);
				PaySaleOrderModelArray[i].ID = Convert.ToInt32(dataReader["ID"].ToString());
				PaySaleOrderModelArray[i].IsDel = Convert.ToInt32(dataReader["IsDel"].ToString());
				PaySaleOrderModelArray[i].MemberID = Convert.ToInt32(dataReader["MemberID"].ToString());
				PaySaleOrderModelArray[i].MemberName = dataReader["MemberName"].ToString();
				PaySaleOrderModelArray[i].MemberNo = dataReader["MemberNo"].ToString();
				PaySaleOrderModelArray[i].MemberTypeID = Convert.ToInt32(dataReader["MemberTypeID"].ToString());
				PaySaleOrderModelArray[i].MemberTypeName = dataReader["MemberTypeName"].ToString();
				PaySaleOrderModelArray[i].OutStockMoney = Convert.ToDecimal(dataReader["OutStockMoney"]);
				PaySaleOrderModelArray[i].PayMoneyAmount = Convert.ToDecimal(dataReader["PayMoneyAmount"]);
				PaySaleOrderModelArray[i].PointsAmount = Convert.ToDecimal(dataReader["PointsAmount"]);
				PaySaleOrderModelArray[i].Remark = dataReader["Remark"].ToString();
				PaySaleOrderModelArray[i].SourceBillID = Convert.ToInt32(dataReader["SourceBillID"].ToString());
                PaySaleOrderModelArray[i].UpdateTime = dataReader["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dataReader["UpdateTime"]);
				PaySaleOrderModelArray[i].UpdateUserID = Convert.ToInt32(dataReader["UpdateUserID"].ToString());
				PaySaleOrderModelArray[i].UpdateUserName = dataReader["UpdateUserName"].ToString();
				// i counts up with each Read, so the array is filled with no gaps, up to
				// dt.Rows.Count.
				i++;
			}
			// The reader is closed and disposed only on the normal path; the DataTable itself is
			// left to the caller.
			dataReader.Close();
			dataReader.Dispose();
			
			return PaySaleOrderModelArray;
		}
		
		/// <summary>
		/// 获取数据表
		/// </summary>
		/// <param name="sWhere">条件语句</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere)
		{
			// "*" is expanded into the explicit column list in the three-argument overload.
			return GetData(sWhere,"*");
		}
		
		/// <summary>
		/// 获取数据表
		/// </summary>
		/// <param name="sWhere">条件语句</param>
		/// <param name="sFields">字段名称</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			// An empty order string selects the default sort in the three-argument overload.
			return GetData(sWhere, sFields, "");
		}
		
		/// <summary>
		/// 获取数据表
		/// </summary>
		/// <param name="sWhere"></param>
		/// <param name="sFields">要检索的字段名称，空或“*”表示全部字段</param>
		/// <param name="sOrder">自定义排序字段名称，用","隔开</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields,string sOrder)
		{
			// Every query adds IsDel=0, so soft-deleted slips never come back from these GetData
			// overloads; sWhere is added as raw SQL after "and".
			if(string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}
			// Returns the explicit list of 27 columns, the same set GetModel reads, so the result
			// can go straight into GetModel.
			if(sFields=="*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[AccountMinus],[AccountMoney],[ActDate],[ActPoints],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[ColMoney],[FNo],[HavePayMoney],[ID],[IsDel],[MemberID],[MemberName],[MemberNo],[MemberTypeID],[MemberTypeName],[OutStockMoney],[PayMoneyAmount],[PointsAmount],[Remark],[SourceBillID],[UpdateTime],[UpdateUserID],[UpdateUserName]";
			}
            if (string.IsNullOrEmpty(sOrder))
            {
                // The default sort puts the newest action date first, then breaks ties by FNo and
                // then ID, both descending.
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                // sOrder is added as given after "order by", e.g. "ID asc" gives " order by ID
                // asc".
                sOrder = string.Format(" order by {0}", sOrder);
            }
			// GetData("MemberID=5") builds "select [AccountMinus],...,[UpdateUserName] from
			// PaySaleOrder where IsDel=0 and MemberID=5 order by ActDate desc,FNo desc,ID desc".
			return DBManager.GetDataTable("select "+sFields+" from PaySaleOrder"+ sWhere + sOrder);
		}
		
		/// <summary>
		/// 获取指定Id的数据表
		/// </summary>
		/// <param name="id">唯一标识</param>
		/// <returns></returns>
		public DataTable GetDataByID(int id)
		{
			// Goes through GetData, so IsDel=0 is added and a soft-deleted slip gives an empty
			// table.
			return GetData(" id=" + id);
		}
		
		/// <summary>
		/// 获取指定Id的实体
		/// </summary>
		/// <param name="id"></param>
        public PaySaleOrderModel GetModelByID(int id)
		{
			// GetModel returns null for an empty table, which is how a missing or deleted ID ends
			// up as null here.
			PaySaleOrderModel[] PaySaleOrderModelArray =GetModel(GetDataByID(id));
			// Only the first element is returned, and an ID filter matches at most one row.
			if (PaySaleOrderModelArray != null)
			return PaySaleOrderModelArray[0];
			else
			return null;
		}
	}
}
