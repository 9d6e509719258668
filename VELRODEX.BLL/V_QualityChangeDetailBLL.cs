/*
 * Loads rows of the V_QualityChangeDetail view into DataTables and turns them into
 * V_QualityChangeDetailModel arrays. The three GetData overloads all end in the three-argument
 * one. It fills in defaults, hides rows whose IsDel is not 0, builds one SELECT string and passes
 * it to DBManager.GetDataTable. GetModel maps each row column by column, so it needs a table
 * holding every column of the default field list. GetModelByID chains GetDataByID and GetModel and
 * keeps only the first row.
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
    ///数据访问类:V_QualityChangeDetailBLL
    /// </summary>
    public class V_QualityChangeDetailBLL
    {
        public V_QualityChangeDetailBLL() { }

        #region MergeModel

        /// <summary>
        /// 获得- V_QualityChangeDetailModel - 实体数据集
        /// </summary> 
        /// <param name="dt">数据集</param>
        public V_QualityChangeDetailModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers get null rather than an empty
            // array and must test for it; a null dt throws at the Rows access.
            V_QualityChangeDetailModel[] mModels = null;
            if (dt.Rows.Count > 0)
            {
                // The array is sized from the row count up front, and i advances once per row
                // read, so slot i holds the model built from row i.
                mModels = new V_QualityChangeDetailModel[dt.Rows.Count];
                System.Data.DataTableReader dataReader = dt.CreateDataReader();     
                int i = 0;               
                while (dataReader.Read())
                {                     
                    mModels[i] = new V_QualityChangeDetailModel();
                     // Integer columns go through ToString and then Convert.ToInt32, so their text
                     // must parse as a whole number. A value of 12 gives "12" and then 12, while
                     // DBNull gives an empty string and Convert.ToInt32 throws FormatException.
                     // Every column read this way must therefore be non-null in the view.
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
                     mModels[i].PurchaseGoodsTypeID=Convert.ToInt32(dataReader["PurchaseGoodsTypeID"].ToString());
                     mModels[i].PurchaseGoodsTypeText=dataReader["PurchaseGoodsTypeText"].ToString();
                     mModels[i].BuyInReferPrice=Convert.ToDouble(dataReader["BuyInReferPrice"]);
                     mModels[i].SinglePrice=Convert.ToDouble(dataReader["SinglePrice"]);
                     mModels[i].Quantity=Convert.ToDouble(dataReader["Quantity"]);
                     mModels[i].MoneyAmount=Convert.ToDouble(dataReader["MoneyAmount"]);
                     mModels[i].InStockQuantity=Convert.ToDouble(dataReader["InStockQuantity"]);
                     mModels[i].HighPrice=Convert.ToDouble(dataReader["HighPrice"]);
                     mModels[i].LowPrice=Convert.ToDouble(dataReader["LowPrice"]);
                     mModels[i].NewPrice=Convert.ToDouble(dataReader["NewPrice"]);
                     // A null PlanArriveDate does not throw: it is replaced by BossDateTime.Now,
                     // so in the model a missing date looks like a filled-in one.
                     mModels[i].PlanArriveDate = dataReader["PlanArriveDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dataReader["PlanArriveDate"]);
                     mModels[i].Remark=dataReader["Remark"].ToString();
                     mModels[i].InStockProcess=Convert.ToInt32(dataReader["InStockProcess"].ToString());
                     mModels[i].InStockProcessText=dataReader["InStockProcessText"].ToString();
                     mModels[i].IsDel=Convert.ToInt32(dataReader["IsDel"].ToString());
                     mModels[i].OldSinglePrice=Convert.ToDouble(dataReader["OldSinglePrice"]);
                     mModels[i].OldQualityID=Convert.ToDouble(dataReader["OldQualityID"]);
                     mModels[i].StockQuantity=Convert.ToDouble(dataReader["StockQuantity"]);
                     mModels[i].NewQualityID=Convert.ToInt32(dataReader["NewQualityID"].ToString());
                     mModels[i].NewQualityName=dataReader["NewQualityName"].ToString();
                     mModels[i].InOutStockDetailID=Convert.ToInt32(dataReader["InOutStockDetailID"].ToString());
                     mModels[i].OldQualityName=dataReader["OldQualityName"].ToString();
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
            // Passing "*" makes the three-argument overload swap in the full explicit column list,
            // which is the set GetModel reads.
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
            // sWhere must be a bare condition without the where keyword, because it is appended
            // after "IsDel=0 and". For example, "GoodsID=5" becomes " where IsDel=0 and
            // GoodsID=5". Wrap a condition that uses OR in parentheses: AND binds tighter in SQL,
            // so "A or B" would be read as (IsDel=0 and A) or B.
            if (string.IsNullOrEmpty(sWhere))
                sWhere = " where IsDel=0 ";
            else
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            // The explicit list matches the columns read in GetModel; a custom sFields that leaves
            // one out gives a table GetModel cannot map.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
                sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel],[OldSinglePrice],[OldQualityID],[StockQuantity],[NewQualityID],[NewQualityName],[InOutStockDetailID],[OldQualityName]";
            // sOrder also takes only the column list, without "order by". The default sorts by FNo
            // descending, then GoodsNo ascending, then ID descending.
            if (string.IsNullOrEmpty(sOrder))
                sOrder = " order by FNo desc,GoodsNo,ID desc";
            else
                sOrder = string.Format(" order by {0}", sOrder);
            return VELRODEX.DAL.DBManager.GetDataTable(string.Format("select {0} from V_QualityChangeDetail {1} {2}", sFields, sWhere, sOrder));
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // This goes through the IsDel=0 filter, so a row with this ID whose IsDel is not 0
            // comes back as an empty table.
            return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public V_QualityChangeDetailModel GetModelByID(int id)
        {
            // GetModel returns null for an empty table, and that is checked before indexing. If
            // several rows share the ID, only the first under the default order is returned.
            V_QualityChangeDetailModel[] _models = GetModel(GetDataByID(id));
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
