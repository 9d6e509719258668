/*
 * Stores purchase cost bills in the PurchaseCost table and keeps their payment figures and the
 * matching provider totals in step. Insert and Update build a parameterised OleDbCommand from the
 * model and run it through DBManager. On success they ask ProvidersBLL to recompute the provider's
 * cost amount. Update also re-derives each affected bill's paid amount and payment progress from
 * GatheringPay rows, which then refreshes the provider's paid amount. A model property left at
 * null, int.MinValue or decimal.MinValue counts as not set and is left out of both the SQL text
 * and the parameter list, while reads go through GetData, which hides rows whose IsDel is not 0.
 */
using System;
using System.Data;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;
using System.Data.OleDb;
using System.Text;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
	/// <summary> 
	/// 进货费用单业务逻辑
	/// </summary> 
	public class PurchaseCostBLL
	{
		/// <summary>
		/// 字段名
		/// </summary>
		public static class FieldNames
		{
			/// <summary>
			/// Each constant copies the model's own field-name constant, so callers can name these
			/// columns through the business class without reaching into PurchaseCostModel.F.
			/// </summary>
			public const string actMoney = PurchaseCostModel.F.ActMoney;
			public const string havePayMoney = PurchaseCostModel.F.HavePayMoney;
			public const string actDate = PurchaseCostModel.F.ActDate;
		}

		/// <summary>
		/// 更新进货费用单
		/// </summary>
		public ExecuteInfo Update(PurchaseCostModel purchaseCostModel)
		{
			// The command's WHERE clause comes from GetUpdateSQL: the model's WhereForUpdate when
			// it is non-empty, otherwise ID equal to the model's ID. Nothing after this runs
			// unless the update succeeds.
			ExecuteInfo ei = DBManager.ExecuteNonQueryCmd(GetUpdateCommand(purchaseCostModel));
            if (ei.IsSuccessed)
            {
                //更新往来单位进货费用金额
                string sql = "select id from " + DBTables.PurchaseCost;
                // This condition is built by the same rule as in GetUpdateSQL, so the select
                // returns the IDs of the rows just updated, whether one or many. It has no IsDel
                // filter, so matching deleted rows are included as well.
                if (string.IsNullOrEmpty(purchaseCostModel.WhereForUpdate))
                {
                    sql += " where ID=" + purchaseCostModel.ID;
                }
                else
                {
                    sql += " where " + purchaseCostModel.WhereForUpdate;
                }

                // The IDs are read after the update has been committed through DBManager, so a
                // WhereForUpdate that tests updated columns sees their new values.
                DataTable dtPurchaseCosts = DBManager.GetDataTable(sql);
                // One ProvidersBLL instance serves every pass of the loop below.
                ProvidersBLL providersBll = new ProvidersBLL();
                BillTypes billType = BillTypes.PurchaseCost;
                for (int i = 0; i < dtPurchaseCosts.Rows.Count; i++)
                {
                    // Any BillType other than the exact text of BillTypes.PurchaseCost, including
                    // null, is treated as PurchaseCostRed. The result depends only on the model,
                    // so it is the same on every pass.
                    billType = purchaseCostModel.BillType == BillTypes.PurchaseCost.ToString() ? BillTypes.PurchaseCost : BillTypes.PurchaseCostRed;
                    // The ProviderID comes from the model, not from the selected row, and this
                    // call is made once for each matched row.
                    providersBll.UpdateCostMoneyAmount(purchaseCostModel.ProviderID, billType);
                    //更新进货费用单付款进度
                    this.UpdatePayProcess(Convert.ToInt32(dtPurchaseCosts.Rows[i][0].ToString()), billType);
                }
            }
            // The returned result reflects only the update command. The results of the provider
            // and payment-progress follow-up calls are not checked here.
            return ei;
		}
        

        /// <summary>
        /// 更新进货费用单付款进度
        /// </summary>
        public ExecuteInfo UpdatePayProcess(int purchaseCostID, VELRODEX.Core.BillTypes billType)
        {
            //更新已付金额
            PurchaseCostBLL purchaseCostBll = new PurchaseCostBLL();
            // A fresh instance does the lookup. GetModelByID goes through GetData, so a bill whose
            // IsDel is not 0 comes back null and ends in the failure result at the bottom.
            PurchaseCostModel purchaseCostModel = purchaseCostBll.GetModelByID(purchaseCostID);
            if (purchaseCostModel != null)
            {
                decimal haveArriveMoney = 0;
                // Sums every non-deleted GatheringPay row that points at this bill through
                // SourceBillID and whose DataType equals the bill-type name, for example
                // PurchaseCost or PurchaseCostRed. An empty set would give a null sum; the
                // iif(isnull(...)) guard turns that into 0.
                string sql = "select  iif(isnull(sum(ActMoney)),0,sum(ActMoney)) as havePayMoney from " 
                + DBTables.GatheringPay + " where SourceBillID=" + purchaseCostID + " and DataType='" + billType.ToString() + "' and IsDel = 0";
                DataTable dtGatheringPay = DBManager.GetDataTable(sql);
                if (dtGatheringPay.Rows.Count > 0)
                {
                    // An aggregate query without GROUP BY returns one row, so this reads that
                    // single value; the Count check only guards against an empty table.
                    haveArriveMoney = Convert.ToDecimal(dtGatheringPay.Rows[0]["havePayMoney"].ToString());
                }
                //更新付款进度
                VELRODEX.Core.Processes richProcess = Processes.Process0;
                // Progress is chosen by comparing the paid total with the bill's ActMoney. Take
                // ActMoney 500. Paid 0 gives Process0. Paid 200 leaves 300, which is above the
                // 0.001 tolerance, so Process1. Paid 499.9995 leaves 0.0005 and paid 600 leaves
                // -100; both are at or under the tolerance, so Process2. A zero total gives
                // Process0 even when ActMoney is also 0.
                if (haveArriveMoney == 0)
                {
                    richProcess = Processes.Process0;
                }
                else if ((purchaseCostModel.ActMoney - haveArriveMoney) <= Convert.ToDecimal(0.001))
                {
                    richProcess = Processes.Process2;
                }
                else
                {
                    richProcess = Processes.Process1;
                }
                // Writes the summed amount, the numeric progress and its display text from
                // EnumManager in one statement. The values are placed into the SQL text with
                // string.Format, and only the text value is quoted.
                sql = string.Format("update {0} set {1}={2},{3}={4},{5}='{6}' where ID={7}", DBTables.PurchaseCost, "HavePayMoney", haveArriveMoney, "PaymentProcess", (int)richProcess
                    , "PaymentProcessText", EnumManager.GetProcessesText((int)richProcess), purchaseCostID);
                ExecuteInfo ei = DBManager.ExecuteNonQuerySql(sql);
                if (ei.IsSuccessed)
                {
                    // Runs only when this bill's own row was written successfully. A failed write
                    // returns without touching the provider totals.
                    ProvidersBLL providersBll = new ProvidersBLL();
                    providersBll.UpdatePayCostMoneyAmount(purchaseCostModel.ProviderID, billType);
                }
                return ei;
            }
            else
            {
                // Returned when the bill is missing or is filtered out by IsDel. In that case
                // neither the bill nor the provider totals are changed.
                return new ExecuteInfo(false, "未找到对应进货费用单！");
            }            
        }

        /// <summary>
        /// 根据进货费用单ID获取已付款金额
        /// </summary>
        public decimal GetHavePayMoneyByID(int purchaseCostID)
        {
            decimal havePayMoney = 0;
            // Reads the stored HavePayMoney column directly, without the IsDel filter that GetData
            // adds, so it also answers for deleted bills. It does not recompute the amount from
            // GatheringPay.
            string sql = string.Format("SELECT HavePayMoney FROM PurchaseCost where ID ={0}", purchaseCostID);
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                // No matching row yields 0. A DBNull in the column becomes an empty string, which
                // Convert.ToDecimal rejects with a FormatException.
                havePayMoney = Convert.ToDecimal(dt.Rows[0]["HavePayMoney"].ToString());
            }
            return havePayMoney;
        }
		 
     
        /// <summary>新增</summary>
		public ExecuteInfo Insert(PurchaseCostModel purchaseCostModel)
        {
            // Two commands go to DBManager in a single call: the insert itself, then the command
            // from PublicMethods.RecordMaxNoCommand for the bill's FNo.
            OleDbCommandList cmdList = new OleDbCommandList();
            
			cmdList.Add(GetInsertCommand(purchaseCostModel));
            cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.PurchaseCost, purchaseCostModel.FNo));
            ExecuteInfo ei = DBManager.ExecuteNonQueryCmd(cmdList);
            ProvidersBLL providersBll = new ProvidersBLL();
            BillTypes billType = BillTypes.PurchaseCost;
            // The provider's cost amount is recomputed only after a successful insert, and the
            // bill type is chosen by the same rule as in Update. Payment progress is not derived
            // here, so the new row keeps whatever HavePayMoney and PaymentProcess the model
            // carried.
            if (ei.IsSuccessed)
            {
                billType = purchaseCostModel.BillType == BillTypes.PurchaseCost.ToString() ? BillTypes.PurchaseCost : BillTypes.PurchaseCostRed;
                providersBll.UpdateCostMoneyAmount(purchaseCostModel.ProviderID,billType);
            }
            return ei;
        }
        

        #region Command
        
        /// <summary>进货费用单新增命令</summary>
		public OleDbCommand GetInsertCommand(PurchaseCostModel purchaseCostModel)
        {
			// AddTime is stamped before the SQL and parameters are built, so the column appears in
			// both. This also gives GetInsertSQL at least one column whenever the assigned value
			// is not null. The caller's model is changed as a side effect.
			purchaseCostModel.AddTime = BossDateTime.Now;
            // GetCommand adds parameters and the SQL builder writes placeholders. Both walk the
            // same properties in the same order, and this matters because OleDbCommand binds
            // parameters by position, not by name. Adding, removing or reordering a field must be
            // done identically in GetCommand, GetInsertSQL and GetUpdateSQL.
            OleDbCommand mycmd = GetCommand(purchaseCostModel);
            mycmd.CommandText = GetInsertSQL(purchaseCostModel);
            return mycmd;
        }
        
        /// <summary>进货费用单更新命令</summary>
        public OleDbCommand GetUpdateCommand(PurchaseCostModel purchaseCostModel)
        {
			// UpdateTime is stamped on the caller's model, so every update writes it. AddTime is
			// also written whenever the model still carries a value, as a model loaded through
			// GetModel always does.
			purchaseCostModel.UpdateTime = BossDateTime.Now;
            OleDbCommand mycmd = GetCommand(purchaseCostModel);
            mycmd.CommandText = GetUpdateSQL(purchaseCostModel);
            return mycmd;
        }

        #endregion

        #region SQL

        private string GetInsertSQL(PurchaseCostModel purchaseCostModel)
        {
            StringBuilder sql = new StringBuilder("INSERT INTO [PurchaseCost] ( ");
            StringBuilder sqlValues = new StringBuilder(" values(");
            
            // Date, string and other reference fields count as set when not null. Integer and
            // decimal fields use int.MinValue and decimal.MinValue as the not-set marker, so those
            // exact values cannot be written through this path.
            if (purchaseCostModel.ActDate != null)
            {
                sql.Append("[ActDate],");
                sqlValues.Append("@ActDate,");
            }
            if (purchaseCostModel.ActMoney != decimal.MinValue)
            {
                sql.Append("[ActMoney],");
                sqlValues.Append("@ActMoney,");
            }
            if (purchaseCostModel.ActPsnID != int.MinValue)
            {
                sql.Append("[ActPsnID],");
                sqlValues.Append("@ActPsnID,");
            }
            if (purchaseCostModel.ActPsnName != null)
            {
                sql.Append("[ActPsnName],");
                sqlValues.Append("@ActPsnName,");
            }
            if (purchaseCostModel.AddTime != null)
            {
                sql.Append("[AddTime],");
                sqlValues.Append("@AddTime,");
            }
            if (purchaseCostModel.AddUserID != int.MinValue)
            {
                sql.Append("[AddUserID],");
                sqlValues.Append("@AddUserID,");
            }
            if (purchaseCostModel.AddUserName != null)
            {
                sql.Append("[AddUserName],");
                sqlValues.Append("@AddUserName,");
            }
            // BillType is also the text that Insert and Update compare with
            // BillTypes.PurchaseCost.ToString() to pick the provider update.
            if (purchaseCostModel.BillType != null)
            {
                sql.Append("[BillType],");
                sqlValues.Append("@BillType,");
            }
            if (purchaseCostModel.FNo != null)
            {
                sql.Append("[FNo],");
                sqlValues.Append("@FNo,");
            }
            if (purchaseCostModel.HavePayMoney != decimal.MinValue)
            {
                sql.Append("[HavePayMoney],");
                sqlValues.Append("@HavePayMoney,");
            }
            if (purchaseCostModel.IsDel != int.MinValue)
            {
                sql.Append("[IsDel],");
                sqlValues.Append("@IsDel,");
            }
            if (purchaseCostModel.PaymentProcess != int.MinValue)
            {
                sql.Append("[PaymentProcess],");
                sqlValues.Append("@PaymentProcess,");
            }
            if (purchaseCostModel.PaymentProcessText != null)
            {
                sql.Append("[PaymentProcessText],");
                sqlValues.Append("@PaymentProcessText,");
            }
            if (purchaseCostModel.ProviderID != int.MinValue)
            {
                sql.Append("[ProviderID],");
                sqlValues.Append("@ProviderID,");
            }
            if (purchaseCostModel.ProviderName != null)
            {
                sql.Append("[ProviderName],");
                sqlValues.Append("@ProviderName,");
            }
            if (purchaseCostModel.PurchaseCostTypeID != int.MinValue)
            {
                sql.Append("[PurchaseCostTypeID],");
                sqlValues.Append("@PurchaseCostTypeID,");
            }
            if (purchaseCostModel.PurchaseCostTypeName != null)
            {
                sql.Append("[PurchaseCostTypeName],");
                sqlValues.Append("@PurchaseCostTypeName,");
            }
            if (purchaseCostModel.PurchaseOrderID != int.MinValue)
            {
                sql.Append("[PurchaseOrderID],");
                sqlValues.Append("@PurchaseOrderID,");
            }
            if (purchaseCostModel.PurchaseOrderNo != null)
            {
                sql.Append("[PurchaseOrderNo],");
                sqlValues.Append("@PurchaseOrderNo,");
            }
            if (purchaseCostModel.Remark != null)
            {
                sql.Append("[Remark],");
                sqlValues.Append("@Remark,");
            }
            if (purchaseCostModel.UpdateTime != null)
            {
                sql.Append("[UpdateTime],");
                sqlValues.Append("@UpdateTime,");
            }
            if (purchaseCostModel.UpdateUserID != int.MinValue)
            {
                sql.Append("[UpdateUserID],");
                sqlValues.Append("@UpdateUserID,");
            }
            if (purchaseCostModel.UpdateUserName != null)
            {
                sql.Append("[UpdateUserName],");
                sqlValues.Append("@UpdateUserName,");
            }
            // Drops the trailing comma from each list. With only ActMoney and AddTime set, the
            // result is "INSERT INTO [PurchaseCost] ( [ActMoney],[AddTime])
            // values(@ActMoney,@AddTime)". ID is never listed, so the table supplies it.
            sql.Remove(sql.Length - 1, 1);
            sqlValues.Remove(sqlValues.Length - 1, 1);
            sql.Append(")" + sqlValues + ")");
            return sql.ToString();
        }

        private string GetUpdateSQL(PurchaseCostModel purchaseCostModel)
        {
            StringBuilder sql = new StringBuilder("Update [PurchaseCost] set ");
            
            if (purchaseCostModel.ActDate != null)
            {
                sql.Append("[ActDate]=@ActDate,");
            }
            if (purchaseCostModel.ActMoney != decimal.MinValue)
            {
                sql.Append("[ActMoney]=@ActMoney,");
            }
            if (purchaseCostModel.ActPsnID != int.MinValue)
            {
                sql.Append("[ActPsnID]=@ActPsnID,");
            }
            if (purchaseCostModel.ActPsnName != null)
            {
                sql.Append("[ActPsnName]=@ActPsnName,");
            }
            if (purchaseCostModel.AddTime != null)
            {
                sql.Append("[AddTime]=@AddTime,");
            }
            if (purchaseCostModel.AddUserID != int.MinValue)
            {
                sql.Append("[AddUserID]=@AddUserID,");
            }
            if (purchaseCostModel.AddUserName != null)
            {
                sql.Append("[AddUserName]=@AddUserName,");
            }
            if (purchaseCostModel.BillType != null)
            {
                sql.Append("[BillType]=@BillType,");
            }
            if (purchaseCostModel.FNo != null)
            {
                sql.Append("[FNo]=@FNo,");
            }
            if (purchaseCostModel.HavePayMoney != decimal.MinValue)
            {
                sql.Append("[HavePayMoney]=@HavePayMoney,");
            }
            if (purchaseCostModel.IsDel != int.MinValue)
            {
                sql.Append("[IsDel]=@IsDel,");
            }
            if (purchaseCostModel.PaymentProcess != int.MinValue)
            {
                sql.Append("[PaymentProcess]=@PaymentProcess,");
            }
            if (purchaseCostModel.PaymentProcessText != null)
            {
                sql.Append("[PaymentProcessText]=@PaymentProcessText,");
            }
            if (purchaseCostModel.ProviderID != int.MinValue)
            {
                sql.Append("[ProviderID]=@ProviderID,");
            }
            if (purchaseCostModel.ProviderName != null)
            {
                sql.Append("[ProviderName]=@ProviderName,");
            }
            if (purchaseCostModel.PurchaseCostTypeID != int.MinValue)
            {
                sql.Append("[PurchaseCostTypeID]=@PurchaseCostTypeID,");
            }
            if (purchaseCostModel.PurchaseCostTypeName != null)
            {
                sql.Append("[PurchaseCostTypeName]=@PurchaseCostTypeName,");
            }
            if (purchaseCostModel.PurchaseOrderID != int.MinValue)
            {
                sql.Append("[PurchaseOrderID]=@PurchaseOrderID,");
            }
            if (purchaseCostModel.PurchaseOrderNo != null)
            {
                sql.Append("[PurchaseOrderNo]=@PurchaseOrderNo,");
            }
            if (purchaseCostModel.Remark != null)
            {
                sql.Append("[Remark]=@Remark,");
            }
            if (purchaseCostModel.UpdateTime != null)
            {
                sql.Append("[UpdateTime]=@UpdateTime,");
            }
            if (purchaseCostModel.UpdateUserID != int.MinValue)
            {
                sql.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (purchaseCostModel.UpdateUserName != null)
            {
                sql.Append("[UpdateUserName]=@UpdateUserName,");
            }
            // Removes the final comma. The WHERE clause is appended after it as plain text with no
            // parameters, so it does not shift the positional binding.
            sql.Remove(sql.Length - 1, 1);

            // A non-empty WhereForUpdate replaces the ID match entirely and is inserted verbatim,
            // so one update can change many rows. Update relies on this same rule when it
            // reselects the affected IDs.
            if (string.IsNullOrEmpty(purchaseCostModel.WhereForUpdate))
            {
                sql.Append(" where ID=" + purchaseCostModel.ID);
            }
            else
            {
                sql.Append(" where " + purchaseCostModel.WhereForUpdate);
            }
            return sql.ToString();
        }

        #endregion

        #region 获得Command及Model

        /// <summary>获得Command</summary>
        protected OleDbCommand GetCommand(PurchaseCostModel purchaseCostModel)
        {
            // Parameter types follow the column kinds: Date for the three timestamps, Decimal for
            // money, Integer for ids, flags and progress, and VarChar for text.
            OleDbCommand ocmd = new OleDbCommand();
            ocmd.CommandType = CommandType.Text;

            if (purchaseCostModel.ActDate != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@ActDate", OleDbType.Date));
                ocmd.Parameters["@ActDate"].Value = purchaseCostModel.ActDate.Value;
            }
            if (purchaseCostModel.ActMoney != decimal.MinValue)
            {
                ocmd.Parameters.Add(new OleDbParameter("@ActMoney", OleDbType.Decimal));
                ocmd.Parameters["@ActMoney"].Value = purchaseCostModel.ActMoney;
            }
            if (purchaseCostModel.ActPsnID != int.MinValue)
            {
                ocmd.Parameters.Add(new OleDbParameter("@ActPsnID", OleDbType.Integer));
                ocmd.Parameters["@ActPsnID"].Value = purchaseCostModel.ActPsnID;
            }
            if (purchaseCostModel.ActPsnName != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@ActPsnName", OleDbType.VarChar));
                ocmd.Parameters["@ActPsnName"].Value = purchaseCostModel.ActPsnName;
            }
            if (purchaseCostModel.AddTime != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                ocmd.Parameters["@AddTime"].Value = purchaseCostModel.AddTime.Value;
            }
            if (purchaseCostModel.AddUserID != int.MinValue)
            {
                ocmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                ocmd.Parameters["@AddUserID"].Value = purchaseCostModel.AddUserID;
            }
            if (purchaseCostModel.AddUserName != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                ocmd.Parameters["@AddUserName"].Value = purchaseCostModel.AddUserName;
            }
            if (purchaseCostModel.BillType != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
                ocmd.Parameters["@BillType"].Value = purchaseCostModel.BillType;
            }
            if (purchaseCostModel.FNo != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                ocmd.Parameters["@FNo"].Value = purchaseCostModel.FNo;
            }
            if (purchaseCostModel.HavePayMoney != decimal.MinValue)
            {
                ocmd.Parameters.Add(new OleDbParameter("@HavePayMoney", OleDbType.Decimal));
                ocmd.Parameters["@HavePayMoney"].Value = purchaseCostModel.HavePayMoney;
            }
            if (purchaseCostModel.IsDel != int.MinValue)
            {
                ocmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                ocmd.Parameters["@IsDel"].Value = purchaseCostModel.IsDel;
            }
            if (purchaseCostModel.PaymentProcess != int.MinValue)
            {
                ocmd.Parameters.Add(new OleDbParameter("@PaymentProcess", OleDbType.Integer));
                ocmd.Parameters["@PaymentProcess"].Value = purchaseCostModel.PaymentProcess;
            }
            if (purchaseCostModel.PaymentProcessText != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@PaymentProcessText", OleDbType.VarChar));
                ocmd.Parameters["@PaymentProcessText"].Value = purchaseCostModel.PaymentProcessText;
            }
            if (purchaseCostModel.ProviderID != int.MinValue)
            {
                ocmd.Parameters.Add(new OleDbParameter("@ProviderID", OleDbType.Integer));
                ocmd.Parameters["@ProviderID"].Value = purchaseCostModel.ProviderID;
            }
            if (purchaseCostModel.ProviderName != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@ProviderName", OleDbType.VarChar));
                ocmd.Parameters["@ProviderName"].Value = purchaseCostModel.ProviderName;
            }
            if (purchaseCostModel.PurchaseCostTypeID != int.MinValue)
            {
                ocmd.Parameters.Add(new OleDbParameter("@PurchaseCostTypeID", OleDbType.Integer));
                ocmd.Parameters["@PurchaseCostTypeID"].Value = purchaseCostModel.PurchaseCostTypeID;
            }
            if (purchaseCostModel.PurchaseCostTypeName != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@PurchaseCostTypeName", OleDbType.VarChar));
                ocmd.Parameters["@PurchaseCostTypeName"].Value = purchaseCostModel.PurchaseCostTypeName;
            }
            if (purchaseCostModel.PurchaseOrderID != int.MinValue)
            {
                ocmd.Parameters.Add(new OleDbParameter("@PurchaseOrderID", OleDbType.Integer));
                ocmd.Parameters["@PurchaseOrderID"].Value = purchaseCostModel.PurchaseOrderID;
            }
            if (purchaseCostModel.PurchaseOrderNo != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@PurchaseOrderNo", OleDbType.VarChar));
                ocmd.Parameters["@PurchaseOrderNo"].Value = purchaseCostModel.PurchaseOrderNo;
            }
            if (purchaseCostModel.Remark != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                ocmd.Parameters["@Remark"].Value = purchaseCostModel.Remark;
            }
            if (purchaseCostModel.UpdateTime != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                ocmd.Parameters["@UpdateTime"].Value = purchaseCostModel.UpdateTime.Value;
            }
            if (purchaseCostModel.UpdateUserID != int.MinValue)
            {
                ocmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                ocmd.Parameters["@UpdateUserID"].Value = purchaseCostModel.UpdateUserID;
            }
            if (purchaseCostModel.UpdateUserName != null)
            {
                ocmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                ocmd.Parameters["@UpdateUserName"].Value = purchaseCostModel.UpdateUserName;
            }
            return ocmd;
        }

        /// <summary>获得Model</summary>
        public PurchaseCostModel[] GetModel(DataTable dt)
        {
            // Returns null, not an empty array, for a table with no rows. GetModelByID relies on
            // this to report a missing bill.
            PurchaseCostModel[] purchaseCostModels = null;
            if (dt.Rows.Count > 0)
            {
                purchaseCostModels = new PurchaseCostModel[dt.Rows.Count];
                // The reader walks the rows in table order, so element i matches row i and the
                // array length equals the row count.
                System.Data.DataTableReader sdr = dt.CreateDataReader();
                int i = 0;
                // Every column is looked up by name, so the table must come from a select that
                // includes all of them, such as GetData with "*" or an empty field list.
                while (sdr.Read())
                {
                    purchaseCostModels[i] = new PurchaseCostModel();
                    // A null date is replaced with the current time. A model read back therefore
                    // never carries a null ActDate, AddTime or UpdateTime, and saving it writes
                    // those columns.
                    purchaseCostModels[i].ActDate = sdr["ActDate"] == DBNull.Value? BossDateTime.Now : new BossDateTime(sdr["ActDate"]);
					purchaseCostModels[i].ActMoney = Convert.ToDecimal(sdr["ActMoney"]);
					// Integer columns are read through ToString. A DBNull there becomes an empty
					// string and Convert.ToInt32 throws a FormatException, so these columns must
					// hold values. Text columns turn DBNull into an empty string, not null.
					purchaseCostModels[i].ActPsnID = Convert.ToInt32(sdr["ActPsnID"].ToString());
					purchaseCostModels[i].ActPsnName = sdr["ActPsnName"].ToString();
					purchaseCostModels[i].AddTime = sdr["AddTime"] == DBNull.Value? BossDateTime.Now : new BossDateTime(sdr["AddTime"]);
					purchaseCostModels[i].AddUserID = Convert.ToInt32(sdr["AddUserID"].ToString());
					purchaseCostModels[i].AddUserName = sdr["AddUserName"].ToString();
					purchaseCostModels[i].BillType = sdr["BillType"].ToString();
					purchaseCostModels[i].FNo = sdr["FNo"].ToString();
					purchaseCostModels[i].HavePayMoney = Convert.ToDecimal(sdr["HavePayMoney"]);
					purchaseCostModels[i].ID = Convert.ToInt32(sdr["ID"].ToString());
					purchaseCostModels[i].IsDel = Convert.ToInt32(sdr["IsDel"].ToString());
					purchaseCostModels[i].PaymentProcess = Convert.ToInt32(sdr["PaymentProcess"].ToString());
					purchaseCostModels[i].PaymentProcessText = sdr["PaymentProcessText"].ToString();
					purchaseCostModels[i].ProviderID = Convert.ToInt32(sdr["ProviderID"].ToString());
					purchaseCostModels[i].ProviderName = sdr["ProviderName"].ToString();
					purchaseCostModels[i].PurchaseCostTypeID = Convert.ToInt32(sdr["PurchaseCostTypeID"].ToString());
					purchaseCostModels[i].PurchaseCostTypeName = sdr["PurchaseCostTypeName"].ToString();
					purchaseCostModels[i].PurchaseOrderID = Convert.ToInt32(sdr["PurchaseOrderID"].ToString());
					purchaseCostModels[i].PurchaseOrderNo = sdr["PurchaseOrderNo"].ToString();
					purchaseCostModels[i].Remark = sdr["Remark"].ToString();
					purchaseCostModels[i].UpdateTime = sdr["UpdateTime"] == DBNull.Value? BossDateTime.Now : new BossDateTime(sdr["UpdateTime"]);
					purchaseCostModels[i].UpdateUserID = Convert.ToInt32(sdr["UpdateUserID"].ToString());
					purchaseCostModels[i].UpdateUserName = sdr["UpdateUserName"].ToString();
                    
                    i++;
                }
                // Closes the reader; the DataTable itself still belongs to the caller.
                sdr.Close();
                sdr.Dispose();
            }
            return purchaseCostModels;
        }

        #endregion

        #region 得到DataTable
        /// <summary>按条件查询</summary>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }

        /// <summary>按条件查询按默认排序字段排序，并返回所需字段</summary>
        /// <param name="sWhere">查询条件</param>
        /// <param name="sFields">要返回的字段，[Column1],[Column2]，不填返回所有</param>
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }
        /// <summary>按条件查询按默认排序字段排序，并返回所需字段</summary>
        /// <param name="sWhere">查询条件</param>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // The caller's condition is passed without the word where and is always ANDed with
            // IsDel=0, so deleted bills never appear through GetData. For example, " id=5" becomes
            // " where IsDel=0 and  id=5".
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // "*" is expanded into the explicit column list, which is exactly the set of columns
            // GetModel reads.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ActDate],[ActMoney],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[BillType],[FNo],[HavePayMoney],[ID],[IsDel],[PaymentProcess],[PaymentProcessText],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[PurchaseOrderID],[PurchaseOrderNo],[Remark],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }

            // By default the latest ActDate comes first, then the higher FNo, then the higher ID.
            // A caller's order text, passed without "order by", replaces this default entirely.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // All three parts are joined into the SQL as text. Apart from the prefixes added
            // above, sFields, sWhere and sOrder go in unchanged.
            return DBManager.GetDataTable(string.Format("select {0} from PurchaseCost {1} {2}", sFields, sWhere, sOrder));
        }
		/// <summary>根据ID获取表</summary>
        public DataTable GetDataByID(int id)
        {
            // The id is formatted into the condition, and GetData ANDs it with IsDel=0.
            return GetData(string.Format(" id={0}", id));
        }  
        /// <summary>根据ID获取实体类</summary>
        public PurchaseCostModel GetModelByID(int id)
        {
            // Takes the first model when the table has rows. An id that is missing or marked
            // deleted gives null.
            PurchaseCostModel[] purchaseCostModels = GetModel(GetDataByID(id));
            if (purchaseCostModels != null)
            {
                return purchaseCostModels[0];
            }
            return null;
        }
        #endregion
	}
}
