/*
 * Reads rows of the V_InStockDetail view through DBManager and maps them onto V_InStockDetailModel
 * objects. This view carries the same detail columns as V_InOutStockDetail, plus purchase-order,
 * goods, brand, unit and origin columns, and GetModel maps all of them. The GetData overloads
 * funnel into the three-argument form, which forces IsDel=0, expands * into the full column list
 * and applies a default ordering. GetModelByID runs GetDataByID through GetModel and returns the
 * first model or null. No state is kept, so calls can be made in any order.
 */
using System;
using System.Data;
using VELRODEX.Model;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
	/// <summary>
	///V_InStockDetailBLL
	///</summary>
	public class V_InStockDetailBLL
	{
		public V_InStockDetailBLL()
		{
		}

		/// <summary>
		/// DataTable转换成Model对象[V_InStockDetail]
		/// </summary>
		/// <param name="dt">数据源</param>
		/// <returns>Model对象</returns>
		public V_InStockDetailModel[] GetModel(DataTable dt)
		{
			// Null is returned for a table with no rows. A null table throws, because Rows is read
			// without a check.
			V_InStockDetailModel[] result = null;
			if (dt.Rows.Count > 0)
			{
				// The array is sized to the row count, and the reader loop below writes index i
				// for each row before incrementing it, so every slot is filled in row order.
				result = new V_InStockDetailModel[dt.Rows.Count];

				// A DataTableReader over the in-memory table lets columns be read by name. It is
				// closed and disposed once every row has been read.
				DataTableReader dr = dt.CreateDataReader();
				int i = 0;
				while (dr.Read())
				{
					result[i] = new V_InStockDetailModel();
							// Each integer column is converted through its string form. A DBNull
							// becomes an empty string and makes Convert.ToInt32 throw
							// FormatException.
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
							// ActDate and AddTime fall back to BossDateTime.Now when DBNull.
							result[i].ActDate=(dr["ActDate"]==System.DBNull.Value)?BossDateTime.Now:new BossDateTime(dr["ActDate"]);
							result[i].Remark=dr["Remark"].ToString();
							result[i].AddTime=(dr["AddTime"]==System.DBNull.Value)?BossDateTime.Now:new BossDateTime(dr["AddTime"]);
							result[i].InOutStockDetailID=Convert.ToInt32(dr["InOutStockDetailID"].ToString());
							result[i].IsRed=Convert.ToInt32(dr["IsRed"].ToString());
							result[i].IsDel=Convert.ToInt32(dr["IsDel"].ToString());
							result[i].InOutTypeText=dr["InOutTypeText"].ToString();
							// From here on, the fields come from the purchase-order and goods
							// columns that this view adds to the detail columns above.
							result[i].PurchaseOrderNo=dr["PurchaseOrderNo"].ToString();
							result[i].PurchaseOrderDetailBillType=dr["PurchaseOrderDetailBillType"].ToString();
							result[i].GoodsTypeID=Convert.ToInt32(dr["GoodsTypeID"].ToString());
							result[i].GoodsTypeName=dr["GoodsTypeName"].ToString();
							result[i].GoodsNo=dr["GoodsNo"].ToString();
							result[i].GoodsName=dr["GoodsName"].ToString();
							result[i].FModel=dr["FModel"].ToString();
							result[i].Specifications=dr["Specifications"].ToString();
							result[i].ItemNo=dr["ItemNo"].ToString();
							result[i].Barcode=dr["Barcode"].ToString();
							result[i].SerialNumberID=Convert.ToInt32(dr["SerialNumberID"].ToString());
							result[i].SerialNumberName=dr["SerialNumberName"].ToString();
							result[i].Materials=dr["Materials"].ToString();
							result[i].FVersion=dr["FVersion"].ToString();
							result[i].ColorID=Convert.ToInt32(dr["ColorID"].ToString());
							result[i].ColorName=dr["ColorName"].ToString();
							result[i].BrandID=Convert.ToInt32(dr["BrandID"].ToString());
							result[i].BrandName=dr["BrandName"].ToString();
							result[i].UnitID=Convert.ToInt32(dr["UnitID"].ToString());
							result[i].UnitName=dr["UnitName"].ToString();
							result[i].OriginID=Convert.ToInt32(dr["OriginID"].ToString());
							result[i].OriginName=dr["OriginName"].ToString();
							result[i].PurchaseGoodsTypeID=Convert.ToInt32(dr["PurchaseGoodsTypeID"].ToString());
							result[i].PurchaseGoodsTypeText=dr["PurchaseGoodsTypeText"].ToString();
							// PurchaseOrderDetailQuantity and PurchaseOrderDetailMoneyAmount
							// follow the same DBNull rule as the other double columns.
							result[i].PurchaseOrderDetailQuantity=Convert.ToDouble(dr["PurchaseOrderDetailQuantity"]);
							result[i].PurchaseOrderDetailMoneyAmount=Convert.ToDouble(dr["PurchaseOrderDetailMoneyAmount"]);
							// A DBNull PlanArriveDate also becomes BossDateTime.Now, so a missing
							// planned date cannot be told apart from a real one once mapped.
							result[i].PlanArriveDate=(dr["PlanArriveDate"]==System.DBNull.Value)?BossDateTime.Now:new BossDateTime(dr["PlanArriveDate"]);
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
			// IsDel=0 is always part of the where clause. A caller's condition is appended after
			// and, so it must omit the where keyword.
			if (string.IsNullOrEmpty(sWhere))
				sWhere = " where IsDel=0 ";
			else
				sWhere = String.Format(" where IsDel=0 and {0}",sWhere);
			// * or an empty field list expands to the complete column list, which matches every
			// column GetModel reads. A shorter list gives a table that GetModel cannot map.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
				sFields = "[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[InOutTypeText],[PurchaseOrderNo],[PurchaseOrderDetailBillType],[GoodsTypeID],[GoodsTypeName],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[PurchaseOrderDetailQuantity],[PurchaseOrderDetailMoneyAmount],[PlanArriveDate]";
			// Without an explicit sOrder, the newest ActDate comes first, with ties broken by FNo
			// and then ID, descending. A given sOrder must omit the order by keywords.
			if(string.IsNullOrEmpty(sOrder))
					sOrder = " order by ActDate desc,FNo desc,ID desc";
				else
					sOrder = String.Format(" order by {0}",sOrder);
			// Example: GetData("StockID=4") runs select [ID],...,[PlanArriveDate] from
			// V_InStockDetail  where IsDel=0 and StockID=4  order by ActDate desc,FNo desc,ID
			// desc.
			return DBManager.GetDataTable(string.Format("select {0} from V_InStockDetail {1} {2}",sFields,sWhere,sOrder));
		}
		/// <summary>
		/// 根据主键values获取数据
		/// </summary>
		/// <param name="id">主键值</param>
		/// <returns>数据列表</returns>
		public DataTable GetDataByID(int id)
		{
			// Example: id 12 becomes the condition id=12, which GetData turns into where IsDel=0
			// and  id=12.
			return GetData(string.Format(" id={0}",id));
		}
		/// <summary>
		/// 根据主键得到一个对象，不存在返回Null
		/// </summary>
		public V_InStockDetailModel GetModelByID(int id)
		{
			// A missing id and a row flagged IsDel both produce an empty table, so both return
			// null here.
			V_InStockDetailModel[] models=GetModel(GetDataByID(id));
			if (models != null)
				return models[0];
			else
				return null;
		}
	}
}
