/*
 * Reads rows of the V_OperateRequstReturn view into V_OperateRequstReturnModel objects and looks
 * up two quantities for the OperateRequstReturn bill type. The GetData overloads chain into the
 * three-argument form. That form puts IsDel=0 ahead of any caller condition, expands "*" or an
 * empty list into the full column list, adds a default order and hands the SQL text to
 * DAL.DBManager.GetDataTable. GetModelByID passes GetDataByID's table through GetModel and returns
 * the first model or null. The two quantity methods build their own SQL against
 * PurchaseOrderDetail and InOutStockDetail and unbox the scalar result as a double.
 */
using System;
using System.Linq;
using System.Data;

namespace VELRODEX.BLL
{
	public class V_OperateRequstReturnBLL
	{
		public V_OperateRequstReturnBLL()
		{
		}
		#region 基本属性与方法

		/// <summary>
		/// 属性转换
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public VELRODEX.Model.V_OperateRequstReturnModel[] GetModel(DataTable dt)
		{
			// Stays null when the table has no rows, so callers get null rather than an empty
			// array; GetModelByID relies on this to report a missing ID. A null table makes the
			// Rows access throw.
			VELRODEX.Model.V_OperateRequstReturnModel[] models = null;

			if (dt.Rows.Count > 0)
			{
				models = new VELRODEX.Model.V_OperateRequstReturnModel[dt.Rows.Count];
				// The array is sized from Rows.Count up front and filled in reader order, one
				// model per row, with i as the write index.
				DataTableReader sdr = dt.CreateDataReader();
				int i = 0;
				while (sdr.Read())
				{
					models[i] = new VELRODEX.Model.V_OperateRequstReturnModel();
					// Integer columns go through ToString before Convert.ToInt32, so a DBNull
					// value becomes an empty string and the conversion throws a FormatException.
					// Every column named below must exist in the table, so a table fetched with a
					// narrowed sFields list cannot be mapped here.
					models[i].ID = Convert.ToInt32(sdr["ID"].ToString());
					models[i].SourceBillID = Convert.ToInt32(sdr["SourceBillID"].ToString());
					models[i].FNo = sdr["FNo"].ToString();
					// A null date is replaced by BossDateTime.Now instead of being left empty, so
					// a missing ActDate reads as the moment of mapping; AddTime and UpdateTime
					// below do the same.
					models[i].ActDate = sdr["ActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["ActDate"]);
					models[i].ActPsnID = Convert.ToInt32(sdr["ActPsnID"].ToString());
					models[i].ActPsnName = sdr["ActPsnName"].ToString();
					models[i].ProviderID = Convert.ToInt32(sdr["ProviderID"].ToString());
					models[i].ProviderName = sdr["ProviderName"].ToString();
					models[i].PayTypeID = Convert.ToInt32(sdr["PayTypeID"].ToString());
					models[i].PayTypeText = sdr["PayTypeText"].ToString();
					models[i].ContactPsn = sdr["ContactPsn"].ToString();
					models[i].ContactType = sdr["ContactType"].ToString();
					models[i].DeliveryType = sdr["DeliveryType"].ToString();
					models[i].DeliveryAddress = sdr["DeliveryAddress"].ToString();
					models[i].BillType = sdr["BillType"].ToString();
					models[i].Remark = sdr["Remark"].ToString();
					models[i].TotalMoney = Convert.ToDouble(sdr["TotalMoney"]);
					models[i].InStockMoney = Convert.ToDouble(sdr["InStockMoney"]);
					models[i].HavePayMoney = Convert.ToDouble(sdr["HavePayMoney"]);
					models[i].InStockProcess = Convert.ToInt32(sdr["InStockProcess"].ToString());
					models[i].InStockProcessText = sdr["InStockProcessText"].ToString();
					models[i].PaymentProcess = Convert.ToInt32(sdr["PaymentProcess"].ToString());
					models[i].PaymentProcessText = sdr["PaymentProcessText"].ToString();
					models[i].IsClose = Convert.ToInt32(sdr["IsClose"].ToString());
					models[i].IsCloseText = sdr["IsCloseText"].ToString();
					models[i].AddTime = sdr["AddTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["AddTime"]);
					models[i].AddUserID = Convert.ToInt32(sdr["AddUserID"].ToString());
					models[i].AddUserName = sdr["AddUserName"].ToString();
					models[i].UpdateTime = sdr["UpdateTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["UpdateTime"]);
					models[i].UpdateUserID = Convert.ToInt32(sdr["UpdateUserID"].ToString());
					models[i].UpdateUserName = sdr["UpdateUserName"].ToString();
					models[i].IsDel = Convert.ToInt32(sdr["IsDel"].ToString());
					models[i].UsePsnID = Convert.ToInt32(sdr["UsePsnID"].ToString());
					models[i].UsePsnName = sdr["UsePsnName"].ToString();
					models[i].RequstPsnID = Convert.ToInt32(sdr["RequstPsnID"].ToString());
					models[i].RequstPsnName = sdr["RequstPsnName"].ToString();
					models[i].OutStockNo = sdr["OutStockNo"].ToString();
					models[i].OutStockDate = sdr["OutStockDate"].ToString();
					models[i].RequstNo = sdr["RequstNo"].ToString();
					models[i].RequstID = sdr["RequstID"].ToString();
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
			// "*" is expanded to the explicit column list in the three-argument overload, so this
			// returns every column GetModel reads.
			return this.GetData(sWhere, "*");
		}

		/// <summary>
		/// 按指定条件查询
		/// </summary>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			// An empty order string falls through to the default ordering by ActDate, FNo and ID,
			// all descending.
			return this.GetData(sWhere, sFields, "");
		}

		/// <summary>
		/// 按指定条件查询
		/// </summary>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields, string sOrder)
		{
			// sWhere is a bare condition without the where keyword and is appended verbatim after
			// IsDel=0, so rows flagged deleted are excluded whatever the caller passes. Example:
			// "ProviderID=3" becomes " where IsDel=0 and ProviderID=3".
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			// Only "*" or an empty value is replaced; any other list is used as given.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[SourceBillID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[ProviderID],[ProviderName],[PayTypeID],[PayTypeText],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[BillType],[Remark],[TotalMoney],[InStockMoney],[HavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[UsePsnID],[UsePsnName],[RequstPsnID],[RequstPsnName],[OutStockNo],[OutStockDate],[RequstNo],[RequstID]";
			}

			if (string.IsNullOrEmpty(sOrder))
			{
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				// sOrder is likewise a bare column list, passed in without order by.
				sOrder = string.Format(" order by {0}", sOrder);
			}

			// The parts are joined in select, where, order sequence; each already carries its own
			// keyword, so callers must not include where or order by themselves.
			return DAL.DBManager.GetDataTable(string.Format("select {0} from V_OperateRequstReturn {1} {2}", sFields, sWhere, sOrder));
		}
		public DataTable GetDataByID(int id)
		{
			// For id 7 the condition is " id=7", giving " where IsDel=0 and  id=7", so a
			// soft-deleted row is not found.
			return GetData(string.Format(" id={0}", id));
		}
		public VELRODEX.Model.V_OperateRequstReturnModel GetModelByID(int id)
		{
			// GetModel returns null for no rows, so this check separates a missing or deleted ID
			// from a found one; if several rows share the ID, only the first in the default order
			// is returned.
			var model = GetModel(this.GetDataByID(id));
			if (model != null)
			{
				return model[0];
			}
			return null;
		}
		#endregion

		#region 根据表单编号和物料编号获取单据退货数量
		/// <summary>
		/// 根据表单编号和物料编号获取单据退货数量
		/// </summary>
		/// <param name="fNo">表单编号</param>
		/// <param name="goodsID">物料编号</param>
		/// <returns></returns>
		public double GetReturnQuantity(string fNo, int goodsID)
		{
			// Single quotes in fNo are doubled before it goes inside the quoted literal, and a
			// null fNo is searched as an empty string; goodsID is an int and is inserted unquoted.
			string sql = string.Format("SELECT Quantity FROM PurchaseOrderDetail where FNo='{0}' and  BillType='{1}' and GoodsID={2} and IsDel=0", (fNo ?? "").Replace("'", "''"), Core.BillTypes.OperateRequstReturn, goodsID);

			// The object from ExecuteScalar is unboxed with a plain cast, which needs it to be a
			// boxed double; Quantity is selected as is, not summed, even if several detail rows
			// match.
			return (double)DAL.DBManager.ExecuteScalar(sql);
		}
		#endregion

		#region 根据明细编号和来源明细编号获取已入数量
		/// <summary>
		/// 根据明细编号和来源明细编号获取已入数量
		/// </summary>
		/// <param name="inOutDetailID">排除的出入库明细编号</param>
		/// <param name="sourceDetailID">来源单据明细编号</param>
		/// <returns></returns>
		public double GetReturnGoodsHaveInStockQuantity(int inOutDetailID, int sourceDetailID)
		{
			// ID<>inOutDetailID leaves one detail row out of the total, so a row being edited does
			// not count itself. Example: rows 10 (Quantity 3) and 11 (Quantity 2), both with
			// SourceBillDetailID 5, give 2 for (10, 5) and 5 for an ID matching neither.
			string sql = string.Format("SELECT iif(sum(Quantity),sum(Quantity),0) as HaveInStockQuantity FROM InOutStockDetail where ID<>{0} and SourceBillDetailID={1} and  BillType='{2}' and IsDel=0", inOutDetailID, sourceDetailID, Core.BillTypes.OperateRequstReturn);

			return (double)DAL.DBManager.ExecuteScalar(sql);
		}
		#endregion
	}
}
