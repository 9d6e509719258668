/*
 * Reads the V_SaleOrderFinalPrice view, which holds totals per sale order, and maps its rows to
 * V_SaleOrderFinalPriceModel objects. The GetData overloads chain down to one query builder that
 * sends a SELECT to DBManager.GetDataTable. Unlike the other view readers, this builder adds no
 * IsDel filter. GetModel copies each row, and GetModelByID returns the first match for an ID.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using VELRODEX.DAL;
using VELRODEX.Model;


namespace VELRODEX.BLL
{
    /// <summary>
    ///数据访问类:V_SaleOrderFinalPriceBLL
    /// </summary>
    public class V_SaleOrderFinalPriceBLL
    {
        public V_SaleOrderFinalPriceBLL() { }

        #region MergeModel

        /// <summary>
        /// 获得- V_SaleOrderFinalPriceModel - 实体数据集
        /// </summary> 
        /// <param name="dt">数据集</param>
        public V_SaleOrderFinalPriceModel[] GetModel(DataTable dt)
        {
            // Null rather than an empty array when the table has no rows.
            V_SaleOrderFinalPriceModel[] mModels = null;
            if (dt.Rows.Count > 0)
            {
                mModels = new V_SaleOrderFinalPriceModel[dt.Rows.Count];
                System.Data.DataTableReader dataReader = dt.CreateDataReader();     
                int i = 0;               
                while (dataReader.Read())
                {                     
                    mModels[i] = new V_SaleOrderFinalPriceModel();
                     mModels[i].ID=Convert.ToInt32(dataReader["ID"].ToString());
                     mModels[i].FNo=dataReader["FNo"].ToString();
                     // Every value column is converted straight to double, so each must be
                     // non-null; DBNull throws InvalidCastException.
                     mModels[i].PriceAmount=Convert.ToDouble(dataReader["PriceAmount"]);
                     mModels[i].DiscountPrice=Convert.ToDouble(dataReader["DiscountPrice"]);
                     mModels[i].FinalPrice=Convert.ToDouble(dataReader["FinalPrice"]);
                     mModels[i].OutStockPrice=Convert.ToDouble(dataReader["OutStockPrice"]);
                     mModels[i].HavePayAmount=Convert.ToDouble(dataReader["HavePayAmount"]);
                     i++;
                }
                dataReader.Close();
                dataReader.Dispose();
            }             
            return mModels;
        }  
        
        #endregion
                
        #region  BasicMethod

        /// <summary>
        /// 数据列表
        /// </summary>
        /// <param name="sWhere">查询条件</param>
	    public DataTable GetData(string sWhere)
	    {
            return GetData( sWhere, "*");
	    }
        /// <summary>
        /// 数据列表
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <param name="sFields">返回的字段</param>
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// 数据列表
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <param name="sFields">返回的字段</param>
        /// <param name="sOrder">排序条件</param>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // There is no IsDel filter: an empty sWhere leaves the query without any where clause,
            // and string.Format renders a null sWhere as empty text. A non-empty sWhere must be a
            // bare condition; for example, "FNo='X'" becomes " where FNo='X'".
            if (!string.IsNullOrEmpty(sWhere))
                sWhere = string.Format(" where {0}", sWhere);
            // "*" or an empty value selects all seven columns, the full set GetModel reads.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
                sFields = "[ID],[FNo],[PriceAmount],[DiscountPrice],[FinalPrice],[OutStockPrice],[HavePayAmount]";
            // The default order is FNo descending only, and a caller's sOrder replaces it without
            // the "order by" keyword.
            if (string.IsNullOrEmpty(sOrder))
                sOrder = " order by FNo desc";
            else
                sOrder = string.Format(" order by {0}", sOrder);
            return VELRODEX.DAL.DBManager.GetDataTable(string.Format("select {0} from V_SaleOrderFinalPrice {1} {2}", sFields, sWhere, sOrder));
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // With no deletion filter, any row whose ID matches is returned.
            return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public V_SaleOrderFinalPriceModel GetModelByID(int id)
        {
            // A null array means the ID was not found; otherwise the first matching row is
            // returned.
            V_SaleOrderFinalPriceModel[] _models = GetModel(GetDataByID(id));
            if (_models != null)
            {
                return _models[0];
            }
            else
            {
                return null;
            }
        }
        #endregion  BasicMethod 

    }
}
