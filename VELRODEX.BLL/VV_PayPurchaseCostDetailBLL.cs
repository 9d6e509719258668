/*
 * Reads rows from the VV_PayPurchaseCostDetail view and turns them into
 * VV_PayPurchaseCostDetailModel objects. Queries go through the three GetData overloads. Each
 * overload fills in a default and passes on, and the last one builds a single select statement for
 * DBManager.GetDataTable. GetDataByID narrows that query to one ID, and GetModelByID hands the
 * resulting table to GetModel for conversion. Every query adds IsDel=0, so rows flagged as deleted
 * never come back. GetModel reads every column of the default field list, so tables fetched with a
 * narrower field list cannot be converted by it.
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
    /// VV_PayPurchaseCostDetail管理类
    /// </summary>
    public class VV_PayPurchaseCostDetailBLL
    {  
        /// <summary>
        /// The class keeps no fields, so each call depends only on its arguments and the database,
        /// and instances can be created freely.
        /// </summary>
        public VV_PayPurchaseCostDetailBLL()
        {
		}

        #region 获取表结构数据
        /// <summary> 
        /// 实体转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>VV_PayPurchaseCostDetailModel[]</returns>
        public VV_PayPurchaseCostDetailModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers must test for null rather than for
            // an empty array; dt itself must not be null because Rows is read first.
            VV_PayPurchaseCostDetailModel[] m = null;
            if (dt.Rows.Count > 0)
            {
                // Sized from the row count; iIndex moves one slot per row the reader returns.
                m = new VV_PayPurchaseCostDetailModel[dt.Rows.Count];
                System.Data.DataTableReader dr = dt.CreateDataReader();
                int iIndex = 0;
                while (dr.Read())
                {
					m[iIndex] = new VV_PayPurchaseCostDetailModel();            
					// Integer columns pass through ToString first, so a DBNull value becomes an
					// empty string and Convert.ToInt32 throws FormatException; the view must
					// supply non-null values for these columns.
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
					m[iIndex].PurchaseCostFNo = dr["PurchaseCostFNo"].ToString();
					m[iIndex].PurchaseOrderID = Convert.ToInt32(dr["PurchaseOrderID"].ToString());
					m[iIndex].PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
					m[iIndex].ProviderID = Convert.ToInt32(dr["ProviderID"].ToString());
					m[iIndex].ProviderName = dr["ProviderName"].ToString();
					m[iIndex].PurchaseCostTypeID = Convert.ToInt32(dr["PurchaseCostTypeID"].ToString());
					m[iIndex].PurchaseCostTypeName = dr["PurchaseCostTypeName"].ToString();
					m[iIndex].PurchaseCostActPsnID = Convert.ToInt32(dr["PurchaseCostActPsnID"].ToString());
					m[iIndex].PurchaseCostActPsnName = dr["PurchaseCostActPsnName"].ToString();
					// Date columns are the only ones guarded against DBNull: a null date is
					// replaced with BossDateTime.Now instead of throwing.
					m[iIndex].PurchaseCostActDate = dr["PurchaseCostActDate"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["PurchaseCostActDate"]);
					m[iIndex].PurchaseCostActMoney = Convert.ToDouble(dr["PurchaseCostActMoney"]);
					m[iIndex].PurchaseCostHavePayMoney = Convert.ToDouble(dr["PurchaseCostHavePayMoney"]);
					m[iIndex].PurchaseCostPaymentProcess = Convert.ToInt32(dr["PurchaseCostPaymentProcess"].ToString());
					m[iIndex].PurchaseCostPaymentProcessText = dr["PurchaseCostPaymentProcessText"].ToString();
					m[iIndex].PayPurchaseCostID = Convert.ToInt32(dr["PayPurchaseCostID"].ToString());
					m[iIndex].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString());
					m[iIndex].ActPsnName = dr["ActPsnName"].ToString();
					m[iIndex].ActDate = dr["ActDate"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["ActDate"]);
					m[iIndex].ActMoneyAmount = Convert.ToDouble(dr["ActMoneyAmount"]);
					m[iIndex].InStockMoneyAmount = Convert.ToDouble(dr["InStockMoneyAmount"]);
					m[iIndex].HavePayMoneyAmount = Convert.ToDouble(dr["HavePayMoneyAmount"]);
					m[iIndex].PayPurchaseCostBillType = dr["PayPurchaseCostBillType"].ToString();
					m[iIndex].PayPurchaseCostRemark = dr["PayPurchaseCostRemark"].ToString();
					m[iIndex].AddTime = dr["AddTime"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["AddTime"]);
					m[iIndex].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
					m[iIndex].AddUserName = dr["AddUserName"].ToString();
					m[iIndex].UpdateTime = dr["UpdateTime"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime(dr["UpdateTime"]);
					m[iIndex].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
					m[iIndex].UpdateUserName = dr["UpdateUserName"].ToString();
					iIndex++;
                }
                // The reader is closed once all rows are copied; the DataTable itself stays with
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
            // Passing "*" makes the three-argument overload expand to its full default column
            // list.
            return GetData(sWhere,"*");
        }
        /// <summary>
        /// 获取记录
        /// </summary>
        public DataTable GetData(string sWhere, string sFields)
        {
            // An empty order string makes the three-argument overload use its default sort.
            return GetData(sWhere, sFields, "");
        }
      
        /// <summary>
        /// 获取记录
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // IsDel=0 is always added, and a caller's condition is joined with "and". For example,
            // "ProviderID=5" becomes " where IsDel=0 and ProviderID=5". A condition containing
            // "or" should be parenthesised, because "and" binds tighter.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            // Either "*" or an empty value expands to exactly the columns GetModel reads; any
            // other list is used verbatim.
            if ((sFields == "*") || string.IsNullOrEmpty(sFields))
			{
				sFields = @"[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[PurchaseCostFNo],[PurchaseOrderID],[PurchaseOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[PurchaseCostActPsnID],[PurchaseCostActPsnName],[PurchaseCostActDate],[PurchaseCostActMoney],[PurchaseCostHavePayMoney],[PurchaseCostPaymentProcess],[PurchaseCostPaymentProcessText],[PayPurchaseCostID],[ActPsnID],[ActPsnName],[ActDate],[ActMoneyAmount],[InStockMoneyAmount],[HavePayMoneyAmount],[PayPurchaseCostBillType],[PayPurchaseCostRemark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName]";
			} 
            // Callers pass only the sort columns, without the keywords, so "FNo asc" becomes "
            // order by FNo asc". The default puts the latest ActDate first and breaks ties by FNo,
            // then ID, both descending.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // With all defaults the text is "select [ID],...,[UpdateUserName] from
            // VV_PayPurchaseCostDetail  where IsDel=0   order by ActDate desc,FNo desc,ID desc".
            return DBManager.GetDataTable(string.Format("select {0} from VV_PayPurchaseCostDetail {1} {2}", sFields, sWhere, sOrder));
        }     

        public DataTable GetDataByID(int id)
        {
            // For id 7 the condition ends as " where IsDel=0 and  id=7", so a record whose IsDel
            // is set yields an empty table.
            return GetData(string.Format(" id={0}", id));
        }     
        #endregion
      
        #region  返回一个实体
        /// <summary>
        /// 返回一个实体
        /// </summary>
        /// <returns>VV_PayPurchaseCostDetailModel</returns>
        public VV_PayPurchaseCostDetailModel GetModelByID(int id)
        {
            // GetModel returns null for an empty table, which covers both a missing ID and a
            // deleted one.
            VV_PayPurchaseCostDetailModel[] m = GetModel(GetDataByID(id));            
            if (m != null)
            {
                // Only the first row is returned; if several rows share the ID, the default
                // ActDate/FNo/ID descending sort decides which one.
                return m[0];
            }
            return null;
        }
		#endregion
    }
}
