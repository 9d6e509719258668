/*
 * Queries the V_GoodsProfit view and converts its rows into V_GoodsProfitModel objects. The
 * shorter GetData overloads pass "*" and an empty sort to the three-argument form. That form adds
 * a WHERE clause only when the caller gives a condition, expands the column list, applies a
 * default sort and calls DBManager.GetDataTable. GetModel maps each row by column name.
 * GetModelByID feeds the table from GetDataByID into GetModel and returns the first entry.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace VELRODEX.BLL
{
    public class V_GoodsProfitBLL
    {
        public V_GoodsProfitBLL()
        {
        }

        #region 获取实体类

        /// <summary>
        /// 获取V_GoodsProfitModel实体类
        /// </summary>
        /// <param name="dt">包含V_GoodsProfit全部字段的DataTable</param>
        public Model.V_GoodsProfitModel[] GetModel(DataTable dt)
        {
            // Stays null when dt has no rows, so callers check for null rather than an empty
            // array.
            Model.V_GoodsProfitModel[] result = null;
            if (dt.Rows.Count > 0)
            {
                result = new Model.V_GoodsProfitModel[dt.Rows.Count];
                // Rows are read in table order into slot i. A mapped column missing from dt makes
                // the name lookup throw.
                DataTableReader reader = dt.CreateDataReader();
                int i = 0;
                while (reader.Read())
                {
                    result[i] = new Model.V_GoodsProfitModel();
                    // Integer columns are converted via ToString and Convert.ToInt32, so 3 becomes
                    // "3" and then 3, while DBNull becomes "" and throws FormatException.
                    result[i].GoodsTypeID = Convert.ToInt32(reader["GoodsTypeID"].ToString());
                    // Text columns map DBNull to an empty string through ToString.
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
                    result[i].QualityID = Convert.ToInt32(reader["QualityID"].ToString());
                    result[i].QualityName = reader["QualityName"].ToString();
                    result[i].MoneyAmount = Convert.ToDouble(reader["MoneyAmount"]);
                    result[i].QuantityAmount = Convert.ToDouble(reader["QuantityAmount"]);
                    result[i].OutStockMoney = Convert.ToDouble(reader["OutStockMoney"]);
                    i++;
                }
                // Only the reader is closed and disposed; the caller keeps the DataTable.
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
            // "*" expands to the column list that GetModel reads.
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
            // A condition is added only when sWhere has text. Null or empty leaves no WHERE
            // clause, because String.Format renders null as nothing, and no IsDel filter is
            // applied.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = String.Format(" where {0}",sWhere);
            }
            // "*" or empty is replaced by the bracketed list matching the columns GetModel maps;
            // anything else is inserted as written.
            if (sFields == "*" || String.IsNullOrEmpty(sFields))
            {
                sFields = "[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[QualityID],[QualityName],[MoneyAmount],[QuantityAmount],[OutStockMoney]";
            }
            
            if (string.IsNullOrEmpty(sOrder))
            {
                // The default sort is ActDate, then FNo, then ID, all descending. Passing sOrder
                // replaces the whole clause.
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = String.Format(" order by {0}",sOrder);
            }
            // With GetData("QualityID=2", "", "") the text is select
            // [GoodsTypeID],...,[OutStockMoney] from V_GoodsProfit  where QualityID=2  order by
            // ActDate desc,FNo desc,ID desc.
            return VELRODEX.DAL.DBManager.GetDataTable(String.Format("select {0} from V_GoodsProfit {1} {2}", sFields, sWhere, sOrder));
        }


        /// <summary>
        /// 根据ID获取包含V_GoodsProfit全部字段的DataTable
        /// </summary>
        /// <param name="id">V_GoodsProfit ID</param>
        /// <returns></returns>
        public DataTable GetDataByID(int id)
        {

            // For id 4 the query gets " where  id=4"; only an int is formatted into the SQL.
            return GetData(String.Format(" id={0}",id));
        }

        /// <summary>
        /// 根据ID获取V_GoodsProfitModel实体类
        /// </summary>
        /// <param name="id">V_GoodsProfit ID</param>
        /// <returns></returns>
        public Model.V_GoodsProfitModel GetModelByID(int id)
        {
            // No matching row gives an empty table, so GetModel returns null and this method
            // returns null too.
            Model.V_GoodsProfitModel[] m = GetModel(GetDataByID(id));
            if (m != null)
            {
                // Only the first model in the default sort order is returned.
                return m[0];
            }
            return null;
        }
        #endregion
        
    }
}
