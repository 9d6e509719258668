/*
 * Reads and writes stock movement detail rows in the InOutStockDetail table through OleDb, and
 * keeps their running quantity and money balances consistent. Insert and Update build one
 * parameterized command from a model. A field becomes a column and a parameter only when it is not
 * at its sentinel value: null, int.MinValue or decimal.MinValue. GetData and GetModel read
 * non-deleted rows back into model arrays. UpdateQuantityAndPriceAmount recomputes one row's
 * cumulative totals, then rolls them forward through every later row for the same goods, stock and
 * quality. It then rewrites the matching ImmediateStock summary row from the newest of those
 * totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VELRODEX.Core;
using System.Data;
using VELRODEX.Model;
using System.Data.OleDb;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
	/// <summary>
	/// Has no fields; every method builds its own SQL and commands, so instances can be created
	/// freely per call.
	/// </summary>
	public class InOutStockDetailBLL
	{
		public InOutStockDetailBLL()
		{
		}

		/// <summary>
		/// The row's AddTime is always stamped with the current time by GetInsertCommand, replacing
		/// whatever the caller put in the model.
		/// </summary>
		public ExecuteInfo Insert(InOutStockDetailModel inOutStockDetailModel)
		{
			return DBManager.ExecuteNonQueryCmd(GetInsertCommand(inOutStockDetailModel));
		}

		/// <summary>
		/// Unlike Insert, AddTime is not restamped; it is written only if the model carries one.
		/// </summary>
		public ExecuteInfo Update(InOutStockDetailModel inOutStockDetailModel)
		{
			return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(inOutStockDetailModel));
		}

		/// <summary>
		/// AddTime is assigned before GetCommand and GetInsertSQL run, so both see the fresh value
		/// and both include the AddTime column and parameter. That also guarantees at least one
		/// column for the insert.
		/// </summary>
		public OleDbCommand GetInsertCommand(InOutStockDetailModel inOutStockDetailModel)
		{
			inOutStockDetailModel.AddTime = BossDateTime.Now;
			// OleDb binds parameters by position rather than by name, so the parameters added here
			// must line up one-for-one with the placeholders from GetInsertSQL or GetUpdateSQL.
			// All three methods therefore test the same fields in the same order.
			OleDbCommand oCmd = GetCommand(inOutStockDetailModel);
			oCmd.CommandText = GetInsertSQL(inOutStockDetailModel);
			return oCmd;
		}

		public OleDbCommand GetUpdateCommand(InOutStockDetailModel inOutStockDetailModel)
		{
			OleDbCommand oCmd = GetCommand(inOutStockDetailModel);
			oCmd.CommandText = GetUpdateSQL(inOutStockDetailModel);
			return oCmd;
		}

		private string GetInsertSQL(InOutStockDetailModel inOutStockDetailModel)
		{
			StringBuilder sbInsert = new StringBuilder("INSERT INTO [InOutStockDetail] ( ");
			StringBuilder sbValue = new StringBuilder(" values(");

			if (inOutStockDetailModel.ActDate != null)
			{
				sbInsert.Append("[ActDate],");
				sbValue.Append("@ActDate,");
			}
			if (inOutStockDetailModel.ActPsnID != int.MinValue)
			{
				sbInsert.Append("[ActPsnID],");
				sbValue.Append("@ActPsnID,");
			}
			if (inOutStockDetailModel.ActPsnName != null)
			{
				sbInsert.Append("[ActPsnName],");
				sbValue.Append("@ActPsnName,");
			}
			if (inOutStockDetailModel.AddOrMinus != int.MinValue)
			{
				sbInsert.Append("[AddOrMinus],");
				sbValue.Append("@AddOrMinus,");
			}
			if (inOutStockDetailModel.AddTime != null)
			{
				sbInsert.Append("[AddTime],");
				sbValue.Append("@AddTime,");
			}
			if (inOutStockDetailModel.BillType != null)
			{
				sbInsert.Append("[BillType],");
				sbValue.Append("@BillType,");
			}
			if (inOutStockDetailModel.FNo != null)
			{
				sbInsert.Append("[FNo],");
				sbValue.Append("@FNo,");
			}
			if (inOutStockDetailModel.GoodsID != int.MinValue)
			{
				sbInsert.Append("[GoodsID],");
				sbValue.Append("@GoodsID,");
			}
			// InOutStockDetailID is a stored column of its own, separate from the ID that
			// GetUpdateSQL matches on.
			if (inOutStockDetailModel.InOutStockDetailID != int.MinValue)
			{
				sbInsert.Append("[InOutStockDetailID],");
				sbValue.Append("@InOutStockDetailID,");
			}
			if (inOutStockDetailModel.InOutType != null)
			{
				sbInsert.Append("[InOutType],");
				sbValue.Append("@InOutType,");
			}
			if (inOutStockDetailModel.IsDel != int.MinValue)
			{
				sbInsert.Append("[IsDel],");
				sbValue.Append("@IsDel,");
			}
			if (inOutStockDetailModel.IsRed != int.MinValue)
			{
				sbInsert.Append("[IsRed],");
				sbValue.Append("@IsRed,");
			}
			if (inOutStockDetailModel.ItemID != int.MinValue)
			{
				sbInsert.Append("[ItemID],");
				sbValue.Append("@ItemID,");
			}
			if (inOutStockDetailModel.MoneyAmount != decimal.MinValue)
			{
				sbInsert.Append("[MoneyAmount],");
				sbValue.Append("@MoneyAmount,");
			}
			if (inOutStockDetailModel.PriceCount != decimal.MinValue)
			{
				sbInsert.Append("[PriceCount],");
				sbValue.Append("@PriceCount,");
			}
			if (inOutStockDetailModel.QualityID != int.MinValue)
			{
				sbInsert.Append("[QualityID],");
				sbValue.Append("@QualityID,");
			}
			if (inOutStockDetailModel.QualityName != null)
			{
				sbInsert.Append("[QualityName],");
				sbValue.Append("@QualityName,");
			}
			if (inOutStockDetailModel.Quantity != decimal.MinValue)
			{
				sbInsert.Append("[Quantity],");
				sbValue.Append("@Quantity,");
			}
			if (inOutStockDetailModel.QuantityAmount != decimal.MinValue)
			{
				sbInsert.Append("[QuantityAmount],");
				sbValue.Append("@QuantityAmount,");
			}
			if (inOutStockDetailModel.Remark != null)
			{
				sbInsert.Append("[Remark],");
				sbValue.Append("@Remark,");
			}
			if (inOutStockDetailModel.SinglePrice != decimal.MinValue)
			{
				sbInsert.Append("[SinglePrice],");
				sbValue.Append("@SinglePrice,");
			}
			if (inOutStockDetailModel.SourceBillDetailID != int.MinValue)
			{
				sbInsert.Append("[SourceBillDetailID],");
				sbValue.Append("@SourceBillDetailID,");
			}
			if (inOutStockDetailModel.SourceBillDetailNo != null)
			{
				sbInsert.Append("[SourceBillDetailNo],");
				sbValue.Append("@SourceBillDetailNo,");
			}
			if (inOutStockDetailModel.StockID != int.MinValue)
			{
				sbInsert.Append("[StockID],");
				sbValue.Append("@StockID,");
			}
			if (inOutStockDetailModel.StockName != null)
			{
				sbInsert.Append("[StockName],");
				sbValue.Append("@StockName,");
			}
			// Drops the trailing comma from both lists. This relies on at least one field having
			// passed its test, which the AddTime stamp in GetInsertCommand ensures.
			sbInsert.Remove(sbInsert.Length - 1, 1);
			sbValue.Remove(sbValue.Length - 1, 1);
			sbInsert.Append(")" + sbValue.ToString() + ")");
			return sbInsert.ToString();
		}

		/// <summary>
		/// Fields left at their sentinel are not mentioned in the SET list, so their stored values
		/// stay as they are. A model filled by GetModel has its strings set to empty rather than
		/// null, so an update from it writes every string column.
		/// </summary>
		private string GetUpdateSQL(InOutStockDetailModel inOutStockDetailModel)
		{
			StringBuilder sbUpdate = new StringBuilder("Update [InOutStockDetail] set ");

			if (inOutStockDetailModel.ActDate != null)
			{
				sbUpdate.Append("[ActDate]=@ActDate,");
			}
			if (inOutStockDetailModel.ActPsnID != int.MinValue)
			{
				sbUpdate.Append("[ActPsnID]=@ActPsnID,");
			}
			if (inOutStockDetailModel.ActPsnName != null)
			{
				sbUpdate.Append("[ActPsnName]=@ActPsnName,");
			}
			if (inOutStockDetailModel.AddOrMinus != int.MinValue)
			{
				sbUpdate.Append("[AddOrMinus]=@AddOrMinus,");
			}
			if (inOutStockDetailModel.AddTime != null)
			{
				sbUpdate.Append("[AddTime]=@AddTime,");
			}
			if (inOutStockDetailModel.BillType != null)
			{
				sbUpdate.Append("[BillType]=@BillType,");
			}
			if (inOutStockDetailModel.FNo != null)
			{
				sbUpdate.Append("[FNo]=@FNo,");
			}
			if (inOutStockDetailModel.GoodsID != int.MinValue)
			{
				sbUpdate.Append("[GoodsID]=@GoodsID,");
			}
			if (inOutStockDetailModel.InOutStockDetailID != int.MinValue)
			{
				sbUpdate.Append("[InOutStockDetailID]=@InOutStockDetailID,");
			}
			if (inOutStockDetailModel.InOutType != null)
			{
				sbUpdate.Append("[InOutType]=@InOutType,");
			}
			if (inOutStockDetailModel.IsDel != int.MinValue)
			{
				sbUpdate.Append("[IsDel]=@IsDel,");
			}
			if (inOutStockDetailModel.IsRed != int.MinValue)
			{
				sbUpdate.Append("[IsRed]=@IsRed,");
			}
			if (inOutStockDetailModel.ItemID != int.MinValue)
			{
				sbUpdate.Append("[ItemID]=@ItemID,");
			}
			if (inOutStockDetailModel.MoneyAmount != decimal.MinValue)
			{
				sbUpdate.Append("[MoneyAmount]=@MoneyAmount,");
			}
			if (inOutStockDetailModel.PriceCount != decimal.MinValue)
			{
				sbUpdate.Append("[PriceCount]=@PriceCount,");
			}
			if (inOutStockDetailModel.QualityID != int.MinValue)
			{
				sbUpdate.Append("[QualityID]=@QualityID,");
			}
			if (inOutStockDetailModel.QualityName != null)
			{
				sbUpdate.Append("[QualityName]=@QualityName,");
			}
			if (inOutStockDetailModel.Quantity != decimal.MinValue)
			{
				sbUpdate.Append("[Quantity]=@Quantity,");
			}
			if (inOutStockDetailModel.QuantityAmount != decimal.MinValue)
			{
				sbUpdate.Append("[QuantityAmount]=@QuantityAmount,");
			}
			if (inOutStockDetailModel.Remark != null)
			{
				sbUpdate.Append("[Remark]=@Remark,");
			}
			if (inOutStockDetailModel.SinglePrice != decimal.MinValue)
			{
				sbUpdate.Append("[SinglePrice]=@SinglePrice,");
			}
			if (inOutStockDetailModel.SourceBillDetailID != int.MinValue)
			{
				sbUpdate.Append("[SourceBillDetailID]=@SourceBillDetailID,");
			}
			if (inOutStockDetailModel.SourceBillDetailNo != null)
			{
				sbUpdate.Append("[SourceBillDetailNo]=@SourceBillDetailNo,");
			}
			if (inOutStockDetailModel.StockID != int.MinValue)
			{
				sbUpdate.Append("[StockID]=@StockID,");
			}
			if (inOutStockDetailModel.StockName != null)
			{
				sbUpdate.Append("[StockName]=@StockName,");
			}

			// Removes the trailing comma after the last assignment. Example: with only Remark set
			// and ID 12, the result is "Update [InOutStockDetail] set [Remark]=@Remark where
			// ID=12".
			sbUpdate.Remove(sbUpdate.Length - 1, 1);
			// A non-empty WhereForUpdate replaces the ID match entirely and is appended as-is
			// after " where ". It can therefore touch any number of rows, and model.ID is then not
			// used.
			if (string.IsNullOrEmpty(inOutStockDetailModel.WhereForUpdate))
				sbUpdate.Append(" where ID=" + inOutStockDetailModel.ID.ToString());
			else
				sbUpdate.Append(" where " + inOutStockDetailModel.WhereForUpdate);
			return sbUpdate.ToString();
		}

		/// <summary>
		/// Each parameter is added under exactly the same test as its column in the SQL builders.
		/// Dates go in as OleDbType.Date, strings as VarChar, whole numbers as Integer and amounts
		/// as Decimal.
		/// </summary>
		protected OleDbCommand GetCommand(InOutStockDetailModel inOutStockDetailModel)
		{
			OleDbCommand oCmd = new OleDbCommand();
			oCmd.CommandType = CommandType.Text;
			if (inOutStockDetailModel.ActDate != null)
			{
				oCmd.Parameters.Add(new OleDbParameter("@ActDate", OleDbType.Date));
				// The wrapper's Value is passed, not the wrapper itself, so the provider receives
				// a plain date value.
				oCmd.Parameters["@ActDate"].Value = inOutStockDetailModel.ActDate.Value;
			}
			if (inOutStockDetailModel.ActPsnID != int.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@ActPsnID", OleDbType.Integer));
				oCmd.Parameters["@ActPsnID"].Value = inOutStockDetailModel.ActPsnID;
			}
			if (inOutStockDetailModel.ActPsnName != null)
			{
				oCmd.Parameters.Add(new OleDbParameter("@ActPsnName", OleDbType.VarChar));
				oCmd.Parameters["@ActPsnName"].Value = inOutStockDetailModel.ActPsnName;
			}
			if (inOutStockDetailModel.AddOrMinus != int.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@AddOrMinus", OleDbType.Integer));
				oCmd.Parameters["@AddOrMinus"].Value = inOutStockDetailModel.AddOrMinus;
			}
			if (inOutStockDetailModel.AddTime != null)
			{
				oCmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
				oCmd.Parameters["@AddTime"].Value = inOutStockDetailModel.AddTime.Value;
			}
			if (inOutStockDetailModel.BillType != null)
			{
				oCmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
				oCmd.Parameters["@BillType"].Value = inOutStockDetailModel.BillType;
			}
			if (inOutStockDetailModel.FNo != null)
			{
				oCmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
				oCmd.Parameters["@FNo"].Value = inOutStockDetailModel.FNo;
			}
			if (inOutStockDetailModel.GoodsID != int.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@GoodsID", OleDbType.Integer));
				oCmd.Parameters["@GoodsID"].Value = inOutStockDetailModel.GoodsID;
			}
			if (inOutStockDetailModel.InOutStockDetailID != int.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@InOutStockDetailID", OleDbType.Integer));
				oCmd.Parameters["@InOutStockDetailID"].Value = inOutStockDetailModel.InOutStockDetailID;
			}
			if (inOutStockDetailModel.InOutType != null)
			{
				oCmd.Parameters.Add(new OleDbParameter("@InOutType", OleDbType.VarChar));
				oCmd.Parameters["@InOutType"].Value = inOutStockDetailModel.InOutType;
			}
			if (inOutStockDetailModel.IsDel != int.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
				oCmd.Parameters["@IsDel"].Value = inOutStockDetailModel.IsDel;
			}
			if (inOutStockDetailModel.IsRed != int.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@IsRed", OleDbType.Integer));
				oCmd.Parameters["@IsRed"].Value = inOutStockDetailModel.IsRed;
			}
			if (inOutStockDetailModel.ItemID != int.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@ItemID", OleDbType.Integer));
				oCmd.Parameters["@ItemID"].Value = inOutStockDetailModel.ItemID;
			}
			if (inOutStockDetailModel.MoneyAmount != decimal.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@MoneyAmount", OleDbType.Decimal));
				oCmd.Parameters["@MoneyAmount"].Value = inOutStockDetailModel.MoneyAmount;
			}
			if (inOutStockDetailModel.PriceCount != decimal.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@PriceCount", OleDbType.Decimal));
				oCmd.Parameters["@PriceCount"].Value = inOutStockDetailModel.PriceCount;
			}
			if (inOutStockDetailModel.QualityID != int.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@QualityID", OleDbType.Integer));
				oCmd.Parameters["@QualityID"].Value = inOutStockDetailModel.QualityID;
			}
			if (inOutStockDetailModel.QualityName != null)
			{
				oCmd.Parameters.Add(new OleDbParameter("@QualityName", OleDbType.VarChar));
				oCmd.Parameters["@QualityName"].Value = inOutStockDetailModel.QualityName;
			}
			if (inOutStockDetailModel.Quantity != decimal.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@Quantity", OleDbType.Decimal));
				oCmd.Parameters["@Quantity"].Value = inOutStockDetailModel.Quantity;
			}
			if (inOutStockDetailModel.QuantityAmount != decimal.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@QuantityAmount", OleDbType.Decimal));
				oCmd.Parameters["@QuantityAmount"].Value = inOutStockDetailModel.QuantityAmount;
			}
			if (inOutStockDetailModel.Remark != null)
			{
				oCmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
				oCmd.Parameters["@Remark"].Value = inOutStockDetailModel.Remark;
			}
			if (inOutStockDetailModel.SinglePrice != decimal.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@SinglePrice", OleDbType.Decimal));
				oCmd.Parameters["@SinglePrice"].Value = inOutStockDetailModel.SinglePrice;
			}
			if (inOutStockDetailModel.SourceBillDetailID != int.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@SourceBillDetailID", OleDbType.Integer));
				oCmd.Parameters["@SourceBillDetailID"].Value = inOutStockDetailModel.SourceBillDetailID;
			}
			if (inOutStockDetailModel.SourceBillDetailNo != null)
			{
				oCmd.Parameters.Add(new OleDbParameter("@SourceBillDetailNo", OleDbType.VarChar));
				oCmd.Parameters["@SourceBillDetailNo"].Value = inOutStockDetailModel.SourceBillDetailNo;
			}
			if (inOutStockDetailModel.StockID != int.MinValue)
			{
				oCmd.Parameters.Add(new OleDbParameter("@StockID", OleDbType.Integer));
				oCmd.Parameters["@StockID"].Value = inOutStockDetailModel.StockID;
			}
			if (inOutStockDetailModel.StockName != null)
			{
				oCmd.Parameters.Add(new OleDbParameter("@StockName", OleDbType.VarChar));
				oCmd.Parameters["@StockName"].Value = inOutStockDetailModel.StockName;
			}
			return oCmd;
		}

		/// <summary>
		/// Returns null rather than an empty array when the table has no rows, so callers must
		/// check for null, as GetModelByID does. Every one of the 26 columns read below must be
		/// present in the table. The default field list of GetData supplies exactly these.
		/// </summary>
		public InOutStockDetailModel[] GetModel(DataTable dt)
		{
			InOutStockDetailModel[] inOutStockDetailModels = null;
			if (dt.Rows.Count > 0)
			{
				inOutStockDetailModels = new InOutStockDetailModel[dt.Rows.Count];
				DataTableReader dataReader = dt.CreateDataReader();
				int i = 0;
				while (dataReader.Read())
				{
					inOutStockDetailModels[i] = new InOutStockDetailModel();
					// A DBNull date becomes the current time instead of staying empty, so a model
					// read back never has a null ActDate or AddTime.
					inOutStockDetailModels[i].ActDate = (dataReader["ActDate"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dataReader["ActDate"]);
					// Integer columns go through ToString before conversion. A DBNull value turns
					// into an empty string, and Convert.ToInt32 then throws FormatException.
					inOutStockDetailModels[i].ActPsnID = Convert.ToInt32(dataReader["ActPsnID"].ToString());
					// DBNull string columns become empty strings, not null.
					inOutStockDetailModels[i].ActPsnName = dataReader["ActPsnName"].ToString();
					inOutStockDetailModels[i].AddOrMinus = Convert.ToInt32(dataReader["AddOrMinus"].ToString());
					inOutStockDetailModels[i].AddTime = (dataReader["AddTime"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dataReader["AddTime"]);
					inOutStockDetailModels[i].BillType = dataReader["BillType"].ToString();
					inOutStockDetailModels[i].FNo = dataReader["FNo"].ToString();
					inOutStockDetailModels[i].GoodsID = Convert.ToInt32(dataReader["GoodsID"].ToString());
					inOutStockDetailModels[i].ID = Convert.ToInt32(dataReader["ID"].ToString());
					inOutStockDetailModels[i].InOutStockDetailID = Convert.ToInt32(dataReader["InOutStockDetailID"].ToString());
					inOutStockDetailModels[i].InOutType = dataReader["InOutType"].ToString();
					inOutStockDetailModels[i].IsDel = Convert.ToInt32(dataReader["IsDel"].ToString());
					inOutStockDetailModels[i].IsRed = Convert.ToInt32(dataReader["IsRed"].ToString());
					inOutStockDetailModels[i].ItemID = Convert.ToInt32(dataReader["ItemID"].ToString());
					// Convert.ToDecimal on a DBNull amount throws InvalidCastException.
					inOutStockDetailModels[i].MoneyAmount = Convert.ToDecimal(dataReader["MoneyAmount"]);
					inOutStockDetailModels[i].PriceCount = Convert.ToDecimal(dataReader["PriceCount"]);
					inOutStockDetailModels[i].QualityID = Convert.ToInt32(dataReader["QualityID"].ToString());
					inOutStockDetailModels[i].QualityName = dataReader["QualityName"].ToString();
					inOutStockDetailModels[i].Quantity = Convert.ToDecimal(dataReader["Quantity"]);
					inOutStockDetailModels[i].QuantityAmount = Convert.ToDecimal(dataReader["QuantityAmount"]);
					inOutStockDetailModels[i].Remark = dataReader["Remark"].ToString();
					inOutStockDetailModels[i].SinglePrice = Convert.ToDecimal(dataReader["SinglePrice"]);
					inOutStockDetailModels[i].SourceBillDetailID = Convert.ToInt32(dataReader["SourceBillDetailID"].ToString());
					inOutStockDetailModels[i].SourceBillDetailNo = dataReader["SourceBillDetailNo"].ToString();
					inOutStockDetailModels[i].StockID = Convert.ToInt32(dataReader["StockID"].ToString());
					inOutStockDetailModels[i].StockName = dataReader["StockName"].ToString();
					i++;
				}
				// Both the reader's Close and Dispose are called once every row has been copied.
				dataReader.Close();
				dataReader.Dispose();
			}
			return inOutStockDetailModels;
		}

		public DataTable GetData(string sWhere)
		{
			return GetData(sWhere, "*");
		}

		public DataTable GetData(string sWhere, string sFields)
		{
			return GetData(sWhere, sFields, "");
		}

		/// <summary>
		/// "IsDel=0" is always prefixed, so rows with IsDel set to anything else never come back.
		/// sWhere must be a bare condition without the word "where". For example, "GoodsID=3"
		/// becomes " where IsDel=0 and GoodsID=3". An OR condition needs its own parentheses, or
		/// AND binds first and the IsDel filter covers only its first branch.
		/// </summary>
		public DataTable GetData(string sWhere, string sFields, string sOrder)
		{
			if (string.IsNullOrEmpty(sWhere))
				sWhere = " where IsDel=0 ";
			else
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			// "*" and empty both expand to the explicit 26-column list, matching what GetModel
			// reads.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ActDate],[ActPsnID],[ActPsnName],[AddOrMinus],[AddTime],[BillType],[FNo],[GoodsID],[ID],[InOutStockDetailID],[InOutType],[IsDel],[IsRed],[ItemID],[MoneyAmount],[PriceCount],[QualityID],[QualityName],[Quantity],[QuantityAmount],[Remark],[SinglePrice],[SourceBillDetailID],[SourceBillDetailNo],[StockID],[StockName]";
			}
			// sOrder must likewise omit "order by". Without one, the newest action date comes
			// first, ties broken by FNo and then ID descending.
			if (string.IsNullOrEmpty(sOrder))
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			else
				sOrder = string.Format(" order by {0}", sOrder);
			return DBManager.GetDataTable(string.Format("select {0} from InOutStockDetail {1} {2}", sFields, sWhere, sOrder));
		}

		/// <summary>
		/// Because GetData adds the IsDel filter, a row whose IsDel is not 0 is not found by id.
		/// </summary>
		public DataTable GetDataByID(int id)
		{
			return GetData(string.Format(" id={0}", id));
		}

		/// <summary>
		/// Returns null when the id does not exist or the row is marked deleted, and otherwise
		/// returns the single matching model.
		/// </summary>
		public InOutStockDetailModel GetModelByID(int id)
		{
			InOutStockDetailModel[] inOutStockDetailModels = GetModel(GetDataByID(id));
			if (inOutStockDetailModels != null)
			{
				return inOutStockDetailModels[0];
			}
			return null;
		}

		/// <summary>
		/// Delegates to InOutStockTypeBLL. The addOrMinus it yields is the sign factor that the
		/// recalculation queries multiply into Quantity and PriceCount.
		/// </summary>
		public void GetInOutType(InOutStockTypes inOutStockTypes, out string inOutTypeName, out int addOrMinus)
		{
			InOutStockTypeBLL bll = new InOutStockTypeBLL();
			bll.GetInOutType(inOutStockTypes, out inOutTypeName, out addOrMinus);
		}

		/// <summary>
		/// 更新出入库的累计数量和累计总价
		/// </summary>
		/// <param name="fNo">单据号</param>
		public ExecuteInfo UpdateQuantityAndPriceAmount(string fNo)
		{
			// Single quotes in the bill number are doubled so that it stays one string literal,
			// and null is treated as an empty number. Rows are visited oldest first, in ActDate
			// then ID order.
			string sqlStr="select ID from "+DBTables.InOutStockDetail.ToString()+ " where fNo='" + (fNo ?? "").Replace("'", "''")+"' order by ActDate,ID";
			ExecuteInfo executeInfo=new ExecuteInfo();
			DataTable dt=DBManager.GetDataTable(sqlStr);
			if (dt.Rows.Count > 0)
			{
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// Each call overwrites executeInfo, so only the last row's result is returned.
					// Each call also rolls the totals forward through all later rows, so rows
					// further along in the same bill are recomputed again by later iterations.
					executeInfo = UpdateQuantityAndPriceAmount(Convert.ToInt32(dt.Rows[i]["ID"].ToString()));
				}
			}
			else
				executeInfo = new ExecuteInfo(false,"未找到记录！");
			return executeInfo;
		}

		/// <summary>
		/// 更新出入库的累计数量和累计总价
		/// </summary>
		/// <param name="inStockDetailID">出入库明细表自增标识</param>
		public ExecuteInfo UpdateQuantityAndPriceAmount(int inStockDetailID)
		{
			// Quantity and PriceCount are read already signed. For example, Quantity 10 with
			// AddOrMinus -1 comes back as -10. IsDel is not filtered here, so deleted rows are
			// found too and handled below.
			string sqlStr = "select ID,ActDate,GoodsID,StockID,QualityID,IsDel,Quantity*AddOrMinus as Quantity," +
								"PriceCount*AddOrMinus as PriceCount,InOutType from " + DBTables.InOutStockDetail.ToString() +
								" where id=" + inStockDetailID.ToString();
			ExecuteInfo executeInfo=new ExecuteInfo();
			DataTable dt = DBManager.GetDataTable(sqlStr);
			if (dt.Rows.Count > 0)
			{
				// The short date string is used both to build GoodsStockQueryBLL and later inside
				// the # date literals of UpdateRecordBeforCurrentDate.
				string actDate = DataManager.ShortDateString(dt.Rows[0]["ActDate"].ToString());
				int goodsID = Convert.ToInt32(dt.Rows[0]["GoodsID"].ToString());
				int stockID = Convert.ToInt32(dt.Rows[0]["StockID"].ToString());
				int qualityID = Convert.ToInt32(dt.Rows[0]["QualityID"].ToString());
				double cQuantityAmount = 0;
				double cPriceAmount = 0;
				GoodsStockQueryBLL goodsStockBLL=new GoodsStockQueryBLL(new BossDateTime(actDate));
				// The returned totals are treated as the balance before this row, and this row's
				// own signed amounts are added to them below.
				goodsStockBLL.GetStockQuanlityAndPriceAmount(goodsID, qualityID, stockID, inStockDetailID, out cQuantityAmount, out cPriceAmount);
				// A deleted row keeps the incoming balance unchanged, so its cumulative columns
				// simply repeat the preceding balance. For a live row with an incoming balance of
				// 50 units and 500 money, a signed quantity of -10 and a signed price of -100 give
				// 40 and 400.
				if (Convert.ToInt32(dt.Rows[0]["IsDel"].ToString()) == 0)
				{
					cQuantityAmount += Convert.ToDouble(dt.Rows[0]["Quantity"].ToString());
					cPriceAmount += Convert.ToDouble(dt.Rows[0]["PriceCount"].ToString());
				}
				// The stored totals are rounded by DataManager.GetRound, but the unrounded doubles
				// are what is carried forward to later rows.
				sqlStr = "update " + DBTables.InOutStockDetail.ToString() +
					" set QuantityAmount=" + DataManager.GetRound(cQuantityAmount) +
						",MoneyAmount=" + DataManager.GetRound(cPriceAmount) +
						" where id=" + inStockDetailID.ToString();
				executeInfo = DBManager.ExecuteNonQuerySql(sqlStr);
				// The forward roll and the ImmediateStock refresh run only when this row's own
				// update succeeded. The refresh must come after the roll, because it reads the
				// newest row's totals.
				if (executeInfo.IsSuccessed)
				{
					//更开其后一天的记录
					UpdateRecordBeforCurrentDate(inStockDetailID, goodsID, stockID, qualityID, actDate, cQuantityAmount, cPriceAmount);
					UpdateImmediateStock(goodsID, stockID, qualityID, dt.Rows[0]["InOutType"].ToString());
				}
				dt.Dispose();
				return executeInfo;
			}
			return new ExecuteInfo(false,"未找到相应数据！");
		}

		/// <summary>
		/// 更新当前日期以后的记录的累加数量和金额
		/// </summary>
		/// <param name="cId">要跳过的出入库表的标识</param>
		/// <param name="goodsID">商品ID</param>
		/// <param name="stockID">库存ID</param>
		/// <param name="qualityID">品质ID</param>
		/// <param name="actDate">要更新日期以后所有记录的起始日期</param>
		/// <param name="cQuantityAmount">当前记录的累加数量</param>
		/// <param name="cPriceAmount">当前记录的累加金额</param>
		private void UpdateRecordBeforCurrentDate(int cId,int goodsID, int stockID, int qualityID, string actDate, double cQuantityAmount, double cPriceAmount)
		{
			// Selects the rows that come after this one in (ActDate, ID) order: a later date, or
			// the same date with a larger ID. Only non-deleted rows for the same goods, stock and
			// quality are included. The ascending order ensures each row sees the balance of all
			// rows before it. #...# is the Access date literal form.
			string sqlStr = "select ID,ActDate,Quantity*AddOrMinus as Quantity,PriceCount*AddOrMinus as PriceCount,InOutType from " + DBTables.InOutStockDetail.ToString() +
			" where GoodsID=" + goodsID.ToString() + " and StockID=" + stockID.ToString() + " and QualityID=" + qualityID.ToString() +
			" and (ActDate>#" + actDate + "# or (ActDate=#" + actDate + "# and id>" + cId.ToString() + ")) and IsDel=0 order by ActDate,ID";

			DataTable dt = DBManager.GetDataTable(sqlStr);
			double outStockSinglePrice = 0;
			double outStockPriceCount=0;
			if (dt.Rows.Count > 0)
			{
				SQLList sqlList=new SQLList();
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// cId is reused as the id of the row currently being updated.
					cId = Convert.ToInt32(dt.Rows[i]["ID"].ToString());
					// Rows of type DAIJCK, REJ or B are repriced at the running average cost
					// rather than keeping their own PriceCount.
					if (dt.Rows[i]["InOutType"].ToString() == InOutStockTypes.DAIJCK.ToString() ||
						dt.Rows[i]["InOutType"].ToString() == InOutStockTypes.REJ.ToString() ||
						dt.Rows[i]["InOutType"].ToString() == InOutStockTypes.B.ToString()
						)
					{
						// Average cost is balance money divided by balance quantity, or 0 when the
						// quantity balance is zero, which avoids a division by zero.
						if (cQuantityAmount != 0)
							outStockSinglePrice = cPriceAmount / cQuantityAmount;
						else
							outStockSinglePrice = 0;
						// Example: a balance of 40 units and 400 money gives an average of 10. A
						// row with signed quantity -5 gets outStockPriceCount -50, and the new
						// balance becomes 35 units and 350 money.
						outStockPriceCount = outStockSinglePrice * Convert.ToDouble(dt.Rows[i]["Quantity"].ToString());
						cQuantityAmount += Convert.ToDouble(dt.Rows[i]["Quantity"].ToString());
						cPriceAmount += outStockPriceCount;

						// PriceCount is stored as 0 minus the signed cost, 50 in the example
						// above, while SinglePrice holds the rounded average.
						sqlStr = "update " + DBTables.InOutStockDetail.ToString() + " set SinglePrice=" + DataManager.Round(outStockSinglePrice)
							        + ",PriceCount=" + DataManager.Round(0 - outStockPriceCount) + ",QuantityAmount=" + cQuantityAmount.ToString()
									+ ",MoneyAmount=" + cPriceAmount + " where id=" + cId.ToString();
					}
					else
					{

						// Any other row adds its own stored signed quantity and price to the
						// running balance.
						cQuantityAmount += Convert.ToDouble(dt.Rows[i]["Quantity"].ToString());
						cPriceAmount += Convert.ToDouble(dt.Rows[i]["PriceCount"].ToString());

						sqlStr = "update " + DBTables.InOutStockDetail.ToString() + " set QuantityAmount=" + cQuantityAmount.ToString()
											+ ",MoneyAmount=" + cPriceAmount + " where id=" + cId.ToString();
					}
					sqlList.Add(sqlStr);
					// Each statement runs as soon as it is built, and its result is not examined,
					// so the loop carries on to the next row whatever the outcome.
					DBManager.ExecuteNonQuerySql(sqlStr);
				}
			}
			dt.Dispose();
		}

		/// <summary>
		/// Looks up an existing summary row for the goods, stock and quality. Its ID stays unset
		/// when there is none, which later selects insert over update.
		/// </summary>
		private ExecuteInfo UpdateImmediateStock(int goodsID, int stockID, int qualityID, string inOutStockType)
		{
			ImmediateStockModel immediateStockModel = new ImmediateStockModel();
			string sqlStr = "select ID from " + DBTables.ImmediateStock.ToString() + " where GoodsID=" + goodsID.ToString() +
				" and StockID=" + stockID.ToString() + " and QualityID=" + qualityID.ToString();
			DataTable dt = DBManager.GetDataTable(sqlStr);
			if (dt.Rows.Count > 0)
			{
				immediateStockModel.ID = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
			}

			// The newest non-deleted detail row, by ActDate and then ID descending, holds the
			// current balance that is copied into the summary.
			sqlStr = "select top 1 QuantityAmount,MoneyAmount from " + DBTables.InOutStockDetail.ToString() +
				" where GoodsID=" + goodsID.ToString() + " and StockID=" + stockID.ToString() + " and QualityID=" + qualityID.ToString() +
				" and IsDel=0 order by ActDate desc,ID desc ";

			dt = DBManager.GetDataTable(sqlStr);
			immediateStockModel.GoodsID = goodsID;
			immediateStockModel.StockID = stockID;
			immediateStockModel.QualityID = qualityID;
			// Amounts start at zero, so with no live detail rows the summary is written with zero
			// quantity, money and balance price.
			immediateStockModel.PriceAmount = 0;
			immediateStockModel.QuantityAmount = 0;
			immediateStockModel.BalancePrice = 0;
			if (dt.Rows.Count > 0)
			{
				immediateStockModel.PriceAmount = Convert.ToDecimal(dt.Rows[0]["MoneyAmount"]);
				immediateStockModel.QuantityAmount = Convert.ToDecimal(dt.Rows[0]["QuantityAmount"]);
				// With a zero quantity balance, BalancePrice takes the money total itself.
				// Otherwise it is money divided by quantity, rounded; 350 money over 35 units
				// gives 10.
				if (Convert.ToDouble(dt.Rows[0]["QuantityAmount"].ToString()) == 0)
					immediateStockModel.BalancePrice = Convert.ToDecimal(dt.Rows[0]["MoneyAmount"]);
				else
					immediateStockModel.BalancePrice = DataManager.Round(Convert.ToDecimal(dt.Rows[0]["MoneyAmount"]) / Convert.ToDecimal(dt.Rows[0]["QuantityAmount"]));
			}
			// Only IN and OEM rows refresh the high, low and newest purchase prices. These come
			// from the two price views and fall back to 0 when a view returns no model.
			if (inOutStockType == InOutStockTypes.IN.ToString() || inOutStockType == InOutStockTypes.OEM.ToString())//进货或OEM
			{
				immediateStockModel.HighPrice = 0;
				immediateStockModel.LowPrice = 0;
				immediateStockModel.NewPrice = 0;
				V_InStockLowHightPriceBLL v_InStockLowHightPriceBLL = new V_InStockLowHightPriceBLL();
				V_InStockLowHightPriceModel v_InStockLowHightPriceModel = v_InStockLowHightPriceBLL.GetModel(goodsID, stockID, qualityID);
				if (v_InStockLowHightPriceModel != null)
				{
					immediateStockModel.HighPrice = Convert.ToDecimal(v_InStockLowHightPriceModel.HighPrice);
					immediateStockModel.LowPrice = Convert.ToDecimal(v_InStockLowHightPriceModel.LowPrice);
				}
				V_InStockNewPriceBLL v_InStockNewPriceBLL = new V_InStockNewPriceBLL();
				V_InStockNewPriceModel v_InStockNewPriceModel = v_InStockNewPriceBLL.GetModel(goodsID, stockID, qualityID);
				if (v_InStockNewPriceModel != null)
				{
					immediateStockModel.NewPrice = Convert.ToDecimal(v_InStockNewPriceModel.NewPrice);
				}

			}
			else if (inOutStockType == InOutStockTypes.INITSTOCK.ToString())//期初库存
			{
				// For an INITSTOCK row, the summary's InitStockDate is taken from the newest live
				// INITSTOCK detail row for the same goods, stock and quality, or from a fixed
				// default date when none exists.
				sqlStr = "select top 1 ActDate from " + DBTables.InOutStockDetail.ToString() +
						" where GoodsID=" + goodsID.ToString() + " and StockID=" + stockID.ToString() + " and QualityID=" + qualityID.ToString() +
						" and InOutType='" + inOutStockType + "' and IsDel=0 order by ActDate desc,ID desc ";
				DataTable initDateDt = DBManager.GetDataTable(sqlStr);
				if (initDateDt.Rows.Count > 0)
					immediateStockModel.InitStockDate = new BossDateTime(initDateDt.Rows[0]["ActDate"].ToString());
				else
					immediateStockModel.InitStockDate = new BossDateTime("2000-01-01");
				initDateDt.Dispose();
			}

			// An ID found by the first query means the summary row exists and is updated in place.
			if (immediateStockModel.ID > 0)	//修改
			{
				return new ImmediateStockBLL().Update(immediateStockModel);
			}
			else                    //增加
			{
				// A new summary row also needs display names, which are looked up from the stock
				// id and from the quality common data.
				immediateStockModel.StockName=new StockBLL().GetStockNameByID(immediateStockModel.StockID);
				CommonDataBLL commonDataBLL=new CommonDataBLL(CommonDataTypes.QUALITY);
				immediateStockModel.QualityName = commonDataBLL.GetNameByValue(immediateStockModel.QualityID);
				return new ImmediateStockBLL().Insert(immediateStockModel);
			}
		}

        /// <summary>
        /// 查找是否有在指定日期及之后的记录
        /// </summary>
        /// <param name="goodsID">商品ID</param>
        /// <param name="stockID">待查仓库</param>
        /// <param name="qualityID">品质</param>
        /// <param name="actDate">指定日期</param>
		public bool HaveRecordBeforDate(int goodsID, int stockID, int qualityID, BossDateTime actDate)
		{
			// Returns true when any non-deleted row for the goods, stock and quality is dated on
			// or after actDate, compared by short date.
			string sqlStr = "select top 1 ActDate from " + DBTables.InOutStockDetail.ToString() + " where IsDel=0 and GoodsID=" + goodsID.ToString() +
						" and StockID=" + stockID.ToString() + " and QualityID=" + qualityID.ToString() +
						" and ActDate>=#" + actDate.ShortDate() + "#";
			DataTable dt = DBManager.GetDataTable(sqlStr);
			if (dt.Rows.Count > 0)
				return true;
			return false;
		}

        /// <summary>
        /// 查找指定日期之前是否是期初库存
        /// </summary>
		public bool IsEarlierInitStock(int goodsID, int stockID, int qualityID, BossDateTime actDate)
        {
			ImmediateStockBLL bll = new ImmediateStockBLL();
            // Returns true when the ImmediateStock row's InitStockDate is strictly later than
            // actDate, and false when there is no such row.
            string sqlStr = "select InitStockDate from " + DBTables.ImmediateStock.ToString() + " where GoodsID=" + goodsID.ToString() +
                        " and StockID=" + stockID.ToString() + " and QualityID=" + qualityID.ToString() +
                        " and InitStockDate>#" + actDate.ShortDate() + "#";
            DataTable dt = DBManager.GetDataTable(sqlStr);
            if (dt.Rows.Count > 0)
                return true;
            return false;
        }

		public bool CanOutStock(int goodsID, int stockID, int qualityID, BossDateTime actDate)
		{
			bool result = false;
			return result;
		}

		public bool CanInStock(int goodsID, int stockID, int qualityID, BossDateTime actDate)
		{
			bool result = false;
			return result;
		}

		public double GetQuantityByID(int inOutStockID)
		{
			// In Access, IIF treats a null or zero Quantity as false, so both read as 0. The
			// quantity is returned unsigned, since AddOrMinus is not applied, and deleted rows are
			// not excluded.
			string sqlStr = string.Format("SELECT iif(Quantity,Quantity,0) as InOutStockQuantity FROM InOutStockDetail where InOutStockDetail.ID={0}", inOutStockID);
		return	Convert.ToDouble(DBManager.ExecuteScalar(sqlStr));
		}
}
}
