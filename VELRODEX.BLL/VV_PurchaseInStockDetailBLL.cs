/*
 * Queries the VV_PurchaseInStockDetail view, whose rows carry stock movement values together with
 * goods, purchase order and provider columns, and converts them into VV_PurchaseInStockDetailModel
 * objects. The GetData overloads fill in defaults and the IsDel=0 filter, then hand one select
 * statement to DBManager.GetDataTable. GetModel copies each row field by field, by column name.
 * GetModelByID chains GetDataByID and GetModel to return a single record or null. Because GetModel
 * reads every column of the default list, it needs tables fetched with that list.
 */
using System;
using System.Data;
using VELRODEX.Model;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;
using System.Windows.Forms;

namespace VELRODEX.BLL
{
    /// <summary>
    /// VV_PurchaseInStockDetail管理类
    /// </summary>
    public class VV_PurchaseInStockDetailBLL
    {  
        /// <summary>
        /// Holds no state, so any instance gives the same results for the same arguments and
        /// database contents.
        /// </summary>
        public VV_PurchaseInStockDetailBLL()
        {
		}

        #region 获取表结构数据
        /// <summary> 
        /// 实体转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>VV_PurchaseInStockDetailModel[]</returns>
        public VV_PurchaseInStockDetailModel[] GetModel(DataTable dt)
        {
            // Left null for a table with no rows; dt must be non-null because Rows.Count is read
            // before anything else.
            VV_PurchaseInStockDetailModel[] m = null;
            if (dt.Rows.Count > 0)
            {
                // The array length equals the row count, and the loop writes one element per row
                // read.
                m = new VV_PurchaseInStockDetailModel[dt.Rows.Count];
                System.Data.DataTableReader dr = dt.CreateDataReader();
                int iIndex = 0;
                while (dr.Read())
                {
					m[iIndex] = new VV_PurchaseInStockDetailModel();            
					// Integer columns, such as SerialNumberID or ColorID, go through ToString, so
					// a DBNull in any of them becomes "" and Convert.ToInt32 throws
					// FormatException.
					m[iIndex].ID = Convert.ToInt32(dr["ID"].ToString());
					m[iIndex].FNo = dr["FNo"].ToString();
					m[iIndex].SourceBillDetailID = Convert.ToInt32(dr["SourceBillDetailID"].ToString());
					m[iIndex].SourceBillDetailNo = dr["SourceBillDetailNo"].ToString();
					m[iIndex].InOutType = dr["InOutType"].ToString();
					m[iIndex].BillType = dr["BillType"].ToString();
					m[iIndex].ItemID = Convert.ToInt32(dr["ItemID"].ToString());
					m[iIndex].StockID = Convert.ToInt32(dr["StockID"].ToString());
					m[iIndex].StockName = dr["StockName"].ToString();
					m[iIndex].GoodsID = Convert.ToInt32(dr["GoodsID"].ToString());
					m[iIndex].QualityID = Convert.ToInt32(dr["QualityID"].ToString());
					m[iIndex].QualityName = dr["QualityName"].ToString();
					m[iIndex].SinglePrice = Convert.ToDouble(dr["SinglePrice"]);
					m[iIndex].Quantity = Convert.ToDouble(dr["Quantity"]);
					// AddOrMinus and IsRed are copied as integers without interpretation; their
					// meaning comes from the view.
					m[iIndex].AddOrMinus = Convert.ToInt32(dr["AddOrMinus"].ToString());
					m[iIndex].PriceCount = Convert.ToDouble(dr["PriceCount"]);
					m[iIndex].QuantityAmount = Convert.ToDouble(dr["QuantityAmount"]);
					m[iIndex].MoneyAmount = Convert.ToDouble(dr["MoneyAmount"]);
					m[iIndex].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString());
					m[iIndex].ActPsnName = dr["ActPsnName"].ToString();
					// A null ActDate becomes BossDateTime.Now instead of raising an exception;
					// AddTime and PlanArriveDate are handled the same way.
					m[iIndex].ActDate = dr["ActDate"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["ActDate"]);
					m[iIndex].Remark = dr["Remark"].ToString();
					m[iIndex].AddTime = dr["AddTime"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["AddTime"]);
					m[iIndex].InOutStockDetailID = Convert.ToInt32(dr["InOutStockDetailID"].ToString());
					m[iIndex].IsRed = Convert.ToInt32(dr["IsRed"].ToString());
					m[iIndex].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
					m[iIndex].InOutTypeText = dr["InOutTypeText"].ToString();
					m[iIndex].PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
					m[iIndex].PurchaseOrderDetailBillType = dr["PurchaseOrderDetailBillType"].ToString();
					m[iIndex].GoodsTypeID = Convert.ToInt32(dr["GoodsTypeID"].ToString());
					m[iIndex].GoodsTypeName = dr["GoodsTypeName"].ToString();
					m[iIndex].GoodsNo = dr["GoodsNo"].ToString();
					m[iIndex].GoodsName = dr["GoodsName"].ToString();
					m[iIndex].FModel = dr["FModel"].ToString();
					m[iIndex].Specifications = dr["Specifications"].ToString();
					m[iIndex].ItemNo = dr["ItemNo"].ToString();
					m[iIndex].Barcode = dr["Barcode"].ToString();
					m[iIndex].SerialNumberID = Convert.ToInt32(dr["SerialNumberID"].ToString());
					m[iIndex].SerialNumberName = dr["SerialNumberName"].ToString();
					m[iIndex].Materials = dr["Materials"].ToString();
					m[iIndex].FVersion = dr["FVersion"].ToString();
					m[iIndex].ColorID = Convert.ToInt32(dr["ColorID"].ToString());
					m[iIndex].ColorName = dr["ColorName"].ToString();
					m[iIndex].BrandID = Convert.ToInt32(dr["BrandID"].ToString());
					m[iIndex].BrandName = dr["BrandName"].ToString();
					m[iIndex].UnitID = Convert.ToInt32(dr["UnitID"].ToString());
					m[iIndex].UnitName = dr["UnitName"].ToString();
					m[iIndex].OriginID = Convert.ToInt32(dr["OriginID"].ToString());
					m[iIndex].OriginName = dr["OriginName"].ToString();
					m[iIndex].PurchaseGoodsTypeID = Convert.ToInt32(dr["PurchaseGoodsTypeID"].ToString());
					m[iIndex].PurchaseGoodsTypeText = dr["PurchaseGoodsTypeText"].ToString();
					m[iIndex].PurchaseOrderDetailQuantity = Convert.ToDouble(dr["PurchaseOrderDetailQuantity"]);
					m[iIndex].PurchaseOrderDetailMoneyAmount = Convert.ToDouble(dr["PurchaseOrderDetailMoneyAmount"]);
					// PlanArriveDate follows the same fallback, so a row with no planned date
					// reads back as BossDateTime.Now and cannot be told apart from a real value at
					// this level.
					m[iIndex].PlanArriveDate = dr["PlanArriveDate"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["PlanArriveDate"]);
					m[iIndex].InOutStockID = Convert.ToInt32(dr["InOutStockID"].ToString());
					m[iIndex].PurchaseOrderID = Convert.ToInt32(dr["PurchaseOrderID"].ToString());
					m[iIndex].ProviderID = Convert.ToInt32(dr["ProviderID"].ToString());
					m[iIndex].ProviderName = dr["ProviderName"].ToString();
					m[iIndex].PurchaseOrderDetailID = Convert.ToInt32(dr["PurchaseOrderDetailID"].ToString());
					iIndex++;
                }
                // Only the reader is disposed; the DataTable remains owned by the caller.
                dr.Close();
                dr.Dispose(); 
            }
            return m;
        }
        #endregion
      
        #region 查询
        /// <summary>
        /// 获取记录
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            // "*" triggers the full default column list in the three-argument overload.
            return GetData(sWhere,"*");
        }
        /// <summary>
        /// 获取记录
        /// </summary>
        public DataTable GetData(string sWhere, string sFields)
        {
            // Passing "" leaves the sort to the default in the three-argument overload.
            return GetData(sWhere, sFields, "");
        }
      
        /// <summary>
        /// 获取记录
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // Soft-deleted rows are always excluded. For example, "PurchaseOrderID=12" becomes "
            // where IsDel=0 and PurchaseOrderID=12". Put parentheses around a condition containing
            // "or" so that IsDel=0 still applies to every part of it.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            // The expanded list names the 59 columns GetModel reads, in any order; a custom list
            // missing one of them makes GetModel fail when it reaches that column.
            if ((sFields == "*") || string.IsNullOrEmpty(sFields))
			{
				sFields = @"[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[InOutTypeText],[PurchaseOrderNo],[PurchaseOrderDetailBillType],[GoodsTypeID],[GoodsTypeName],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[PurchaseOrderDetailQuantity],[PurchaseOrderDetailMoneyAmount],[PlanArriveDate],[InOutStockID],[PurchaseOrderID],[ProviderID],[ProviderName],[PurchaseOrderDetailID]";
			} 
            // A custom sort omits "order by", e.g. "GoodsNo" becomes " order by GoodsNo";
            // otherwise rows come with the latest ActDate first, then FNo and ID descending.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // With defaults the statement reads "select [ID],...,[PurchaseOrderDetailID] from
            // VV_PurchaseInStockDetail  where IsDel=0   order by ActDate desc,FNo desc,ID desc".
            return DBManager.GetDataTable(string.Format("select {0} from VV_PurchaseInStockDetail {1} {2}", sFields, sWhere, sOrder));
        }     

        public DataTable GetDataByID(int id)
        {
            // Results in " where IsDel=0 and  id=<id>", so an ID whose row has IsDel set returns
            // an empty table.
            return GetData(string.Format(" id={0}", id));
        }     
        #endregion
      
        #region  返回一个实体
        /// <summary>
        /// 返回一个实体
        /// </summary>
        /// <returns>VV_PurchaseInStockDetailModel</returns>
        public VV_PurchaseInStockDetailModel GetModelByID(int id)
        {
            // A null array covers both an unknown ID and a soft-deleted one.
            VV_PurchaseInStockDetailModel[] m = GetModel(GetDataByID(id));            
            if (m != null)
            {
                // When several rows match, the first in default sort order is the one returned.
                return m[0];
            }
            return null;
        }
		#endregion
    }
}
