/*
 * Builds and runs the database commands for the ProviderAccount table, in which each row is one
 * entry in a provider's money ledger. Writes go through GetInsertCommand or GetUpdateCommand: each
 * stamps a timestamp on the model, asks GetCommand for parameters and a SQL builder for matching
 * text, and the same "is this field set" tests drive both halves. Reads go through GetData, which
 * always filters out soft-deleted rows, and GetModel turns the resulting table into model objects.
 * Insert, UpdateByID and UpdateInitAccount run these commands and then call SaleOrderBLL,
 * ProvidersBLL and PublicMethods to update related records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using VELRODEX.Model;
using VELRODEX.Core;
using System.Data.OleDb;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;
using System.Windows.Forms;

namespace VELRODEX.BLL
{
	/// <summary>
	/// Stateless: every method works only from its arguments and the database, so one instance can
	/// serve any number of calls.
	/// </summary>
	public class ProviderAccountBLL
	{

		public ProviderAccountBLL()
		{
		}
		

		/// <summary>
		/// Returns the command without running it, so the caller can execute it or batch it, as
		/// InitAccount's callers do. AddTime is set before the SQL is built, which guarantees that
		/// at least one column is present, so the trailing-comma removal in GetInsertSQL never
		/// strips the opening parenthesis.
		/// </summary>
		public OleDbCommand GetInsertCommand(ProviderAccountModel providerAccountModel)
		{
			
			// This overwrites any AddTime the caller put on the model.
			providerAccountModel.AddTime = BossDateTime.Now;
			
			// Parameters are added before the text is set, but both follow the same field order.
			// The OleDb provider binds parameters by position, not by name, so GetCommand and
			// GetInsertSQL must list the fields in the same sequence.
			OleDbCommand cmd = GetCommand(providerAccountModel);

			cmd.CommandText = GetInsertSQL(providerAccountModel);

			return cmd;
		}

		
		/// <summary>
		/// Like GetInsertCommand, except it stamps UpdateTime. That guarantees a non-empty SET
		/// list, so the comma removal in GetUpdateSQL always removes a comma.
		/// </summary>
		public OleDbCommand GetUpdateCommand(ProviderAccountModel providerAccountModel)
		{
			
			providerAccountModel.UpdateTime = BossDateTime.Now;
			
			OleDbCommand cmd = GetCommand(providerAccountModel);

			cmd.CommandText = GetUpdateSQL(providerAccountModel);

			return cmd;
		}

		
		private string GetInsertSQL(ProviderAccountModel providerAccountModel)
		{
			StringBuilder strFields = new StringBuilder("INSERT INTO [ProviderAccount] (");

			StringBuilder strValues = new StringBuilder(" values(");

				
			// The order of these blocks must stay identical to the blocks in GetCommand. Adding a
			// column in one place but not the other, or in a different position, shifts every
			// later parameter onto the wrong placeholder.
			if (providerAccountModel.ActDate != null)
				{
					strFields.Append("[ActDate],");

					strValues.Append("@ActDate,");
				}

				if (providerAccountModel.ActMoney != decimal.MinValue )
				{
					strFields.Append("[ActMoney],");

					strValues.Append("@ActMoney,");
				}

				if (providerAccountModel.ActPsnID != int.MinValue )
				{
					strFields.Append("[ActPsnID],");

					strValues.Append("@ActPsnID,");
				}

				if (providerAccountModel.ActPsnName != null)
				{
					strFields.Append("[ActPsnName],");

					strValues.Append("@ActPsnName,");
				}

				if (providerAccountModel.AddMoney != decimal.MinValue )
				{
					strFields.Append("[AddMoney],");

					strValues.Append("@AddMoney,");
				}

				// AddTime is always set by GetInsertCommand, so this block always runs on the
				// insert path.
				if (providerAccountModel.AddTime != null)
				{
					strFields.Append("[AddTime],");

					strValues.Append("@AddTime,");
				}

				if (providerAccountModel.AddUserID != int.MinValue )
				{
					strFields.Append("[AddUserID],");

					strValues.Append("@AddUserID,");
				}

				if (providerAccountModel.AddUserName != null)
				{
					strFields.Append("[AddUserName],");

					strValues.Append("@AddUserName,");
				}

				if (providerAccountModel.BankAccount != null)
				{
					strFields.Append("[BankAccount],");

					strValues.Append("@BankAccount,");
				}

				if (providerAccountModel.BankID != int.MinValue )
				{
					strFields.Append("[BankID],");

					strValues.Append("@BankID,");
				}

				if (providerAccountModel.BankName != null)
				{
					strFields.Append("[BankName],");

					strValues.Append("@BankName,");
				}

				if (providerAccountModel.BillType != null)
				{
					strFields.Append("[BillType],");

					strValues.Append("@BillType,");
				}

				if (providerAccountModel.FNo != null)
				{
					strFields.Append("[FNo],");

					strValues.Append("@FNo,");
				}

				if (providerAccountModel.IsDel != int.MinValue )
				{
					strFields.Append("[IsDel],");

					strValues.Append("@IsDel,");
				}

				if (providerAccountModel.MinusMoney != decimal.MinValue )
				{
					strFields.Append("[MinusMoney],");

					strValues.Append("@MinusMoney,");
				}

				if (providerAccountModel.MoneyAmount != decimal.MinValue )
				{
					strFields.Append("[MoneyAmount],");

					strValues.Append("@MoneyAmount,");
				}

				if (providerAccountModel.PayTypeID != int.MinValue )
				{
					strFields.Append("[PayTypeID],");

					strValues.Append("@PayTypeID,");
				}

				if (providerAccountModel.PayTypeName != null)
				{
					strFields.Append("[PayTypeName],");

					strValues.Append("@PayTypeName,");
				}

				if (providerAccountModel.ProviderID != int.MinValue )
				{
					strFields.Append("[ProviderID],");

					strValues.Append("@ProviderID,");
				}

				if (providerAccountModel.ProviderName != null)
				{
					strFields.Append("[ProviderName],");

					strValues.Append("@ProviderName,");
				}

				if (providerAccountModel.ProviderNo != null)
				{
					strFields.Append("[ProviderNo],");

					strValues.Append("@ProviderNo,");
				}

				if (providerAccountModel.ProviderTypeID != int.MinValue )
				{
					strFields.Append("[ProviderTypeID],");

					strValues.Append("@ProviderTypeID,");
				}

				if (providerAccountModel.ProviderTypeText != null)
				{
					strFields.Append("[ProviderTypeText],");

					strValues.Append("@ProviderTypeText,");
				}

				if (providerAccountModel.Remark != null)
				{
					strFields.Append("[Remark],");

					strValues.Append("@Remark,");
				}

				if (providerAccountModel.SourceBillID != int.MinValue )
				{
					strFields.Append("[SourceBillID],");

					strValues.Append("@SourceBillID,");
				}

				if (providerAccountModel.SourceBillNo != null)
				{
					strFields.Append("[SourceBillNo],");

					strValues.Append("@SourceBillNo,");
				}

				// UpdateTime is written on insert only if the caller set it. GetInsertCommand does
				// not stamp it.
				if (providerAccountModel.UpdateTime != null)
				{
					strFields.Append("[UpdateTime],");

					strValues.Append("@UpdateTime,");
				}

				if (providerAccountModel.UpdateUserID != int.MinValue )
				{
					strFields.Append("[UpdateUserID],");

					strValues.Append("@UpdateUserID,");
				}

				if (providerAccountModel.UpdateUserName != null)
				{
					strFields.Append("[UpdateUserName],");

					strValues.Append("@UpdateUserName,");
				}

			// Each appended piece ends with a comma, so the last character of both builders is a
			// comma to drop here.
			strFields.Remove(strFields.Length - 1, 1);
			strValues.Remove(strValues.Length - 1, 1);
			// strValues still lacks its closing parenthesis, so one ")" closes the column list and
			// another closes the values list.
			strFields.Append(")" + strValues+")");

			return strFields.ToString();
		}

		
		private string GetUpdateSQL(ProviderAccountModel providerAccountModel)
		{
			StringBuilder stb = new StringBuilder("Update [ProviderAccount] set ");

			
			// The field sequence here must match GetCommand, for the same positional-binding
			// reason as in the insert builder.
			if (providerAccountModel.ActDate != null)
				{
					stb.Append("[ActDate]=@ActDate,");
				}

				if (providerAccountModel.ActMoney != decimal.MinValue )
				{
					stb.Append("[ActMoney]=@ActMoney,");
				}

				if (providerAccountModel.ActPsnID != int.MinValue )
				{
					stb.Append("[ActPsnID]=@ActPsnID,");
				}

				if (providerAccountModel.ActPsnName != null)
				{
					stb.Append("[ActPsnName]=@ActPsnName,");
				}

				if (providerAccountModel.AddMoney != decimal.MinValue )
				{
					stb.Append("[AddMoney]=@AddMoney,");
				}

				if (providerAccountModel.AddTime != null)
				{
					stb.Append("[AddTime]=@AddTime,");
				}

				if (providerAccountModel.AddUserID != int.MinValue )
				{
					stb.Append("[AddUserID]=@AddUserID,");
				}

				if (providerAccountModel.AddUserName != null)
				{
					stb.Append("[AddUserName]=@AddUserName,");
				}

				if (providerAccountModel.BankAccount != null)
				{
					stb.Append("[BankAccount]=@BankAccount,");
				}

				if (providerAccountModel.BankID != int.MinValue )
				{
					stb.Append("[BankID]=@BankID,");
				}

				if (providerAccountModel.BankName != null)
				{
					stb.Append("[BankName]=@BankName,");
				}

				if (providerAccountModel.BillType != null)
				{
					stb.Append("[BillType]=@BillType,");
				}

				if (providerAccountModel.FNo != null)
				{
					stb.Append("[FNo]=@FNo,");
				}

				if (providerAccountModel.IsDel != int.MinValue )
				{
					stb.Append("[IsDel]=@IsDel,");
				}

				if (providerAccountModel.MinusMoney != decimal.MinValue )
				{
					stb.Append("[MinusMoney]=@MinusMoney,");
				}

				if (providerAccountModel.MoneyAmount != decimal.MinValue )
				{
					stb.Append("[MoneyAmount]=@MoneyAmount,");
				}

				if (providerAccountModel.PayTypeID != int.MinValue )
				{
					stb.Append("[PayTypeID]=@PayTypeID,");
				}

				if (providerAccountModel.PayTypeName != null)
				{
					stb.Append("[PayTypeName]=@PayTypeName,");
				}

				if (providerAccountModel.ProviderID != int.MinValue )
				{
					stb.Append("[ProviderID]=@ProviderID,");
				}

				if (providerAccountModel.ProviderName != null)
				{
					stb.Append("[ProviderName]=@ProviderName,");
				}

				if (providerAccountModel.ProviderNo != null)
				{
					stb.Append("[ProviderNo]=@ProviderNo,");
				}

				if (providerAccountModel.ProviderTypeID != int.MinValue )
				{
					stb.Append("[ProviderTypeID]=@ProviderTypeID,");
				}

				if (providerAccountModel.ProviderTypeText != null)
				{
					stb.Append("[ProviderTypeText]=@ProviderTypeText,");
				}

				if (providerAccountModel.Remark != null)
				{
					stb.Append("[Remark]=@Remark,");
				}

				if (providerAccountModel.SourceBillID != int.MinValue )
				{
					stb.Append("[SourceBillID]=@SourceBillID,");
				}

				if (providerAccountModel.SourceBillNo != null)
				{
					stb.Append("[SourceBillNo]=@SourceBillNo,");
				}

				if (providerAccountModel.UpdateTime != null)
				{
					stb.Append("[UpdateTime]=@UpdateTime,");
				}

				if (providerAccountModel.UpdateUserID != int.MinValue )
				{
					stb.Append("[UpdateUserID]=@UpdateUserID,");
				}

				if (providerAccountModel.UpdateUserName != null)
				{
					stb.Append("[UpdateUserName]=@UpdateUserName,");
				}

			// Drops the trailing comma of the last assignment. The UpdateTime stamp from
			// GetUpdateCommand ensures there is one.
			stb.Remove(stb.Length - 1, 1);

			// A non-empty WhereForUpdate replaces the ID condition completely. It is added as raw
			// SQL and can match many rows. Otherwise the model's ID selects the single row.
			if (string.IsNullOrEmpty(providerAccountModel.WhereForUpdate))
				stb.Append(" where ID=" + providerAccountModel.ID.ToString());
			else
				stb.Append(" where " + providerAccountModel.WhereForUpdate);

			return stb.ToString();
		}
		/// <summary>
		/// Creates one parameter for each set field, using the same tests and order as the SQL
		/// builders, so the parameter list lines up position by position with the placeholders.
		/// String fields are sent as VarChar, integers as Integer, decimals as Decimal and dates as
		/// Date.
		/// </summary>
		protected OleDbCommand GetCommand(ProviderAccountModel providerAccountModel)
		{
			OleDbCommand insertCmd = new OleDbCommand();
			insertCmd.CommandType = CommandType.Text;


				if (providerAccountModel.ActDate != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@ActDate", OleDbType.Date));

					// For date fields the parameter receives the Value of the model's date
					// wrapper, not the wrapper itself.
					insertCmd.Parameters["@ActDate"].Value = providerAccountModel.ActDate.Value;

				}

				if (providerAccountModel.ActMoney != decimal.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@ActMoney", OleDbType.Decimal  ));

					insertCmd.Parameters["@ActMoney"].Value = providerAccountModel.ActMoney;

				}

				if (providerAccountModel.ActPsnID != int.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@ActPsnID", OleDbType.Integer));

					insertCmd.Parameters["@ActPsnID"].Value = providerAccountModel.ActPsnID;

				}

				if (providerAccountModel.ActPsnName != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@ActPsnName", OleDbType.VarChar));

					insertCmd.Parameters["@ActPsnName"].Value = providerAccountModel.ActPsnName;

				}

				if (providerAccountModel.AddMoney != decimal.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@AddMoney", OleDbType.Decimal  ));

					insertCmd.Parameters["@AddMoney"].Value = providerAccountModel.AddMoney;

				}

				if (providerAccountModel.AddTime != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));

					insertCmd.Parameters["@AddTime"].Value = providerAccountModel.AddTime.Value;

				}

				if (providerAccountModel.AddUserID != int.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));

					insertCmd.Parameters["@AddUserID"].Value = providerAccountModel.AddUserID;

				}

				if (providerAccountModel.AddUserName != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));

					insertCmd.Parameters["@AddUserName"].Value = providerAccountModel.AddUserName;

				}

				if (providerAccountModel.BankAccount != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@BankAccount", OleDbType.VarChar));

					insertCmd.Parameters["@BankAccount"].Value = providerAccountModel.BankAccount;

				}

				if (providerAccountModel.BankID != int.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@BankID", OleDbType.Integer));

					insertCmd.Parameters["@BankID"].Value = providerAccountModel.BankID;

				}

				if (providerAccountModel.BankName != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@BankName", OleDbType.VarChar));

					insertCmd.Parameters["@BankName"].Value = providerAccountModel.BankName;

				}

				if (providerAccountModel.BillType != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));

					insertCmd.Parameters["@BillType"].Value = providerAccountModel.BillType;

				}

				if (providerAccountModel.FNo != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));

					insertCmd.Parameters["@FNo"].Value = providerAccountModel.FNo;

				}

				if (providerAccountModel.IsDel != int.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));

					insertCmd.Parameters["@IsDel"].Value = providerAccountModel.IsDel;

				}

				if (providerAccountModel.MinusMoney != decimal.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@MinusMoney", OleDbType.Decimal  ));

					insertCmd.Parameters["@MinusMoney"].Value = providerAccountModel.MinusMoney;

				}

				if (providerAccountModel.MoneyAmount != decimal.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@MoneyAmount", OleDbType.Decimal  ));

					insertCmd.Parameters["@MoneyAmount"].Value = providerAccountModel.MoneyAmount;

				}

				if (providerAccountModel.PayTypeID != int.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@PayTypeID", OleDbType.Integer));

					insertCmd.Parameters["@PayTypeID"].Value = providerAccountModel.PayTypeID;

				}

				if (providerAccountModel.PayTypeName != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@PayTypeName", OleDbType.VarChar));

					insertCmd.Parameters["@PayTypeName"].Value = providerAccountModel.PayTypeName;

				}

				if (providerAccountModel.ProviderID != int.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@ProviderID", OleDbType.Integer));

					insertCmd.Parameters["@ProviderID"].Value = providerAccountModel.ProviderID;

				}

				if (providerAccountModel.ProviderName != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@ProviderName", OleDbType.VarChar));

					insertCmd.Parameters["@ProviderName"].Value = providerAccountModel.ProviderName;

				}

				if (providerAccountModel.ProviderNo != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@ProviderNo", OleDbType.VarChar));

					insertCmd.Parameters["@ProviderNo"].Value = providerAccountModel.ProviderNo;

				}

				if (providerAccountModel.ProviderTypeID != int.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@ProviderTypeID", OleDbType.Integer));

					insertCmd.Parameters["@ProviderTypeID"].Value = providerAccountModel.ProviderTypeID;

				}

				if (providerAccountModel.ProviderTypeText != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@ProviderTypeText", OleDbType.VarChar));

					insertCmd.Parameters["@ProviderTypeText"].Value = providerAccountModel.ProviderTypeText;

				}

				if (providerAccountModel.Remark != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));

					insertCmd.Parameters["@Remark"].Value = providerAccountModel.Remark;

				}

				if (providerAccountModel.SourceBillID != int.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@SourceBillID", OleDbType.Integer));

					insertCmd.Parameters["@SourceBillID"].Value = providerAccountModel.SourceBillID;

				}

				if (providerAccountModel.SourceBillNo != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@SourceBillNo", OleDbType.VarChar));

					insertCmd.Parameters["@SourceBillNo"].Value = providerAccountModel.SourceBillNo;

				}

				if (providerAccountModel.UpdateTime != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));

					insertCmd.Parameters["@UpdateTime"].Value = providerAccountModel.UpdateTime.Value;

				}

				if (providerAccountModel.UpdateUserID != int.MinValue )
				{
					insertCmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));

					insertCmd.Parameters["@UpdateUserID"].Value = providerAccountModel.UpdateUserID;

				}

				if (providerAccountModel.UpdateUserName != null)
				{
					insertCmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));

					insertCmd.Parameters["@UpdateUserName"].Value = providerAccountModel.UpdateUserName;

				}

			return insertCmd;
		}

		/// <summary>
		/// Turns each row into a ProviderAccountModel, keeping row order. An empty table gives
		/// null, not an empty array, so callers must check for null.
		/// </summary>
		public ProviderAccountModel[] GetModel(DataTable dt)
		{
			ProviderAccountModel[] providerAccountModel = null;

			// The array is sized from the row count up front, and the reader walks the same rows,
			// so index never goes past the end.
			int rowCount = dt.Rows.Count;

			if (rowCount > 0)
			{
				providerAccountModel = new ProviderAccountModel[rowCount];

				DataTableReader dtr = dt.CreateDataReader();

				int index = 0;

				while (dtr.Read())
				{
					
					providerAccountModel[index] = new ProviderAccountModel();

							// A null ActDate becomes the current time, not a null. AddTime and
							// UpdateTime below follow the same rule.
							providerAccountModel[index].ActDate = dtr["ActDate"] == DBNull.Value? BossDateTime.Now: new BossDateTime(dtr["ActDate"]);

							// The integer and decimal columns must hold values. A database null
							// there makes Convert throw, because DBNull cannot become a number and
							// its ToString gives an empty string.
							providerAccountModel[index].ActMoney = Convert.ToDecimal(dtr["ActMoney"]);

							// Every column is read by name, so the table must contain all 30
							// columns. A table from GetData with a narrower field list fails here.
							providerAccountModel[index].ActPsnID =Convert.ToInt32(dtr["ActPsnID"].ToString());


							// A null string column comes back as an empty string, not null. A
							// model loaded this way and then saved therefore writes every string
							// field.
							providerAccountModel[index].ActPsnName = dtr["ActPsnName"].ToString();

							providerAccountModel[index].AddMoney = Convert.ToDecimal(dtr["AddMoney"]);

							providerAccountModel[index].AddTime = dtr["AddTime"] == DBNull.Value? BossDateTime.Now: new BossDateTime(dtr["AddTime"]);

							providerAccountModel[index].AddUserID =Convert.ToInt32(dtr["AddUserID"].ToString());


							providerAccountModel[index].AddUserName = dtr["AddUserName"].ToString();

							providerAccountModel[index].BankAccount = dtr["BankAccount"].ToString();

							providerAccountModel[index].BankID =Convert.ToInt32(dtr["BankID"].ToString());


							providerAccountModel[index].BankName = dtr["BankName"].ToString();

							providerAccountModel[index].BillType = dtr["BillType"].ToString();

							providerAccountModel[index].FNo = dtr["FNo"].ToString();

							// ID is read here even though the insert path never writes it, so the
							// model can later be used with UpdateByID.
							providerAccountModel[index].ID =Convert.ToInt32(dtr["ID"].ToString());


							providerAccountModel[index].IsDel =Convert.ToInt32(dtr["IsDel"].ToString());


							providerAccountModel[index].MinusMoney = Convert.ToDecimal(dtr["MinusMoney"]);

							providerAccountModel[index].MoneyAmount = Convert.ToDecimal(dtr["MoneyAmount"]);

							providerAccountModel[index].PayTypeID =Convert.ToInt32(dtr["PayTypeID"].ToString());


							providerAccountModel[index].PayTypeName = dtr["PayTypeName"].ToString();

							providerAccountModel[index].ProviderID =Convert.ToInt32(dtr["ProviderID"].ToString());


							providerAccountModel[index].ProviderName = dtr["ProviderName"].ToString();

							providerAccountModel[index].ProviderNo = dtr["ProviderNo"].ToString();

							providerAccountModel[index].ProviderTypeID =Convert.ToInt32(dtr["ProviderTypeID"].ToString());


							providerAccountModel[index].ProviderTypeText = dtr["ProviderTypeText"].ToString();

							providerAccountModel[index].Remark = dtr["Remark"].ToString();

							providerAccountModel[index].SourceBillID =Convert.ToInt32(dtr["SourceBillID"].ToString());


							providerAccountModel[index].SourceBillNo = dtr["SourceBillNo"].ToString();

							providerAccountModel[index].UpdateTime = dtr["UpdateTime"] == DBNull.Value? BossDateTime.Now: new BossDateTime(dtr["UpdateTime"]);

							providerAccountModel[index].UpdateUserID =Convert.ToInt32(dtr["UpdateUserID"].ToString());


							providerAccountModel[index].UpdateUserName = dtr["UpdateUserName"].ToString();


					index++;
				}
				// Closes the reader only after the loop. The table itself is left untouched for
				// the caller.
				dtr.Close();
				dtr.Dispose();
			}

			return providerAccountModel;
		}

	
		/// <summary>
		/// Shortcut for all columns with the default ordering.
		/// </summary>
		public DataTable GetData(string sWhere)
		{
			return GetData(sWhere, "*");
		}
		public DataTable GetData(string sWhere,string sFields)
		{
			return GetData(sWhere, sFields, "");
		}

		/// <summary>
		/// Every query is limited to rows with IsDel=0, so soft-deleted entries never reach
		/// callers. sWhere, sFields and sOrder are placed into the SQL text as given.
		/// </summary>
		public DataTable GetData(string sWhere,string sFields,string sOrder)
		{
			// Extra conditions are joined with "and". For example, GetDataByID(5) gives " where
			// IsDel=0 and  id=5".
			if(string.IsNullOrEmpty(sWhere))
				sWhere="  where IsDel=0 ";
			else
				sWhere=string.Format(" where IsDel=0 and {0}",sWhere);

			// Both "*" and an empty string expand to the full column list that GetModel needs.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
				sFields = "[ActDate],[ActMoney],[ActPsnID],[ActPsnName],[AddMoney],[AddTime],[AddUserID],[AddUserName],[BankAccount],[BankID],[BankName],[BillType],[FNo],[ID],[IsDel],[MinusMoney],[MoneyAmount],[PayTypeID],[PayTypeName],[ProviderID],[ProviderName],[ProviderNo],[ProviderTypeID],[ProviderTypeText],[Remark],[SourceBillID],[SourceBillNo],[UpdateTime],[UpdateUserID],[UpdateUserName]";
			// The default order is newest ActDate first, then FNo and ID descending, which breaks
			// ties between entries on the same day. A caller's sOrder replaces all three.
			if(string.IsNullOrEmpty(sOrder))
				sOrder=" order by ActDate desc,FNo desc,ID desc";
			else
				sOrder=string.Format(" order by {0}", sOrder);

			string strSQL = String.Format("select {0} from ProviderAccount {1} {2}", sFields, sWhere, sOrder);
			return DBManager.GetDataTable(strSQL);
		}

		/// <summary>
		/// Still subject to the IsDel=0 filter, so a soft-deleted row returns an empty table.
		/// </summary>
		public DataTable GetDataByID(int id)
		{
			return GetData(string.Format(" id={0}", id));
		}

		/// <summary>
		/// Returns null when no live row has this id. Otherwise it returns the first model, and ids
		/// select a single row.
		/// </summary>
		public ProviderAccountModel GetModelByID(int id)
		{
			ProviderAccountModel[] providerAccountModelArr = GetModel(GetDataByID(id));

			if (providerAccountModelArr != null)
				return providerAccountModelArr[0];
			else
				return null;
		}

		/// <summary>
		/// Builds an opening-balance entry (BillType BeforeAmount) with zero money and provider 0,
		/// and returns its insert command without executing it. The new document number is passed
		/// back through fNo so the caller can use it. Fields not set here keep whatever defaults
		/// ProviderAccountModel gives them.
		/// </summary>
		public OleDbCommand InitAccount(int addUserID, string addUserName, out string fNo)
		{ 
			ProviderAccountModel providerAccountModel = new ProviderAccountModel();
			// The number is fetched before any insert. Insert is what calls RecordMaxNo, and this
			// method does not, so recording the number is left to whoever runs the command.
			fNo = PublicMethods.GetNewNo(DBTables.ProviderAccount);
			
			providerAccountModel.ActDate = BossDateTime.NowDate;
			providerAccountModel.ActMoney = 0.0M;
			providerAccountModel.BankID = 0;
			providerAccountModel.BankAccount = "";
			providerAccountModel.BillType = ProviderAccountBillTypes.BeforeAmount.ToString();
			providerAccountModel.PayTypeID = 0;
			providerAccountModel.FNo = fNo;
			providerAccountModel.Remark = "";
			providerAccountModel.AddUserID = addUserID;
			providerAccountModel.AddUserName = addUserName;
			// GetInsertCommand stamps AddTime again, so only the UpdateTime set on the next lines
			// survives as written.
			providerAccountModel.AddTime = BossDateTime.Now;
			providerAccountModel.UpdateUserID = addUserID;
			providerAccountModel.UpdateUserName = addUserName;
			providerAccountModel.UpdateTime = BossDateTime.Now;
			providerAccountModel.IsDel = 0;
			providerAccountModel.ProviderID = 0;

			return GetInsertCommand(providerAccountModel);

		}
		/// <summary>
		/// Runs the insert, and only on success records the number, refreshes the payment progress
		/// of the sale order given by SourceBillID, and calls UpdatePriceAmount. The value returned
		/// is the ExecuteInfo from UpdatePriceAmount, not the one from the insert.
		/// </summary>
		public ExecuteInfo Insert(ProviderAccountModel providerAccountModel)
		{
			ExecuteInfo ei = DBManager.ExecuteNonQueryCmd(GetInsertCommand(providerAccountModel));

			if (ei.IsSuccessed)
			{
				// Records FNo as the latest used number for the ProviderAccount table, for use by
				// PublicMethods.GetNewNo.
				PublicMethods.RecordMaxNo(DBTables.ProviderAccount, providerAccountModel.FNo);

				SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
				saleOrderBLL.UpdatePayProcess(providerAccountModel.SourceBillID);

				ei = UpdatePriceAmount(providerAccountModel.ProviderID, providerAccountModel.ActDate);
			}
			return ei;
		}

		/// <summary>
		/// Called from UpdateByID with the provider id read before the update. It returns a new
		/// ExecuteInfo and does nothing else.
		/// </summary>
		private ExecuteInfo UpdatePriceAmount(int oldProviderID, int id)
		{
			return new ExecuteInfo();
		}

		/// <summary>
		/// Called from Insert. It returns a new ExecuteInfo and touches no data, so Insert's result
		/// depends on what ExecuteInfo's constructor sets.
		/// </summary>
		public ExecuteInfo UpdatePriceAmount(int providerID, Core.ControlLib.DateTimeEx.BossDateTime actDate)
		{
			return new ExecuteInfo();
		}

		/// <summary>
		/// The ProviderID stored before the update is read first, because the update may change it.
		/// That earlier value is what gets passed on afterwards.
		/// </summary>
		public ExecuteInfo UpdateByID(ProviderAccountModel providerAccountModel)
		{
			int id = providerAccountModel.ID;
			int oldProviderID = 0;

			// This lookup always uses the model's ID, even when WhereForUpdate makes the update
			// itself target other rows. It throws if no row has that id, because ExecuteScalar
			// then has nothing to return.
			oldProviderID = Convert.ToInt32(DBManager.ExecuteScalar("select ProviderID from " + DBTables.ProviderAccount.ToString() + " where id=" + id.ToString()).ToString());
			ExecuteInfo ei = DBManager.ExecuteNonQueryCmd(GetUpdateCommand(providerAccountModel));

			if (ei.IsSuccessed)
			{
				SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
				saleOrderBLL.UpdatePayProcess(providerAccountModel.SourceBillID);
				

				// The result of this call is discarded. The method returns the ExecuteInfo of the
				// update itself.
				UpdatePriceAmount(oldProviderID, providerAccountModel.ID);

			}
			return ei;
		}

		/// <summary>
		/// Checks the ProviderAmount table, not ProviderAccount, for any live row of this provider
		/// dated on or before actDate. The # delimiters are Access date-literal syntax.
		/// </summary>
		public bool HaveBeforePrice(int providerID, BossDateTime actDate)
		{
			string strSQL = "select top 1 id,ActDate from " + DBTables.ProviderAmount.ToString() + " where ProviderID=" + providerID.ToString() + " and ActDate<=#" + actDate.ShortDate() + "# and IsDel=0";
			DataTable dt = DBManager.GetDataTable(strSQL);

			if (dt.Rows.Count > 0)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Rewrites an existing opening-balance entry and then copies the resulting balance to the
		/// provider record. The sign convention is reversed from the enum names: Add records the
		/// amount as MinusMoney with a negative ActMoney. For example, Add with 100 gives
		/// MinusMoney 100, AddMoney 0 and ActMoney -100, while Minus with 100 gives AddMoney 100
		/// and ActMoney 100.
		/// </summary>
		public ExecuteInfo UpdateInitAccount(int id, int providerID, decimal actMoney, AddOrMinus addOrMiuns, BossDateTime actDate, int updateUserID, string updateUserName, string remark)
		{

			actDate.ShortDate();  

			ProviderAccountModel providerAccountModel = new ProviderAccountModel();
			// BillType is rewritten to BeforeAmount, so the entry stays an opening balance even if
			// the row held another type.
			providerAccountModel.ActDate = actDate;
			providerAccountModel.BillType = ProviderAccountBillTypes.BeforeAmount.ToString();

			switch (addOrMiuns)
			{
				case AddOrMinus.Add:
					providerAccountModel.MinusMoney = actMoney;
					providerAccountModel.AddMoney = 0;
					providerAccountModel.ActMoney = 0 - providerAccountModel.MinusMoney;
					break;
				case AddOrMinus.Minus:
					providerAccountModel.AddMoney = actMoney;
					providerAccountModel.MinusMoney = 0;
					providerAccountModel.ActMoney = providerAccountModel.AddMoney;
					break;
				// Any other enum value stores the amount as AddMoney but leaves ActMoney at zero,
				// so the provider's initial money becomes 0.
				default:
					providerAccountModel.AddMoney = actMoney;
					providerAccountModel.MinusMoney = 0;
					providerAccountModel.ActMoney = 0;
					break;
			}

			providerAccountModel.UpdateUserID = updateUserID;
			providerAccountModel.UpdateUserName = updateUserName;
			providerAccountModel.UpdateTime = BossDateTime.Now;
			providerAccountModel.Remark = remark;
			// ID selects the row in UpdateByID, because WhereForUpdate is left unset on this new
			// model.
			providerAccountModel.ID = id;
			ExecuteInfo ei = UpdateByID(providerAccountModel);
			
			// The provider's initial money is updated only after the ledger row was written. If
			// the update fails, the provider record is not changed.
			if (ei.IsSuccessed)
			{
				ProvidersBLL providersBLL = new ProvidersBLL();
				providersBLL.UpdateInitMoney(providerID,  providerAccountModel.ActMoney );
			}

			return ei;
		}

		/// <summary>
		/// Returns true when the provider has any live non-opening entry other than row id dated on
		/// or before actDate. Excluding id lets an entry be checked against the other rows without
		/// matching itself.
		/// </summary>
		public bool HaveBeforePrice(int id, int providerID, BossDateTime actDate)
		{
			string strSQL = "select top 1 id,ActDate from " + DBTables.ProviderAccount.ToString() + " where ProviderID=" + providerID.ToString() + " and id<>" + id.ToString() + " and BillType<>'" + ProviderAccountBillTypes.BeforeAmount.ToString() + "' and ActDate<=#" + actDate.ShortDate() + "# and IsDel=0";
			DataTable dt = DBManager.GetDataTable(strSQL);

			if (dt.Rows.Count > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Returns true when a live opening-balance entry for the provider is dated on or after
		/// actDate, meaning actDate does not come after the opening balance.
		/// </summary>
		public bool IsBeforeInitDate(int providerID, BossDateTime actDate)
		{
			string strSQL = "select top 1 id,ActDate from " + DBTables.ProviderAccount.ToString() + " where ProviderID=" + providerID.ToString() + " and BillType='" + ProviderAccountBillTypes.BeforeAmount.ToString() + "' and ActDate>=#" + actDate.ShortDate() + "# and IsDel=0";
			DataTable dt = DBManager.GetDataTable(strSQL);

			if (dt.Rows.Count > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Adds up the MinusMoney of live PurchaseReturn rows in the V_PurchaseReturnMoney view for
		/// one purchase order, and rounds the total with DataManager.GetRound.
		/// </summary>
		public double PurchserReturnMoney(int purchaseOrderID)
		{
			double amount = 0;
			string strSQL = string.Format("SELECT iif(isnull(MoneyAmount),0,MoneyAmount) as MinusMoney from (SELECT  sum(MinusMoney) as MoneyAmount FROM V_PurchaseReturnMoney where PurchaseOrderID={0} and BillType='PurchaseReturn' and IsDel=0)t", purchaseOrderID);
			DataTable dt = DBManager.GetDataTable(strSQL);
			if (dt.Rows.Count > 0)
			{
				amount = Convert.ToDouble(dt.Rows[0]["MinusMoney"].ToString());
			}
			amount = DataManager.GetRound(amount);

			return amount;
		}

		/// <summary>
		/// Same total as PurchserReturnMoney, but read directly from ProviderAccount and keyed by
		/// SourceBillID, so the id passed in is the return order's id rather than the purchase
		/// order's.
		/// </summary>
		public double GetPurchserReturnMoney(int returnOrderID)
		{
			double amount = 0;
			string strSQL = string.Format("SELECT iif(isnull(MoneyAmount),0,MoneyAmount) as MinusMoney from (SELECT  sum(MinusMoney) as MoneyAmount FROM ProviderAccount where  SourceBillID={0} and BillType='PurchaseReturn' and IsDel=0)t", returnOrderID);
			DataTable dt = DBManager.GetDataTable(strSQL);
			if (dt.Rows.Count > 0)
			{
				amount = Convert.ToDouble(dt.Rows[0]["MinusMoney"].ToString());
			}
			// Rounding is applied even to the zero result, so both return-money methods round the
			// same way.
			amount = DataManager.GetRound(amount);
		
			return amount;

		}

	}

}
