/*
 * Reads rows of the V_ImmediateStock view through DBManager and maps them onto
 * V_ImmediateStockModel objects. The three GetData overloads chain down to the three-argument one,
 * which fills in the default column list and sort order and builds a single select statement.
 * GetDataWithOutLock and GetDataByID are fixed conditions passed to that same path. GetModel turns
 * any returned table into an array, and GetModelByID feeds GetDataByID into GetModel to yield one
 * model or null. The class keeps no state, so its methods can be called in any order on any
 * instance.
 */
using System;
using System.Data;
using VELRODEX.Model;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
	/// <summary>
	///V_ImmediateStockBLL
	///</summary>
	public class V_ImmediateStockBLL
	{
		public V_ImmediateStockBLL()
		{
		}

		/// <summary>
		/// DataTable转换成Model对象[V_ImmediateStock]
		/// </summary>
		/// <param name="dt">数据源</param>
		/// <returns>Model对象</returns>
		public V_ImmediateStockModel[] GetModel(DataTable dt)
		{
			// Stays null when the table has no rows, so callers test for null rather than for an
			// empty array, as GetModelByID does. The table itself must not be null, because its
			// Rows are read without a check.
			V_ImmediateStockModel[] result = null;
			if (dt.Rows.Count > 0)
			{
				// The array is sized from the row count, and the reader below visits each row
				// once, so i ends equal to that count and every slot is filled.
				result = new V_ImmediateStockModel[dt.Rows.Count];

				DataTableReader dr = dt.CreateDataReader();
				int i = 0;
				while (dr.Read())
				{
					result[i] = new V_ImmediateStockModel();
							// Integer columns go through ToString and then Convert.ToInt32. A
							// DBNull becomes an empty string and throws FormatException, so every
							// such column needs a value in every row of the view.
							result[i].ID=Convert.ToInt32(dr["ID"].ToString());
							result[i].GoodsID=Convert.ToInt32(dr["GoodsID"].ToString());
							result[i].StockID=Convert.ToInt32(dr["StockID"].ToString());
							result[i].StockName=dr["StockName"].ToString();
							result[i].QualityID=Convert.ToInt32(dr["QualityID"].ToString());
							result[i].QualityName=dr["QualityName"].ToString();
							result[i].QuantityAmount=Convert.ToDouble(dr["QuantityAmount"]);
							result[i].PriceAmount=Convert.ToDouble(dr["PriceAmount"]);
							result[i].BalancePrice=Convert.ToDouble(dr["BalancePrice"]);
							result[i].HighPrice=Convert.ToDouble(dr["HighPrice"]);
							result[i].LowPrice=Convert.ToDouble(dr["LowPrice"]);
							result[i].NewPrice=Convert.ToDouble(dr["NewPrice"]);
							// A DBNull date is replaced with BossDateTime.Now instead of being
							// handed to the BossDateTime constructor.
							result[i].InitStockDate=(dr["InitStockDate"]==System.DBNull.Value)?BossDateTime.Now:new BossDateTime(dr["InitStockDate"]);
							result[i].FNo=dr["FNo"].ToString();
							result[i].FName=dr["FName"].ToString();
							result[i].GoodsTypeID=Convert.ToInt32(dr["GoodsTypeID"].ToString());
							result[i].GoodsTypeName=dr["GoodsTypeName"].ToString();
							result[i].BrandID=Convert.ToInt32(dr["BrandID"].ToString());
							result[i].BrandName=dr["BrandName"].ToString();
							result[i].FModel=dr["FModel"].ToString();
							result[i].Specifications=dr["Specifications"].ToString();
							result[i].ItemNo=dr["ItemNo"].ToString();
							result[i].Barcode=dr["Barcode"].ToString();
							result[i].SerialNumberID=Convert.ToInt32(dr["SerialNumberID"].ToString());
							result[i].SerialNumberName=dr["SerialNumberName"].ToString();
							result[i].Materials=dr["Materials"].ToString();
							result[i].FVersion=dr["FVersion"].ToString();
							result[i].UnitID=Convert.ToInt32(dr["UnitID"].ToString());
							result[i].UnitName=dr["UnitName"].ToString();
							result[i].ColorID=Convert.ToInt32(dr["ColorID"].ToString());
							result[i].ColorName=dr["ColorName"].ToString();
							result[i].BuyInReferPrice=Convert.ToDouble(dr["BuyInReferPrice"]);
							result[i].SaleOutReferPrice=Convert.ToDouble(dr["SaleOutReferPrice"]);
							result[i].PictureID=Convert.ToInt32(dr["PictureID"].ToString());
							result[i].InRoadDay=Convert.ToDouble(dr["InRoadDay"]);
							result[i].StockDay=Convert.ToInt32(dr["StockDay"].ToString());
							result[i].HighStockNum=Convert.ToDouble(dr["HighStockNum"]);
							result[i].LowStockNum=Convert.ToDouble(dr["LowStockNum"]);
							result[i].LowStockWarning=Convert.ToInt32(dr["LowStockWarning"].ToString());
							result[i].HighStockWarning=Convert.ToInt32(dr["HighStockWarning"].ToString());
							result[i].InRoadDayWarning=Convert.ToInt32(dr["InRoadDayWarning"].ToString());
							result[i].OriginID=Convert.ToInt32(dr["OriginID"].ToString());
							result[i].OriginText=dr["OriginText"].ToString();
							result[i].DefaultPlace=dr["DefaultPlace"].ToString();
							result[i].Remark=dr["Remark"].ToString();
							result[i].IsLock=Convert.ToInt32(dr["IsLock"].ToString());
							result[i].IsLockText=dr["IsLockText"].ToString();
							result[i].LargerQuantity=Convert.ToDouble(dr["LargerQuantity"]);
							result[i].LessQuantity=Convert.ToDouble(dr["LessQuantity"]);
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
		/// <param name="sWhere">查询条件:不带where关键字</param>
		/// <returns>数据列表</returns>
		public DataTable GetData(string sWhere)
		{
			return GetData(sWhere,"*");
		}
		/// <summary>
		/// 根据条件获取数据列表
		/// </summary>
		/// <param name="sWhere">查询条件:不带where关键字</param>
		/// <param name="sFields">查询字段:FNo,FName 查询所有字段:*</param>
		/// <returns>数据列表</returns>
		public DataTable GetData(string sWhere,string sFields)
		{
			return GetData(sWhere,sFields,"");
		}
		/// <summary>
		/// 根据条件获取数据列表
		/// </summary>
		/// <param name="sWhere">查询条件:不带where关键字</param>
		/// <param name="sFields">查询字段:FNo,FName 查询所有字段:*</param>
		/// <returns>数据列表</returns>
		public DataTable GetData(string sWhere,string sFields,string sOrder)
		{
			// A null or empty condition adds no where clause, so the whole view is returned.
			// Unlike the V_InOutStock queries, this view gets no IsDel filter.
			if (!string.IsNullOrEmpty(sWhere))
				sWhere = String.Format(" where {0}",sWhere);
			// A * or empty value is expanded to the explicit column list, which is exactly the set
			// GetModel reads. A narrower sFields gives a table that GetModel cannot map.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
				sFields = "[ID],[GoodsID],[StockID],[StockName],[QualityID],[QualityName],[QuantityAmount],[PriceAmount],[BalancePrice],[HighPrice],[LowPrice],[NewPrice],[InitStockDate],[FNo],[FName],[GoodsTypeID],[GoodsTypeName],[BrandID],[BrandName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[UnitID],[UnitName],[ColorID],[ColorName],[BuyInReferPrice],[SaleOutReferPrice],[PictureID],[InRoadDay],[StockDay],[HighStockNum],[LowStockNum],[LowStockWarning],[HighStockWarning],[InRoadDayWarning],[OriginID],[OriginText],[DefaultPlace],[Remark],[IsLock],[IsLockText],[LargerQuantity],[LessQuantity]";
			// The default sort is FNo and then ID, both descending. A caller's sOrder replaces it
			// and must leave out the order by keywords.
			if(string.IsNullOrEmpty(sOrder))
					sOrder = " order by FNo desc,ID desc";
				else
					sOrder = String.Format(" order by {0}",sOrder);
			// Example: GetData("StockID=3") runs select [ID],...,[LessQuantity] from
			// V_ImmediateStock  where StockID=3  order by FNo desc,ID desc.
			return DBManager.GetDataTable(string.Format("select {0} from V_ImmediateStock {1} {2}",sFields,sWhere,sOrder));
		}
		/// <summary>
		///得到没有被锁定的数据
		/// </summary>
		/// <returns>数据列表</returns>
		public DataTable GetDataWithOutLock()
		{
			// Keeps only rows whose IsLock is 0, using the full column list and the default
			// ordering.
			return GetData(" IsLock=0");
		}
		/// <summary>
		/// 根据主键values获取数据
		/// </summary>
		/// <param name="id">主键值</param>
		/// <returns>数据列表</returns>
		public DataTable GetDataByID(int id)
		{
			// Example: id 7 becomes the condition id=7, which GetData wraps as where  id=7.
			return GetData(string.Format(" id={0}",id));
		}
		/// <summary>
		/// 根据主键得到一个对象，不存在返回Null
		/// </summary>
		public V_ImmediateStockModel GetModelByID(int id)
		{
			// GetModel returns null for an empty table, so an unknown id yields null here. When
			// rows match, the first one in FNo desc, ID desc order is returned.
			V_ImmediateStockModel[] models=GetModel(GetDataByID(id));
			if (models != null)
				return models[0];
			else
				return null;
		}
	}
}
