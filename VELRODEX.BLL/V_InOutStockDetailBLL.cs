/*
 * Reads rows of the V_InOutStockDetail view through DBManager and maps them onto
 * V_InOutStockDetailModel objects. Queries run through the three-argument GetData, which always
 * adds an IsDel=0 condition and supplies the full column list and a date-first ordering when the
 * caller gives none. GetModel converts any returned table into an array, and GetModelByID passes
 * the GetDataByID table through GetModel to return the first model or null. The class keeps no
 * state between calls.
 */
using System;
using System.Data;
using VELRODEX.Model;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
	/// <summary>
	///V_InOutStockDetailBLL
	///</summary>
	public class V_InOutStockDetailBLL
	{
		public V_InOutStockDetailBLL()
		{
		}

		/// <summary>
		/// DataTable转换成Model对象[V_InOutStockDetail]
		/// </summary>
		/// <param name="dt">数据源</param>
		/// <returns>Model对象</returns>
		public V_InOutStockDetailModel[] GetModel(DataTable dt)
		{
			// Left null when the table has no rows, which is the signal GetModelByID checks. The
			// table must not be null.
			V_InOutStockDetailModel[] result = null;
			if (dt.Rows.Count > 0)
			{
				// One slot is made per row, and the reader loop fills them in row order, so the
				// array has no gaps.
				result = new V_InOutStockDetailModel[dt.Rows.Count];

				DataTableReader dr = dt.CreateDataReader();
				int i = 0;
				while (dr.Read())
				{
					result[i] = new V_InOutStockDetailModel();
							// Integer columns are parsed from their string form, so a DBNull
							// value, which becomes an empty string, throws FormatException.
							result[i].ID=Convert.ToInt32(dr["ID"].ToString());
							result[i].FNo=dr["FNo"].ToString();
							result[i].SourceBillDetailID=Convert.ToInt32(dr["SourceBillDetailID"].ToString());
							result[i].SourceBillDetailNo=dr["SourceBillDetailNo"].ToString();
							result[i].InOutType=dr["InOutType"].ToString();
							result[i].BillType=dr["BillType"].ToString();
							result[i].ItemID=Convert.ToInt32(dr["ItemID"].ToString());
							result[i].StockID=Convert.ToInt32(dr["StockID"].ToString());
							result[i].StockName=dr["StockName"].ToString();
							result[i].GoodsID=Convert.ToInt32(dr["GoodsID"].ToString());
							result[i].QualityID=Convert.ToInt32(dr["QualityID"].ToString());
							result[i].QualityName=dr["QualityName"].ToString();
							result[i].SinglePrice=Convert.ToDouble(dr["SinglePrice"]);
							result[i].Quantity=Convert.ToDouble(dr["Quantity"]);
							result[i].AddOrMinus=Convert.ToInt32(dr["AddOrMinus"].ToString());
							result[i].PriceCount=Convert.ToDouble(dr["PriceCount"]);
							result[i].QuantityAmount=Convert.ToDouble(dr["QuantityAmount"]);
							result[i].MoneyAmount=Convert.ToDouble(dr["MoneyAmount"]);
							result[i].ActPsnID=Convert.ToInt32(dr["ActPsnID"].ToString());
							result[i].ActPsnName=dr["ActPsnName"].ToString();
							// A DBNull ActDate or AddTime becomes BossDateTime.Now rather than
							// reaching the BossDateTime constructor.
							result[i].ActDate=(dr["ActDate"]==System.DBNull.Value)?BossDateTime.Now:new BossDateTime(dr["ActDate"]);
							result[i].Remark=dr["Remark"].ToString();
							result[i].AddTime=(dr["AddTime"]==System.DBNull.Value)?BossDateTime.Now:new BossDateTime(dr["AddTime"]);
							result[i].InOutStockDetailID=Convert.ToInt32(dr["InOutStockDetailID"].ToString());
							result[i].IsRed=Convert.ToInt32(dr["IsRed"].ToString());
							result[i].IsDel=Convert.ToInt32(dr["IsDel"].ToString());
							result[i].InOutTypeText=dr["InOutTypeText"].ToString();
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
			// Every query is limited to IsDel=0. A caller's condition is joined with and, so it
			// must be a bare expression without the where keyword.
			if (string.IsNullOrEmpty(sWhere))
				sWhere = " where IsDel=0 ";
			else
				sWhere = String.Format(" where IsDel=0 and {0}",sWhere);
			// * or an empty string selects the exact columns GetModel reads. Any other list gives
			// a table GetModel cannot map.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
				sFields = "[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[InOutTypeText]";
			// Without an explicit sOrder, rows come back newest ActDate first, then by FNo and ID,
			// descending.
			if(string.IsNullOrEmpty(sOrder))
					sOrder = " order by ActDate desc,FNo desc,ID desc";
				else
					sOrder = String.Format(" order by {0}",sOrder);
			// Example: GetData("GoodsID=9") runs select [ID],...,[InOutTypeText] from
			// V_InOutStockDetail  where IsDel=0 and GoodsID=9  order by ActDate desc,FNo desc,ID
			// desc.
			return DBManager.GetDataTable(string.Format("select {0} from V_InOutStockDetail {1} {2}",sFields,sWhere,sOrder));
		}
		/// <summary>
		/// 根据主键values获取数据
		/// </summary>
		/// <param name="id">主键值</param>
		/// <returns>数据列表</returns>
		public DataTable GetDataByID(int id)
		{
			return GetData(string.Format(" id={0}",id));
		}
		/// <summary>
		/// 根据主键得到一个对象，不存在返回Null
		/// </summary>
		public V_InOutStockDetailModel GetModelByID(int id)
		{
			// Returns null both for a missing id and for a row with IsDel set, since GetData
			// filters the latter out.
			V_InOutStockDetailModel[] models=GetModel(GetDataByID(id));
			if (models != null)
				return models[0];
			else
				return null;
		}
	}
}
