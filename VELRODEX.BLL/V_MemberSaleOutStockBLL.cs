/*
 * Reads five columns of the V_MemberSaleOutStock view and maps them into V_MemberSaleOutStockModel
 * objects. Unlike the other view classes, the three-argument GetData adds no IsDel filter, and
 * with no condition it builds a query with no where clause. The shorter overloads and GetDataByID
 * all end in that method, and GetModelByID maps the ID query through GetModel and returns its
 * first element. No state is kept.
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
    public class V_MemberSaleOutStockBLL
    {
        public V_MemberSaleOutStockBLL() { }
        /// <summary>
        /// 填充对象实体
        /// </summary>
        public V_MemberSaleOutStockModel[] GetModel(DataTable dt)
        {
            // Null for an empty table, which GetModelByID passes on as a null result.
            V_MemberSaleOutStockModel[] model = null;
            if (dt.Rows.Count > 0)
            {
                model = new V_MemberSaleOutStockModel[dt.Rows.Count];
                // Rows are read in table order, so model[i] corresponds to row i.
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    model[i] = new V_MemberSaleOutStockModel();
                    // Only five columns are read, all of them in the default field list; a DBNull
                    // in ID or MemberID throws a FormatException, and one in PriceAmount throws
                    // InvalidCastException.
                    model[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    model[i].FNo = dr["FNo"].ToString();
                    // A null ActDate is replaced with BossDateTime.Now.
                    model[i].ActDate = dr["ActDate"] != System.DBNull.Value ? new BossDateTime(dr["ActDate"]) : BossDateTime.Now;
                    model[i].PriceAmount = Convert.ToDouble(dr["PriceAmount"]);
                    model[i].MemberID = Convert.ToInt32(dr["MemberID"].ToString());
                    i++;
                }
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
            if (!string.IsNullOrEmpty(sWhere))
            {
                // There is no IsDel filter in this class; an empty condition leaves sWhere empty,
                // so every row of the view comes back.
                sWhere = string.Format(" where {0}", sWhere);
            }
            //处理查询字段
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                // The default list is exactly the five columns GetModel reads.
                sFields = "[ID],[FNo],[ActDate],[PriceAmount],[MemberID]";
            }
            //处理排序
            if (string.IsNullOrEmpty(sOrder))
            {
                // Default sort: newest action date first, then bill number and ID descending.
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // With no condition and defaults: select [ID],[FNo],[ActDate],[PriceAmount],[MemberID]
            // from V_MemberSaleOutStock   order by ActDate desc,FNo desc,ID desc.
            string sqlCommand = string.Format("select {0} from V_MemberSaleOutStock {1} {2}", sFields, sWhere, sOrder);
            return DBManager.GetDataTable(sqlCommand);
        }
        /// <summary>
        /// 按ID查询返回结果集
        /// </summary>
        /// <param name="id">查询条件（主键值）</param>
        public DataTable GetDataByID(int id)
        {
            // ID 6 gives " id=6", which becomes " where  id=6" with no other filter.
            string sWhere = string.Format(" id={0}", id);
            return GetData(sWhere);
        }
        /// <summary>
        /// 按ID查询返回实体
        /// </summary>
        /// <param name="id">查询条件（主键值）</param>
        public V_MemberSaleOutStockModel GetModelByID(int id)
        {
            // An unknown ID gives an empty table and a null result; rows are not filtered on IsDel
            // here.
            V_MemberSaleOutStockModel[] model = GetModel(GetDataByID(id));
            if (model != null)
            {
                // With several matching rows, the first under the default descending sort is
                // returned.
                return model[0];
            }
            else
            {
                return null;
            }
        }
    }
}
