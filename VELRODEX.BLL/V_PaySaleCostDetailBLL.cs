/*
 * Reads the V_PaySaleCostDetail view and turns its rows into V_PaySaleCostDetailModel objects. The
 * GetData overloads converge on the three-argument form, which puts IsDel=0 before any caller
 * condition and uses the full column list for "*" or an empty list. When no order is given it
 * sorts by FNo then ID, both descending, before handing the SQL to DAL.DBManager.GetDataTable.
 * GetModelByID runs GetDataByID through GetModel and returns the first model or null.
 */
using System;
using System.Linq;
using System.Data;

namespace VELRODEX.BLL
{
	public class V_PaySaleCostDetailBLL
	{
		public V_PaySaleCostDetailBLL()
		{
		}
		#region 基本属性与方法

		/// <summary>
		/// 属性转换
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public VELRODEX.Model.V_PaySaleCostDetailModel[] GetModel(DataTable dt)
		{
			// No rows give null instead of an empty array; GetModelByID relies on that.
			VELRODEX.Model.V_PaySaleCostDetailModel[] models = null;

			if (dt.Rows.Count > 0)
			{
				models = new VELRODEX.Model.V_PaySaleCostDetailModel[dt.Rows.Count];
				DataTableReader sdr = dt.CreateDataReader();
				int i = 0;
				while (sdr.Read())
				{
					models[i] = new VELRODEX.Model.V_PaySaleCostDetailModel();
					// Integer columns are turned into strings before Convert.ToInt32, so a DBNull
					// becomes an empty string and throws; each column read must exist, so a table
					// fetched with a custom sFields list may not map.
					models[i].ID = Convert.ToInt32(sdr["ID"].ToString());
					models[i].FNo = sdr["FNo"].ToString();
					models[i].SourceBillID = Convert.ToInt32(sdr["SourceBillID"].ToString());
					models[i].DataType = sdr["DataType"].ToString();
					models[i].BillType = sdr["BillType"].ToString();
					models[i].PayTypeID = Convert.ToInt32(sdr["PayTypeID"].ToString());
					models[i].PayTypeText = sdr["PayTypeText"].ToString();
					models[i].ActMoney = Convert.ToDouble(sdr["ActMoney"]);
					models[i].InStockMoney = Convert.ToDouble(sdr["InStockMoney"]);
					models[i].HavePayMoney = Convert.ToDouble(sdr["HavePayMoney"]);
					models[i].IsDel = Convert.ToInt32(sdr["IsDel"].ToString());
					models[i].SaleCostFNo = sdr["SaleCostFNo"].ToString();
					models[i].SaleOrderID = Convert.ToInt32(sdr["SaleOrderID"].ToString());
					models[i].SaleOrderNo = sdr["SaleOrderNo"].ToString();
					models[i].ProviderID = Convert.ToInt32(sdr["ProviderID"].ToString());
					models[i].ProviderName = sdr["ProviderName"].ToString();
					models[i].PurchaseCostTypeID = Convert.ToInt32(sdr["PurchaseCostTypeID"].ToString());
					models[i].PurchaseCostTypeName = sdr["PurchaseCostTypeName"].ToString();
					models[i].SaleCostActPsnID = Convert.ToInt32(sdr["SaleCostActPsnID"].ToString());
					models[i].SaleCostActPsnName = sdr["SaleCostActPsnName"].ToString();
					// SaleCostActDate is the only date read here, and a null value becomes
					// BossDateTime.Now.
					models[i].SaleCostActDate = sdr["SaleCostActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["SaleCostActDate"]);
					models[i].SaleCostActMoney = Convert.ToDouble(sdr["SaleCostActMoney"]);
					models[i].SaleCostHavePayMoney = Convert.ToDouble(sdr["SaleCostHavePayMoney"]);
					models[i].SaleCostPaymentProcess = Convert.ToInt32(sdr["SaleCostPaymentProcess"].ToString());
					models[i].SaleCostPaymentProcessText = sdr["SaleCostPaymentProcessText"].ToString();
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
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				// The condition is appended without where, e.g. "SourceBillID=9" gives " where
				// IsDel=0 and SourceBillID=9".
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[SaleCostFNo],[SaleOrderID],[SaleOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[SaleCostActPsnID],[SaleCostActPsnName],[SaleCostActDate],[SaleCostActMoney],[SaleCostHavePayMoney],[SaleCostPaymentProcess],[SaleCostPaymentProcessText]";
			}

			if (string.IsNullOrEmpty(sOrder))
			{
				// The default order has no date column: FNo descending, then ID descending.
				sOrder = " order by FNo desc,ID desc";
			}
			else
			{
				sOrder = string.Format(" order by {0}", sOrder);
			}

			return DAL.DBManager.GetDataTable(string.Format("select {0} from V_PaySaleCostDetail {1} {2}", sFields, sWhere, sOrder));
		}
		public DataTable GetDataByID(int id)
		{
			// For id 3 the filter is " id=3" under IsDel=0.
			return GetData(string.Format(" id={0}", id));
		}
		public VELRODEX.Model.V_PaySaleCostDetailModel GetModelByID(int id)
		{
			var model = GetModel(this.GetDataByID(id));
			// Null means no live row; otherwise the first model is returned.
			if (model != null)
			{
				return model[0];
			}
			return null;
		}
		#endregion
	}
}
