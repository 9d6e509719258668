/*
 * Maps rows of the V_MemberSale view into V_MemberSaleModel objects. Callers either fetch a
 * DataTable through a GetData overload, which always limits results to IsDel=0 and fills in a
 * default column list and sort, or go through GetModelByID, which queries by ID and maps the table
 * with GetModel. DBManager.GetDataTable runs the finished text and its table is returned
 * unchanged. Nothing is stored between calls.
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
    public class V_MemberSaleBLL
    {
        public V_MemberSaleBLL(){}
        /// <summary>
        /// 填充对象实体
        /// </summary>
        public V_MemberSaleModel[] GetModel(DataTable dt)
        {
            // Stays null for an empty table, and GetModelByID depends on that.
            V_MemberSaleModel[] model=null;
             if(dt.Rows.Count>0)
            {
                model= new V_MemberSaleModel[dt.Rows.Count];
                // The reader goes through the rows in the order the query sorted them, one model
                // per row.
                DataTableReader dr=dt.CreateDataReader();
                int i=0;
                while (dr.Read())
                {
                    model[i]=new V_MemberSaleModel();
                    model[i].SaleOrderMoney = Convert.ToDouble(dr["SaleOrderMoney"]);
                    // A DBNull in an integer column gives "" after ToString, and Convert.ToInt32
                    // then throws a FormatException.
                    model[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    model[i].SourceBillID = Convert.ToInt32(dr["SourceBillID"].ToString());
                    model[i].BillType = dr["BillType"].ToString();
                    model[i].FNo = dr["FNo"].ToString();
                    // ActDate, AddTime and UpdateTime each fall back to BossDateTime.Now when the
                    // column is null.
                    model[i].ActDate = dr["ActDate"] != System.DBNull.Value ? new BossDateTime(dr["ActDate"]) : BossDateTime.Now;
                    model[i].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString());
                    model[i].ActPsnName = dr["ActPsnName"].ToString();
                    model[i].MemberID = Convert.ToInt32(dr["MemberID"].ToString());
                    model[i].MemberNo = dr["MemberNo"].ToString();
                    model[i].MemberName = dr["MemberName"].ToString();
                    model[i].MemberTypeID = Convert.ToInt32(dr["MemberTypeID"].ToString());
                    model[i].MemberTypeName = dr["MemberTypeName"].ToString();
                    model[i].PriceAmount = Convert.ToDouble(dr["PriceAmount"]);
                    model[i].DiscountRate = Convert.ToDouble(dr["DiscountRate"]);
                    model[i].PremiumMoney = Convert.ToDouble(dr["PremiumMoney"]);
                    model[i].FinalMoney = Convert.ToDouble(dr["FinalMoney"]);
                    model[i].HavePayMoney = Convert.ToDouble(dr["HavePayMoney"]);
                    model[i].OutStockMoney = Convert.ToDouble(dr["OutStockMoney"]);
                    model[i].Remark = dr["Remark"].ToString();
                    model[i].PaymentProcess = Convert.ToInt32(dr["PaymentProcess"].ToString());
                    model[i].PaymentProcessText = dr["PaymentProcessText"].ToString();
                    model[i].OutStockProcess = Convert.ToInt32(dr["OutStockProcess"].ToString());
                    model[i].OutStockProcessText = dr["OutStockProcessText"].ToString();
                    // IsClose is read as an integer and IsCloseText as text, and both must be
                    // present in the table passed in.
                    model[i].IsClose = Convert.ToInt32(dr["IsClose"].ToString());
                    model[i].IsCloseText = dr["IsCloseText"].ToString();
                    model[i].AddTime = dr["AddTime"] != System.DBNull.Value ? new BossDateTime(dr["AddTime"]) : BossDateTime.Now;
                    model[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
                    model[i].AddUserName = dr["AddUserName"].ToString();
                    model[i].UpdateTime = dr["UpdateTime"] != System.DBNull.Value ? new BossDateTime(dr["UpdateTime"]) : BossDateTime.Now;
                    model[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
                    model[i].UpdateUserName = dr["UpdateUserName"].ToString();
                    model[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    i++;
                }
                // Only reached when rows existed, so the reader is always closed before the array
                // is returned.
                dr.Close();
                dr.Dispose();
            }
            return model;
        }
        /// <summary>
        /// 默认查询：按where条件取查询全部字段；按照日期、单号和ID降序排列
        /// </summary>
        /// <param name="sWhere">查询条件（为""不限条件）</param>
        public DataTable GetData(string sWhere)
        {
            // "*" expands to the full column list, so the table can be passed to GetModel.
            return GetData(sWhere, "*");
        }
        /// <summary>
        /// 按where条件，手动指定查询字段
        /// </summary>
        /// <param name="sWhere">查询条件（为""不限条件）</param>
        /// <param name="sFields">查询字段（为空或"*"查询所有字段）</param>
        public DataTable GetData(string sWhere, string sFields)
        {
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
                // The IsDel=0 filter is added even when there is no caller condition.
                sWhere = " where IsDel=0 ";
            }
            else
            {
                // For example "MemberID=4" becomes " where IsDel=0 and MemberID=4".
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            //处理查询字段
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                // Holds all 33 columns GetModel reads; a column left out of this list makes
                // mapping fail.
                sFields = "[SaleOrderMoney],[ID],[SourceBillID],[BillType],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName],[PriceAmount],[DiscountRate],[PremiumMoney],[FinalMoney],[HavePayMoney],[OutStockMoney],[Remark],[PaymentProcess],[PaymentProcessText],[OutStockProcess],[OutStockProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
            }
            //处理排序
            if (string.IsNullOrEmpty(sOrder))
            {
                // Default sort: latest action date first, then bill number and ID descending.
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                // A custom sort such as "FinalMoney desc" becomes " order by FinalMoney desc".
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // With defaults and sWhere "MemberID=4": select [SaleOrderMoney],…,[IsDel] from
            // V_MemberSale  where IsDel=0 and MemberID=4   order by ActDate desc,FNo desc,ID desc.
            string sqlCommand = string.Format("select {0} from V_MemberSale {1} {2}", sFields, sWhere, sOrder);
            return DBManager.GetDataTable(sqlCommand);
        }
        /// <summary>
        /// 按ID查询返回结果集
        /// </summary>
        /// <param name="id">查询条件（主键值）</param>
        public DataTable GetDataByID(int id)
        {
            // ID 21 gives " id=21", which GetData prefixes with the IsDel filter.
            string sWhere = string.Format(" id={0}", id);
            return GetData(sWhere);
        }
        /// <summary>
        /// 按ID查询返回实体
        /// </summary>
        /// <param name="id">查询条件（主键值）</param>
        public V_MemberSaleModel GetModelByID(int id)
        {
            // No matching undeleted row means an empty table and a null result.
            V_MemberSaleModel[] model = GetModel(GetDataByID(id));
            if (model != null)
            {
                // Only the first mapped row is returned, even if the query found several.
                return model[0];
            }
            else
            {
                return null;
            }
        }
    }
}
