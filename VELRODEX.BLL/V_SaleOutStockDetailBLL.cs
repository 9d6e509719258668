/*
 * Reads rows of the database view V_SaleOutStockDetail and turns them into
 * V_SaleOutStockDetailModel objects. The GetData overloads chain down to the three-argument form,
 * which adds the IsDel=0 filter, the default column list and the default sort, then passes the
 * finished SELECT text to DBManager.GetDataTable. GetModel maps a returned DataTable onto models
 * by column name, so the table must carry every column it reads. GetModelByID chains the two: it
 * queries by id and maps the result. The class keeps no state, so its methods can be called in any
 * order.
 */
namespace VELRODEX.BLL
{
    using System;
    using System.Data;
    using VELRODEX.Model;
    using VELRODEX.DAL;

    //CREATE VIEW [dbo].[V_SaleOutStockDetail]
    public class V_SaleOutStockDetailBLL
    {
        public V_SaleOutStockDetailBLL()
        {
        }

        #region public V_SaleOutStockDetailModel[] GetModel(DataTable dt)
        /// <summary>
        /// Builds one model per row, in the table's row order. An empty table yields null rather
        /// than an empty array, so callers must check for null. Each value is read by column name,
        /// so the table must contain every column named below. The default field list of GetData
        /// supplies them all, but a narrower sFields list may not.
        /// </summary>
        public V_SaleOutStockDetailModel[] GetModel(DataTable dt)
        {
            V_SaleOutStockDetailModel[] _Model = null;
            if (dt.Rows.Count > 0)
            {
                // The array is sized from the row count and the reader visits each row once, so i
                // runs from 0 to Rows.Count-1 and fills every slot.
                _Model = new V_SaleOutStockDetailModel[dt.Rows.Count];
                DataTableReader dtReader = dt.CreateDataReader();
                int i = 0;
                while (dtReader.Read())
                {
                    _Model[i] = new V_SaleOutStockDetailModel();
                    // Integer columns pass through ToString first: a DBNull becomes an empty
                    // string, which Convert.ToInt32 rejects with a FormatException, so these
                    // columns must be non-null in the view.
                    _Model[i].ID = Convert.ToInt32(dtReader["ID"].ToString());
                    _Model[i].FNo = dtReader["FNo"].ToString();
                    _Model[i].SourceBillDetailID = Convert.ToInt32(dtReader["SourceBillDetailID"].ToString());
                    _Model[i].SourceBillDetailNo = dtReader["SourceBillDetailNo"].ToString();
                    _Model[i].InOutType = dtReader["InOutType"].ToString();
                    _Model[i].BillType = dtReader["BillType"].ToString();
                    _Model[i].ItemID = Convert.ToInt32(dtReader["ItemID"].ToString());
                    _Model[i].StockID = Convert.ToInt32(dtReader["StockID"].ToString());
                    _Model[i].StockName = dtReader["StockName"].ToString();
                    _Model[i].GoodsID = Convert.ToInt32(dtReader["GoodsID"].ToString());
                    _Model[i].QualityID = Convert.ToInt32(dtReader["QualityID"].ToString());
                    _Model[i].QualityName = dtReader["QualityName"].ToString();
                    _Model[i].SinglePrice = Convert.ToDouble(dtReader["SinglePrice"]);
                    _Model[i].Quantity = Convert.ToDouble(dtReader["Quantity"]);
                    _Model[i].AddOrMinus = Convert.ToInt32(dtReader["AddOrMinus"].ToString());
                    _Model[i].PriceCount = Convert.ToDouble(dtReader["PriceCount"]);
                    _Model[i].QuantityAmount = Convert.ToDouble(dtReader["QuantityAmount"]);
                    _Model[i].MoneyAmount = Convert.ToDouble(dtReader["MoneyAmount"]);
                    _Model[i].ActPsnID = Convert.ToInt32(dtReader["ActPsnID"].ToString());
                    _Model[i].ActPsnName = dtReader["ActPsnName"].ToString();
                    // A null ActDate is replaced by BossDateTime.Now, so the model always holds a
                    // date and cannot show that the column was null; AddTime below follows the
                    // same rule.
                    _Model[i].ActDate = dtReader["ActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["ActDate"]);
                    _Model[i].Remark = dtReader["Remark"].ToString();
                    _Model[i].AddTime = dtReader["AddTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["AddTime"]);
                    _Model[i].InOutStockDetailID = Convert.ToInt32(dtReader["InOutStockDetailID"].ToString());
                    _Model[i].IsRed = Convert.ToInt32(dtReader["IsRed"].ToString());
                    _Model[i].IsDel = Convert.ToInt32(dtReader["IsDel"].ToString());
                    _Model[i].InOutTypeText = dtReader["InOutTypeText"].ToString();
                    _Model[i].SaleOrderDetailID = Convert.ToInt32(dtReader["SaleOrderDetailID"].ToString());
                    _Model[i].SaleOrderNo = dtReader["SaleOrderNo"].ToString();
                    _Model[i].GoodsNo = dtReader["GoodsNo"].ToString();
                    _Model[i].GoodsName = dtReader["GoodsName"].ToString();
                    _Model[i].FModel = dtReader["FModel"].ToString();
                    _Model[i].Specifications = dtReader["Specifications"].ToString();
                    _Model[i].ItemNo = dtReader["ItemNo"].ToString();
                    _Model[i].Barcode = dtReader["Barcode"].ToString();
                    _Model[i].SerialNumberID = Convert.ToInt32(dtReader["SerialNumberID"].ToString());
                    _Model[i].Materials = dtReader["Materials"].ToString();
                    _Model[i].FVersion = dtReader["FVersion"].ToString();
                    _Model[i].ColorID = Convert.ToInt32(dtReader["ColorID"].ToString());
                    _Model[i].BrandID = Convert.ToInt32(dtReader["BrandID"].ToString());
                    _Model[i].UnitID = Convert.ToInt32(dtReader["UnitID"].ToString());
                    _Model[i].OriginID = Convert.ToInt32(dtReader["OriginID"].ToString());
                    _Model[i].SaleGoodsTypeID = Convert.ToInt32(dtReader["SaleGoodsTypeID"].ToString());
                    _Model[i].SaleGoodsTypeText = dtReader["SaleGoodsTypeText"].ToString();
                    _Model[i].SaleOutReferPrice = Convert.ToDouble(dtReader["SaleOutReferPrice"]);
                    _Model[i].DiscountRate = Convert.ToDouble(dtReader["DiscountRate"]);
                    _Model[i].SaleQuantity = Convert.ToDouble(dtReader["SaleQuantity"]);
                    _Model[i].BrandName = dtReader["BrandName"].ToString();
                    _Model[i].SerialNumberName = dtReader["SerialNumberName"].ToString();
                    _Model[i].UnitName = dtReader["UnitName"].ToString();
                    _Model[i].ColorName = dtReader["ColorName"].ToString();
                    _Model[i].OriginName = dtReader["OriginName"].ToString();
                    _Model[i].GoodsTypeID = Convert.ToInt32(dtReader["GoodsTypeID"].ToString());
                    _Model[i].GoodsTypeName = dtReader["GoodsTypeName"].ToString();
                    _Model[i].OutStockProcess = Convert.ToInt32(dtReader["OutStockProcess"].ToString());
                    _Model[i].OutStockProcessText = dtReader["OutStockProcessText"].ToString();
                    _Model[i].MemberID = Convert.ToInt32(dtReader["MemberID"].ToString());
                    _Model[i].MemberNo = dtReader["MemberNo"].ToString();
                    _Model[i].MemberName = dtReader["MemberName"].ToString();
                    _Model[i].OutStockQuantity = Convert.ToDouble(dtReader["OutStockQuantity"]);
                    _Model[i].InOutStockTypeText = dtReader["InOutStockTypeText"].ToString();
                    _Model[i].SaleOutFinalPrice = Convert.ToDouble(dtReader["SaleOutFinalPrice"]);
                    _Model[i].SaleMoneyAmount = Convert.ToDouble(dtReader["SaleMoneyAmount"]);
                    _Model[i].GoodsProfit = Convert.ToDouble(dtReader["GoodsProfit"]);
                    i++;
                }
                // The reader is released once the loop ends; the DataTable stays with the caller.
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
            // Passing "*" makes the three-argument overload substitute the full column list, so
            // this result can go straight to GetModel.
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
            // IsDel=0 is always applied, so rows with any other IsDel value never come back from
            // any overload. A caller's condition is appended after "and" without parentheses, so
            // "A=1 or B=2" becomes "IsDel=0 and A=1 or B=2". By SQL precedence that returns B=2
            // rows whatever their IsDel value, unless the caller wraps the condition in
            // parentheses.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // Either "*" or an empty value expands to exactly the columns GetModel reads; any
            // other value is used verbatim as the select list.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[InOutTypeText],[SaleOrderDetailID],[SaleOrderNo],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[Materials],[FVersion],[ColorID],[BrandID],[UnitID],[OriginID],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[DiscountRate],[SaleQuantity],[BrandName],[SerialNumberName],[UnitName],[ColorName],[OriginName],[GoodsTypeID],[GoodsTypeName],[OutStockProcess],[OutStockProcessText],[MemberID],[MemberNo],[MemberName],[OutStockQuantity],[InOutStockTypeText],[SaleOutFinalPrice],[SaleMoneyAmount],[GoodsProfit]";
            }

            // By default the newest ActDate comes first, with FNo and then ID (both descending)
            // breaking ties. A caller's value is placed after "order by" as given, so "GoodsNo"
            // gives " order by GoodsNo".
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // For GetData("MemberID=5") the text sent is "select [ID],...,[GoodsProfit] from
            // V_SaleOutStockDetail  where IsDel=0 and MemberID=5  order by ActDate desc,FNo
            // desc,ID desc".
            return DBManager.GetDataTable(string.Format("select {0} from V_SaleOutStockDetail {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// 根据ID获取数据
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>数据表</returns>
        public DataTable GetDataByID(int id)
        {
            // For id 42 the condition becomes " id=42" and is combined with IsDel=0, so a row
            // whose IsDel is not 0 is not found.
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据ID获取数据模型
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>数据模型</returns>
        public V_SaleOutStockDetailModel GetModelByID(int id)
        {
            // No matching row gives a null array, which becomes a null result. When several rows
            // match, only the first in the default sort order is returned.
            V_SaleOutStockDetailModel[] _Model = GetModel(GetDataByID(id));

            if (_Model != null)
            {
                return _Model[0];
            }

            return null;
        }
        #endregion
    }
}
