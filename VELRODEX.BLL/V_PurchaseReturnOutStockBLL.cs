/*
 * Reads rows from the V_PurchaseReturnOutStock view and maps them to V_PurchaseReturnOutStockModel
 * objects. The three GetData overloads chain into the last one. That one always adds an IsDel=0
 * filter, supplies the full column list and a default ordering, and hands the SQL text to
 * DBManager.GetDataTable. GetModel turns the resulting table into an array, and GetModelByID
 * combines GetDataByID with GetModel to return one model or null. The class keeps no state, so its
 * methods can be called in any order.
 */
using System;
using System.Data;
using VELRODEX.Model;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;
namespace VELRODEX.BLL
{
	/// <summary>
	/// V_PurchaseReturnOutStockBLL 视图的数据访问层
	/// </summary>
	public class V_PurchaseReturnOutStockBLL
	{
		///<summary>
		/// 构造方法。
		///</summary>
		public V_PurchaseReturnOutStockBLL()
		{
		}
		#region 工具函数

		/// <summary>
		/// 将datatable数据转换为model数组
		/// </summary>
		/// <param name="dt">数据表</param>
		public V_PurchaseReturnOutStockModel[] GetModel(DataTable dt)
		{
			// Stays null when the table has no rows, so callers get null rather than an empty
			// array; GetModelByID relies on this to signal a missing record.
			V_PurchaseReturnOutStockModel[] ms = null;
			if (dt.Rows.Count > 0)
			{
				ms = new V_PurchaseReturnOutStockModel[dt.Rows.Count];
				// The array is sized from Rows.Count and the reader walks those same rows in table
				// order, so i never runs past the end. Every column read below must be present in
				// dt, which holds when GetData was called with '*' or an empty field list.
				DataTableReader dr = dt.CreateDataReader();

				int i = 0;
				while (dr.Read())
				{
					ms[i] = new V_PurchaseReturnOutStockModel();
					ms[i].ID = System.Convert.ToInt32(dr["ID"].ToString());
					ms[i].FNo = dr["FNo"].ToString();
					ms[i].SourceBillID = System.Convert.ToInt32(dr["SourceBillID"].ToString());
					ms[i].SourceBillNo = dr["SourceBillNo"].ToString();
					ms[i].BillType = dr["BillType"].ToString();
					ms[i].ItemID = System.Convert.ToInt32(dr["ItemID"].ToString());
					ms[i].ItemNo = dr["ItemNo"].ToString();
					ms[i].ItemName = dr["ItemName"].ToString();
					ms[i].StockID = System.Convert.ToInt32(dr["StockID"].ToString());
					ms[i].StockName = dr["StockName"].ToString();
					ms[i].ActPsnID = System.Convert.ToInt32(dr["ActPsnID"].ToString());
					ms[i].ActPsnName = dr["ActPsnName"].ToString();
					// Only the date columns have a null fallback: a DBNull date becomes
					// BossDateTime.Now instead of failing the whole conversion.
					ms[i].ActDate = dr["ActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["ActDate"]);
					ms[i].PriceAmount = Convert.ToDouble(dr["PriceAmount"]);
					ms[i].Remark = dr["Remark"].ToString();
					ms[i].AddTime = dr["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["AddTime"]);
					ms[i].AddUserID = System.Convert.ToInt32(dr["AddUserID"].ToString());
					ms[i].AddUserName = dr["AddUserName"].ToString();
					ms[i].UpdateTime = dr["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
					ms[i].UpdateUserID = System.Convert.ToInt32(dr["UpdateUserID"].ToString());
					ms[i].UpdateUserName = dr["UpdateUserName"].ToString();
					ms[i].IsRed = System.Convert.ToInt32(dr["IsRed"].ToString());
					ms[i].IsDel = System.Convert.ToInt32(dr["IsDel"].ToString());
					ms[i].PurchaseReturnActDate = dr["PurchaseReturnActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["PurchaseReturnActDate"]);
					ms[i].PurchaseReturnActPsnID = System.Convert.ToInt32(dr["PurchaseReturnActPsnID"].ToString());
					ms[i].PurchaseReturnActPsnName = dr["PurchaseReturnActPsnName"].ToString();
					ms[i].PurchaseOrderID = System.Convert.ToInt32(dr["PurchaseOrderID"].ToString());
					ms[i].PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
					ms[i].PurchaseDate = dr["PurchaseDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["PurchaseDate"]);
					ms[i].PurchasePsnID = System.Convert.ToInt32(dr["PurchasePsnID"].ToString());
					ms[i].PurchasePsnName = dr["PurchasePsnName"].ToString();
					i++;
				}
				// Closing and disposing the reader does not touch dt; the table still belongs to
				// the caller.
				dr.Close();
				dr.Dispose();
			}
			return ms;
		}
		#endregion



		#region  执行简单查询

		/// <summary>
		/// 获得数据表
		/// </summary>
		/// <param name="sWhere"> 查询条件</param>
		/// <returns>DataTable</returns>
		public DataTable GetData(string sWhere)
		{
			// Passing '*' makes the three-argument overload use its full column list.
			return this.GetData(sWhere, "*");
		}



		/// <summary>
		/// 获得数据表
		/// </summary>
		/// <param name="sWhere"> 查询条件</param>
		/// <param name="sFields"> 字段列，若要返回所有列，用*表示</param>
		/// <returns>DataTable</returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			// An empty order string selects the default ordering in the three-argument overload.
			return this.GetData(sWhere, sFields, "");
		}



		/// <summary>
		/// 获得数据表
		/// </summary>
		/// <param name="sWhere"> 查询条件，可以为空</param>
		/// <param name="sFields"> 字段列，为空时，用*表示.</param>
		/// <param name="sOrder"> 排序，为空时,默认为ActDate desc,FNo desc,ID desc</param>
		/// <returns>DataTable</returns>
		public DataTable GetData(string sWhere, string sFields, string sOrder)
		{

			// Every query is limited to rows with IsDel=0; a caller condition such as 'ItemID=5'
			// becomes ' where IsDel=0 and ItemID=5'.
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}
			// '*' or an empty value is replaced by the exact set of columns GetModel reads, so a
			// table built from a narrower sFields cannot be passed to GetModel.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[FNo],[SourceBillID],[SourceBillNo],[BillType],[ItemID],[ItemNo],[ItemName],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsRed],[IsDel],[PurchaseReturnActDate],[PurchaseReturnActPsnID],[PurchaseReturnActPsnName],[PurchaseOrderID],[PurchaseOrderNo],[PurchaseDate],[PurchasePsnID],[PurchasePsnName]";
			}
			// Without an order, rows come with the latest ActDate first, ties broken by FNo and
			// then ID, all descending; a value like 'FNo asc' becomes ' order by FNo asc'.
			if (string.IsNullOrEmpty(sOrder))
			{
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				sOrder = string.Format(" order by {0}", sOrder);
			}

			// With all defaults, the text sent is 'select [ID],... from V_PurchaseReturnOutStock
			// where IsDel=0   order by ActDate desc,FNo desc,ID desc'.
			return DBManager.GetDataTable(string.Format("select {0} from V_PurchaseReturnOutStock {1} {2}", sFields, sWhere, sOrder));
		}



		/// <summary>
		/// 通过id得到数据表
		/// </summary>
		/// <param name="id">记录ID</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataByID(int id)
		{
			// Goes through the single-argument overload, so the IsDel=0 filter still applies and a
			// row marked deleted is not found by its id.
			return this.GetData(string.Format(" id={0}", id));
		}
		#endregion
		#region  扩展方法

		/// <summary>
		/// 通过ID获取数据Model实体
		/// </summary>
		/// <param name="id">主键ID</param>
		public V_PurchaseReturnOutStockModel GetModelByID(int id)
		{
			// GetModel gives null for an empty table, so an unknown or deleted id returns null
			// here; if several rows share the id, the first one in the default ordering is
			// returned.
			V_PurchaseReturnOutStockModel[] ms = this.GetModel(this.GetDataByID(id));
			if (ms != null)
			{
				return ms[0];
			}
			return null;
		}
		#endregion
	}
}
