/*
 * Reads rows from the V_ChangeStock view through DBManager and turns them into V_ChangeStockModel
 * objects. The one- and two-argument GetData overloads fill in defaults and pass to the
 * three-argument form. That form builds a single SELECT that always keeps only IsDel=0 rows,
 * replaces "*" or an empty list with the full column list, and adds a default order. GetModel maps
 * any DataTable holding those columns to an array, and GetModelByID chains GetDataByID and
 * GetModel to fetch one record. The class keeps no state, so its methods can be called in any
 * order.
 */
using System;
using System.Linq;
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Model;
using VELRODEX.DAL;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 逻辑层类:V_ChangeStockBLL
    /// </summary>
    public class V_ChangeStockBLL
    {
        #region 构造函数

		/// <summary>
		/// Holds no fields; every method works only from its arguments and DBManager, so one
		/// instance can serve any number of calls.
		/// </summary>
		public V_ChangeStockBLL()
        {

        }
        #endregion


        /// <summary>
        /// 获取V_ChangeStockModel数组
        /// </summary>
        public V_ChangeStockModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers get null rather than an empty
            // array; a null dt throws on this line.
            V_ChangeStockModel[] m = null;
            if (dt.Rows.Count > 0)//找到记录
            {
                // The array is sized from Rows.Count and the reader returns each row once, in
                // table order, so ix ends at exactly Rows.Count.
                m = new V_ChangeStockModel[dt.Rows.Count];
                DataTableReader dr = dt.CreateDataReader();
                int ix = 0;
                while (dr.Read())
                {
                    #region 赋值
					
					m[ix] =new V_ChangeStockModel();
					// Every column read below must be in dt, so a table fetched with a narrower
					// sFields throws at the first missing column. Integer columns go through
					// ToString, so a DBNull turns into an empty string and Convert.ToInt32 throws.
					m[ix].ID = Convert.ToInt32(dr["ID"].ToString());
					m[ix].SourceBillID = Convert.ToInt32(dr["SourceBillID"].ToString());
					m[ix].FNo = dr["FNo"].ToString();
					// A NULL ActDate becomes BossDateTime.Now instead of staying empty; AddTime
					// and UpdateTime below follow the same rule.
					m[ix].ActDate = (dr["ActDate"] == DBNull.Value) ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now:new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dr["ActDate"]);
					m[ix].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString());
					m[ix].ActPsnName = dr["ActPsnName"].ToString();
					m[ix].ProviderID = Convert.ToInt32(dr["ProviderID"].ToString());
					m[ix].ProviderName = dr["ProviderName"].ToString();
					m[ix].PayTypeID = Convert.ToInt32(dr["PayTypeID"].ToString());
					m[ix].PayTypeText = dr["PayTypeText"].ToString();
					m[ix].ContactPsn = dr["ContactPsn"].ToString();
					m[ix].ContactType = dr["ContactType"].ToString();
					m[ix].DeliveryType = dr["DeliveryType"].ToString();
					m[ix].DeliveryAddress = dr["DeliveryAddress"].ToString();
					m[ix].BillType = dr["BillType"].ToString();
					m[ix].Remark = dr["Remark"].ToString();
					m[ix].TotalMoney = Convert.ToDouble(dr["TotalMoney"]);
					m[ix].InStockMoney = Convert.ToDouble(dr["InStockMoney"]);
					m[ix].HavePayMoney = Convert.ToDouble(dr["HavePayMoney"]);
					m[ix].InStockProcess = Convert.ToInt32(dr["InStockProcess"].ToString());
					m[ix].InStockProcessText = dr["InStockProcessText"].ToString();
					m[ix].PaymentProcess = Convert.ToInt32(dr["PaymentProcess"].ToString());
					m[ix].PaymentProcessText = dr["PaymentProcessText"].ToString();
					m[ix].IsClose = Convert.ToInt32(dr["IsClose"].ToString());
					m[ix].AddTime = (dr["AddTime"] == DBNull.Value) ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now:new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dr["AddTime"]);
					m[ix].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
					m[ix].AddUserName = dr["AddUserName"].ToString();
					m[ix].UpdateTime = (dr["UpdateTime"] == DBNull.Value) ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now:new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dr["UpdateTime"]);
					m[ix].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
					m[ix].UpdateUserName = dr["UpdateUserName"].ToString();
					m[ix].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
					m[ix].OutStockID = Convert.ToInt32(dr["OutStockID"].ToString());
					m[ix].InStockID = Convert.ToInt32(dr["InStockID"].ToString());
					m[ix].OutStockName = dr["OutStockName"].ToString();
					m[ix].InStockName = dr["InStockName"].ToString();					
					ix++;

                    #endregion
                }
                // The reader is closed only after the loop finishes; dt itself is left untouched
                // for the caller.
                dr.Close();
                dr.Dispose();
            }
            return m;
        }


        /// <summary>
        /// GetData
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }

        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields,"");
        }

        /// <summary>
        /// 根据条件获取表V_ChangeStock,自定义返回列[sFields]，排序[sOrder]
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // The soft-delete filter is always applied. A caller's condition is appended after
            // "and", so it must be a bare expression without its own "where".
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            // The default list is exactly the set GetModel reads, so pass "*" or an empty string
            // whenever the result will be mapped to models.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[SourceBillID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[ProviderID],[ProviderName],[PayTypeID],[PayTypeText],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[BillType],[Remark],[TotalMoney],[InStockMoney],[HavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[OutStockID],[InStockID],[OutStockName],[InStockName]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // By default the newest ActDate comes first, with ties broken by FNo and then ID,
                // both descending. A caller's sOrder replaces this entirely and must leave out
                // "order by".
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // For example, GetData(" FNo='A1'") produces roughly "select [ID],...,[InStockName]
            // from V_ChangeStock where IsDel=0 and FNo='A1' order by ActDate desc,FNo desc,ID
            // desc".
            string sqlWhere = string.Format("select {0} from V_ChangeStock {1} {2}", sFields, sWhere, sOrder);
            return DBManager.GetDataTable(sqlWhere);
        }
		
		/// <summary>
        /// 根据主键获取记录集
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // For id 7 the condition is "where IsDel=0 and id=7". A row whose IsDel is not 0 is
            // filtered out, so the table comes back empty.
            return this.GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据主键获取记录集
        /// </summary>
        public V_ChangeStockModel GetModelByID(int id)
        {
            // Returns null when no live row has that ID. If several rows matched, the first one in
            // the default order would win.
            V_ChangeStockModel[] m = this.GetModel(this.GetDataByID(id));
            if (m != null)
            {
                return m[0];
            }
            return null;
        }
    }
}
