/*
 * Loads rows of the VV_QualityChangeDetail view and maps them into VV_QualityChangeDetailModel
 * objects. The one- and two-argument GetData overloads delegate to the three-argument form. That
 * form prefixes an IsDel=0 filter, defaults the column list and sort order, and runs the query
 * through DBManager.GetDataTable. GetModel converts each row by column name. GetModelByID chains
 * GetDataByID and GetModel and keeps the first result, so lookups by id go through the same IsDel
 * filter and default sort.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace VELRODEX.BLL
{
    public class VV_QualityChangeDetailBLL
    {
        public VV_QualityChangeDetailBLL()
        {
        }

        #region 获取实体类

        /// <summary>
        /// 获取VV_QualityChangeDetailModel实体类
        /// </summary>
        /// <param name="dt">包含VV_QualityChangeDetail全部字段的DataTable</param>
        public Model.VV_QualityChangeDetailModel[] GetModel(DataTable dt)
        {
            // Left null for a table with no rows; callers such as GetModelByID test for null, not
            // for length 0.
            Model.VV_QualityChangeDetailModel[] result = null;
            if (dt.Rows.Count > 0)
            {
                result = new Model.VV_QualityChangeDetailModel[dt.Rows.Count];
                // Rows are read in table order into slot i. A column named below but absent from
                // dt makes the name lookup throw, so dt must carry the full column list.
                DataTableReader reader = dt.CreateDataReader();
                int i = 0;
                while (reader.Read())
                {
                    result[i] = new Model.VV_QualityChangeDetailModel();
                    // ToString followed by Convert.ToInt32 turns 15 into "15" and back into 15,
                    // while a DBNull becomes "" and throws FormatException.
                    result[i].QualityChangeID = Convert.ToInt32(reader["QualityChangeID"].ToString());
                    // Missing dates fall back to BossDateTime.Now, so a null ActDate or
                    // PlanArriveDate shows up as the moment of reading.
                    result[i].ActDate = reader["ActDate"] == DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(reader["ActDate"]);
                    result[i].ActPsnID = Convert.ToInt32(reader["ActPsnID"].ToString());
                    result[i].ActPsnName = reader["ActPsnName"].ToString();
                    result[i].TotalMoney = Convert.ToDouble(reader["TotalMoney"]);
                    result[i].InStockMoney = Convert.ToDouble(reader["InStockMoney"]);
                    result[i].ID = Convert.ToInt32(reader["ID"].ToString());
                    result[i].FNo = reader["FNo"].ToString();
                    result[i].SourceBillDetailID = Convert.ToInt32(reader["SourceBillDetailID"].ToString());
                    result[i].BillType = reader["BillType"].ToString();
                    result[i].GoodsTypeID = Convert.ToInt32(reader["GoodsTypeID"].ToString());
                    result[i].GoodsTypeName = reader["GoodsTypeName"].ToString();
                    result[i].GoodsID = Convert.ToInt32(reader["GoodsID"].ToString());
                    result[i].GoodsNo = reader["GoodsNo"].ToString();
                    result[i].GoodsName = reader["GoodsName"].ToString();
                    result[i].FModel = reader["FModel"].ToString();
                    result[i].Specifications = reader["Specifications"].ToString();
                    result[i].ItemNo = reader["ItemNo"].ToString();
                    result[i].Barcode = reader["Barcode"].ToString();
                    result[i].SerialNumberID = Convert.ToInt32(reader["SerialNumberID"].ToString());
                    result[i].SerialNumberName = reader["SerialNumberName"].ToString();
                    result[i].Materials = reader["Materials"].ToString();
                    result[i].FVersion = reader["FVersion"].ToString();
                    result[i].ColorID = Convert.ToInt32(reader["ColorID"].ToString());
                    result[i].ColorName = reader["ColorName"].ToString();
                    result[i].BrandID = Convert.ToInt32(reader["BrandID"].ToString());
                    result[i].BrandName = reader["BrandName"].ToString();
                    result[i].UnitID = Convert.ToInt32(reader["UnitID"].ToString());
                    result[i].UnitName = reader["UnitName"].ToString();
                    result[i].OriginID = Convert.ToInt32(reader["OriginID"].ToString());
                    result[i].OriginName = reader["OriginName"].ToString();
                    result[i].PurchaseGoodsTypeID = Convert.ToInt32(reader["PurchaseGoodsTypeID"].ToString());
                    result[i].PurchaseGoodsTypeText = reader["PurchaseGoodsTypeText"].ToString();
                    result[i].BuyInReferPrice = Convert.ToDouble(reader["BuyInReferPrice"]);
                    result[i].SinglePrice = Convert.ToDouble(reader["SinglePrice"]);
                    result[i].Quantity = Convert.ToDouble(reader["Quantity"]);
                    result[i].MoneyAmount = Convert.ToDouble(reader["MoneyAmount"]);
                    result[i].InStockQuantity = Convert.ToDouble(reader["InStockQuantity"]);
                    result[i].HighPrice = Convert.ToDouble(reader["HighPrice"]);
                    result[i].LowPrice = Convert.ToDouble(reader["LowPrice"]);
                    result[i].NewPrice = Convert.ToDouble(reader["NewPrice"]);
                    result[i].PlanArriveDate = reader["PlanArriveDate"] == DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(reader["PlanArriveDate"]);
                    // Text columns such as Remark map DBNull to an empty string through ToString.
                    result[i].Remark = reader["Remark"].ToString();
                    result[i].InStockProcess = Convert.ToInt32(reader["InStockProcess"].ToString());
                    result[i].InStockProcessText = reader["InStockProcessText"].ToString();
                    result[i].IsDel = Convert.ToInt32(reader["IsDel"].ToString());
                    result[i].OldSinglePrice = Convert.ToDouble(reader["OldSinglePrice"]);
                    result[i].OldQualityID = Convert.ToDouble(reader["OldQualityID"]);
                    result[i].StockQuantity = Convert.ToDouble(reader["StockQuantity"]);
                    result[i].NewQualityID = Convert.ToInt32(reader["NewQualityID"].ToString());
                    result[i].NewQualityName = reader["NewQualityName"].ToString();
                    result[i].InOutStockDetailID = Convert.ToInt32(reader["InOutStockDetailID"].ToString());
                    result[i].OldQualityName = reader["OldQualityName"].ToString();
                    i++;
                }
                // Only the reader is released; the DataTable remains owned by the caller.
                reader.Close();
                reader.Dispose();
            }
            return result;
        }
        #endregion

        #region 获取DataTable

        /// <summary>
        /// 返回全部记录
        /// </summary>
        /// <param name="sWhere">条件语句，不包含where (范例：id=1)</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere)
        {
            // "*" selects the full column list that GetModel needs.
            return GetData(sWhere,"*");
        }


        /// <summary>
        /// 返回符合选择的字段的记录
        /// </summary>
        /// <param name="sWhere"></param>
        /// <param name="sFields">要选择的字段，多个字段用","隔开 例如: ID,FName。当为"" || "*"，显示全部字段</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere, string sFields)
        {
            // An empty sOrder makes the three-argument overload apply its default sort.
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// 返回符合选择的字段的记录
        /// </summary>
        /// <param name="sWhere"></param>
        /// <param name="sFields">要选择的字段，多个字段用","隔开 例如: ID,FName。当为"" || "*"，显示全部字段</param>
        /// <param name="sOrder">排序ASC DESC 语句, 不包含Order By (范例：id DESC)</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)        {
            // IsDel=0 always leads the WHERE clause, and a caller condition is joined to it by
            // "and" with no parentheses. For example, "GoodsID=3" becomes " where IsDel=0 and
            // GoodsID=3".
            if (String.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = String.Format(" where IsDel=0 and {0}",sWhere);
            }
            // "*" or an empty value becomes the bracketed list of the columns GetModel reads. Any
            // other text is used as given, and GetModel cannot map the table that results.
            if (sFields == "*" || String.IsNullOrEmpty(sFields))
            {
                sFields = "[QualityChangeID],[ActDate],[ActPsnID],[ActPsnName],[TotalMoney],[InStockMoney],[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel],[OldSinglePrice],[OldQualityID],[StockQuantity],[NewQualityID],[NewQualityName],[InOutStockDetailID],[OldQualityName]";
            }
            
            // By default rows come back newest ActDate first, with ties ordered by FNo and then
            // ID, both descending.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = String.Format(" order by {0}",sOrder);
            }
            // With empty arguments the text sent is select [QualityChangeID],...,[OldQualityName]
            // from VV_QualityChangeDetail  where IsDel=0   order by ActDate desc,FNo desc,ID desc.
            return VELRODEX.DAL.DBManager.GetDataTable(String.Format("select {0} from VV_QualityChangeDetail {1} {2}", sFields, sWhere, sOrder));
        }


        /// <summary>
        /// 根据ID获取包含VV_QualityChangeDetail全部字段的DataTable
        /// </summary>
        /// <param name="id">VV_QualityChangeDetail ID</param>
        /// <returns></returns>
        public DataTable GetDataByID(int id)
        {

            // For id 12 the WHERE clause becomes where IsDel=0 and  id=12. Only an int is
            // formatted into it.
            return GetData(String.Format(" id={0}",id));
        }

        /// <summary>
        /// 根据ID获取VV_QualityChangeDetailModel实体类
        /// </summary>
        /// <param name="id">VV_QualityChangeDetail ID</param>
        /// <returns></returns>
        public Model.VV_QualityChangeDetailModel GetModelByID(int id)
        {
            // An id with no matching row, or only one with IsDel not 0, gives an empty table, so
            // GetModel returns null and so does this method.
            Model.VV_QualityChangeDetailModel[] m = GetModel(GetDataByID(id));
            if (m != null)
            {
                // Only the first mapped row is returned, in the default descending ActDate, FNo,
                // ID order.
                return m[0];
            }
            return null;
        }
        #endregion
        
    }
}
