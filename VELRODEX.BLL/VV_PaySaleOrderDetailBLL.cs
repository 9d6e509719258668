/*
 * Fetches rows from the VV_PaySaleOrderDetail view and converts them into
 * VV_PaySaleOrderDetailModel objects. Query calls pass through the GetData overloads, which add
 * the IsDel=0 filter, a default column list and a default sort before calling
 * DBManager.GetDataTable. GetModelByID combines GetDataByID with GetModel to return one record, or
 * null.
 */
using System;
using System.Data;
using VELRODEX.Model;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;
using System.Windows.Forms;

namespace VELRODEX.BLL
{
    /// <summary>
    /// VV_PaySaleOrderDetail管理类
    /// </summary>
    public class VV_PaySaleOrderDetailBLL
    {  
        /// <summary>
        /// The class has no fields, so the empty constructor leaves nothing to initialise.
        /// </summary>
        public VV_PaySaleOrderDetailBLL()
        {
		}

        #region 获取表结构数据
        /// <summary> 
        /// 实体转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>VV_PaySaleOrderDetailModel[]</returns>
        public VV_PaySaleOrderDetailModel[] GetModel(DataTable dt)
        {
            // Null is returned for an empty table, so callers check for null rather than for
            // Length == 0.
            VV_PaySaleOrderDetailModel[] m = null;
            if (dt.Rows.Count > 0)
            {
                m = new VV_PaySaleOrderDetailModel[dt.Rows.Count];
                System.Data.DataTableReader dr = dt.CreateDataReader();
                int iIndex = 0;
                while (dr.Read())
                {
					m[iIndex] = new VV_PaySaleOrderDetailModel();            
					// Every integer column, including MemberID and SourceBillID, must be non-null:
					// DBNull.ToString() gives "", which Convert.ToInt32 rejects with
					// FormatException.
					m[iIndex].ID = Convert.ToInt32(dr["ID"].ToString());
					m[iIndex].FNo = dr["FNo"].ToString();
					m[iIndex].PayTypeID = Convert.ToInt32(dr["PayTypeID"].ToString());
					m[iIndex].PayTypeText = dr["PayTypeText"].ToString();
					m[iIndex].SaleOrderID = Convert.ToInt32(dr["SaleOrderID"].ToString());
					// ActMoney is the only money column here, and a DBNull value throws
					// InvalidCastException.
					m[iIndex].ActMoney = Convert.ToDouble(dr["ActMoney"]);
					m[iIndex].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
					m[iIndex].PaySaleOrderID = Convert.ToInt32(dr["PaySaleOrderID"].ToString());
					m[iIndex].MemberID = Convert.ToInt32(dr["MemberID"].ToString());
					m[iIndex].SourceBillID = Convert.ToInt32(dr["SourceBillID"].ToString());
					// ActDate and AddTime fall back to BossDateTime.Now when null instead of
					// throwing.
					m[iIndex].ActDate = dr["ActDate"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["ActDate"]);
					m[iIndex].Remark = dr["Remark"].ToString();
					m[iIndex].AddTime = dr["AddTime"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["AddTime"]);
					m[iIndex].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
					m[iIndex].MemberNo = dr["MemberNo"].ToString();
					m[iIndex].MemberName = dr["MemberName"].ToString();
					m[iIndex].AddUserName = dr["AddUserName"].ToString();
					m[iIndex].UpdateUserName = dr["UpdateUserName"].ToString();
					iIndex++;
                }
                // The reader is released after the loop; the source DataTable is untouched.
                dr.Close();
                dr.Dispose(); 
            }
            return m;
        }
        #endregion
      
        #region 查询
        /// <summary>
        /// 获取记录
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            // "*" selects every column GetModel needs.
            return GetData(sWhere,"*");
        }
        /// <summary>
        /// 获取记录
        /// </summary>
        public DataTable GetData(string sWhere, string sFields)
        {
            // An empty string leads to the default sort below.
            return GetData(sWhere, sFields, "");
        }
      
        /// <summary>
        /// 获取记录
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // The caller's condition is appended after IsDel=0 with "and", e.g. "MemberID=3"
            // becomes " where IsDel=0 and MemberID=3".
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            // Any field list other than "*" or empty is used as given, and GetModel can only
            // convert tables that include all eighteen default columns.
            if ((sFields == "*") || string.IsNullOrEmpty(sFields))
			{
				sFields = @"[ID],[FNo],[PayTypeID],[PayTypeText],[SaleOrderID],[ActMoney],[IsDel],[PaySaleOrderID],[MemberID],[SourceBillID],[ActDate],[Remark],[AddTime],[AddUserID],[MemberNo],[MemberName],[AddUserName],[UpdateUserName]";
			} 
            // The default sort is by ActDate, then FNo, then ID, all descending; a custom value
            // omits the keywords.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            return DBManager.GetDataTable(string.Format("select {0} from VV_PaySaleOrderDetail {1} {2}", sFields, sWhere, sOrder));
        }     

        public DataTable GetDataByID(int id)
        {
            // Ends up as " where IsDel=0 and  id=<id>", so deleted records are not found.
            return GetData(string.Format(" id={0}", id));
        }     
        #endregion
      
        #region  返回一个实体
        /// <summary>
        /// 返回一个实体
        /// </summary>
        /// <returns>VV_PaySaleOrderDetailModel</returns>
        public VV_PaySaleOrderDetailModel GetModelByID(int id)
        {
            // A null array means the ID is absent or soft-deleted.
            VV_PaySaleOrderDetailModel[] m = GetModel(GetDataByID(id));            
            if (m != null)
            {
                // Only the first matching row in sort order is returned.
                return m[0];
            }
            return null;
        }
		#endregion
    }
}
