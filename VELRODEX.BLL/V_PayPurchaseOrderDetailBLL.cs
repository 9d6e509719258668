/*
 * Reads detail rows from the V_PayPurchaseOrderDetail view and maps them into
 * V_PayPurchaseOrderDetailModel objects, each carrying the line's money values together with order
 * header data such as provider, delivery and progress fields. The GetData overloads reach one
 * method that adds IsDel=0, a default column list and sort, then runs the text through
 * DBManager.GetDataTable. GetModel needs that full column set, and GetModelByID returns the first
 * mapped row or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.DateTimeEx;


namespace VELRODEX.BLL
{
	public class V_PayPurchaseOrderDetailBLL
	{
		public V_PayPurchaseOrderDetailBLL()
		{
		}

		/// <summary>
		/// Model对象转换
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public V_PayPurchaseOrderDetailModel[] GetModel(DataTable dt)
		{
			// Stays null for an empty table; GetModelByID relies on that to report no match.
			V_PayPurchaseOrderDetailModel[] ms = null;
			// dt must contain every column read below, so it should come from GetData with the
			// default column list.
			if (dt.Rows.Count > 0)
			{
				ms = new V_PayPurchaseOrderDetailModel[dt.Rows.Count];
				// Reading follows table order, so ms[i] matches the i-th row and the array sized
				// from Rows.Count is filled exactly.
				DataTableReader dr = dt.CreateDataReader();
				int i = 0;
				while (dr.Read())
				{
					ms[i] = new V_PayPurchaseOrderDetailModel();
					ms[i].ID = Convert.ToInt32(dr["ID"].ToString());
					ms[i].FNo = dr["FNo"].ToString();
					ms[i].SourceBillID = Convert.ToInt32(dr["SourceBillID"].ToString());
					ms[i].DataType = dr["DataType"].ToString();
					ms[i].BillType = dr["BillType"].ToString();
					ms[i].PayTypeID = Convert.ToInt32(dr["PayTypeID"].ToString());
					ms[i].PayTypeText = dr["PayTypeText"].ToString();
					ms[i].ActMoney = Convert.ToDouble(dr["ActMoney"]);
					ms[i].InStockMoney = Convert.ToDouble(dr["InStockMoney"]);
					ms[i].HavePayMoney = Convert.ToDouble(dr["HavePayMoney"]);
					ms[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
					ms[i].PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
					// PurchaseOrderActDate falls back to BossDateTime.Now when NULL; every numeric
					// column, including the process and close flags, is converted without a NULL
					// check and must have a value.
					ms[i].PurchaseOrderActDate = dr["PurchaseOrderActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["PurchaseOrderActDate"]);
					ms[i].PurchaseOrderActPsnID = Convert.ToInt32(dr["PurchaseOrderActPsnID"].ToString());
					ms[i].PurchaseOrderActPsnName = dr["PurchaseOrderActPsnName"].ToString();
					ms[i].ProviderID = Convert.ToInt32(dr["ProviderID"].ToString());
					ms[i].ProviderName = dr["ProviderName"].ToString();
					ms[i].ContactPsn = dr["ContactPsn"].ToString();
					ms[i].ContactType = dr["ContactType"].ToString();
					ms[i].DeliveryType = dr["DeliveryType"].ToString();
					ms[i].DeliveryAddress = dr["DeliveryAddress"].ToString();
					ms[i].PurchaseOrderTotalMoney = Convert.ToDouble(dr["PurchaseOrderTotalMoney"]);
					ms[i].PurchaseOrderInStockMoney = Convert.ToDouble(dr["PurchaseOrderInStockMoney"]);
					ms[i].PurchaseOrderHavePayMoney = Convert.ToDouble(dr["PurchaseOrderHavePayMoney"]);
					ms[i].InStockProcess = Convert.ToInt32(dr["InStockProcess"].ToString());
					ms[i].InStockProcessText = dr["InStockProcessText"].ToString();
					ms[i].PaymentProcess = Convert.ToInt32(dr["PaymentProcess"].ToString());
					ms[i].PaymentProcessText = dr["PaymentProcessText"].ToString();
					ms[i].IsClose = Convert.ToInt32(dr["IsClose"].ToString());
					ms[i].IsCloseText = dr["IsCloseText"].ToString();
					i++;
				}
				dr.Close();
				dr.Dispose();
			}
			return ms;
		}

		public DataTable GetData(string sWhere)
		{
			// "*" is swapped for the explicit column list further down.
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
			// sWhere is a bare condition that gets ANDed after IsDel=0; " ProviderID=2" becomes "
			// where IsDel=0 and  ProviderID=2".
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
				sFields = "[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[PurchaseOrderNo],[PurchaseOrderActDate],[PurchaseOrderActPsnID],[PurchaseOrderActPsnName],[ProviderID],[ProviderName],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[PurchaseOrderTotalMoney],[PurchaseOrderInStockMoney],[PurchaseOrderHavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[IsCloseText]";
			}

			if (string.IsNullOrEmpty(sOrder))
			{
				// FNo sorts descending while PurchaseOrderNo, with no direction given, sorts
				// ascending within the same FNo.
				sOrder = " order by FNo desc,PurchaseOrderNo";
			}
			else
			{
				// Callers pass only the expression without "order by".
				sOrder = string.Format(" order by {0}", sOrder);
			}
            // No TOP clause is used, so all matching rows are loaded into the table.
            return DBManager.GetDataTable(string.Format("select {0} from V_PayPurchaseOrderDetail {1} {2}", sFields, sWhere, sOrder));
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public DataTable GetDataByID(int id)
		{
			// An id of 4 becomes " where IsDel=0 and  id=4", so soft-deleted lines are not found.
			return GetData(string.Format(" id={0}", id));
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public V_PayPurchaseOrderDetailModel GetModelByID(int id)
		{
			// Returns the first model when rows exist and null when the id matches no undeleted
			// row.
			V_PayPurchaseOrderDetailModel[] ms = GetModel(GetDataByID(id));
			if (ms != null)
			{
				return ms[0];
			}
			return null;
		}
	}
}
