/*
 * Queries the V_PurchaseReturnOutStockDetail view and maps each row to a
 * V_PurchaseReturnOutStockDetailModel. Each row holds line-level stock, quality, price and
 * quantity values together with goods attributes such as type, brand, colour, unit and origin.
 * GetData overloads funnel into one method that forces IsDel=0, expands '*' to the full column
 * list, applies a default ordering and runs the SQL through DBManager.GetDataTable. GetModel
 * converts that table, and GetModelByID chains GetDataByID and GetModel to return a single line or
 * null. No state is kept between calls.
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
	/// V_PurchaseReturnOutStockDetail 视图 - 采购退货出库单 采购退货出库单详细的数据
	/// 包括明细信息的视图与单据总单共同组合显示
	/// </summary>
	public class V_PurchaseReturnOutStockDetailBLL
	{
		///<summary>
		/// 构造方法。
		///</summary>
		public V_PurchaseReturnOutStockDetailBLL()
		{
		}
		#region 工具函数

		/// <summary>
		/// 将datatable数据转换为model数组
		/// </summary>
		/// <param name="dt">数据表</param>
		public V_PurchaseReturnOutStockDetailModel[] GetModel(DataTable dt)
		{
			// Left null for a table with no rows; callers, including GetModelByID, test for null
			// rather than for length zero.
			V_PurchaseReturnOutStockDetailModel[] ms = null;
			if (dt.Rows.Count > 0)
			{
				ms = new V_PurchaseReturnOutStockDetailModel[dt.Rows.Count];
				// The array length equals Rows.Count and the reader yields exactly those rows in
				// order, so the index i always stays inside the array.
				DataTableReader dr = dt.CreateDataReader();

				int i = 0;
				while (dr.Read())
				{
					ms[i] = new V_PurchaseReturnOutStockDetailModel();
					// Each column is read by name, so dt must contain every column listed here;
					// the default field list in GetData supplies all of them, while a custom list
					// missing one makes the reader's indexer throw.
					ms[i].ID = System.Convert.ToInt32(dr["ID"].ToString());
					ms[i].FNo = dr["FNo"].ToString();
					// ID-style columns are converted through ToString and Convert.ToInt32, so a
					// DBNull in any of them yields an empty string and a FormatException.
					ms[i].SourceBillDetailID = System.Convert.ToInt32(dr["SourceBillDetailID"].ToString());
					ms[i].SourceBillDetailNo = dr["SourceBillDetailNo"].ToString();
					ms[i].InOutType = dr["InOutType"].ToString();
					ms[i].BillType = dr["BillType"].ToString();
					ms[i].ItemID = System.Convert.ToInt32(dr["ItemID"].ToString());
					ms[i].StockID = System.Convert.ToInt32(dr["StockID"].ToString());
					ms[i].StockName = dr["StockName"].ToString();
					ms[i].GoodsID = System.Convert.ToInt32(dr["GoodsID"].ToString());
					ms[i].QualityID = System.Convert.ToInt32(dr["QualityID"].ToString());
					ms[i].QualityName = dr["QualityName"].ToString();
					ms[i].SinglePrice = Convert.ToDouble(dr["SinglePrice"]);
					ms[i].Quantity = Convert.ToDouble(dr["Quantity"]);
					ms[i].AddOrMinus = System.Convert.ToInt32(dr["AddOrMinus"].ToString());
					ms[i].PriceCount = Convert.ToDouble(dr["PriceCount"]);
					ms[i].QuantityAmount = Convert.ToDouble(dr["QuantityAmount"]);
					ms[i].MoneyAmount = Convert.ToDouble(dr["MoneyAmount"]);
					ms[i].ActPsnID = System.Convert.ToInt32(dr["ActPsnID"].ToString());
					ms[i].ActPsnName = dr["ActPsnName"].ToString();
					// ActDate and AddTime are the only columns with a null fallback; a DBNull date
					// is replaced by BossDateTime.Now.
					ms[i].ActDate = dr["ActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["ActDate"]);
					ms[i].Remark = dr["Remark"].ToString();
					ms[i].AddTime = dr["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["AddTime"]);
					ms[i].InOutStockDetailID = System.Convert.ToInt32(dr["InOutStockDetailID"].ToString());
					ms[i].IsRed = System.Convert.ToInt32(dr["IsRed"].ToString());
					ms[i].IsDel = System.Convert.ToInt32(dr["IsDel"].ToString());
					ms[i].GoodsTypeID = System.Convert.ToInt32(dr["GoodsTypeID"].ToString());
					ms[i].GoodsTypeName = dr["GoodsTypeName"].ToString();
					ms[i].GoodsNo = dr["GoodsNo"].ToString();
					ms[i].GoodsName = dr["GoodsName"].ToString();
					ms[i].FModel = dr["FModel"].ToString();
					ms[i].Specifications = dr["Specifications"].ToString();
					ms[i].ItemNo = dr["ItemNo"].ToString();
					ms[i].Barcode = dr["Barcode"].ToString();
					ms[i].SerialNumberID = System.Convert.ToInt32(dr["SerialNumberID"].ToString());
					ms[i].SerialNumberName = dr["SerialNumberName"].ToString();
					ms[i].Materials = dr["Materials"].ToString();
					ms[i].FVersion = dr["FVersion"].ToString();
					ms[i].ColorID = System.Convert.ToInt32(dr["ColorID"].ToString());
					ms[i].ColorName = dr["ColorName"].ToString();
					ms[i].BrandID = System.Convert.ToInt32(dr["BrandID"].ToString());
					ms[i].BrandName = dr["BrandName"].ToString();
					ms[i].UnitID = System.Convert.ToInt32(dr["UnitID"].ToString());
					ms[i].UnitName = dr["UnitName"].ToString();
					ms[i].OriginID = System.Convert.ToInt32(dr["OriginID"].ToString());
					ms[i].OriginName = dr["OriginName"].ToString();
					ms[i].PurchaseGoodsTypeID = System.Convert.ToInt32(dr["PurchaseGoodsTypeID"].ToString());
					ms[i].PurchaseGoodsTypeText = dr["PurchaseGoodsTypeText"].ToString();
					// PurchaseReturnQuantity is read last; a new view column needs a matching line
					// here and an entry in the default field list of GetData.
					ms[i].PurchaseReturnQuantity = Convert.ToDouble(dr["PurchaseReturnQuantity"]);
					i++;
				}
				// The reader is closed and disposed once all rows are read; dt itself stays with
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
			// Forwards '*' so the full column list is used.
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
			// An empty sOrder makes the next overload fall back to its default ordering.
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

			// The IsDel=0 filter is always present; a condition like 'GoodsID=7' becomes ' where
			// IsDel=0 and GoodsID=7'.
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}
			// Both '*' and an empty value expand to the explicit bracketed list below, which
			// matches the columns GetModel expects.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[GoodsTypeID],[GoodsTypeName],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[PurchaseReturnQuantity]";
			}
			// The default order puts the newest ActDate first, then higher FNo, then higher ID; a
			// caller value such as 'GoodsNo' becomes ' order by GoodsNo'.
			if (string.IsNullOrEmpty(sOrder))
			{
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				sOrder = string.Format(" order by {0}", sOrder);
			}

			// Default call text: 'select [ID],... from V_PurchaseReturnOutStockDetail  where
			// IsDel=0   order by ActDate desc,FNo desc,ID desc'.
			return DBManager.GetDataTable(string.Format("select {0} from V_PurchaseReturnOutStockDetail {1} {2}", sFields, sWhere, sOrder));
		}



		/// <summary>
		/// 通过id得到数据表
		/// </summary>
		/// <param name="id">记录ID</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataByID(int id)
		{
			// Because the single-argument overload is used, a detail line marked IsDel=1 is not
			// returned even when its id matches.
			return this.GetData(string.Format(" id={0}", id));
		}
		#endregion
		#region  扩展方法

		/// <summary>
		/// 通过ID获取数据Model实体
		/// </summary>
		/// <param name="id">主键ID</param>
		public V_PurchaseReturnOutStockDetailModel GetModelByID(int id)
		{
			// An empty result becomes null through GetModel and is passed on as null; otherwise
			// only the first row in default order is returned.
			V_PurchaseReturnOutStockDetailModel[] ms = this.GetModel(this.GetDataByID(id));
			if (ms != null)
			{
				return ms[0];
			}
			return null;
		}
		#endregion
	}
}
