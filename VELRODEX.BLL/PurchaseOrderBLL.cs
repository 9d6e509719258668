/*
 * Maps purchase orders between PurchaseOrderModel objects and the PurchaseOrder table. It also
 * keeps the order's stored totals and progress columns in step with related stock, payment, return
 * and expense records. Insert and update commands are built in two halves that must agree:
 * GetInsertSQL or GetUpdateSQL writes the column text, and GetCommand adds the matching
 * parameters. Both halves skip every property that still holds its unset marker, which is null,
 * int.MinValue or the smallest decimal. Reads go through GetData, which always hides rows whose
 * IsDel is not 0, and GetModel turns the resulting table into models. The remaining methods
 * recompute received money, paid money, cost money and progress states from other tables and write
 * them back with plain SQL through DBManager.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text;

using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core;
using DateTimeEx = VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
	/// <summary>
	/// PurchaseOrderBLL 数据层
	/// </summary>
	public class PurchaseOrderBLL
	{
		/// <summary>
		/// The class holds no instance state; every method works only from its arguments and the
		/// database.
		/// </summary>
		public PurchaseOrderBLL()
		{}

		/// <summary>
		/// 字段名
		/// </summary>
		public static class FieldNames
		{
			/// <summary>
			/// Exposes model column names under the names other code uses, so callers need not
			/// reference PurchaseOrderModel.F directly; purchaseMoney, for example, points at the
			/// TotalMoney column.
			/// </summary>
			public const string purchaseMoney = PurchaseOrderModel.F.TotalMoney;
			public const string havePayMoney = PurchaseOrderModel.F.HavePayMoney;
			public const string actDate = PurchaseOrderModel.F.ActDate;
		}

		#region  方法

		/// <summary> 获取插入的OleDbCommand </summary>
		public OleDbCommand GetInsertCommand(PurchaseOrderModel purchaseOrderModel)
		{
            // Stamping AddTime before the SQL is built guarantees at least one column in the
            // INSERT, so the trailing-comma removal in GetInsertSQL always strips a comma rather
            // than part of the opening text.
            purchaseOrderModel.AddTime = DateTimeEx.BossDateTime.Now;
            // GetCommand and GetInsertSQL test the same properties in the same order, so the
            // parameter list lines up one-to-one with the placeholders in the text; OLE DB binds
            // parameters to a text command by position, not by name, so the two orders must stay
            // identical.
            OleDbCommand command = GetCommand(purchaseOrderModel);
            command.CommandText = GetInsertSQL(purchaseOrderModel);
            return command;
		}

		/// <summary> 获取修改的OleDbCommand </summary>
		public OleDbCommand GetUpdateCommand(PurchaseOrderModel purchaseOrderModel)
		{
            // UpdateTime is stamped on every update, so it is always among the SET assignments and
            // the SET list is never empty when called through this method.
            purchaseOrderModel.UpdateTime = DateTimeEx.BossDateTime.Now;
            OleDbCommand command = GetCommand(purchaseOrderModel);
            command.CommandText = GetUpdateSQL(purchaseOrderModel);
            return command;
		}

		/// <summary> 获取插入时的SQL语句 </summary>
		private string GetInsertSQL(PurchaseOrderModel purchaseOrderModel)
		{
			// Builds the column list and the VALUES list side by side, one entry per set property,
			// each followed by a comma that is trimmed at the end. Example: a model with only FNo
			// and AddTime set yields "INSERT INTO [PurchaseOrder] ( [AddTime],[FNo])
			// values(@AddTime,@FNo)". ID is not among the candidates, so the insert never supplies
			// it.
			StringBuilder sbFileds = new StringBuilder("INSERT INTO [PurchaseOrder] ( ");
			StringBuilder sbValues = new StringBuilder(" values(");
			// Reference-typed properties count as unset only when null; an empty string is not
			// null and is still written.
			if (purchaseOrderModel.ActDate != null)
			{
				sbFileds.Append("[ActDate],");
				sbValues.Append("@ActDate,");
			}
            // Integer properties use int.MinValue as the unset marker, so that exact value can
            // never be stored through this path.
            if (purchaseOrderModel.ActPsnID != int.MinValue)
			{
				sbFileds.Append("[ActPsnID],");
				sbValues.Append("@ActPsnID,");
			}
			if (purchaseOrderModel.ActPsnName != null)
			{
				sbFileds.Append("[ActPsnName],");
				sbValues.Append("@ActPsnName,");
			}
            if (purchaseOrderModel.AddTime != null)
			{
				sbFileds.Append("[AddTime],");
				sbValues.Append("@AddTime,");
			}
            if (purchaseOrderModel.AddUserID != int.MinValue)
			{
				sbFileds.Append("[AddUserID],");
				sbValues.Append("@AddUserID,");
			}
            if (purchaseOrderModel.AddUserName != null)
			{
				sbFileds.Append("[AddUserName],");
				sbValues.Append("@AddUserName,");
			}
            if (purchaseOrderModel.BillType != null)
			{
				sbFileds.Append("[BillType],");
				sbValues.Append("@BillType,");
			}
            if (purchaseOrderModel.ContactPsn != null)
			{
				sbFileds.Append("[ContactPsn],");
				sbValues.Append("@ContactPsn,");
			}
            if (purchaseOrderModel.ContactType != null)
			{
				sbFileds.Append("[ContactType],");
				sbValues.Append("@ContactType,");
			}
            if (purchaseOrderModel.DeliveryAddress != null)
			{
				sbFileds.Append("[DeliveryAddress],");
				sbValues.Append("@DeliveryAddress,");
			}
            if (purchaseOrderModel.DeliveryType != null)
			{
				sbFileds.Append("[DeliveryType],");
				sbValues.Append("@DeliveryType,");
			}
            if (purchaseOrderModel.FNo != null)
			{
				sbFileds.Append("[FNo],");
				sbValues.Append("@FNo,");
			}
            // new decimal(-1, -1, -1, true, 0) sets every bit of the 96-bit magnitude with a
            // negative sign and no scale, which is decimal.MinValue; money properties holding it
            // are treated as unset and left out.
            if (purchaseOrderModel.HavePayMoney != new decimal(-1, -1, -1, true, 0))
			{
				sbFileds.Append("[HavePayMoney],");
				sbValues.Append("@HavePayMoney,");
			}
            if (purchaseOrderModel.InStockMoney != new decimal(-1, -1, -1, true, 0))
			{
				sbFileds.Append("[InStockMoney],");
				sbValues.Append("@InStockMoney,");
			}
			if (purchaseOrderModel.InStockProcess != int.MinValue)
			{
				sbFileds.Append("[InStockProcess],");
				sbValues.Append("@InStockProcess,");
			}
            if (purchaseOrderModel.InStockProcessText != null)
			{
				sbFileds.Append("[InStockProcessText],");
				sbValues.Append("@InStockProcessText,");
			}
			if (purchaseOrderModel.IsClose != int.MinValue)
			{
				sbFileds.Append("[IsClose],");
				sbValues.Append("@IsClose,");
			}
            if (purchaseOrderModel.IsCloseText != null)
			{
				sbFileds.Append("[IsCloseText],");
				sbValues.Append("@IsCloseText,");
			}
            if (purchaseOrderModel.IsDel != int.MinValue)
			{
				sbFileds.Append("[IsDel],");
				sbValues.Append("@IsDel,");
			}
			if (purchaseOrderModel.PaymentProcess != int.MinValue)
			{
				sbFileds.Append("[PaymentProcess],");
				sbValues.Append("@PaymentProcess,");
			}
            if (purchaseOrderModel.PaymentProcessText != null)
			{
				sbFileds.Append("[PaymentProcessText],");
				sbValues.Append("@PaymentProcessText,");
			}
            if (purchaseOrderModel.PayTypeID != int.MinValue)
			{
				sbFileds.Append("[PayTypeID],");
				sbValues.Append("@PayTypeID,");
			}
            if (purchaseOrderModel.PayTypeText != null)
			{
				sbFileds.Append("[PayTypeText],");
				sbValues.Append("@PayTypeText,");
			}
            if (purchaseOrderModel.ProviderID != int.MinValue)
			{
				sbFileds.Append("[ProviderID],");
				sbValues.Append("@ProviderID,");
			}
            if (purchaseOrderModel.ProviderName != null)
			{
				sbFileds.Append("[ProviderName],");
				sbValues.Append("@ProviderName,");
			}
            if (purchaseOrderModel.PurchaseCostMoney != new decimal(-1, -1, -1, true, 0))
			{
				sbFileds.Append("[PurchaseCostMoney],");
				sbValues.Append("@PurchaseCostMoney,");
			}
            if (purchaseOrderModel.Remark != null)
			{
				sbFileds.Append("[Remark],");
				sbValues.Append("@Remark,");
			}
			if (purchaseOrderModel.SourceBillID != int.MinValue)
			{
				sbFileds.Append("[SourceBillID],");
				sbValues.Append("@SourceBillID,");
			}
            if (purchaseOrderModel.TotalMoney != new decimal(-1, -1, -1, true, 0))
			{
				sbFileds.Append("[TotalMoney],");
				sbValues.Append("@TotalMoney,");
			}
            if (purchaseOrderModel.UpdateTime != null)
			{
				sbFileds.Append("[UpdateTime],");
				sbValues.Append("@UpdateTime,");
			}
            if (purchaseOrderModel.UpdateUserID != int.MinValue)
			{
				sbFileds.Append("[UpdateUserID],");
				sbValues.Append("@UpdateUserID,");
			}
            if (purchaseOrderModel.UpdateUserName != null)
			{
				sbFileds.Append("[UpdateUserName],");
				sbValues.Append("@UpdateUserName,");
			}
			// Each appended entry ends in a comma, so removing the last character of each builder
			// drops the final comma; this relies on at least one property being set.
			sbFileds.Remove(sbFileds.Length - 1, 1);
			sbValues.Remove(sbValues.Length - 1, 1);

			// Closes the column list, then joins the VALUES list and closes it, giving the "(
			// cols) values(params)" shape.
			sbFileds.Append(")" + sbValues.ToString() + ")");

			return sbFileds.ToString();
		}

        /// <summary> 获取修改时的SQL语句 </summary>
        private string GetUpdateSQL(PurchaseOrderModel purchaseOrderModel)
        {
            // Uses the same property tests and order as GetInsertSQL, producing "[Col]=@Col,"
            // pairs; only set properties are assigned, so an update leaves every column whose
            // model value is still unset as it was in the database.
            StringBuilder sbFileds = new StringBuilder("Update [PurchaseOrder] set ");
            if (purchaseOrderModel.ActDate != null)
            {
                sbFileds.Append("[ActDate]=@ActDate,");
            }
            if (purchaseOrderModel.ActPsnID != int.MinValue)
            {
                sbFileds.Append("[ActPsnID]=@ActPsnID,");
            }
            if (purchaseOrderModel.ActPsnName != null)
            {
                sbFileds.Append("[ActPsnName]=@ActPsnName,");
            }
            if (purchaseOrderModel.AddTime != null)
            {
                sbFileds.Append("[AddTime]=@AddTime,");
            }
            if (purchaseOrderModel.AddUserID != int.MinValue)
            {
                sbFileds.Append("[AddUserID]=@AddUserID,");
            }
            if (purchaseOrderModel.AddUserName != null)
            {
                sbFileds.Append("[AddUserName]=@AddUserName,");
            }
            if (purchaseOrderModel.BillType != null)
            {
                sbFileds.Append("[BillType]=@BillType,");
            }
            if (purchaseOrderModel.ContactPsn != null)
            {
                sbFileds.Append("[ContactPsn]=@ContactPsn,");
            }
            if (purchaseOrderModel.ContactType != null)
            {
                sbFileds.Append("[ContactType]=@ContactType,");
            }
            if (purchaseOrderModel.DeliveryAddress != null)
            {
                sbFileds.Append("[DeliveryAddress]=@DeliveryAddress,");
            }
            if (purchaseOrderModel.DeliveryType != null)
            {
                sbFileds.Append("[DeliveryType]=@DeliveryType,");
            }
            if (purchaseOrderModel.FNo != null)
            {
                sbFileds.Append("[FNo]=@FNo,");
            }
            if (purchaseOrderModel.HavePayMoney != new decimal(-1, -1, -1, true, 0))
            {
                sbFileds.Append("[HavePayMoney]=@HavePayMoney,");
            }
            if (purchaseOrderModel.InStockMoney != new decimal(-1, -1, -1, true, 0))
            {
                sbFileds.Append("[InStockMoney]=@InStockMoney,");
            }
            if (purchaseOrderModel.InStockProcess != int.MinValue)
            {
                sbFileds.Append("[InStockProcess]=@InStockProcess,");
            }
            if (purchaseOrderModel.InStockProcessText != null)
            {
                sbFileds.Append("[InStockProcessText]=@InStockProcessText,");
            }
            if (purchaseOrderModel.IsClose != int.MinValue)
            {
                sbFileds.Append("[IsClose]=@IsClose,");
            }
            if (purchaseOrderModel.IsCloseText != null)
            {
                sbFileds.Append("[IsCloseText]=@IsCloseText,");
            }
            if (purchaseOrderModel.IsDel != int.MinValue)
            {
                sbFileds.Append("[IsDel]=@IsDel,");
            }
            if (purchaseOrderModel.PaymentProcess != int.MinValue)
            {
                sbFileds.Append("[PaymentProcess]=@PaymentProcess,");
            }
            if (purchaseOrderModel.PaymentProcessText != null)
            {
                sbFileds.Append("[PaymentProcessText]=@PaymentProcessText,");
            }
            if (purchaseOrderModel.PayTypeID != int.MinValue)
            {
                sbFileds.Append("[PayTypeID]=@PayTypeID,");
            }
            if (purchaseOrderModel.PayTypeText != null)
            {
                sbFileds.Append("[PayTypeText]=@PayTypeText,");
            }
            if (purchaseOrderModel.ProviderID != int.MinValue)
            {
                sbFileds.Append("[ProviderID]=@ProviderID,");
            }
            if (purchaseOrderModel.ProviderName != null)
            {
                sbFileds.Append("[ProviderName]=@ProviderName,");
            }
            if (purchaseOrderModel.PurchaseCostMoney != new decimal(-1, -1, -1, true, 0))
            {
                sbFileds.Append("[PurchaseCostMoney]=@PurchaseCostMoney,");
            }
            if (purchaseOrderModel.Remark != null)
            {
                sbFileds.Append("[Remark]=@Remark,");
            }
            if (purchaseOrderModel.SourceBillID != int.MinValue)
            {
                sbFileds.Append("[SourceBillID]=@SourceBillID,");
            }
            if (purchaseOrderModel.TotalMoney != new decimal(-1, -1, -1, true, 0))
            {
                sbFileds.Append("[TotalMoney]=@TotalMoney,");
            }
            if (purchaseOrderModel.UpdateTime != null)
            {
                sbFileds.Append("[UpdateTime]=@UpdateTime,");
            }
            if (purchaseOrderModel.UpdateUserID != int.MinValue)
            {
                sbFileds.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (purchaseOrderModel.UpdateUserName != null)
            {
                sbFileds.Append("[UpdateUserName]=@UpdateUserName,");
            }
            // Drops the trailing comma from the last assignment; GetUpdateCommand always sets
            // UpdateTime, so there is always at least one assignment to trim.
            sbFileds.Remove(sbFileds.Length - 1, 1);
            // Without a custom condition the row is matched by the model's ID. A non-empty
            // WhereForUpdate is appended verbatim after "where" instead and can match any set of
            // rows. Example: ID 7 with only Remark and UpdateTime set gives "Update
            // [PurchaseOrder] set [Remark]=@Remark,[UpdateTime]=@UpdateTime where ID=7". Neither
            // ID nor the condition becomes a parameter, so the parameter count equals the number
            // of assignments.
            if (string.IsNullOrEmpty(purchaseOrderModel.WhereForUpdate))
            {
                sbFileds.Append(" where ID=" + purchaseOrderModel.ID.ToString());
            }
            else
            {
                sbFileds.Append(" where " + purchaseOrderModel.WhereForUpdate);
            }

            return sbFileds.ToString();
        }

		/// <summary> 获取OleDbCommand </summary>
		protected OleDbCommand GetCommand(PurchaseOrderModel purchaseOrderModel)
		{
			// Adds one typed parameter per set property in the same order as the SQL builders:
			// dates as OleDbType.Date, ids and flags as Integer, text as VarChar and money as
			// Decimal. No connection is assigned to the command here.
			OleDbCommand command = new OleDbCommand();
			command.CommandType = CommandType.Text;
			if (purchaseOrderModel.ActDate != null)
            {
				command.Parameters.Add(new OleDbParameter("@ActDate", OleDbType.Date));
				// Date properties are unwrapped through .Value, so the parameter receives the
				// wrapper's Value rather than the wrapper object itself.
				command.Parameters["@ActDate"].Value = purchaseOrderModel.ActDate.Value;
			}
            if (purchaseOrderModel.ActPsnID != int.MinValue)
            {
				command.Parameters.Add(new OleDbParameter("@ActPsnID", OleDbType.Integer));
				command.Parameters["@ActPsnID"].Value = purchaseOrderModel.ActPsnID;
			}
			if (purchaseOrderModel.ActPsnName != null)
            {
				command.Parameters.Add(new OleDbParameter("@ActPsnName", OleDbType.VarChar));
				command.Parameters["@ActPsnName"].Value = purchaseOrderModel.ActPsnName;
			}
            if (purchaseOrderModel.AddTime != null)
            {
				command.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
				command.Parameters["@AddTime"].Value = purchaseOrderModel.AddTime.Value;
			}
            if (purchaseOrderModel.AddUserID != int.MinValue)
            {
				command.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
				command.Parameters["@AddUserID"].Value = purchaseOrderModel.AddUserID;
			}
			if (purchaseOrderModel.AddUserName != null)
            {
				command.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
				command.Parameters["@AddUserName"].Value = purchaseOrderModel.AddUserName;
			}
			if (purchaseOrderModel.BillType != null)
            {
				command.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
				command.Parameters["@BillType"].Value = purchaseOrderModel.BillType;
			}
			if (purchaseOrderModel.ContactPsn != null)
            {
				command.Parameters.Add(new OleDbParameter("@ContactPsn", OleDbType.VarChar));
				command.Parameters["@ContactPsn"].Value = purchaseOrderModel.ContactPsn;
			}
			if (purchaseOrderModel.ContactType != null)
            {
				command.Parameters.Add(new OleDbParameter("@ContactType", OleDbType.VarChar));
				command.Parameters["@ContactType"].Value = purchaseOrderModel.ContactType;
			}
			if (purchaseOrderModel.DeliveryAddress != null)
            {
				command.Parameters.Add(new OleDbParameter("@DeliveryAddress", OleDbType.VarChar));
				command.Parameters["@DeliveryAddress"].Value = purchaseOrderModel.DeliveryAddress;
			}
			if (purchaseOrderModel.DeliveryType != null)
            {
				command.Parameters.Add(new OleDbParameter("@DeliveryType", OleDbType.VarChar));
				command.Parameters["@DeliveryType"].Value = purchaseOrderModel.DeliveryType;
			}
			if (purchaseOrderModel.FNo != null)
            {
				command.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
				command.Parameters["@FNo"].Value = purchaseOrderModel.FNo;
			}
            // The same decimal.MinValue marker as in the SQL builders decides whether a money
            // parameter is added; changing it in one place and not the other would misalign
            // parameters and placeholders.
            if (purchaseOrderModel.HavePayMoney != new decimal(-1, -1, -1, true, 0))
            {
				command.Parameters.Add(new OleDbParameter("@HavePayMoney", OleDbType.Decimal));
				command.Parameters["@HavePayMoney"].Value = purchaseOrderModel.HavePayMoney;
			}
            if (purchaseOrderModel.InStockMoney != new decimal(-1, -1, -1, true, 0))
            {
				command.Parameters.Add(new OleDbParameter("@InStockMoney", OleDbType.Decimal));
				command.Parameters["@InStockMoney"].Value = purchaseOrderModel.InStockMoney;
			}
			if (purchaseOrderModel.InStockProcess != int.MinValue)
            {
				command.Parameters.Add(new OleDbParameter("@InStockProcess", OleDbType.Integer));
				command.Parameters["@InStockProcess"].Value = purchaseOrderModel.InStockProcess;
			}
			if (purchaseOrderModel.InStockProcessText != null)
            {
				command.Parameters.Add(new OleDbParameter("@InStockProcessText", OleDbType.VarChar));
				command.Parameters["@InStockProcessText"].Value = purchaseOrderModel.InStockProcessText;
			}
			if (purchaseOrderModel.IsClose != int.MinValue)
            {
				command.Parameters.Add(new OleDbParameter("@IsClose", OleDbType.Integer));
				command.Parameters["@IsClose"].Value = purchaseOrderModel.IsClose;
			}
			if (purchaseOrderModel.IsCloseText != null)
            {
				command.Parameters.Add(new OleDbParameter("@IsCloseText", OleDbType.VarChar));
				command.Parameters["@IsCloseText"].Value = purchaseOrderModel.IsCloseText;
			}
			if (purchaseOrderModel.IsDel != int.MinValue)
            {
				command.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
				command.Parameters["@IsDel"].Value = purchaseOrderModel.IsDel;
			}
			if (purchaseOrderModel.PaymentProcess != int.MinValue)
            {
				command.Parameters.Add(new OleDbParameter("@PaymentProcess", OleDbType.Integer));
				command.Parameters["@PaymentProcess"].Value = purchaseOrderModel.PaymentProcess;
			}
			if (purchaseOrderModel.PaymentProcessText != null)
            {
				command.Parameters.Add(new OleDbParameter("@PaymentProcessText", OleDbType.VarChar));
				command.Parameters["@PaymentProcessText"].Value = purchaseOrderModel.PaymentProcessText;
			}
			if (purchaseOrderModel.PayTypeID != int.MinValue)
            {
				command.Parameters.Add(new OleDbParameter("@PayTypeID", OleDbType.Integer));
				command.Parameters["@PayTypeID"].Value = purchaseOrderModel.PayTypeID;
			}
			if (purchaseOrderModel.PayTypeText != null)
            {
				command.Parameters.Add(new OleDbParameter("@PayTypeText", OleDbType.VarChar));
				command.Parameters["@PayTypeText"].Value = purchaseOrderModel.PayTypeText;
			}
			if (purchaseOrderModel.ProviderID != int.MinValue)
            {
				command.Parameters.Add(new OleDbParameter("@ProviderID", OleDbType.Integer));
				command.Parameters["@ProviderID"].Value = purchaseOrderModel.ProviderID;
			}
			if (purchaseOrderModel.ProviderName != null)
            {
				command.Parameters.Add(new OleDbParameter("@ProviderName", OleDbType.VarChar));
				command.Parameters["@ProviderName"].Value = purchaseOrderModel.ProviderName;
			}
            if (purchaseOrderModel.PurchaseCostMoney != new decimal(-1, -1, -1, true, 0))
            {
				command.Parameters.Add(new OleDbParameter("@PurchaseCostMoney", OleDbType.Decimal));
				command.Parameters["@PurchaseCostMoney"].Value = purchaseOrderModel.PurchaseCostMoney;
			}
			if (purchaseOrderModel.Remark != null)
            {
				command.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
				command.Parameters["@Remark"].Value = purchaseOrderModel.Remark;
			}
			if (purchaseOrderModel.SourceBillID != int.MinValue)
            {
				command.Parameters.Add(new OleDbParameter("@SourceBillID", OleDbType.Integer));
				command.Parameters["@SourceBillID"].Value = purchaseOrderModel.SourceBillID;
			}
            if (purchaseOrderModel.TotalMoney != new decimal(-1, -1, -1, true, 0))
            {
				command.Parameters.Add(new OleDbParameter("@TotalMoney", OleDbType.Decimal));
				command.Parameters["@TotalMoney"].Value = purchaseOrderModel.TotalMoney;
			}
            if (purchaseOrderModel.UpdateTime != null)
            {
				command.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
				command.Parameters["@UpdateTime"].Value = purchaseOrderModel.UpdateTime.Value;
			}
            if (purchaseOrderModel.UpdateUserID != int.MinValue)
            {
				command.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
				command.Parameters["@UpdateUserID"].Value = purchaseOrderModel.UpdateUserID;
			}
			if (purchaseOrderModel.UpdateUserName != null)
            {
				command.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
				command.Parameters["@UpdateUserName"].Value = purchaseOrderModel.UpdateUserName;
			}

			return command;
		}

		#endregion

		#region  获取模型方法

		/// <summary> 获取数据并构造对象实例  </summary>
		public PurchaseOrderModel[] GetModel(DataTable dt)
		{
            // Returns null, not an empty array, when the table has no rows; callers such as
            // GetModelByID test for null.
            PurchaseOrderModel[] purchaseOrderModel = null;
			if (dt.Rows.Count > 0)
			{
                purchaseOrderModel = new PurchaseOrderModel[dt.Rows.Count];
				// Reads through a DataTableReader in row order, filling the array index by index;
				// the array was sized from Rows.Count, so the index stays inside it.
				DataTableReader dr = dt.CreateDataReader();
				int i = 0;
				while (dr.Read())
				{
                    purchaseOrderModel[i] = new PurchaseOrderModel();
                    // A NULL date column is replaced with the current time rather than left unset,
                    // so a model read back and saved again writes that time into the column.
                    purchaseOrderModel[i].ActDate = (dr["ActDate"] == System.DBNull.Value) ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(dr["ActDate"]);
                    // Integer columns are converted from their string form; a NULL there becomes
                    // an empty string, which Convert.ToInt32 rejects with an exception, so these
                    // columns are expected to hold values.
                    purchaseOrderModel[i].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString());
                    // Text columns go through ToString, so NULL becomes an empty string, which the
                    // SQL builders then treat as set because it is not null.
                    purchaseOrderModel[i].ActPsnName = dr["ActPsnName"].ToString();
                    purchaseOrderModel[i].AddTime = (dr["AddTime"] == System.DBNull.Value) ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(dr["AddTime"]);
                    purchaseOrderModel[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
                    purchaseOrderModel[i].AddUserName = dr["AddUserName"].ToString();
                    purchaseOrderModel[i].BillType = dr["BillType"].ToString();
                    purchaseOrderModel[i].ContactPsn = dr["ContactPsn"].ToString();
                    purchaseOrderModel[i].ContactType = dr["ContactType"].ToString();
                    purchaseOrderModel[i].DeliveryAddress = dr["DeliveryAddress"].ToString();
                    purchaseOrderModel[i].DeliveryType = dr["DeliveryType"].ToString();
                    purchaseOrderModel[i].FNo = dr["FNo"].ToString();
                    // Convert.ToDecimal takes the raw value and accepts any numeric column type; a
                    // NULL here also raises an exception.
                    purchaseOrderModel[i].HavePayMoney = Convert.ToDecimal(dr["HavePayMoney"]);
                    // ID is read here although the insert and update builders never write it;
                    // GetUpdateSQL uses it for its default where clause.
                    purchaseOrderModel[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    purchaseOrderModel[i].InStockMoney = Convert.ToDecimal(dr["InStockMoney"]);
                    purchaseOrderModel[i].InStockProcess = Convert.ToInt32(dr["InStockProcess"].ToString());
                    purchaseOrderModel[i].InStockProcessText = dr["InStockProcessText"].ToString();
                    purchaseOrderModel[i].IsClose = Convert.ToInt32(dr["IsClose"].ToString());
                    purchaseOrderModel[i].IsCloseText = dr["IsCloseText"].ToString();
                    purchaseOrderModel[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    purchaseOrderModel[i].PaymentProcess = Convert.ToInt32(dr["PaymentProcess"].ToString());
                    purchaseOrderModel[i].PaymentProcessText = dr["PaymentProcessText"].ToString();
                    purchaseOrderModel[i].PayTypeID = Convert.ToInt32(dr["PayTypeID"].ToString());
                    purchaseOrderModel[i].PayTypeText = dr["PayTypeText"].ToString();
                    purchaseOrderModel[i].ProviderID = Convert.ToInt32(dr["ProviderID"].ToString());
                    purchaseOrderModel[i].ProviderName = dr["ProviderName"].ToString();
                    purchaseOrderModel[i].PurchaseCostMoney = Convert.ToDecimal(dr["PurchaseCostMoney"]);
                    purchaseOrderModel[i].Remark = dr["Remark"].ToString();
                    purchaseOrderModel[i].SourceBillID = Convert.ToInt32(dr["SourceBillID"].ToString());
                    purchaseOrderModel[i].TotalMoney = Convert.ToDecimal(dr["TotalMoney"]);
                    purchaseOrderModel[i].UpdateTime = (dr["UpdateTime"] == System.DBNull.Value) ? DateTimeEx.BossDateTime.Now : new DateTimeEx.BossDateTime(dr["UpdateTime"]);
                    purchaseOrderModel[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
                    purchaseOrderModel[i].UpdateUserName = dr["UpdateUserName"].ToString();
					// i follows the reader, so after the loop it equals the number of rows filled.
					i++;
				}
				dr.Close();
				dr.Dispose();
			}

			return purchaseOrderModel;
		}

		#endregion

		#region 外加获取Datatable的数据

		/// <summary> 根据查询条件获取所有列 </summary>
		public DataTable GetData(string sWhere)
		{
			// Passing "*" makes the three-argument overload substitute the full column list, which
			// is what GetModel needs.
			return GetData(sWhere, "*");
		}

		/// <summary> 根据查询条件获取指定列 </summary>
		public DataTable GetData(string sWhere, string sFields)
		{
			// An empty order string makes the three-argument overload apply the default sort.
			return GetData(sWhere, sFields, "");
		}

		/// <summary> 根据查询条件获取指定列并排序</summary>
		public DataTable GetData(string sWhere, string sFields, string sOrder)
		{
			// Soft-deleted rows are always excluded. The caller's condition is joined to IsDel=0
			// with "and" as raw SQL, so it must be a bare condition without its own "where".
			// Example: "FNo='X1'" becomes " where IsDel=0 and FNo='X1'".
			if (string.IsNullOrEmpty(sWhere))
            {
				sWhere = " where IsDel=0 ";
			}
            else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			// The explicit list names every column GetModel reads, so a table fetched with default
			// fields can be passed straight to GetModel. A narrower sFields list would make
			// GetModel fail on the missing columns.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ActDate],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[BillType],[ContactPsn],[ContactType],[DeliveryAddress],[DeliveryType],[FNo],[HavePayMoney],[ID],[InStockMoney],[InStockProcess],[InStockProcessText],[IsClose],[IsCloseText],[IsDel],[PaymentProcess],[PaymentProcessText],[PayTypeID],[PayTypeText],[ProviderID],[ProviderName],[PurchaseCostMoney],[Remark],[SourceBillID],[TotalMoney],[UpdateTime],[UpdateUserID],[UpdateUserName]";
			}

			// The default sort puts the newest ActDate first and breaks ties by FNo, then ID, both
			// descending; a caller's order text is used verbatim after "order by".
			if (string.IsNullOrEmpty(sOrder))
            {
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
            else
			{
				sOrder = string.Format(" order by {0}", sOrder);
			}

            // Assembles "select <fields> from PurchaseOrder <where> <order>" and returns whatever
            // table DBManager gives back.
            string safeSql = string.Format("select {0} from PurchaseOrder {1} {2}", sFields, sWhere, sOrder);
			return DBManager.GetDataTable(safeSql);

		}

		/// <summary> 根据索引ID获取内容 </summary>
		public DataTable GetDataByID(int id)
		{
			// Because GetData adds IsDel=0, a soft-deleted order is not found by ID.
			return GetData(string.Format(" id={0}", id));
		}

		/// <summary> 根据索引ID获取对象模型 </summary>
		public PurchaseOrderModel GetModelByID(int id)
		{
			// Only the first model is used; when GetModel returns null for no match, null is
			// passed on to the caller.
			PurchaseOrderModel[] models = GetModel(GetDataByID(id));
            if (models != null)
            {
                return models[0];
            }
            return null;
		}

		#endregion

        /// <summary>
        /// Soft-deletes the order and physically deletes its detail lines, which are matched by the
        /// order's FNo rather than its ID. An order that is missing or already soft-deleted yields
        /// a default ExecuteInfo without touching the database.
        /// </summary>
        public ExecuteInfo DeletePurchaseOrder(int orderID, int delUerID, string delUserName)
        {
            PurchaseOrderModel theOrder = GetModelByID(orderID);
            if (theOrder == null)
            {
                return new ExecuteInfo();
            }

            // Both commands go into one list and are handed to ExecuteNonQueryCmd together, header
            // first and details second.
            OleDbCommandList managerSave = new OleDbCommandList();
            managerSave.Add(PublicMethods.SetDataIsDelCommand(DBTables.PurchaseOrder, orderID, delUerID, delUserName));
            // Single quotes inside FNo are doubled so the number can sit inside the quoted SQL
            // literal.
            managerSave.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrderDetail, "FNo='" + theOrder.FNo.Replace("'", "''") + "'"));

            ExecuteInfo ResultInfo = PublicMethods.ExecuteNonQueryCmd(managerSave);
            // The provider's stored purchase total is recalculated only after a successful delete,
            // and only when BillType equals the PurchaseOrder bill type; other bill types kept in
            // this table leave the provider untouched.
            if (ResultInfo.IsSuccessed && theOrder.BillType == BillTypes.PurchaseOrder.ToString())
            {
                //更新供应商 当前进货总额 定制=====
                ProvidersBLL providersBLL = new ProvidersBLL();
                providersBLL.UpdatePurchaseMoneyAmount(theOrder.ProviderID);
            }
            return ResultInfo;
        }

        /// <summary> 
        /// 修改进货单的进货进度
        /// </summary>
        public ExecuteInfo UpdateInStockProcess(int purchaseOrderID, InOutStockTypes inOutStockType)
        {
            // Recomputes the received quantity and progress of every live detail line, then the
            // order's InStockMoney and overall progress, and runs all updates as one SQL list.
            // inOutStockType chooses which stock movements count, matched against
            // InOutStockDetail.InOutType.
            string safeSql = "";
            //读取单据编号
            safeSql = "select FNo from " + DBTables.PurchaseOrder + " where ID=" + purchaseOrderID;
            // This lookup has no IsDel filter; an ID with no row returns a default ExecuteInfo and
            // nothing is updated.
            DataTable dtPurchaseOrder = DBManager.GetDataTable(safeSql);
            if (dtPurchaseOrder.Rows.Count <= 0)
            {
                return new ExecuteInfo();
            }
            // FNo links the header to its detail lines; the lines are found by it, not by the
            // header ID.
            string FNo = dtPurchaseOrder.Rows[0]["FNo"].ToString();

            //根据单据编号 查询出订单内的信息
            safeSql = "select ID,SinglePrice,Quantity from " + DBTables.PurchaseOrderDetail + " where FNo='" + FNo.Replace("'", "''") + "' and IsDel=0";
            DataTable dtOrder = DBManager.GetDataTable(safeSql);
            // processCount scores each line: 0 when nothing has arrived, 1 when partly received
            // and 2 when fully received, so a fully received order scores exactly twice its line
            // count.
            double subtraction = 0;
            //This command will store the sql statements.
            SQLList managerSave = new SQLList();

            //处理条数
            Int32 processCount = 0;
            //进货总额
            double totalMoney = 0, stockQuantity = 0;
            //分别检查是否有 进货单项目 然后修改进货出库的进度
            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                //累计进货
                safeSql = string.Format("SELECT iif(isnull(Sum(Quantity)),0,Sum(Quantity)) as InStockQuantity FROM InOutStockDetail where IsDel=0 and InOutType = '{0}' and SourceBillDetailID={1}",
                    inOutStockType, dtOrder.Rows[i]["ID"].ToString());
                stockQuantity = Convert.ToDouble(DBManager.ExecuteScalar(safeSql));

                // The summed quantity is written back as InStockQuantity together with the line's
                // progress value and text.
                safeSql = "update " + DBTables.PurchaseOrderDetail + "" +
                    " set InStockQuantity=" + stockQuantity + ",InStockProcess=";

                // A line with nothing received keeps the score unchanged and adds nothing to the
                // money total.
                if (stockQuantity == 0)
                {
                    safeSql = safeSql + EnumManager.EToS(Processes.WithoutProcess) + ",InStockProcessText='" +
                        EnumManager.GetProcessesText((int)Processes.WithoutProcess) + "' ";
                }
                else
                {
                    //计算差值
                    subtraction =
                        stockQuantity - Convert.ToDouble(dtOrder.Rows[i]["Quantity"].ToString());

                    // Quantities within 0.01 of the ordered amount count as fully received, which
                    // absorbs rounding in double arithmetic. Example: ordered 10 and received
                    // 9.995 gives -0.005, so the line is Processed. Received 12 gives 2, outside
                    // the band, so the line stays Processing even though more than ordered
                    // arrived.
                    if (subtraction > -0.01 && subtraction < 0.01)
                    {
                        //本行处理完毕
                        safeSql = safeSql + EnumManager.EToS(Processes.Processed) + ",InStockProcessText='" +
                            EnumManager.GetProcessesText((int)Processes.Processed) + "' ";
                        // A fully received line adds the maximum of 2 to the score.
                        processCount += 2;
                    }
                    else
                    {
                        //本行处理中
                        safeSql = safeSql + EnumManager.EToS(Processes.Processing) + ",InStockProcessText='" +
                            EnumManager.GetProcessesText((int)Processes.Processing) + "' ";
                        processCount += 1;
                    }

                    // InStockMoney grows by unit price times received quantity, not ordered
                    // quantity. Example: price 2.5 with 4 received adds 10.
                    totalMoney += Convert.ToDouble(dtOrder.Rows[i]["SinglePrice"].ToString()) * stockQuantity;
                }
                safeSql += " where ID=" + dtOrder.Rows[i]["ID"].ToString();

                managerSave.Add(safeSql);
            }

            //计算单据状态
            Processes processes = VELRODEX.Core.Processes.WithoutProcess;
            // The overall status comes from the score. If no line has started, it is
            // WithoutProcess; any shortfall below 2 per line gives Processing; otherwise it is
            // Processed. Example: three lines scoring 2, 1 and 0 total 3, below 6, so the order is
            // Processing. With no live detail lines both tests fail and the order is marked
            // Processed.
            if (processCount == 0 && dtOrder.Rows.Count > 0)
            {
                processes = VELRODEX.Core.Processes.WithoutProcess;
            }
            else if (processCount < dtOrder.Rows.Count * 2)
            {
                processes = VELRODEX.Core.Processes.Processing;
            }
            else
            {
                processes = VELRODEX.Core.Processes.Processed;
            }

            // The header update is appended last, so it follows all line updates in the same list.
            safeSql = "update " + DBTables.PurchaseOrder + "" +
                    " set  InStockMoney=" + totalMoney +
                    ",InStockProcess=" + EnumManager.EToS(processes) + ",InStockProcessText='" + EnumManager.GetProcessesText((int)processes) +
                    "' where ID=" + purchaseOrderID;
            managerSave.Add(safeSql);

            // Nothing is written before this call; every statement built above goes to
            // DBManager.ExecuteNonQuerySql as one list.
            return DBManager.ExecuteNonQuerySql(managerSave);
        }

        public ExecuteInfo CloseOrOpenOrder(int id, Is isClose)
        {
            // Writes both the close flag and its display text from the same Is value, so the two
            // columns stay consistent. No existence or IsDel check is made, so an unknown ID
            // updates no rows.
            string safeSql = "update " + DBTables.PurchaseOrder + " set IsClose=" + EnumManager.EToS(isClose) +
                ",IsCloseText='" + EnumManager.GetText(isClose) + "' where id=" + id.ToString();
            return DBManager.ExecuteNonQuerySql(safeSql);
        }

        /// <summary> 更新进货单的进度 </summary>
        public ExecuteInfo UpdatePayProcess(int purchaseOrderID)
        {
            // Paid money is recomputed from MoneyInOut records rather than taken from the stored
            // HavePayMoney column; a missing or soft-deleted order returns a failure ExecuteInfo.
            PurchaseOrderModel theModel = GetModelByID(purchaseOrderID);
            if (theModel != null)
            {
                //读取付款项
                decimal havePayMoney = new decimal(0);
                // Sums ActMoney over live money records whose SourceBillID is this order and whose
                // DataType is the PurchaseOrder bill type; the iif turns an empty sum into 0.
                string safeSql = "select  iif(isnull(sum(ActMoney)),0,sum(ActMoney)) as havePayMoney from "
                    + DBTables.MoneyInOut + " where SourceBillID=" + purchaseOrderID +
                    " and DataType='" + BillTypes.PurchaseOrder + "' and IsDel = 0";
                DataTable dt = DBManager.GetDataTable(safeSql);
                if (dt.Rows.Count > 0)
                {
                    havePayMoney = Convert.ToDecimal(dt.Rows[0]["havePayMoney"].ToString());
                }
                //计算单据状态
                Processes processes = VELRODEX.Core.Processes.WithoutProcess;
                // The full-payment test comes first, so an order whose TotalMoney is 0 or less is
                // Processed even with no payments. Example: with a total of 100, 40 paid is
                // Processing, 100 or 120 paid is Processed and nothing paid is WithoutProcess.
                if (theModel.TotalMoney <= havePayMoney)
                {
                    processes = VELRODEX.Core.Processes.Processed;
                }
                else if (havePayMoney == new decimal(0))
                {
                    processes = VELRODEX.Core.Processes.WithoutProcess;
                }
                else
                {
                    processes = VELRODEX.Core.Processes.Processing;
                }


                // Writes the recomputed paid amount, the progress value cast to int and its text
                // in one statement keyed by ID.
                safeSql = string.Format("update {0} set {1}={2},{3}={4},{5}='{6}' where ID={7}",
                    DBTables.PurchaseOrder, "HavePayMoney", havePayMoney,
                    "PaymentProcess", (int)processes, "PaymentProcessText", EnumManager.GetProcessesText((int)processes),
                     purchaseOrderID);
                return DBManager.ExecuteNonQuerySql(safeSql);
            }
            return new ExecuteInfo(false, "未找到进货单！");
        }

        /// <summary> 读取已付金额 </summary>
        public decimal GetHavePayMoneyByID(int purchaseOrderID)
        {
            // Returns the stored HavePayMoney as last written, for example by UpdatePayProcess,
            // without recalculating it, and 0 when the ID has no row. No IsDel filter applies, so
            // a soft-deleted order still reports its amount.
            decimal haveMoney = new decimal(0);
            string safeSql = string.Format("SELECT HavePayMoney FROM PurchaseOrder where ID ={0}", purchaseOrderID);
            DataTable dt = DBManager.GetDataTable(safeSql);
            if (dt.Rows.Count > 0)
            {
                haveMoney = Convert.ToDecimal(dt.Rows[0]["HavePayMoney"].ToString());
            }
            return haveMoney;
        }

        /// <summary> 获取当前进货单的"已销售退货金额数" </summary>
        public decimal GetHaveReturnGoodsMoney(int purchaseOrderID)
        {
            // Sums FinalMoney of live sale-return orders whose source is a stock movement that
            // itself came from this purchase order, joining V_InOutStock to SaleOrder on the
            // movement ID. The outer iif yields 0 when the sum is NULL, and the total passes
            // through DataManager.Round before it is returned.
            decimal returnMoney = new decimal(0);
            // 获取当前进货单已退货的总金额数
            string safeSql =
                "SELECT iif(t.ReturnMoney,t.ReturnMoney,0) as ReturnGoodsMoney from" +
                "(SELECT Sum(SaleOrder.FinalMoney) AS ReturnMoney FROM V_InOutStock INNER JOIN SaleOrder ON V_InOutStock.ID = SaleOrder.SourceBillID WHERE V_InOutStock.SourceBillID=" +
                purchaseOrderID.ToString() +
                "  AND SaleOrder.BillType='" + BillTypes.SaleReturnEditPage + "' and V_InOutStock.BillType='" + BillTypes.PurchaseOrder +
                "' and SaleOrder.IsDel=0)t;";
            DataTable dataTable = DBManager.GetDataTable(safeSql);
            if (dataTable.Rows.Count > 0)
            {
                returnMoney = Convert.ToDecimal(dataTable.Rows[0]["ReturnGoodsMoney"].ToString());
            }
            return DataManager.Round(returnMoney);
        }

        /// <summary> 传入的进货单信息是已退货的,  检查该退货详细是否已被退货。如果有退货则返回具体数量 没有退货则返回0 </summary>
        public Double GetRequstHaveReturnQuantity(int outStockDetailID, int requstDetailID)
        {
            // Adds up quantities already requested for return against one outgoing stock detail.
            // Only live purchase-return-request lines count, and the request line passed in is
            // excluded, so a request being edited does not count its own quantity. Example: two
            // other requests of 3 and 2 against the same stock line give 5.
            string safeSql =
                "SELECT IIf(Sum(PurchaseOrderDetail.Quantity),Sum(PurchaseOrderDetail.Quantity),0) AS HaveReturnQuantity FROM InOutStockDetail " +
                 "INNER JOIN PurchaseOrderDetail ON InOutStockDetail.ID = PurchaseOrderDetail.SourceBillDetailID " +
                 "WHERE  InOutStockDetail.ID=" + outStockDetailID +
                 " and PurchaseOrderDetail.ID<>" + requstDetailID + " and InOutStockDetail.IsDel=0 and PurchaseOrderDetail.IsDel=0 " +
                 "and InOutStockDetail.BillType='" + VELRODEX.Core.BillTypes.OperateRequstOut + "' and PurchaseOrderDetail.BillType='" + VELRODEX.Core.BillTypes.PurchaseReturnRequest + "'";
            // The scalar is unboxed straight to Double, so the database must return it as a
            // double; when no rows match, the iif supplies 0.
            return (Double)DBManager.ExecuteScalar(safeSql);
        }

        /// <summary>  重新计算并更新进货单的进货成本费用 </summary>
        public ExecuteInfo UpdatePurchaseCostMoney(int purchaseOrderID)
        {
            // In the template, {0} is the money column and {1} the Expense table; {2} and {3} link
            // to the order ID, and {4} and {5} filter on the PurchaseCost bill type. The query
            // sums ActMoney of live cost expenses, giving 0 when there are none.
            string safeSql = "select iif(sum({1}.{0}),sum({1}.{0}),0) as sumCostMoney from {1} where {1}.{2}={3} and {1}.{4}='{5}' and {1}.IsDel=0";
            safeSql = string.Format(safeSql, "ActMoney", DBTables.Expense, "PurchaseOrderID", purchaseOrderID, "BillType", BillTypes.PurchaseCost);
            double sumMoney = Convert.ToDouble(DBManager.ExecuteScalar(safeSql));

            // Overwrites PurchaseCostMoney with the fresh total whatever it held before. Example:
            // expenses of 30 and 20 give 50.
            safeSql = "update {0} set {1}={2} where {0}.ID={3}";
            safeSql = string.Format(safeSql, DBTables.PurchaseOrder, "PurchaseCostMoney", sumMoney, purchaseOrderID);
            return DBManager.ExecuteNonQuerySql(safeSql);
        }
    }
}
