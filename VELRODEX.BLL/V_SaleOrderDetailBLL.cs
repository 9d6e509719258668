/*
 * Loads line-item rows from the V_SaleOrderDetail view and maps them to V_SaleOrderDetailModel
 * objects. The one- and two-argument GetData overloads pass "*" and "" down to the three-argument
 * one. That overload adds the IsDel=0 filter, expands the column list, applies the ordering and
 * queries through DBManager.GetDataTable. GetModel converts each row of that result, and
 * GetModelByID chains GetDataByID and GetModel for one ID.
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
    ///数据访问类:V_SaleOrderDetailBLL
    /// </summary>
    public class V_SaleOrderDetailBLL
    {
        public V_SaleOrderDetailBLL() { }

        #region MergeModel

        /// <summary>
        /// 获得- V_SaleOrderDetailModel - 实体数据集
        /// </summary> 
        /// <param name="dt">数据集</param>
        public V_SaleOrderDetailModel[] GetModel(DataTable dt)
        {
            // An empty table yields null, not a zero-length array; callers that loop over the
            // result must check for null first.
            V_SaleOrderDetailModel[] mModels = null;
            if (dt.Rows.Count > 0)
            {
                // The array length equals the row count, and i is advanced once per row read, so
                // each slot is filled exactly once.
                mModels = new V_SaleOrderDetailModel[dt.Rows.Count];
                System.Data.DataTableReader dataReader = dt.CreateDataReader();     
                int i = 0;               
                while (dataReader.Read())
                {                     
                    mModels[i] = new V_SaleOrderDetailModel();
                     // ToString followed by Convert.ToInt32 needs text that parses as an integer.
                     // A stored 3 gives "3" and then 3. A DBNull gives "" and the call throws
                     // FormatException, so ID, StockID, QualityID and the other integer columns
                     // must never be null in the view.
                     mModels[i].ID=Convert.ToInt32(dataReader["ID"].ToString());
                     mModels[i].FNo=dataReader["FNo"].ToString();
                     mModels[i].SourceBillDetailID=Convert.ToInt32(dataReader["SourceBillDetailID"].ToString());
                     mModels[i].BillType=dataReader["BillType"].ToString();
                     mModels[i].GoodsTypeID=Convert.ToInt32(dataReader["GoodsTypeID"].ToString());
                     mModels[i].GoodsTypeName=dataReader["GoodsTypeName"].ToString();
                     mModels[i].GoodsID=Convert.ToInt32(dataReader["GoodsID"].ToString());
                     mModels[i].GoodsNo=dataReader["GoodsNo"].ToString();
                     mModels[i].GoodsName=dataReader["GoodsName"].ToString();
                     mModels[i].FModel=dataReader["FModel"].ToString();
                     mModels[i].Specifications=dataReader["Specifications"].ToString();
                     mModels[i].ItemNo=dataReader["ItemNo"].ToString();
                     mModels[i].Barcode=dataReader["Barcode"].ToString();
                     mModels[i].SerialNumberID=Convert.ToInt32(dataReader["SerialNumberID"].ToString());
                     mModels[i].SerialNumberName=dataReader["SerialNumberName"].ToString();
                     mModels[i].Materials=dataReader["Materials"].ToString();
                     mModels[i].FVersion=dataReader["FVersion"].ToString();
                     mModels[i].ColorID=Convert.ToInt32(dataReader["ColorID"].ToString());
                     mModels[i].ColorName=dataReader["ColorName"].ToString();
                     mModels[i].BrandID=Convert.ToInt32(dataReader["BrandID"].ToString());
                     mModels[i].BrandName=dataReader["BrandName"].ToString();
                     mModels[i].UnitID=Convert.ToInt32(dataReader["UnitID"].ToString());
                     mModels[i].UnitName=dataReader["UnitName"].ToString();
                     mModels[i].OriginID=Convert.ToInt32(dataReader["OriginID"].ToString());
                     mModels[i].OriginName=dataReader["OriginName"].ToString();
                     mModels[i].SaleGoodsTypeID=Convert.ToInt32(dataReader["SaleGoodsTypeID"].ToString());
                     mModels[i].SaleGoodsTypeText=dataReader["SaleGoodsTypeText"].ToString();
                     mModels[i].SaleOutReferPrice=Convert.ToDouble(dataReader["SaleOutReferPrice"]);
                     mModels[i].SinglePrice=Convert.ToDouble(dataReader["SinglePrice"]);
                     mModels[i].Quantity=Convert.ToDouble(dataReader["Quantity"]);
                     mModels[i].DiscountRate=Convert.ToDouble(dataReader["DiscountRate"]);
                     mModels[i].FinalPrice=Convert.ToDouble(dataReader["FinalPrice"]);
                     mModels[i].PriceCount=Convert.ToDouble(dataReader["PriceCount"]);
                     // StockID and QualityID follow the same integer rule as the other ID columns.
                     mModels[i].StockID=Convert.ToInt32(dataReader["StockID"].ToString());
                     mModels[i].StockName=dataReader["StockName"].ToString();
                     mModels[i].QualityID=Convert.ToInt32(dataReader["QualityID"].ToString());
                     mModels[i].QualityName=dataReader["QualityName"].ToString();
                     mModels[i].OutStockQuantity=Convert.ToDouble(dataReader["OutStockQuantity"]);
                     mModels[i].OutStockProcess=Convert.ToInt32(dataReader["OutStockProcess"].ToString());
                     mModels[i].OutStockProcessText=dataReader["OutStockProcessText"].ToString();
                     mModels[i].Remark=dataReader["Remark"].ToString();
                     mModels[i].IsDel=Convert.ToInt32(dataReader["IsDel"].ToString());
                     i++;
                }
                // The reader is closed only after the loop finishes, once every row has been
                // copied into the array.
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
            // "*" here is a marker that the three-argument overload turns into the explicit column
            // list.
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
            // sWhere is a bare condition appended after "IsDel=0 and". For example, "GoodsID=12"
            // produces " where IsDel=0 and GoodsID=12". Parenthesize OR conditions, since AND
            // binds tighter and would otherwise apply the IsDel filter to the first branch only.
            if (string.IsNullOrEmpty(sWhere))
                sWhere = " where IsDel=0 ";
            else
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            // This list covers exactly the columns GetModel reads; narrower custom field lists
            // only suit callers that use the DataTable directly.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
                sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[Quantity],[DiscountRate],[FinalPrice],[PriceCount],[StockID],[StockName],[QualityID],[QualityName],[OutStockQuantity],[OutStockProcess],[OutStockProcessText],[Remark],[IsDel]";
            // The default ordering is FNo descending, then GoodsNo ascending, then ID ascending,
            // so lines of one bill stay together; sOrder takes the column list without "order by".
            if (string.IsNullOrEmpty(sOrder))
                sOrder = " order by FNo desc,GoodsNo,ID";
            else
                sOrder = string.Format(" order by {0}", sOrder);
            return VELRODEX.DAL.DBManager.GetDataTable(string.Format("select {0} from V_SaleOrderDetail {1} {2}", sFields, sWhere, sOrder));
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // The id condition still passes through the IsDel=0 filter, so only a line whose IsDel
            // is 0 can match.
            return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public V_SaleOrderDetailModel GetModelByID(int id)
        {
            // A null array means no matching visible line; otherwise the first row under the
            // default order is returned.
            V_SaleOrderDetailModel[] _models = GetModel(GetDataByID(id));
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
