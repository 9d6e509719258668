/*
 * Loads records from the VV_PayPurchaseOrderDetail view and maps them onto
 * VV_PayPurchaseOrderDetailModel objects. The GetData overloads chain down to one method that adds
 * defaults and the IsDel=0 filter, then runs the select through DBManager.GetDataTable.
 * GetModelByID ties the parts together by fetching with GetDataByID and converting with GetModel.
 * Conversion reads columns by name, so any table passed to GetModel must contain every column of
 * the default field list.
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
    /// VV_PayPurchaseOrderDetail管理类
    /// </summary>
    public class VV_PayPurchaseOrderDetailBLL
    {  
        /// <summary>
        /// No state is held; the constructor does nothing, and every method relies only on its
        /// arguments and the query result.
        /// </summary>
        public VV_PayPurchaseOrderDetailBLL()
        {
		}

        #region 获取表结构数据
        /// <summary> 
        /// 实体转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>VV_PayPurchaseOrderDetailModel[]</returns>
        public VV_PayPurchaseOrderDetailModel[] GetModel(DataTable dt)
        {
            // An empty result leaves this null, not a zero-length array, and GetModelByID relies
            // on that to report "not found".
            VV_PayPurchaseOrderDetailModel[] m = null;
            if (dt.Rows.Count > 0)
            {
                // One slot per row; the reader fills them in row order, so the array follows the
                // query's sort order.
                m = new VV_PayPurchaseOrderDetailModel[dt.Rows.Count];
                System.Data.DataTableReader dr = dt.CreateDataReader();
                int iIndex = 0;
                while (dr.Read())
                {
					m[iIndex] = new VV_PayPurchaseOrderDetailModel();            
					// Integer columns are converted through their string form, so DBNull turns
					// into "" and makes Convert.ToInt32 throw FormatException.
					m[iIndex].ID = Convert.ToInt32(dr["ID"].ToString());
					m[iIndex].FNo = dr["FNo"].ToString();
					m[iIndex].SourceBillID = Convert.ToInt32(dr["SourceBillID"].ToString());
					m[iIndex].DataType = dr["DataType"].ToString();
					m[iIndex].BillType = dr["BillType"].ToString();
					m[iIndex].PayTypeID = Convert.ToInt32(dr["PayTypeID"].ToString());
					m[iIndex].PayTypeText = dr["PayTypeText"].ToString();
					m[iIndex].ActMoney = Convert.ToDouble(dr["ActMoney"]);
					m[iIndex].InStockMoney = Convert.ToDouble(dr["InStockMoney"]);
					m[iIndex].HavePayMoney = Convert.ToDouble(dr["HavePayMoney"]);
					m[iIndex].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
					m[iIndex].PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
					// A null PurchaseOrderActDate is replaced with BossDateTime.Now; ActDate and
					// AddTime below follow the same rule.
					m[iIndex].PurchaseOrderActDate = dr["PurchaseOrderActDate"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["PurchaseOrderActDate"]);
					m[iIndex].PurchaseOrderActPsnID = Convert.ToInt32(dr["PurchaseOrderActPsnID"].ToString());
					m[iIndex].PurchaseOrderActPsnName = dr["PurchaseOrderActPsnName"].ToString();
					m[iIndex].ProviderID = Convert.ToInt32(dr["ProviderID"].ToString());
					m[iIndex].ProviderName = dr["ProviderName"].ToString();
					m[iIndex].ContactPsn = dr["ContactPsn"].ToString();
					m[iIndex].ContactType = dr["ContactType"].ToString();
					m[iIndex].DeliveryType = dr["DeliveryType"].ToString();
					m[iIndex].DeliveryAddress = dr["DeliveryAddress"].ToString();
					m[iIndex].PurchaseOrderTotalMoney = Convert.ToDouble(dr["PurchaseOrderTotalMoney"]);
					m[iIndex].PurchaseOrderInStockMoney = Convert.ToDouble(dr["PurchaseOrderInStockMoney"]);
					m[iIndex].PurchaseOrderHavePayMoney = Convert.ToDouble(dr["PurchaseOrderHavePayMoney"]);
					m[iIndex].InStockProcess = Convert.ToInt32(dr["InStockProcess"].ToString());
					m[iIndex].InStockProcessText = dr["InStockProcessText"].ToString();
					m[iIndex].PaymentProcess = Convert.ToInt32(dr["PaymentProcess"].ToString());
					m[iIndex].PaymentProcessText = dr["PaymentProcessText"].ToString();
					m[iIndex].IsClose = Convert.ToInt32(dr["IsClose"].ToString());
					m[iIndex].IsCloseText = dr["IsCloseText"].ToString();
					m[iIndex].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString());
					m[iIndex].ActDate = dr["ActDate"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["ActDate"]);
					m[iIndex].AddTime = dr["AddTime"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["AddTime"]);
					m[iIndex].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
					m[iIndex].AddUserName = dr["AddUserName"].ToString();
					// Columns are looked up by name, so reading ActPsnName after UpdateUserName
					// works regardless of where either sits in the select list.
					m[iIndex].UpdateUserName = dr["UpdateUserName"].ToString();
					m[iIndex].ActPsnName = dr["ActPsnName"].ToString();
					m[iIndex].PayPurchaseOrderID = Convert.ToInt32(dr["PayPurchaseOrderID"].ToString());
					iIndex++;
                }
                // Closing the reader releases only the reader; the DataTable can still be used by
                // the caller.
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
            // "*" asks the full overload for its default column list.
            return GetData(sWhere,"*");
        }
        /// <summary>
        /// 获取记录
        /// </summary>
        public DataTable GetData(string sWhere, string sFields)
        {
            // Passing an empty order string selects the default ActDate/FNo/ID descending sort.
            return GetData(sWhere, sFields, "");
        }
      
        /// <summary>
        /// 获取记录
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // Deleted rows are always filtered out; a caller condition such as "PaymentProcess=1"
            // becomes " where IsDel=0 and PaymentProcess=1", and mixing in "or" needs parentheses
            // to keep the filter on every branch.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            // The expanded list holds the columns GetModel reads; a custom field list leaves out
            // whatever it does not name, and GetModel then fails on the first missing column.
            if ((sFields == "*") || string.IsNullOrEmpty(sFields))
			{
				sFields = @"[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[PurchaseOrderNo],[PurchaseOrderActDate],[PurchaseOrderActPsnID],[PurchaseOrderActPsnName],[ProviderID],[ProviderName],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[PurchaseOrderTotalMoney],[PurchaseOrderInStockMoney],[PurchaseOrderHavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[IsCloseText],[ActPsnID],[ActDate],[AddTime],[AddUserID],[AddUserName],[UpdateUserName],[ActPsnName],[PayPurchaseOrderID]";
			} 
            // A custom value is given without the keywords; for example, "ProviderName" becomes "
            // order by ProviderName".
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            return DBManager.GetDataTable(string.Format("select {0} from VV_PayPurchaseOrderDetail {1} {2}", sFields, sWhere, sOrder));
        }     

        public DataTable GetDataByID(int id)
        {
            // Produces " where IsDel=0 and  id=<id>", so a soft-deleted ID behaves like a missing
            // one.
            return GetData(string.Format(" id={0}", id));
        }     
        #endregion
      
        #region  返回一个实体
        /// <summary>
        /// 返回一个实体
        /// </summary>
        /// <returns>VV_PayPurchaseOrderDetailModel</returns>
        public VV_PayPurchaseOrderDetailModel GetModelByID(int id)
        {
            // A null array means no undeleted row has this ID.
            VV_PayPurchaseOrderDetailModel[] m = GetModel(GetDataByID(id));            
            if (m != null)
            {
                // With more than one matching row, only the first one in default sort order is
                // returned.
                return m[0];
            }
            return null;
        }
		#endregion
    }
}
