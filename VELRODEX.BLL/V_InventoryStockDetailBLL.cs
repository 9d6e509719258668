/*
 * Loads rows of the V_InventoryStockDetail view through DBManager and turns them into
 * V_InventoryStockDetailModel objects. Every GetData overload ends in the three-argument one,
 * which fills in defaults, adds an IsDel=0 filter and builds a single select string. GetDataByID
 * builds an id condition for GetData, and GetModelByID passes that table to GetModel and keeps the
 * first element. The class holds no fields, so its methods can be called in any order and on any
 * instance.
 */
using System;
using System.Data;
using System.Linq;
using VELRODEX.DAL;
using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    public class V_InventoryStockDetailBLL
    {
        public V_InventoryStockDetailBLL() { }
        /// <summary>
        /// 填充对象实体
        /// </summary>
        public V_InventoryStockDetailModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers test for null, not for an empty
            // array; a null table throws a NullReferenceException on dt.Rows.
            V_InventoryStockDetailModel[] model = null;
            if (dt.Rows.Count > 0)
            {
                model = new V_InventoryStockDetailModel[dt.Rows.Count];
                // The reader walks the rows in table order, so model[i] matches row i, and the
                // array was sized from Rows.Count, so i cannot run past its end.
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    model[i] = new V_InventoryStockDetailModel();
                    // Integer columns go through ToString and then Convert.ToInt32, so a DBNull
                    // becomes an empty string and the conversion throws a FormatException. Every
                    // column named in this loop must be in the table, so a table from GetData with
                    // a narrowed field list cannot be passed here.
                    model[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    model[i].FNo = dr["FNo"].ToString();
                    model[i].SourceBillDetailID = Convert.ToInt32(dr["SourceBillDetailID"].ToString());
                    model[i].BillType = dr["BillType"].ToString();
                    model[i].GoodsTypeID = Convert.ToInt32(dr["GoodsTypeID"].ToString());
                    model[i].GoodsTypeName = dr["GoodsTypeName"].ToString();
                    model[i].GoodsID = Convert.ToInt32(dr["GoodsID"].ToString());
                    model[i].GoodsNo = dr["GoodsNo"].ToString();
                    model[i].GoodsName = dr["GoodsName"].ToString();
                    model[i].FModel = dr["FModel"].ToString();
                    model[i].Specifications = dr["Specifications"].ToString();
                    model[i].ItemNo = dr["ItemNo"].ToString();
                    model[i].Barcode = dr["Barcode"].ToString();
                    model[i].SerialNumberID = Convert.ToInt32(dr["SerialNumberID"].ToString());
                    model[i].SerialNumberName = dr["SerialNumberName"].ToString();
                    model[i].Materials = dr["Materials"].ToString();
                    model[i].FVersion = dr["FVersion"].ToString();
                    model[i].ColorID = Convert.ToInt32(dr["ColorID"].ToString());
                    model[i].ColorName = dr["ColorName"].ToString();
                    model[i].BrandID = Convert.ToInt32(dr["BrandID"].ToString());
                    model[i].BrandName = dr["BrandName"].ToString();
                    model[i].UnitID = Convert.ToInt32(dr["UnitID"].ToString());
                    model[i].UnitName = dr["UnitName"].ToString();
                    model[i].OriginID = Convert.ToInt32(dr["OriginID"].ToString());
                    model[i].OriginName = dr["OriginName"].ToString();
                    model[i].PurchaseGoodsTypeID = Convert.ToInt32(dr["PurchaseGoodsTypeID"].ToString());
                    model[i].PurchaseGoodsTypeText = dr["PurchaseGoodsTypeText"].ToString();
                    model[i].BuyInReferPrice = Convert.ToDouble(dr["BuyInReferPrice"]);
                    model[i].SinglePrice = Convert.ToDouble(dr["SinglePrice"]);
                    model[i].Quantity = Convert.ToDouble(dr["Quantity"]);
                    model[i].MoneyAmount = Convert.ToDouble(dr["MoneyAmount"]);
                    model[i].InStockQuantity = Convert.ToDouble(dr["InStockQuantity"]);
                    model[i].HighPrice = Convert.ToDouble(dr["HighPrice"]);
                    model[i].LowPrice = Convert.ToDouble(dr["LowPrice"]);
                    model[i].NewPrice = Convert.ToDouble(dr["NewPrice"]);
                    // A null PlanArriveDate is replaced with BossDateTime.Now, so after mapping a
                    // missing date cannot be told apart from one equal to the time of reading.
                    model[i].PlanArriveDate = dr["PlanArriveDate"] != System.DBNull.Value ? new BossDateTime(dr["PlanArriveDate"]) : BossDateTime.Now;
                    model[i].Remark = dr["Remark"].ToString();
                    model[i].InStockProcess = Convert.ToInt32(dr["InStockProcess"].ToString());
                    model[i].InStockProcessText = dr["InStockProcessText"].ToString();
                    model[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    model[i].NewQuantity = Convert.ToDouble(dr["NewQuantity"]);
                    model[i].QualityID = Convert.ToInt32(dr["QualityID"].ToString());
                    model[i].QuantityDif = Convert.ToDouble(dr["QuantityDif"]);
                    model[i].InOutStockDetailID = Convert.ToInt32(dr["InOutStockDetailID"].ToString());
                    i++;
                }
                // The reader is closed and disposed only on this path; with an empty table no
                // reader is created.
                dr.Close();
                dr.Dispose();
            }
            return model;
        }
        /// <summary>
        /// 默认查询：按where条件取查询全部字段；按照订单号、商品编码和ID降序排列
        /// </summary>
        /// <param name="sWhere">查询条件（为""不限条件）</param>
        public DataTable GetData(string sWhere)
        {
            // Passing "*" makes the three-argument overload expand to the full column list, so the
            // result holds every column GetModel reads.
            return GetData(sWhere, "*");
        }
        /// <summary>
        /// 按where条件，手动指定查询字段
        /// </summary>
        /// <param name="sWhere">查询条件（为""不限条件）</param>
        /// <param name="sFields">查询字段（为空或"*"查询所有字段）</param>
        public DataTable GetData(string sWhere, string sFields)
        {
            // The empty order string selects the default sort, FNo desc, GoodsNo, ID desc.
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// 按where条件，手动指定查询字段和排序规则
        /// </summary>
        /// <param name="sWhere">查询条件（为""不限条件）</param>
        /// <param name="sFields">查询字段（为空或"*"查询所有字段）</param>
        /// <param name="sOrder">排序（为""不指定排序）</param>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            //处理where条件
            if (string.IsNullOrEmpty(sWhere))
            {
                // Rows whose IsDel is not 0 are excluded even when the caller gives no condition.
                sWhere = " where IsDel=0 ";
            }
            else
            {
                // The caller's condition is joined after IsDel=0 with and, so it must not start
                // with where; for example "GoodsID=7" becomes " where IsDel=0 and GoodsID=7".
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            //处理查询字段
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                // This list names every column GetModel reads, so a column added to the model has
                // to be added here as well.
                sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel],[NewQuantity],[QualityID],[QuantityDif],[InOutStockDetailID]";
            }
            //处理排序
            if (string.IsNullOrEmpty(sOrder))
            {
                // Default sort: bill number descending, then goods number ascending, then ID
                // descending among equal goods numbers.
                sOrder = " order by FNo desc,GoodsNo,ID desc";
            }
            else
            {
                // The caller's sort text is used as given after order by; "Quantity desc" becomes
                // " order by Quantity desc".
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // With the default fields and sWhere "GoodsID=7", this gives select
            // [ID],…,[InOutStockDetailID] from V_InventoryStockDetail  where IsDel=0 and GoodsID=7
            // order by FNo desc,GoodsNo,ID desc.
            string sqlCommand = string.Format("select {0} from V_InventoryStockDetail {1} {2}", sFields, sWhere, sOrder);
            return DBManager.GetDataTable(sqlCommand);
        }
        /// <summary>
        /// 按ID查询返回结果集
        /// </summary>
        /// <param name="id">查询条件（主键值）</param>
        public DataTable GetDataByID(int id)
        {
            // The int is written straight into the text, so 42 gives " id=42", which GetData turns
            // into " where IsDel=0 and  id=42".
            string sWhere = string.Format(" id={0}", id);
            return GetData(sWhere);
        }
        /// <summary>
        /// 按ID查询返回实体
        /// </summary>
        /// <param name="id">查询条件（主键值）</param>
        public V_InventoryStockDetailModel GetModelByID(int id)
        {
            // An ID that matches no row, or only a row with IsDel not 0, gives an empty table, so
            // GetModel returns null and this method does too.
            V_InventoryStockDetailModel[] model = GetModel(GetDataByID(id));
            if (model != null)
            {
                // Only the first element is returned; if several rows share the ID, the first one
                // under the default sort is kept.
                return model[0];
            }
            else
            {
                return null;
            }
        }
    }
}
