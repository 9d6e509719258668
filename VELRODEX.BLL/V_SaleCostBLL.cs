/*
 * Reads rows from the V_SaleCost view, which pairs cost records with purchase order, provider and
 * payment progress columns and with sale order and member columns, and maps them to
 * V_SaleCostModel objects. The GetData overloads all end in one method that forces IsDel=0,
 * expands '*' to the full column list, adds a default ordering and runs the SQL through
 * DBManager.GetDataTable. GetModel converts the table, and GetModelByID chains GetDataByID and
 * GetModel to return one record or null. Nothing is cached, so every call hits the database.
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
	/// V_SaleCostBLL 视图的数据访问层
	/// </summary>
	public class V_SaleCostBLL
	{
		///<summary>
		/// 构造方法。
		///</summary>
		public V_SaleCostBLL()
		{
		}
		#region 工具函数

		/// <summary>
		/// 将datatable数据转换为model数组
		/// </summary>
		/// <param name="dt">数据表</param>
		public V_SaleCostModel[] GetModel(DataTable dt)
		{
			// Null when the table is empty; this null is what GetModelByID hands back for a
			// missing record.
			V_SaleCostModel[] ms = null;
			if (dt.Rows.Count > 0)
			{
				ms = new V_SaleCostModel[dt.Rows.Count];
				// Rows.Count fixes the array size and the reader returns the same rows in order,
				// keeping i within bounds.
				DataTableReader dr = dt.CreateDataReader();

				int i = 0;
				while (dr.Read())
				{
					ms[i] = new V_SaleCostModel();
					// Integer fields are parsed from their string form, so a DBNull value turns
					// into an empty string and Convert.ToInt32 throws FormatException.
					ms[i].ID = System.Convert.ToInt32(dr["ID"].ToString());
					ms[i].FNo = dr["FNo"].ToString();
					ms[i].BillType = dr["BillType"].ToString();
					ms[i].PurchaseOrderID = System.Convert.ToInt32(dr["PurchaseOrderID"].ToString());
					ms[i].PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
					ms[i].ProviderID = System.Convert.ToInt32(dr["ProviderID"].ToString());
					ms[i].ProviderName = dr["ProviderName"].ToString();
					ms[i].PurchaseCostTypeID = System.Convert.ToInt32(dr["PurchaseCostTypeID"].ToString());
					ms[i].PurchaseCostTypeName = dr["PurchaseCostTypeName"].ToString();
					ms[i].ActPsnID = System.Convert.ToInt32(dr["ActPsnID"].ToString());
					ms[i].ActPsnName = dr["ActPsnName"].ToString();
					// Dates are the only columns with a null fallback; ActDate, AddTime,
					// UpdateTime and SaleOrderDate fall back to BossDateTime.Now when the column
					// is DBNull.
					ms[i].ActDate = dr["ActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["ActDate"]);
					ms[i].ActMoney = Convert.ToDouble(dr["ActMoney"]);
					ms[i].HavePayMoney = Convert.ToDouble(dr["HavePayMoney"]);
					ms[i].PaymentProcess = System.Convert.ToInt32(dr["PaymentProcess"].ToString());
					ms[i].PaymentProcessText = dr["PaymentProcessText"].ToString();
					ms[i].Remark = dr["Remark"].ToString();
					ms[i].AddTime = dr["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["AddTime"]);
					ms[i].AddUserID = System.Convert.ToInt32(dr["AddUserID"].ToString());
					ms[i].AddUserName = dr["AddUserName"].ToString();
					ms[i].UpdateTime = dr["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
					ms[i].UpdateUserID = System.Convert.ToInt32(dr["UpdateUserID"].ToString());
					ms[i].UpdateUserName = dr["UpdateUserName"].ToString();
					ms[i].IsDel = System.Convert.ToInt32(dr["IsDel"].ToString());
					// The sale order and member columns come from the same view row; a table built
					// from a custom field list that omits them cannot be converted here.
					ms[i].SaleOrderID = System.Convert.ToInt32(dr["SaleOrderID"].ToString());
					ms[i].SaleOrderNo = dr["SaleOrderNo"].ToString();
					ms[i].SaleOrderDate = dr["SaleOrderDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["SaleOrderDate"]);
					ms[i].SaleOrderActPsnID = System.Convert.ToInt32(dr["SaleOrderActPsnID"].ToString());
					ms[i].SaleOrderActPsnName = dr["SaleOrderActPsnName"].ToString();
					ms[i].MemberID = System.Convert.ToInt32(dr["MemberID"].ToString());
					ms[i].MemberNo = dr["MemberNo"].ToString();
					ms[i].MemberName = dr["MemberName"].ToString();
					ms[i].MemberTypeID = System.Convert.ToInt32(dr["MemberTypeID"].ToString());
					ms[i].MemberTypeName = dr["MemberTypeName"].ToString();
					i++;
				}
				// Releases the reader only; the DataTable passed in is not disposed.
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
			// Uses '*' so the full column list is selected.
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
			// An empty order lets the three-argument overload apply its default.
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

			// Rows with IsDel other than 0 are always excluded; 'ProviderID=3' becomes ' where
			// IsDel=0 and ProviderID=3'.
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}
			// The expanded list holds exactly the columns GetModel reads; this view has no IsRed
			// column.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[FNo],[BillType],[PurchaseOrderID],[PurchaseOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[ActPsnID],[ActPsnName],[ActDate],[ActMoney],[HavePayMoney],[PaymentProcess],[PaymentProcessText],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[SaleOrderID],[SaleOrderNo],[SaleOrderDate],[SaleOrderActPsnID],[SaleOrderActPsnName],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName]";
			}
			// By default the newest ActDate comes first, with ties ordered by FNo and then ID,
			// both descending; 'ActMoney desc' becomes ' order by ActMoney desc'.
			if (string.IsNullOrEmpty(sOrder))
			{
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				sOrder = string.Format(" order by {0}", sOrder);
			}

			// With defaults the query is 'select [ID],... from V_SaleCost  where IsDel=0   order
			// by ActDate desc,FNo desc,ID desc'.
			return DBManager.GetDataTable(string.Format("select {0} from V_SaleCost {1} {2}", sFields, sWhere, sOrder));
		}



		/// <summary>
		/// 通过id得到数据表
		/// </summary>
		/// <param name="id">记录ID</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataByID(int id)
		{
			// The IsDel=0 filter applies here too, so a deleted record's id yields an empty table.
			return this.GetData(string.Format(" id={0}", id));
		}
		#endregion
		#region  扩展方法

		/// <summary>
		/// 通过ID获取数据Model实体
		/// </summary>
		/// <param name="id">主键ID</param>
		public V_SaleCostModel GetModelByID(int id)
		{
			// A null array from GetModel means no visible row, and null is returned; otherwise the
			// first row in default order is used.
			V_SaleCostModel[] ms = this.GetModel(this.GetDataByID(id));
			if (ms != null)
			{
				return ms[0];
			}
			return null;
		}
		#endregion
	}
}
