/*
 * Reads detail rows from the V_PayPurchaseCostDetail view and maps them into
 * V_PayPurchaseCostDetailModel objects. The flow is the same as for the other views: GetData
 * overloads narrow down to one method that adds IsDel=0, default columns and an ascending default
 * sort, then runs the text through DBManager.GetDataTable. GetModel fills one model per row, and
 * GetModelByID returns the first match or null. The row carries header values of the purchase cost
 * bill next to the line's own money values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.DateTimeEx;


namespace VELRODEX.BLL
{
	public class V_PayPurchaseCostDetailBLL
	{
		public V_PayPurchaseCostDetailBLL()
		{
		}

		/// <summary>
		/// Model对象转换
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public V_PayPurchaseCostDetailModel[] GetModel(DataTable dt)
		{
			// Left null when the table is empty; callers must check for null before indexing.
			V_PayPurchaseCostDetailModel[] ms = null;
			// The table must include all of the columns read below, so pass the full default
			// column list to GetData.
			if (dt.Rows.Count > 0)
			{
				ms = new V_PayPurchaseCostDetailModel[dt.Rows.Count];
				// The reader visits rows in table order, matching the array length taken from
				// Rows.Count.
				DataTableReader dr = dt.CreateDataReader();
				int i = 0;
				while (dr.Read())
				{
					ms[i] = new V_PayPurchaseCostDetailModel();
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
					ms[i].PurchaseCostFNo = dr["PurchaseCostFNo"].ToString();
					ms[i].PurchaseOrderID = Convert.ToInt32(dr["PurchaseOrderID"].ToString());
					ms[i].PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
					ms[i].ProviderID = Convert.ToInt32(dr["ProviderID"].ToString());
					ms[i].ProviderName = dr["ProviderName"].ToString();
					ms[i].PurchaseCostTypeID = Convert.ToInt32(dr["PurchaseCostTypeID"].ToString());
					ms[i].PurchaseCostTypeName = dr["PurchaseCostTypeName"].ToString();
					ms[i].PurchaseCostActPsnID = Convert.ToInt32(dr["PurchaseCostActPsnID"].ToString());
					ms[i].PurchaseCostActPsnName = dr["PurchaseCostActPsnName"].ToString();
					// PurchaseCostActDate is the only date here and the only column with a NULL
					// fallback, to BossDateTime.Now; the numeric columns are converted directly
					// and need values.
					ms[i].PurchaseCostActDate = dr["PurchaseCostActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["PurchaseCostActDate"]);
					ms[i].PurchaseCostActMoney = Convert.ToDouble(dr["PurchaseCostActMoney"]);
					ms[i].PurchaseCostHavePayMoney = Convert.ToDouble(dr["PurchaseCostHavePayMoney"]);
					ms[i].PurchaseCostPaymentProcess = Convert.ToInt32(dr["PurchaseCostPaymentProcess"].ToString());
					ms[i].PurchaseCostPaymentProcessText = dr["PurchaseCostPaymentProcessText"].ToString();
					i++;
				}
				dr.Close();
				dr.Dispose();
			}
			return ms;
		}

		public DataTable GetData(string sWhere)
		{
			// "*" makes the three-argument overload use the explicit column list.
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
			// An empty sOrder falls through to the default sort.
			return GetData(sWhere, sFields, "");
		}

		public DataTable GetData(string sWhere, string sFields, string sOrder)
		{
            // sWhere is a bare condition that gets appended after "IsDel=0 and", so soft-deleted
            // lines are never returned.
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
                sFields = "[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[PurchaseCostFNo],[PurchaseOrderID],[PurchaseOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[PurchaseCostActPsnID],[PurchaseCostActPsnName],[PurchaseCostActDate],[PurchaseCostActMoney],[PurchaseCostHavePayMoney],[PurchaseCostPaymentProcess],[PurchaseCostPaymentProcessText]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                // Unlike the header views, the default sort is ascending, by FNo and then ID.
                sOrder = " order by FNo ,ID ";
            }
            else
            {
                // The caller gives only the sort expression; "ID desc" becomes " order by ID
                // desc".
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // No TOP is used, so all matching rows are loaded.
            return DBManager.GetDataTable(string.Format("select {0} from V_PayPurchaseCostDetail {1} {2}", sFields, sWhere, sOrder));
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public DataTable GetDataByID(int id)
		{
			// An id of 3 turns into " where IsDel=0 and  id=3".
			return GetData(string.Format(" id={0}", id));
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public V_PayPurchaseCostDetailModel GetModelByID(int id)
		{
			// Returns the first row's model, or null when no undeleted row has that id.
			V_PayPurchaseCostDetailModel[] ms = GetModel(GetDataByID(id));
			if (ms != null)
			{
				return ms[0];
			}
			return null;
		}
	}
}
