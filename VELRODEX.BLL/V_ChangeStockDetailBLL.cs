/*
 * Reads rows from the V_ChangeStockDetail view through DBManager and maps them to
 * V_ChangeStockDetailModel objects. Each GetData overload passes defaults down to the
 * three-argument form. That form builds one SELECT that always filters on IsDel=0, expands "*" or
 * an empty list into the full column list, and orders by FNo and GoodsNo unless told otherwise.
 * GetModel needs every one of those columns to be present. GetModelByID runs GetDataByID and then
 * GetModel to return a single row or null. No state is shared between calls.
 */
using System;
using System.Linq;
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Model;
using VELRODEX.DAL;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 逻辑层类:V_ChangeStockDetailBLL
    /// </summary>
    public class V_ChangeStockDetailBLL
    {
        #region 构造函数

		/// <summary>
		/// Holds no fields, so every instance behaves the same and calls need no setup.
		/// </summary>
		public V_ChangeStockDetailBLL()
        {

        }
        #endregion


        /// <summary>
        /// 获取V_ChangeStockDetailModel数组
        /// </summary>
        public V_ChangeStockDetailModel[] GetModel(DataTable dt)
        {
            // Left null for a table with no rows, which callers must check before indexing; a null
            // dt throws on this line.
            V_ChangeStockDetailModel[] m = null;
            if (dt.Rows.Count > 0)//找到记录
            {
                // One slot per row; the reader visits rows once in order, so ix and the array stay
                // in step.
                m = new V_ChangeStockDetailModel[dt.Rows.Count];
                DataTableReader dr = dt.CreateDataReader();
                int ix = 0;
                while (dr.Read())
                {
                    #region 赋值
					
					m[ix] =new V_ChangeStockDetailModel();
					// Each listed column must exist in dt, or the indexer throws. Integer fields
					// are parsed from their string form, so a DBNull yields an empty string and
					// Convert.ToInt32 throws.
					m[ix].ID = Convert.ToInt32(dr["ID"].ToString());
					m[ix].FNo = dr["FNo"].ToString();
					m[ix].SourceBillDetailID = Convert.ToInt32(dr["SourceBillDetailID"].ToString());
					m[ix].BillType = dr["BillType"].ToString();
					m[ix].GoodsTypeID = Convert.ToInt32(dr["GoodsTypeID"].ToString());
					m[ix].GoodsTypeName = dr["GoodsTypeName"].ToString();
					m[ix].GoodsID = Convert.ToInt32(dr["GoodsID"].ToString());
					m[ix].GoodsNo = dr["GoodsNo"].ToString();
					m[ix].GoodsName = dr["GoodsName"].ToString();
					m[ix].FModel = dr["FModel"].ToString();
					m[ix].Specifications = dr["Specifications"].ToString();
					m[ix].ItemNo = dr["ItemNo"].ToString();
					m[ix].Barcode = dr["Barcode"].ToString();
					m[ix].SerialNumberID = Convert.ToInt32(dr["SerialNumberID"].ToString());
					m[ix].SerialNumberName = dr["SerialNumberName"].ToString();
					m[ix].Materials = dr["Materials"].ToString();
					m[ix].FVersion = dr["FVersion"].ToString();
					m[ix].ColorID = Convert.ToInt32(dr["ColorID"].ToString());
					m[ix].ColorName = dr["ColorName"].ToString();
					m[ix].BrandID = Convert.ToInt32(dr["BrandID"].ToString());
					m[ix].BrandName = dr["BrandName"].ToString();
					m[ix].UnitID = Convert.ToInt32(dr["UnitID"].ToString());
					m[ix].UnitName = dr["UnitName"].ToString();
					m[ix].OriginID = Convert.ToInt32(dr["OriginID"].ToString());
					m[ix].OriginName = dr["OriginName"].ToString();
					m[ix].PurchaseGoodsTypeID = Convert.ToInt32(dr["PurchaseGoodsTypeID"].ToString());
					m[ix].PurchaseGoodsTypeText = dr["PurchaseGoodsTypeText"].ToString();
					m[ix].BuyInReferPrice = Convert.ToDouble(dr["BuyInReferPrice"]);
					m[ix].SinglePrice = Convert.ToDouble(dr["SinglePrice"]);
					m[ix].Quantity = Convert.ToDouble(dr["Quantity"]);
					m[ix].MoneyAmount = Convert.ToDouble(dr["MoneyAmount"]);
					m[ix].InStockQuantity = Convert.ToDouble(dr["InStockQuantity"]);
					m[ix].HighPrice = Convert.ToDouble(dr["HighPrice"]);
					m[ix].LowPrice = Convert.ToDouble(dr["LowPrice"]);
					m[ix].NewPrice = Convert.ToDouble(dr["NewPrice"]);
					// A NULL PlanArriveDate is replaced with BossDateTime.Now. After mapping, a
					// row with no planned date therefore looks the same as one planned for the
					// current moment.
					m[ix].PlanArriveDate = (dr["PlanArriveDate"] == DBNull.Value) ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now:new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dr["PlanArriveDate"]);
					m[ix].Remark = dr["Remark"].ToString();
					m[ix].InStockProcess = Convert.ToInt32(dr["InStockProcess"].ToString());
					m[ix].InStockProcessText = dr["InStockProcessText"].ToString();
					m[ix].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
					m[ix].QualityID = Convert.ToInt32(dr["QualityID"].ToString());
					m[ix].InOutStockDetailID = Convert.ToInt32(dr["InOutStockDetailID"].ToString());					
					ix++;

                    #endregion
                }
                // Closed only after every row has been mapped.
                dr.Close();
                dr.Dispose();
            }
            return m;
        }


        /// <summary>
        /// GetData
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }

        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields,"");
        }

        /// <summary>
        /// 根据条件获取表V_ChangeStockDetail,自定义返回列[sFields]，排序[sOrder]
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // Rows with IsDel other than 0 are never returned. A caller's condition is joined with
            // "and" and must not start with "where".
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            // This list matches the fields GetModel reads one for one. A custom sFields is fine
            // for display, but it breaks GetModel if any mapped column is left out.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel],[QualityID],[InOutStockDetailID]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // The default order is FNo descending, then GoodsNo ascending, then ID descending,
                // so the lines of each bill come out grouped and sorted by goods number. A
                // supplied sOrder replaces all three keys.
                sOrder = " order by FNo desc,GoodsNo,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // For example, GetData(" GoodsID=3") produces roughly "select
            // [ID],...,[InOutStockDetailID] from V_ChangeStockDetail where IsDel=0 and GoodsID=3
            // order by FNo desc,GoodsNo,ID desc".
            string sqlWhere = string.Format("select {0} from V_ChangeStockDetail {1} {2}", sFields, sWhere, sOrder);
            return DBManager.GetDataTable(sqlWhere);
        }
		
		/// <summary>
        /// 根据主键获取记录集
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // The integer is formatted straight into the condition, giving " id=12" for id 12,
            // which is then ANDed with IsDel=0.
            return this.GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据主键获取记录集
        /// </summary>
        public V_ChangeStockDetailModel GetModelByID(int id)
        {
            // Returns null if the ID is missing or soft-deleted; otherwise it returns the first
            // row, in FNo/GoodsNo/ID order.
            V_ChangeStockDetailModel[] m = this.GetModel(this.GetDataByID(id));
            if (m != null)
            {
                return m[0];
            }
            return null;
        }
    }
}
