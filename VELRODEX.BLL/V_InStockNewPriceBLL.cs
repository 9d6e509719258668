/*
 * Looks up the NewPrice and ActDate of the V_InStockNewPrice view for one goods, stock and quality
 * combination through DBManager. GetData builds a select filtered on the three ids, the array
 * GetModel maps the resulting table, and the three-id GetModel overload joins them to return one
 * model or null.
 */
using System;
using System.Data;
using VELRODEX.Model;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
	/// <summary>
	///V_InStockNewPriceBLL
	///</summary>
	public class V_InStockNewPriceBLL
	{
		public V_InStockNewPriceBLL()
		{
		}

		/// <summary>
		/// DataTable转换成Model对象[V_InStockNewPrice]
		/// </summary>
		/// <param name="dt">数据源</param>
		/// <returns>Model对象</returns>
		public V_InStockNewPriceModel[] GetModel(DataTable dt)
		{
			// Returns null for a table without rows, which the three-id overload checks before
			// indexing.
			V_InStockNewPriceModel[] result = null;
			if (dt.Rows.Count > 0)
			{
				result = new V_InStockNewPriceModel[dt.Rows.Count];

				DataTableReader dr = dt.CreateDataReader();
				int i = 0;
				while (dr.Read())
				{
					result[i] = new V_InStockNewPriceModel();
							// Id columns are parsed from their string form, so DBNull throws
							// FormatException. NewPrice throws InvalidCastException on DBNull.
							result[i].GoodsID=Convert.ToInt32(dr["GoodsID"].ToString());
							result[i].StockID=Convert.ToInt32(dr["StockID"].ToString());
							result[i].QualityID=Convert.ToInt32(dr["QualityID"].ToString());
							result[i].NewPrice=Convert.ToDouble(dr["NewPrice"]);
							// A DBNull ActDate is replaced with BossDateTime.Now.
							result[i].ActDate=(dr["ActDate"]==System.DBNull.Value)?BossDateTime.Now:new BossDateTime(dr["ActDate"]);
					i++;
				}
				dr.Close();
				dr.Dispose();
			}
			return result;
		}
		/// <summary>
		/// 根据条件获取数据列表
		/// </summary>
		/// <param name="goodsID">商品ID</param>
		/// <param name="stockID">仓库ID</param>
		/// <param name="qualityID">品质ID</param>
		/// <returns>数据列表</returns>
		public DataTable GetData(int goodsID, int stockID, int qualityID)
		{
			string sql = "select [GoodsID],[StockID],[QualityID],[NewPrice],[ActDate] from V_InStockNewPrice ";
			// Example: (8,3,1) produces where GoodsID= 8 and StockID= 3 and QualityID= 1.
			string sqlWhere = " where GoodsID= " + goodsID.ToString() + " and StockID= " + stockID.ToString() + " and QualityID= " + qualityID.ToString();
			sql = sql + sqlWhere;
			return DBManager.GetDataTable(sql);
		}

		/// <summary>
		/// 根据条件得到一个对象，不存在返回Null
		/// </summary>
		/// <param name="goodsID">商品ID</param>
		/// <param name="stockID">仓库ID</param>
		/// <param name="qualityID">品质ID</param>
		/// <returns>Model</returns>
		public V_InStockNewPriceModel GetModel(int goodsID,int stockID,int qualityID)
		{
			// No ordering is applied, so when more than one row matches, the first row the
			// database returns is the one used.
			V_InStockNewPriceModel[] models=GetModel(GetData(goodsID,stockID,qualityID));
			if (models != null)
				return models[0];
			else
				return null;
		}
	}
}
