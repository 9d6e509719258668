/*
 * Maps rows of the V_OperateRequstReturnInStock view into V_OperateRequstReturnInStockModel
 * objects and queries that view. The three GetData overloads chain into the last one. It prepends
 * IsDel=0 to any caller condition, substitutes the full column list for "*" or an empty list, and
 * defaults to newest ActDate first. It then runs the SQL through DAL.DBManager.GetDataTable.
 * GetModelByID chains GetDataByID into GetModel and returns the first model or null.
 */
using System;
using System.Linq;
using System.Data;

namespace VELRODEX.BLL
{
	public class V_OperateRequstReturnInStockBLL
	{
		public V_OperateRequstReturnInStockBLL()
		{
		}
		#region 基本属性与方法

		/// <summary>
		/// 属性转换
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public VELRODEX.Model.V_OperateRequstReturnInStockModel[] GetModel(DataTable dt)
		{
			// Null, not an empty array, is returned for a table with no rows; GetModelByID depends
			// on that to signal a missing ID.
			VELRODEX.Model.V_OperateRequstReturnInStockModel[] models = null;

			if (dt.Rows.Count > 0)
			{
				models = new VELRODEX.Model.V_OperateRequstReturnInStockModel[dt.Rows.Count];
				// Models are written at index i in the order the reader returns rows, filling the
				// array sized from Rows.Count.
				DataTableReader sdr = dt.CreateDataReader();
				int i = 0;
				while (sdr.Read())
				{
					models[i] = new VELRODEX.Model.V_OperateRequstReturnInStockModel();
					// Integer columns are converted via ToString, so a DBNull becomes an empty
					// string and Convert.ToInt32 throws; each named column must be present, so
					// only a table holding the full field list can be mapped.
					models[i].ID = Convert.ToInt32(sdr["ID"].ToString());
					models[i].FNo = sdr["FNo"].ToString();
					models[i].SourceBillID = Convert.ToInt32(sdr["SourceBillID"].ToString());
					models[i].SourceBillNo = sdr["SourceBillNo"].ToString();
					models[i].BillType = sdr["BillType"].ToString();
					models[i].ItemID = Convert.ToInt32(sdr["ItemID"].ToString());
					models[i].ItemNo = sdr["ItemNo"].ToString();
					models[i].ItemName = sdr["ItemName"].ToString();
					models[i].StockID = Convert.ToInt32(sdr["StockID"].ToString());
					models[i].StockName = sdr["StockName"].ToString();
					models[i].ActPsnID = Convert.ToInt32(sdr["ActPsnID"].ToString());
					models[i].ActPsnName = sdr["ActPsnName"].ToString();
					// Null dates fall back to BossDateTime.Now, so a missing ActDate looks like
					// the time of mapping.
					models[i].ActDate = sdr["ActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["ActDate"]);
					models[i].PriceAmount = Convert.ToDouble(sdr["PriceAmount"]);
					models[i].Remark = sdr["Remark"].ToString();
					models[i].AddTime = sdr["AddTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["AddTime"]);
					models[i].AddUserID = Convert.ToInt32(sdr["AddUserID"].ToString());
					models[i].AddUserName = sdr["AddUserName"].ToString();
					models[i].UpdateTime = sdr["UpdateTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["UpdateTime"]);
					models[i].UpdateUserID = Convert.ToInt32(sdr["UpdateUserID"].ToString());
					models[i].UpdateUserName = sdr["UpdateUserName"].ToString();
					models[i].IsRed = Convert.ToInt32(sdr["IsRed"].ToString());
					models[i].IsDel = Convert.ToInt32(sdr["IsDel"].ToString());
					models[i].BillTypeText = sdr["BillTypeText"].ToString();
					models[i].UsePsnID = Convert.ToInt32(sdr["UsePsnID"].ToString());
					models[i].UsePsnName = sdr["UsePsnName"].ToString();
					models[i].RequstPsnID = Convert.ToInt32(sdr["RequstPsnID"].ToString());
					models[i].RequstPsnName = sdr["RequstPsnName"].ToString();
					models[i].OutStockNo = sdr["OutStockNo"].ToString();
					models[i].OutStockDate = sdr["OutStockDate"].ToString();
					models[i].RequstNo = sdr["RequstNo"].ToString();
					models[i].RequstID = sdr["RequstID"].ToString();
					models[i].RequstReturnID = Convert.ToInt32(sdr["RequstReturnID"].ToString());
					models[i].RequstReturnNo = sdr["RequstReturnNo"].ToString();
					// RequstReturnDate follows the same fallback: without a value it becomes
					// BossDateTime.Now.
					models[i].RequstReturnDate = sdr["RequstReturnDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["RequstReturnDate"]);
					models[i].RequstReturnPsnID = Convert.ToInt32(sdr["RequstReturnPsnID"].ToString());
					models[i].RequstReturnPsnName = sdr["RequstReturnPsnName"].ToString();
					models[i].OutStockID = Convert.ToInt32(sdr["OutStockID"].ToString());
					i++;
				}
				sdr.Close();
				sdr.Dispose();
			}
			return models;
		}

		#endregion

		#region 常用查询

		/// <summary>
		/// 按指定条件查询
		/// </summary>
		/// <returns></returns>
		public DataTable GetData(string sWhere)
		{
			// "*" is replaced by the explicit column list in the three-argument overload.
			return this.GetData(sWhere, "*");
		}

		/// <summary>
		/// 按指定条件查询
		/// </summary>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			return this.GetData(sWhere, sFields, "");
		}

		/// <summary>
		/// 按指定条件查询
		/// </summary>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields, string sOrder)
		{
			// The caller's condition is a bare expression appended after IsDel=0, so deleted rows
			// never appear; for example "StockID=2" yields " where IsDel=0 and StockID=2".
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			// Only "*" or an empty list triggers the full column list; a custom list passes
			// through unchanged, and the resulting table may then lack columns GetModel reads.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[FNo],[SourceBillID],[SourceBillNo],[BillType],[ItemID],[ItemNo],[ItemName],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsRed],[IsDel],[BillTypeText],[UsePsnID],[UsePsnName],[RequstPsnID],[RequstPsnName],[OutStockNo],[OutStockDate],[RequstNo],[RequstID],[RequstReturnID],[RequstReturnNo],[RequstReturnDate],[RequstReturnPsnID],[RequstReturnPsnName],[OutStockID]";
			}

			if (string.IsNullOrEmpty(sOrder))
			{
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				// sOrder is given without the order by keyword, which is added here.
				sOrder = string.Format(" order by {0}", sOrder);
			}

			return DAL.DBManager.GetDataTable(string.Format("select {0} from V_OperateRequstReturnInStock {1} {2}", sFields, sWhere, sOrder));
		}
		public DataTable GetDataByID(int id)
		{
			// For id 12 the condition becomes " id=12", which the IsDel filter wraps, so a deleted
			// row is not returned.
			return GetData(string.Format(" id={0}", id));
		}
		public VELRODEX.Model.V_OperateRequstReturnInStockModel GetModelByID(int id)
		{
			var model = GetModel(this.GetDataByID(id));
			// A null array means no live row with that ID; otherwise only the first model is
			// returned.
			if (model != null)
			{
				return model[0];
			}
			return null;
		}
		#endregion
	}
}
