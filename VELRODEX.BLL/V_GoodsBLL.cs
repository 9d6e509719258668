/*
 * Reads rows from the V_Goods view through DBManager and converts them to V_GoodsModel objects.
 * The shorter GetData overloads fill in defaults and call the four-argument form. That form builds
 * one SELECT that always filters on IsDel=0, expands "*" or an empty list into the full column
 * list, orders by RIndex by default and caps the result with TOP, 10000 rows unless the caller
 * passes another value. GetModel maps a table holding those columns, and GetDataWithOutLock and
 * GetDataByID add fixed conditions. No state is kept between calls.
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
    /// 逻辑层类:V_GoodsBLL
    /// </summary>
    public class V_GoodsBLL
    {
        #region 构造函数

		/// <summary>
		/// Stateless; there is nothing to set up before calling any method.
		/// </summary>
		public V_GoodsBLL()
        {

        }
        #endregion


        /// <summary>
        /// 获取V_GoodsModel数组
        /// </summary>
        public V_GoodsModel[] GetModel(DataTable dt)
        {
            // Stays null for a table with no rows, so GetModelByID and other callers must check
            // for null.
            V_GoodsModel[] m = null;
            if (dt.Rows.Count > 0)//找到记录
            {
                // The array length equals Rows.Count and the reader yields each row once, keeping
                // ix within bounds.
                m = new V_GoodsModel[dt.Rows.Count];
                DataTableReader dr = dt.CreateDataReader();
                int ix = 0;
                while (dr.Read())
                {
                    #region 赋值
					
					m[ix] =new V_GoodsModel();
					// Each column named below must be in dt, or the lookup throws. Integer columns
					// are read through ToString, so a DBNull becomes an empty string and
					// Convert.ToInt32 throws.
					m[ix].ID = Convert.ToInt32(dr["ID"].ToString());
					m[ix].FNo = dr["FNo"].ToString();
					m[ix].FName = dr["FName"].ToString();
					m[ix].NamePinYin = dr["NamePinYin"].ToString();
					m[ix].GoodsTypeID = Convert.ToInt32(dr["GoodsTypeID"].ToString());
					m[ix].GoodsTypeName = dr["GoodsTypeName"].ToString();
					m[ix].BrandID = Convert.ToInt32(dr["BrandID"].ToString());
					m[ix].BrandName = dr["BrandName"].ToString();
					m[ix].FModel = dr["FModel"].ToString();
					m[ix].Specifications = dr["Specifications"].ToString();
					m[ix].ItemNo = dr["ItemNo"].ToString();
					m[ix].Barcode = dr["Barcode"].ToString();
					m[ix].SerialNumberID = Convert.ToInt32(dr["SerialNumberID"].ToString());
					m[ix].SerialNumberName = dr["SerialNumberName"].ToString();
					m[ix].Materials = dr["Materials"].ToString();
					m[ix].FVersion = dr["FVersion"].ToString();
					m[ix].UnitID = Convert.ToInt32(dr["UnitID"].ToString());
					m[ix].UnitName = dr["UnitName"].ToString();
					m[ix].ColorID = Convert.ToInt32(dr["ColorID"].ToString());
					m[ix].ColorName = dr["ColorName"].ToString();
					m[ix].BuyInReferPrice = Convert.ToDouble(dr["BuyInReferPrice"]);
					m[ix].SaleOutReferPrice = Convert.ToDouble(dr["SaleOutReferPrice"]);
					m[ix].PictureID = Convert.ToInt32(dr["PictureID"].ToString());
					m[ix].InRoadDay = Convert.ToDouble(dr["InRoadDay"]);
					m[ix].StockDay = Convert.ToInt32(dr["StockDay"].ToString());
					m[ix].LowStockNum = Convert.ToDouble(dr["LowStockNum"]);
					m[ix].HighStockNum = Convert.ToDouble(dr["HighStockNum"]);
					m[ix].LowStockWarning = Convert.ToInt32(dr["LowStockWarning"].ToString());
					m[ix].HighStockWarning = Convert.ToInt32(dr["HighStockWarning"].ToString());
					m[ix].InRoadDayWarning = Convert.ToInt32(dr["InRoadDayWarning"].ToString());
					m[ix].OriginID = Convert.ToInt32(dr["OriginID"].ToString());
					m[ix].OriginText = dr["OriginText"].ToString();
					m[ix].DefaultPlace = dr["DefaultPlace"].ToString();
					m[ix].Remark = dr["Remark"].ToString();
					m[ix].RIndex = Convert.ToInt32(dr["RIndex"].ToString());
					m[ix].IsLock = Convert.ToInt32(dr["IsLock"].ToString());
					m[ix].IsLockText = dr["IsLockText"].ToString();
					// NULL AddTime or UpdateTime values become BossDateTime.Now.
					m[ix].AddTime = (dr["AddTime"] == DBNull.Value) ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now:new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dr["AddTime"]);
					m[ix].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
					m[ix].AddUserName = dr["AddUserName"].ToString();
					m[ix].UpdateTime = (dr["UpdateTime"] == DBNull.Value) ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now:new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dr["UpdateTime"]);
					m[ix].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
					m[ix].UpdateUserName = dr["UpdateUserName"].ToString();
					m[ix].IsDel = Convert.ToInt32(dr["IsDel"].ToString());					
					ix++;

                    #endregion
                }
                // Closed only after all rows are mapped.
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
            // The call resolves to the four-argument overload with top left at 10000, as does the
            // one-argument form.
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// 根据条件获取表V_Goods,自定义返回列[sFields]，排序[sOrder]
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder, int top=10000)
        {
            // Soft-deleted goods are always excluded. A caller's condition is added after "and"
            // and must not include "where".
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            // The default list is exactly what GetModel reads, so a narrower sFields is only
            // suitable for results that will not be mapped.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FNo],[FName],[NamePinYin],[GoodsTypeID],[GoodsTypeName],[BrandID],[BrandName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[UnitID],[UnitName],[ColorID],[ColorName],[BuyInReferPrice],[SaleOutReferPrice],[PictureID],[InRoadDay],[StockDay],[LowStockNum],[HighStockNum],[LowStockWarning],[HighStockWarning],[InRoadDayWarning],[OriginID],[OriginText],[DefaultPlace],[Remark],[RIndex],[IsLock],[IsLockText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // Default order is RIndex ascending, then FNo, then ID descending; a caller's
                // sOrder replaces all of it.
                sOrder = " order by RIndex,FNo,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // TOP is applied after filtering and ordering, so the cap keeps the first rows in sort
            // order. For example, GetData(" BrandID=2") gives roughly "select top 10000 [ID],...
            // from V_Goods where IsDel=0 and BrandID=2 order by RIndex,FNo,ID desc". With top=0 no
            // rows come back.
            string sqlWhere = string.Format("select top {3} {0} from V_Goods {1} {2}", sFields, sWhere, sOrder,top);
            return DBManager.GetDataTable(sqlWhere);
        }

        public DataTable GetDataWithOutLock()
        {
            // Adds IsLock=0 to the IsDel=0 filter, so locked goods are left out, subject to the
            // 10000-row cap.
            return this.GetData(" IsLock=0");
        }
		
		/// <summary>
        /// 根据主键获取记录集
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // Produces " id=N", ANDed with IsDel=0, so a soft-deleted item returns an empty table.
            return this.GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据主键获取记录集
        /// </summary>
        public V_GoodsModel GetModelByID(int id)
        {
            // Null when no live goods row has the ID; otherwise the first row in RIndex/FNo/ID
            // order.
            V_GoodsModel[] m = this.GetModel(this.GetDataByID(id));
            if (m != null)
            {
                return m[0];
            }
            return null;
        }
    }
}
