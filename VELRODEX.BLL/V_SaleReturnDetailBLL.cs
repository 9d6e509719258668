/*
 * Fetches rows from the database view V_SaleReturnDetail and maps them to V_SaleReturnDetailModel
 * objects. A query passes through the GetData overloads, the last of which adds the IsDel=0
 * filter, the default column list and a sort ordered by FNo and GoodsNo before calling
 * DBManager.GetDataTable. GetModel reads the resulting table by column name into an array of
 * models. GetModelByID runs both steps for a single id. The class keeps no fields, so the calls
 * share no state.
 */
namespace VELRODEX.BLL
{
    using System;
    using System.Data;
    using VELRODEX.Model;
    using VELRODEX.DAL;

    //CREATE VIEW [dbo].[V_SaleReturnDetail]
    public class V_SaleReturnDetailBLL
    {
        public V_SaleReturnDetailBLL()
        {
        }

        #region public V_SaleReturnDetailModel[] GetModel(DataTable dt)
        /// <summary>
        /// Yields null for an empty table and otherwise one model per row, filled in reader order.
        /// Each column named below must exist in the table; a table fetched with a shorter sFields
        /// list than the default cannot be passed here.
        /// </summary>
        public V_SaleReturnDetailModel[] GetModel(DataTable dt)
        {
            V_SaleReturnDetailModel[] _Model = null;
            if (dt.Rows.Count > 0)
            {
                // The array length equals the row count, and each Read advances to the next row,
                // so i indexes the array one to one with the rows.
                _Model = new V_SaleReturnDetailModel[dt.Rows.Count];
                DataTableReader dtReader = dt.CreateDataReader();
                int i = 0;
                while (dtReader.Read())
                {
                    _Model[i] = new V_SaleReturnDetailModel();
                    // ID and the other integer fields convert through ToString, so a DBNull
                    // becomes an empty string and Convert.ToInt32 throws FormatException.
                    _Model[i].ID = Convert.ToInt32(dtReader["ID"].ToString());
                    _Model[i].FNo = dtReader["FNo"].ToString();
                    _Model[i].SaleOutStockDetailID = Convert.ToInt32(dtReader["SaleOutStockDetailID"].ToString());
                    _Model[i].ReturnQuantity = Convert.ToDouble(dtReader["ReturnQuantity"]);
                    _Model[i].ReturnMoneyCount = Convert.ToDouble(dtReader["ReturnMoneyCount"]);
                    _Model[i].HaveReturnMoney = Convert.ToDouble(dtReader["HaveReturnMoney"]);
                    _Model[i].InStockQuantity = Convert.ToDouble(dtReader["InStockQuantity"]);
                    _Model[i].ReturnGoodsQualityID = Convert.ToInt32(dtReader["ReturnGoodsQualityID"].ToString());
                    _Model[i].ReturnGoodsQualityName = dtReader["ReturnGoodsQualityName"].ToString();
                    _Model[i].Remark = dtReader["Remark"].ToString();
                    _Model[i].InStockProcess = Convert.ToInt32(dtReader["InStockProcess"].ToString());
                    _Model[i].InStockProcessText = dtReader["InStockProcessText"].ToString();
                    _Model[i].IsDel = Convert.ToInt32(dtReader["IsDel"].ToString());
                    _Model[i].OutStockNo = dtReader["OutStockNo"].ToString();
                    _Model[i].OutStockStockID = Convert.ToInt32(dtReader["OutStockStockID"].ToString());
                    _Model[i].OutStockStockName = dtReader["OutStockStockName"].ToString();
                    _Model[i].OutStockQualityID = Convert.ToInt32(dtReader["OutStockQualityID"].ToString());
                    _Model[i].OutStockQualityName = dtReader["OutStockQualityName"].ToString();
                    _Model[i].OutStockSinglePrice = Convert.ToDouble(dtReader["OutStockSinglePrice"]);
                    _Model[i].OutStockQuantity = Convert.ToDouble(dtReader["OutStockQuantity"]);
                    _Model[i].OutStockPriceCount = Convert.ToDouble(dtReader["OutStockPriceCount"]);
                    _Model[i].SaleOrderDetailID = Convert.ToInt32(dtReader["SaleOrderDetailID"].ToString());
                    _Model[i].SaleOrderFNo = dtReader["SaleOrderFNo"].ToString();
                    _Model[i].GoodsTypeID = Convert.ToInt32(dtReader["GoodsTypeID"].ToString());
                    _Model[i].GoodsTypeName = dtReader["GoodsTypeName"].ToString();
                    _Model[i].GoodsID = Convert.ToInt32(dtReader["GoodsID"].ToString());
                    _Model[i].GoodsNo = dtReader["GoodsNo"].ToString();
                    _Model[i].GoodsName = dtReader["GoodsName"].ToString();
                    _Model[i].FModel = dtReader["FModel"].ToString();
                    _Model[i].Specifications = dtReader["Specifications"].ToString();
                    _Model[i].ItemNo = dtReader["ItemNo"].ToString();
                    _Model[i].Barcode = dtReader["Barcode"].ToString();
                    _Model[i].SerialNumberID = Convert.ToInt32(dtReader["SerialNumberID"].ToString());
                    _Model[i].SerialNumberName = dtReader["SerialNumberName"].ToString();
                    _Model[i].Materials = dtReader["Materials"].ToString();
                    _Model[i].FVersion = dtReader["FVersion"].ToString();
                    _Model[i].ColorID = Convert.ToInt32(dtReader["ColorID"].ToString());
                    _Model[i].ColorName = dtReader["ColorName"].ToString();
                    _Model[i].BrandID = Convert.ToInt32(dtReader["BrandID"].ToString());
                    _Model[i].BrandName = dtReader["BrandName"].ToString();
                    _Model[i].UnitID = Convert.ToInt32(dtReader["UnitID"].ToString());
                    _Model[i].UnitName = dtReader["UnitName"].ToString();
                    _Model[i].OriginID = Convert.ToInt32(dtReader["OriginID"].ToString());
                    _Model[i].OriginName = dtReader["OriginName"].ToString();
                    _Model[i].SaleGoodsTypeID = Convert.ToInt32(dtReader["SaleGoodsTypeID"].ToString());
                    _Model[i].SaleGoodsTypeText = dtReader["SaleGoodsTypeText"].ToString();
                    _Model[i].SaleQuantity = Convert.ToDouble(dtReader["SaleQuantity"]);
                    _Model[i].SaleFinalPrice = Convert.ToDouble(dtReader["SaleFinalPrice"]);
                    _Model[i].SalePriceCount = Convert.ToDouble(dtReader["SalePriceCount"]);
                    i++;
                }
                // The reader is closed and disposed once every row is read; the DataTable is not
                // modified.
                dtReader.Close();
                dtReader.Dispose();
            }
            return _Model;
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sWhere">筛选条件</param>
        /// <returns>数据表</returns>
        public DataTable GetData(string sWhere)
        {
            // "*" lets the full overload supply the column list that GetModel depends on.
            return GetData(sWhere, "*");
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sWhere">筛选条件</param>
        /// <param name="sFields">字段集</param>
        /// <returns>数据表</returns>
        public DataTable GetData(string sWhere, string sFields)
        {
            // An empty sOrder lets the full overload choose the default sort.
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sWhere">筛选条件</param>
        /// <param name="sFields">字段集</param>
        /// <param name="sOrder">排序字段</param>
        /// <returns>数据表</returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // Every query carries IsDel=0, and a caller's text is appended after "and" without
            // added parentheses. An OR in that text can therefore escape the filter: "A=1 or B=2"
            // reads as "(IsDel=0 and A=1) or B=2".
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // Both "*" and an empty value become the full list, which holds exactly the columns
            // GetModel reads.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FNo],[SaleOutStockDetailID],[ReturnQuantity],[ReturnMoneyCount],[HaveReturnMoney],[InStockQuantity],[ReturnGoodsQualityID],[ReturnGoodsQualityName],[Remark],[InStockProcess],[InStockProcessText],[IsDel],[OutStockNo],[OutStockStockID],[OutStockStockName],[OutStockQualityID],[OutStockQualityName],[OutStockSinglePrice],[OutStockQuantity],[OutStockPriceCount],[SaleOrderDetailID],[SaleOrderFNo],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleQuantity],[SaleFinalPrice],[SalePriceCount]";
            }

            // This view's column list has no ActDate, so the default sort is FNo descending, then
            // GoodsNo ascending, then ID descending. For two rows with the same FNo, goods numbers
            // "A1" and "B2" come out in that order.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by FNo desc,GoodsNo,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // For GetData("SaleOutStockDetailID=15") the text becomes "select
            // [ID],...,[SalePriceCount] from V_SaleReturnDetail  where IsDel=0 and
            // SaleOutStockDetailID=15  order by FNo desc,GoodsNo,ID desc".
            return DBManager.GetDataTable(string.Format("select {0} from V_SaleReturnDetail {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// 根据ID获取数据
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>数据表</returns>
        public DataTable GetDataByID(int id)
        {
            // An id of 7 becomes the condition " id=7", still combined with IsDel=0.
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据ID获取数据模型
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>数据模型</returns>
        public V_SaleReturnDetailModel GetModelByID(int id)
        {
            // A null array from GetModel (no row, or only rows whose IsDel is not 0) gives null.
            // Otherwise the first row in the default order is returned and any further matches are
            // ignored.
            V_SaleReturnDetailModel[] _Model = GetModel(GetDataByID(id));

            if (_Model != null)
            {
                return _Model[0];
            }

            return null;
        }
        #endregion
    }
}
