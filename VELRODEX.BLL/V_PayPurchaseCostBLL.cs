/*
 * Reads rows from the V_PayPurchaseCost view and maps them into V_PayPurchaseCostModel objects.
 * The GetData overloads fall through to the three-argument version, which adds IsDel=0, a default
 * column list and a date-based sort before calling DBManager.GetDataTable. No row limit is
 * applied. GetModel expects the full default column set, and GetModelByID combines the ID lookup
 * with GetModel and keeps the first row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.DateTimeEx;


namespace VELRODEX.BLL
{
	public class V_PayPurchaseCostBLL
	{
		public V_PayPurchaseCostBLL()
		{
		}

		/// <summary>
		/// Model对象转换
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public V_PayPurchaseCostModel[] GetModel(DataTable dt)
		{
			// Null, not an empty array, is the result for a table without rows.
			V_PayPurchaseCostModel[] ms = null;
			// Every column read below must be present, so the table should come from the default
			// column list rather than a custom sFields.
			if (dt.Rows.Count > 0)
			{
				ms = new V_PayPurchaseCostModel[dt.Rows.Count];
				DataTableReader dr = dt.CreateDataReader();
				int i = 0;
				while (dr.Read())
				{
					ms[i] = new V_PayPurchaseCostModel();
					ms[i].ID = Convert.ToInt32(dr["ID"].ToString());
					ms[i].FNo = dr["FNo"].ToString();
					ms[i].ProviderID = Convert.ToInt32(dr["ProviderID"].ToString());
					ms[i].ProviderName = dr["ProviderName"].ToString();
					ms[i].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString());
					ms[i].ActPsnName = dr["ActPsnName"].ToString();
					// The date columns fall back to BossDateTime.Now on NULL; the integer and
					// money columns have no fallback and must be non-NULL.
					ms[i].ActDate = dr["ActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["ActDate"]);
					ms[i].ActMoneyAmount = Convert.ToDouble(dr["ActMoneyAmount"]);
					ms[i].InStockMoneyAmount = Convert.ToDouble(dr["InStockMoneyAmount"]);
					ms[i].HavePayMoneyAmount = Convert.ToDouble(dr["HavePayMoneyAmount"]);
					ms[i].BillType = dr["BillType"].ToString();
					ms[i].Remark = dr["Remark"].ToString();
					ms[i].AddTime = dr["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["AddTime"]);
					ms[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
					ms[i].AddUserName = dr["AddUserName"].ToString();
					ms[i].UpdateTime = dr["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
					ms[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
					ms[i].UpdateUserName = dr["UpdateUserName"].ToString();
					ms[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
					i++;
				}
				dr.Close();
				dr.Dispose();
			}
			return ms;
		}

		public DataTable GetData(string sWhere)
		{
			// "*" is replaced by the explicit column list in the three-argument overload.
			return GetData(sWhere, "*");
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="sWhere"></param>
		/// <param name="sFields"></param>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			// An empty order selects the default sort.
			return GetData(sWhere, sFields, "");
		}

		public DataTable GetData(string sWhere, string sFields, string sOrder)
		{
			// The caller's condition comes without the where keyword and is joined to IsDel=0 with
			// and, so deleted rows are always excluded.
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[FNo],[ProviderID],[ProviderName],[ActPsnID],[ActPsnName],[ActDate],[ActMoneyAmount],[InStockMoneyAmount],[HavePayMoneyAmount],[BillType],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
			}

			if (string.IsNullOrEmpty(sOrder))
			{
				// The newest ActDate comes first, with FNo and then ID as descending tiebreaks.
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				sOrder = string.Format(" order by {0}", sOrder);
			}
			// Unlike a TOP query, every matching row is returned.
			return DBManager.GetDataTable(string.Format("select {0} from V_PayPurchaseCost {1} {2}", sFields, sWhere, sOrder));
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public DataTable GetDataByID(int id)
		{
			// An id of 7 becomes " where IsDel=0 and  id=7"; a deleted or missing record gives an
			// empty table.
			return GetData(string.Format(" id={0}", id));
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public V_PayPurchaseCostModel GetModelByID(int id)
		{
			// A null from GetModel means no live row matched, and that null is returned; otherwise
			// only the first model is used.
			V_PayPurchaseCostModel[] ms = GetModel(GetDataByID(id));
			if (ms != null)
			{
				return ms[0];
			}
			return null;
		}
	}
}
