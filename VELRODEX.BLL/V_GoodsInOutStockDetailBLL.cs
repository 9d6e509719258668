/*
 * Reads the V_GoodsInOutStockDetail view and maps its rows into V_GoodsInOutStockDetailModel
 * objects. The GetData overloads funnel into one query builder. Unlike a builder that always adds
 * a deleted-row filter, this one writes a WHERE clause only when the caller passes a condition. It
 * also fills in the column list and default sort before calling DBManager.GetDataTable. GetModel
 * maps rows by column name, and GetModelByID returns the first model for an id filter built by
 * GetDataByID.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace VELRODEX.BLL
{
    public class V_GoodsInOutStockDetailBLL
    {
        public V_GoodsInOutStockDetailBLL()
        {
        }

        #region 获取实体类

        /// <summary>
        /// 获取V_GoodsInOutStockDetailModel实体类
        /// </summary>
        /// <param name="dt">包含V_GoodsInOutStockDetail全部字段的DataTable</param>
        public Model.V_GoodsInOutStockDetailModel[] GetModel(DataTable dt)
        {
            // Returned as null when dt has no rows; a null dt throws at dt.Rows.
            Model.V_GoodsInOutStockDetailModel[] result = null;
            if (dt.Rows.Count > 0)
            {
                result = new Model.V_GoodsInOutStockDetailModel[dt.Rows.Count];
                // Each Read fills slot i. A column read below but missing from dt makes the lookup
                // throw.
                DataTableReader reader = dt.CreateDataReader();
                int i = 0;
                while (reader.Read())
                {
                    result[i] = new Model.V_GoodsInOutStockDetailModel();
                    // The four In/Out amount columns are kept as strings, so DBNull becomes ""
                    // rather than throwing, and numbers keep whatever text form ToString gives
                    // them.
                    result[i].InQuantity = reader["InQuantity"].ToString();
                    result[i].OutQuantity = reader["OutQuantity"].ToString();
                    result[i].InMoneyAmount = reader["InMoneyAmount"].ToString();
                    result[i].OutMoneyAmount = reader["OutMoneyAmount"].ToString();
                    result[i].InOutTypeText = reader["InOutTypeText"].ToString();
                    // Integer columns pass through ToString and Convert.ToInt32, so a DBNull value
                    // ("") throws FormatException.
                    result[i].ID = Convert.ToInt32(reader["ID"].ToString());
                    result[i].FNo = reader["FNo"].ToString();
                    result[i].SourceBillDetailID = Convert.ToInt32(reader["SourceBillDetailID"].ToString());
                    result[i].SourceBillDetailNo = reader["SourceBillDetailNo"].ToString();
                    result[i].BillType = reader["BillType"].ToString();
                    result[i].InOutType = reader["InOutType"].ToString();
                    // A null ActDate is replaced by BossDateTime.Now.
                    result[i].ActDate = reader["ActDate"] == DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(reader["ActDate"]);
                    result[i].SinglePrice = Convert.ToDouble(reader["SinglePrice"]);
                    result[i].PriceCount = Convert.ToDouble(reader["PriceCount"]);
                    result[i].QuantityAmount = Convert.ToDouble(reader["QuantityAmount"]);
                    result[i].MoneyAmount = Convert.ToDouble(reader["MoneyAmount"]);
                    result[i].IsRed = Convert.ToInt32(reader["IsRed"].ToString());
                    result[i].AddOrMinus = Convert.ToInt32(reader["AddOrMinus"].ToString());
                    result[i].GoodsID = Convert.ToInt32(reader["GoodsID"].ToString());
                    result[i].QualityID = Convert.ToInt32(reader["QualityID"].ToString());
                    result[i].QualityName = reader["QualityName"].ToString();
                    result[i].StockID = Convert.ToInt32(reader["StockID"].ToString());
                    result[i].StockName = reader["StockName"].ToString();
                    result[i].ActPsnID = Convert.ToInt32(reader["ActPsnID"].ToString());
                    result[i].ActPsnName = reader["ActPsnName"].ToString();
                    i++;
                }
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
            // "*" expands to the full column list that GetModel reads.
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
            // No IsDel filter is added here. An empty or null sWhere stays as is, and
            // String.Format renders it as nothing, so the query has no WHERE clause and returns
            // every row of the view.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = String.Format(" where {0}",sWhere);
            }
            // "*" or empty becomes the bracketed list of the columns GetModel maps; other text is
            // used verbatim.
            if (sFields == "*" || String.IsNullOrEmpty(sFields))
            {
                sFields = "[InQuantity],[OutQuantity],[InMoneyAmount],[OutMoneyAmount],[InOutTypeText],[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[BillType],[InOutType],[ActDate],[SinglePrice],[PriceCount],[QuantityAmount],[MoneyAmount],[IsRed],[AddOrMinus],[GoodsID],[QualityID],[QualityName],[StockID],[StockName],[ActPsnID],[ActPsnName]";
            }
            
            if (string.IsNullOrEmpty(sOrder))
            {
                // The default sort is newest ActDate first, then ID before FNo as tie-breakers,
                // both descending.
                sOrder = " order by ActDate desc,ID desc,FNo desc";
            }
            else
            {
                sOrder = String.Format(" order by {0}",sOrder);
            }
            // For example, GetData("GoodsID=5", "", "") sends select [InQuantity],...,[ActPsnName]
            // from V_GoodsInOutStockDetail  where GoodsID=5  order by ActDate desc,ID desc,FNo
            // desc.
            return VELRODEX.DAL.DBManager.GetDataTable(String.Format("select {0} from V_GoodsInOutStockDetail {1} {2}", sFields, sWhere, sOrder));
        }


        /// <summary>
        /// 根据ID获取包含V_GoodsInOutStockDetail全部字段的DataTable
        /// </summary>
        /// <param name="id">V_GoodsInOutStockDetail ID</param>
        /// <returns></returns>
        public DataTable GetDataByID(int id)
        {

            // For id 9 the clause becomes " where  id=9"; only the int is formatted in.
            return GetData(String.Format(" id={0}",id));
        }

        /// <summary>
        /// 根据ID获取V_GoodsInOutStockDetailModel实体类
        /// </summary>
        /// <param name="id">V_GoodsInOutStockDetail ID</param>
        /// <returns></returns>
        public Model.V_GoodsInOutStockDetailModel GetModelByID(int id)
        {
            // GetModel yields null when the id matches no row, and that null is passed back.
            Model.V_GoodsInOutStockDetailModel[] m = GetModel(GetDataByID(id));
            if (m != null)
            {
                // With several matching rows, the first one in the default sort order is returned.
                return m[0];
            }
            return null;
        }
        #endregion
        
    }
}
