/*
 * Queries undeleted rows of VA_PurchaseInStockDetail and copies them into
 * VA_PurchaseInStockDetailModel arrays. Every fetch funnels into the three-argument GetData, which
 * adds the IsDel=0 filter, expands "*" or an empty field list to named columns and applies a
 * default order before calling DBManager.GetDataTable. GetModel then converts the returned table.
 * GetModelByID composes GetDataByID with GetModel and keeps the first result. No fields are held,
 * so instances are interchangeable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
	/// <summary>
	/// VA_PurchaseInStockDetail 的摘要说明
	/// </summary>
	public class VA_PurchaseInStockDetailBLL
	{
		public VA_PurchaseInStockDetailBLL()
		{
		}

		#region 取得模型
		/// <summary>
		/// 根据DataTable得到VA_PurchaseInStockDetailModel实体类
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>VA_PurchaseInStockDetailModel</returns>
		public VA_PurchaseInStockDetailModel[] GetModel(DataTable dt)
		{
			// A table with zero rows yields null, not an empty array, and GetModelByID depends on
			// that to report a miss.
			VA_PurchaseInStockDetailModel[] current = null;
			if (dt.Rows.Count > 0)
			{
				current = new VA_PurchaseInStockDetailModel[dt.Rows.Count];
				// Rows are walked through a DataTableReader over dt, and i indexes the array in
				// step with the rows read.
				DataTableReader reader = dt.CreateDataReader();
				int i = 0;
				while (reader.Read())
				{
					current[i] = new VA_PurchaseInStockDetailModel();
					
					// Each integer column is turned into text and parsed, so a DBNull value, which
					// prints as an empty string, makes Convert.ToInt32 throw. A column absent from
					// dt fails at its indexer, so only full-width tables can be mapped.
					current[i].ID = Convert.ToInt32(reader["ID"].ToString());
					current[i].FNo = reader["FNo"].ToString();
					current[i].SourceBillDetailID = Convert.ToInt32(reader["SourceBillDetailID"].ToString());
					current[i].BillType = reader["BillType"].ToString();
					current[i].GoodsTypeID = Convert.ToInt32(reader["GoodsTypeID"].ToString());
					current[i].GoodsTypeName = reader["GoodsTypeName"].ToString();
					current[i].GoodsID = Convert.ToInt32(reader["GoodsID"].ToString());
					current[i].GoodsNo = reader["GoodsNo"].ToString();
					current[i].GoodsName = reader["GoodsName"].ToString();
					current[i].FModel = reader["FModel"].ToString();
					current[i].Specifications = reader["Specifications"].ToString();
					current[i].ItemNo = reader["ItemNo"].ToString();
					current[i].Barcode = reader["Barcode"].ToString();
					current[i].SerialNumberID = Convert.ToInt32(reader["SerialNumberID"].ToString());
					current[i].SerialNumberName = reader["SerialNumberName"].ToString();
					current[i].Materials = reader["Materials"].ToString();
					current[i].FVersion = reader["FVersion"].ToString();
					current[i].ColorID = Convert.ToInt32(reader["ColorID"].ToString());
					current[i].ColorName = reader["ColorName"].ToString();
					current[i].BrandID = Convert.ToInt32(reader["BrandID"].ToString());
					current[i].BrandName = reader["BrandName"].ToString();
					current[i].UnitID = Convert.ToInt32(reader["UnitID"].ToString());
					current[i].UnitName = reader["UnitName"].ToString();
					current[i].OriginID = Convert.ToInt32(reader["OriginID"].ToString());
					current[i].OriginName = reader["OriginName"].ToString();
					current[i].PurchaseGoodsTypeID = Convert.ToInt32(reader["PurchaseGoodsTypeID"].ToString());
					current[i].PurchaseGoodsTypeText = reader["PurchaseGoodsTypeText"].ToString();
					// The price and quantity columns convert directly from the stored value; a
					// DBNull here raises InvalidCastException rather than giving zero.
					current[i].BuyInReferPrice = Convert.ToDouble(reader["BuyInReferPrice"]);
					current[i].SinglePrice = Convert.ToDouble(reader["SinglePrice"]);
					current[i].Quantity = Convert.ToDouble(reader["Quantity"]);
					current[i].MoneyAmount = Convert.ToDouble(reader["MoneyAmount"]);
					current[i].InStockQuantity = Convert.ToDouble(reader["InStockQuantity"]);
					current[i].HighPrice = Convert.ToDouble(reader["HighPrice"]);
					current[i].LowPrice = Convert.ToDouble(reader["LowPrice"]);
					current[i].NewPrice = Convert.ToDouble(reader["NewPrice"]);
					// A null PlanArriveDate is filled with BossDateTime.Now instead of staying
					// empty; it is the only date column this model reads.
					current[i].PlanArriveDate = reader["PlanArriveDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(reader["PlanArriveDate"]);
					current[i].Remark = reader["Remark"].ToString();
					current[i].InStockProcess = Convert.ToInt32(reader["InStockProcess"].ToString());
					current[i].InStockProcessText = reader["InStockProcessText"].ToString();
					current[i].IsDel = Convert.ToInt32(reader["IsDel"].ToString());
					// PurchaseOrderDetailID and PurchaseQuantity sit at the end of both this
					// mapping and the default field list. A table without them cannot be mapped.
					current[i].PurchaseOrderDetailID = Convert.ToInt32(reader["PurchaseOrderDetailID"].ToString());
					current[i].PurchaseQuantity = Convert.ToDouble(reader["PurchaseQuantity"]);
					i++;
				}
				// Runs after the last row; the caller still owns dt.
				reader.Close();
				reader.Dispose();
			}
			return current;
		}
		#endregion
		
		#region 取得数据
		/// <summary>
		/// 取得数据
		/// </summary>
		/// <param name="sWhere">条件</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere)
		{
			// Delegates with "*", which later expands to the full column list.
			return this.GetData(sWhere, "*");
		}
		
		/// <summary>
		/// 取得数据
		/// </summary>
		/// <param name="sWhere">条件</param>
		/// <param name="sFields">字段</param>
		/// <returns>DataTable</returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			// An empty sOrder makes the full overload fall back to its default sort.
			return this.GetData(sWhere, sFields, "");
		}
        /// <summary>
		/// 取得数据
		/// </summary>
		/// <param name="sWhere">条件</param>
		/// <param name="sFields">字段</param>
		/// <param name="sOrder">排序</param>
		/// <returns>DataTable</returns>
		public DataTable GetData(string sWhere,string sFields,string sOrder)
		{
			// The filter always starts with IsDel=0, and any caller condition is appended after
			// "and". "GoodsID=12" therefore becomes " where IsDel=0 and GoodsID=12"; the caller's
			// text must be a valid SQL fragment without a leading where.
			if (string.IsNullOrEmpty(sWhere))
				sWhere = " where IsDel=0 ";
			else
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);

			// Expands to the columns GetModel reads, so the default selection can be mapped
			// straight into models.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
				sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel],[PurchaseOrderDetailID],[PurchaseQuantity]";

            // The default sorts FNo descending and then GoodsNo ascending. A custom sOrder is
            // prefixed with order by.
            if (string.IsNullOrEmpty(sOrder))
				sOrder = " order by FNo desc,GoodsNo";
			else
				sOrder = string.Format(" order by {0}", sOrder);

			// Builds the statement as plain text with the three parts in order, then returns the
			// table DBManager produces.
			return DBManager.GetDataTable(string.Format(@"select {0} from VA_PurchaseInStockDetail {1} {2}",sFields,sWhere,sOrder));
		}
		#endregion

		#region 根据ID取得数据表
		/// <summary>
		/// 根据ID取得数据表
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataByID(int id)
		{
			// id is formatted into " id=N", which the full overload joins to the IsDel filter.
			return this.GetData(string.Format(" id={0}", id));
		}
		#endregion

		#region 根据ID取得模型
		/// <summary>
		/// 根据ID取得模型
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns>VA_PurchaseInStockDetailModel</returns>
		public VA_PurchaseInStockDetailModel GetModelByID(int id)
		{
			// A missing or deleted ID produces a null array and hence a null result; otherwise
			// element zero is returned.
			VA_PurchaseInStockDetailModel[] models = this.GetModel(this.GetDataByID(id));
			if (models != null)
			{
				return models[0];
			}
			return null;
		}
		#endregion
	}
}
