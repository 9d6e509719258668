/*
 * Reads rows of the VV_PurchaseReturnOutStockDetail view and turns them into
 * VV_PurchaseReturnOutStockDetailModel objects. The GetData overloads chain down to the
 * three-argument one. That overload builds a SELECT text that prefixes an IsDel=0 filter, expands
 * "*" or empty into the full column list, adds a default sort and hands the text to
 * DBManager.GetDataTable. GetModel maps each DataTable row to a model by column name, so the table
 * it receives must carry every column in that list. GetModelByID joins the two steps: GetDataByID
 * builds an id filter, GetModel maps the result and the first model is returned. The class has no
 * fields, so calls share no state.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace VELRODEX.BLL
{
    public class VV_PurchaseReturnOutStockDetailBLL
    {
        public VV_PurchaseReturnOutStockDetailBLL()
        {
        }

        #region 获取实体类

        /// <summary>
        /// 获取VV_PurchaseReturnOutStockDetailModel实体类
        /// </summary>
        /// <param name="dt">包含VV_PurchaseReturnOutStockDetail全部字段的DataTable</param>
        public Model.VV_PurchaseReturnOutStockDetailModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers receive null rather than an empty
            // array. A null dt throws at dt.Rows before anything is read.
            Model.VV_PurchaseReturnOutStockDetailModel[] result = null;
            if (dt.Rows.Count > 0)
            {
                // The array is sized from Rows.Count, and i advances once per Read, so each slot
                // is filled once in table order.
                result = new Model.VV_PurchaseReturnOutStockDetailModel[dt.Rows.Count];
                // The reader looks columns up by name, so a DataTable built from a narrowed
                // sFields list that lacks any column read below makes the indexer throw.
                DataTableReader reader = dt.CreateDataReader();
                int i = 0;
                while (reader.Read())
                {
                    result[i] = new Model.VV_PurchaseReturnOutStockDetailModel();
                    // Integer columns go through ToString and then Convert.ToInt32. A value of 42
                    // goes 42 -> "42" -> 42, while DBNull becomes "" and Convert.ToInt32("")
                    // throws FormatException.
                    result[i].PurchaseReturnOutStockID = Convert.ToInt32(reader["PurchaseReturnOutStockID"].ToString());
                    // A null date is replaced with BossDateTime.Now instead of being left empty,
                    // so the model cannot tell a missing date from one stamped at read time.
                    // PurchaseDate, ActDate and AddTime below follow the same rule.
                    result[i].PurchaseReturnActDate = reader["PurchaseReturnActDate"] == DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(reader["PurchaseReturnActDate"]);
                    result[i].PurchaseReturnActPsnID = Convert.ToInt32(reader["PurchaseReturnActPsnID"].ToString());
                    // String columns use ToString directly, which turns DBNull into an empty
                    // string instead of throwing.
                    result[i].PurchaseReturnActPsnName = reader["PurchaseReturnActPsnName"].ToString();
                    result[i].PurchaseOrderID = Convert.ToInt32(reader["PurchaseOrderID"].ToString());
                    result[i].PurchaseOrderNo = reader["PurchaseOrderNo"].ToString();
                    result[i].PurchaseDate = reader["PurchaseDate"] == DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(reader["PurchaseDate"]);
                    result[i].PurchasePsnID = Convert.ToInt32(reader["PurchasePsnID"].ToString());
                    result[i].PurchasePsnName = reader["PurchasePsnName"].ToString();
                    result[i].ProviderID = Convert.ToInt32(reader["ProviderID"].ToString());
                    result[i].ProviderNo = reader["ProviderNo"].ToString();
                    result[i].ProviderName = reader["ProviderName"].ToString();
                    result[i].PurchaseReturnID = Convert.ToInt32(reader["PurchaseReturnID"].ToString());
                    result[i].PurchaseReturnNo = reader["PurchaseReturnNo"].ToString();
                    result[i].ID = Convert.ToInt32(reader["ID"].ToString());
                    result[i].FNo = reader["FNo"].ToString();
                    result[i].SourceBillDetailID = Convert.ToInt32(reader["SourceBillDetailID"].ToString());
                    result[i].SourceBillDetailNo = reader["SourceBillDetailNo"].ToString();
                    result[i].InOutType = reader["InOutType"].ToString();
                    result[i].BillType = reader["BillType"].ToString();
                    result[i].ItemID = Convert.ToInt32(reader["ItemID"].ToString());
                    result[i].StockID = Convert.ToInt32(reader["StockID"].ToString());
                    result[i].StockName = reader["StockName"].ToString();
                    result[i].GoodsID = Convert.ToInt32(reader["GoodsID"].ToString());
                    result[i].QualityID = Convert.ToInt32(reader["QualityID"].ToString());
                    result[i].QualityName = reader["QualityName"].ToString();
                    result[i].SinglePrice = Convert.ToDouble(reader["SinglePrice"]);
                    result[i].Quantity = Convert.ToDouble(reader["Quantity"]);
                    result[i].AddOrMinus = Convert.ToInt32(reader["AddOrMinus"].ToString());
                    result[i].PriceCount = Convert.ToDouble(reader["PriceCount"]);
                    result[i].QuantityAmount = Convert.ToDouble(reader["QuantityAmount"]);
                    result[i].MoneyAmount = Convert.ToDouble(reader["MoneyAmount"]);
                    result[i].ActPsnID = Convert.ToInt32(reader["ActPsnID"].ToString());
                    result[i].ActPsnName = reader["ActPsnName"].ToString();
                    result[i].ActDate = reader["ActDate"] == DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(reader["ActDate"]);
                    result[i].Remark = reader["Remark"].ToString();
                    result[i].AddTime = reader["AddTime"] == DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(reader["AddTime"]);
                    result[i].InOutStockDetailID = Convert.ToInt32(reader["InOutStockDetailID"].ToString());
                    result[i].IsRed = Convert.ToInt32(reader["IsRed"].ToString());
                    result[i].IsDel = Convert.ToInt32(reader["IsDel"].ToString());
                    result[i].GoodsTypeID = Convert.ToInt32(reader["GoodsTypeID"].ToString());
                    result[i].GoodsTypeName = reader["GoodsTypeName"].ToString();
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
                    result[i].PurchaseReturnQuantity = Convert.ToDouble(reader["PurchaseReturnQuantity"]);
                    result[i].SourceBillNo = reader["SourceBillNo"].ToString();
                    i++;
                }
                // Close and Dispose release only the reader; the DataTable stays with the caller
                // and keeps its rows.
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
            // "*" is expanded later into the explicit column list, so this overload returns every
            // column GetModel reads.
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
            // IsDel=0 is prefixed to every query built here. The caller's text is appended after
            // "and" without parentheses: "GoodsID=5" gives " where IsDel=0 and GoodsID=5", while
            // "a=1 or b=2" gives IsDel=0 and a=1 or b=2, where SQL evaluates the AND first.
            if (String.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = String.Format(" where IsDel=0 and {0}",sWhere);
            }
            // Both "*" and empty expand to the same bracketed list, which names the columns
            // GetModel reads. Any other value is inserted verbatim.
            if (sFields == "*" || String.IsNullOrEmpty(sFields))
            {
                sFields = "[PurchaseReturnOutStockID],[PurchaseReturnActDate],[PurchaseReturnActPsnID],[PurchaseReturnActPsnName],[PurchaseOrderID],[PurchaseOrderNo],[PurchaseDate],[PurchasePsnID],[PurchasePsnName],[ProviderID],[ProviderNo],[ProviderName],[PurchaseReturnID],[PurchaseReturnNo],[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[GoodsTypeID],[GoodsTypeName],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[PurchaseReturnQuantity],[SourceBillNo]";
            }
            
            // The default sort puts the latest ActDate first, then breaks ties on FNo and then ID,
            // both descending. A caller-supplied sOrder replaces all three keys.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = String.Format(" order by {0}",sOrder);
            }
            // For example, GetData("GoodsID=5", "", "") sends select
            // [PurchaseReturnOutStockID],...,[SourceBillNo] from VV_PurchaseReturnOutStockDetail
            // where IsDel=0 and GoodsID=5  order by ActDate desc,FNo desc,ID desc.
            return VELRODEX.DAL.DBManager.GetDataTable(String.Format("select {0} from VV_PurchaseReturnOutStockDetail {1} {2}", sFields, sWhere, sOrder));
        }


        /// <summary>
        /// 根据ID获取包含VV_PurchaseReturnOutStockDetail全部字段的DataTable
        /// </summary>
        /// <param name="id">VV_PurchaseReturnOutStockDetail ID</param>
        /// <returns></returns>
        public DataTable GetDataByID(int id)
        {

            // The filter goes through GetData, so the IsDel=0 prefix still applies. For id 7 the
            // clause becomes where IsDel=0 and  id=7, and because id is an int only digits and a
            // sign can reach the SQL.
            return GetData(String.Format(" id={0}",id));
        }

        /// <summary>
        /// 根据ID获取VV_PurchaseReturnOutStockDetailModel实体类
        /// </summary>
        /// <param name="id">VV_PurchaseReturnOutStockDetail ID</param>
        /// <returns></returns>
        public Model.VV_PurchaseReturnOutStockDetailModel GetModelByID(int id)
        {
            // GetModel returns null for an empty table, so an id with no row, or only a row with
            // IsDel not 0, yields null here instead of throwing.
            Model.VV_PurchaseReturnOutStockDetailModel[] m = GetModel(GetDataByID(id));
            if (m != null)
            {
                // If several rows share the id, the first one in the default ActDate, FNo, ID
                // descending order is returned.
                return m[0];
            }
            return null;
        }
        #endregion
        
    }
}
