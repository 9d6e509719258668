/*
 * Fetches undeleted VA_SaleGoodsReturnDetail rows and maps them into VA_SaleGoodsReturnDetailModel
 * objects. Calls to GetData descend to the three-argument form, which adds IsDel=0, expands the
 * default columns, chooses an order and lets DBManager.GetDataTable run the text. GetModel maps
 * the table that comes back. GetModelByID sends a single-ID query through the same path and takes
 * the first model. Instances hold nothing, so any instance serves.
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
	/// VA_SaleGoodsReturnDetail 的摘要说明
	/// </summary>
	public class VA_SaleGoodsReturnDetailBLL
	{
		public VA_SaleGoodsReturnDetailBLL()
		{
		}

		#region 取得模型
		/// <summary>
		/// 根据DataTable得到VA_SaleGoodsReturnDetailModel实体类
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>VA_SaleGoodsReturnDetailModel</returns>
		public VA_SaleGoodsReturnDetailModel[] GetModel(DataTable dt)
		{
			// A table with no rows returns null, and GetModelByID treats that as not found.
			VA_SaleGoodsReturnDetailModel[] current = null;
			if (dt.Rows.Count > 0)
			{
				// The array length equals the row count, and i places each row into the next slot
				// in table order.
				current = new VA_SaleGoodsReturnDetailModel[dt.Rows.Count];
				DataTableReader reader = dt.CreateDataReader();
				int i = 0;
				while (reader.Read())
				{
					current[i] = new VA_SaleGoodsReturnDetailModel();
					
					// Integer columns such as StockID and QualityID are parsed from their text, so
					// a DBNull, which reads as an empty string, throws FormatException. A table
					// missing any column named in this loop fails at the indexer.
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
					current[i].SaleGoodsTypeID = Convert.ToInt32(reader["SaleGoodsTypeID"].ToString());
					current[i].SaleGoodsTypeText = reader["SaleGoodsTypeText"].ToString();
					// SaleOutReferPrice, the prices, DiscountRate, PriceCount and the quantities
					// convert straight to double and must not be DBNull.
					current[i].SaleOutReferPrice = Convert.ToDouble(reader["SaleOutReferPrice"]);
					current[i].SinglePrice = Convert.ToDouble(reader["SinglePrice"]);
					current[i].Quantity = Convert.ToDouble(reader["Quantity"]);
					current[i].DiscountRate = Convert.ToDouble(reader["DiscountRate"]);
					current[i].FinalPrice = Convert.ToDouble(reader["FinalPrice"]);
					current[i].PriceCount = Convert.ToDouble(reader["PriceCount"]);
					current[i].StockID = Convert.ToInt32(reader["StockID"].ToString());
					current[i].StockName = reader["StockName"].ToString();
					current[i].QualityID = Convert.ToInt32(reader["QualityID"].ToString());
					current[i].QualityName = reader["QualityName"].ToString();
					current[i].OutStockQuantity = Convert.ToDouble(reader["OutStockQuantity"]);
					current[i].OutStockProcess = Convert.ToInt32(reader["OutStockProcess"].ToString());
					current[i].OutStockProcessText = reader["OutStockProcessText"].ToString();
					current[i].Remark = reader["Remark"].ToString();
					current[i].IsDel = Convert.ToInt32(reader["IsDel"].ToString());
					// HaveReturnQuantity is read last and is also the last entry of the default
					// field list.
					current[i].HaveReturnQuantity = Convert.ToDouble(reader["HaveReturnQuantity"]);
					i++;
				}
				// Frees the reader after every row has been copied.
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
			// Uses "*" so that the complete column list below is selected.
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
			// Leaves the order empty so the default sort is applied.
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
			// The IsDel=0 filter is always present, and caller text is joined after "and" as
			// given. "StockID=2" gives " where IsDel=0 and StockID=2".
			if (string.IsNullOrEmpty(sWhere))
				sWhere = " where IsDel=0 ";
			else
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);

			// "*" or an empty value becomes the list of columns GetModel reads, so default queries
			// can be mapped straight into models.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
				sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[Quantity],[DiscountRate],[FinalPrice],[PriceCount],[StockID],[StockName],[QualityID],[QualityName],[OutStockQuantity],[OutStockProcess],[OutStockProcessText],[Remark],[IsDel],[HaveReturnQuantity]";

            // By default rows are sorted by FNo and then ID, both descending; a caller order is
            // written without order by.
            if (string.IsNullOrEmpty(sOrder))
				sOrder = " order by FNo desc,ID desc";
			else
				sOrder = string.Format(" order by {0}", sOrder);

			// The select text is built from fields, filter and order and passed to
			// DBManager.GetDataTable.
			return DBManager.GetDataTable(string.Format(@"select {0} from VA_SaleGoodsReturnDetail {1} {2}",sFields,sWhere,sOrder));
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
			// Formats id into " id=N", which still goes through the IsDel filter.
			return this.GetData(string.Format(" id={0}", id));
		}
		#endregion

		#region 根据ID取得模型
		/// <summary>
		/// 根据ID取得模型
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns>VA_SaleGoodsReturnDetailModel</returns>
		public VA_SaleGoodsReturnDetailModel GetModelByID(int id)
		{
			// A miss or a deleted row gives null; several matches give the first mapped row.
			VA_SaleGoodsReturnDetailModel[] models = this.GetModel(this.GetDataByID(id));
			if (models != null)
			{
				return models[0];
			}
			return null;
		}
		#endregion
	}
}
