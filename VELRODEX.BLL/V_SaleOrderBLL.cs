/*
 * Reads the V_SaleOrder view, one row per sale order with member, money and progress columns, and
 * maps the rows to V_SaleOrderModel objects. Every GetData overload ends in the three-argument
 * version. That version adds the IsDel=0 filter, the full column list and the default ordering,
 * then runs the text through DBManager.GetDataTable. GetModel turns that table into an array, and
 * GetModelByID combines the two steps for a single ID.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using VELRODEX.DAL;
using VELRODEX.Model;


namespace VELRODEX.BLL
{
    /// <summary>
    ///数据访问类:V_SaleOrderBLL
    /// </summary>
    public class V_SaleOrderBLL
    {
        public V_SaleOrderBLL() { }

        #region MergeModel

        /// <summary>
        /// 获得- V_SaleOrderModel - 实体数据集
        /// </summary> 
        /// <param name="dt">数据集</param>
        public V_SaleOrderModel[] GetModel(DataTable dt)
        {
            // Left null for a table with no rows; GetModelByID relies on this null to report "not
            // found".
            V_SaleOrderModel[] mModels = null;
            if (dt.Rows.Count > 0)
            {
                mModels = new V_SaleOrderModel[dt.Rows.Count];
                // The reader walks the table's rows in order, and i is the matching array slot; it
                // advances once per Read, so it ends equal to the row count.
                System.Data.DataTableReader dataReader = dt.CreateDataReader();     
                int i = 0;               
                while (dataReader.Read())
                {                     
                    mModels[i] = new V_SaleOrderModel();
                     // Each integer column is converted from its text form, so its value must
                     // parse as an integer: 7 becomes "7" and then 7. A null value becomes an
                     // empty string and Convert.ToInt32 throws FormatException, which stops the
                     // whole mapping.
                     mModels[i].ID=Convert.ToInt32(dataReader["ID"].ToString());
                     mModels[i].SourceBillID=Convert.ToInt32(dataReader["SourceBillID"].ToString());
                     mModels[i].BillType=dataReader["BillType"].ToString();
                     mModels[i].FNo=dataReader["FNo"].ToString();
                     // ActDate, AddTime and UpdateTime each fall back to BossDateTime.Now when the
                     // column is DBNull, so a missing date is never an error here but cannot be
                     // told apart from a stored one.
                     mModels[i].ActDate = dataReader["ActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dataReader["ActDate"]);
                     mModels[i].ActPsnID=Convert.ToInt32(dataReader["ActPsnID"].ToString());
                     mModels[i].ActPsnName=dataReader["ActPsnName"].ToString();
                     mModels[i].MemberID=Convert.ToInt32(dataReader["MemberID"].ToString());
                     mModels[i].MemberNo=dataReader["MemberNo"].ToString();
                     mModels[i].MemberName=dataReader["MemberName"].ToString();
                     mModels[i].MemberTypeID=Convert.ToInt32(dataReader["MemberTypeID"].ToString());
                     mModels[i].MemberTypeName=dataReader["MemberTypeName"].ToString();
                     mModels[i].PriceAmount=Convert.ToDouble(dataReader["PriceAmount"]);
                     mModels[i].DiscountRate=Convert.ToDouble(dataReader["DiscountRate"]);
                     mModels[i].PremiumMoney=Convert.ToDouble(dataReader["PremiumMoney"]);
                     mModels[i].FinalMoney=Convert.ToDouble(dataReader["FinalMoney"]);
                     mModels[i].HavePayMoney=Convert.ToDouble(dataReader["HavePayMoney"]);
                     mModels[i].OutStockMoney=Convert.ToDouble(dataReader["OutStockMoney"]);
                     mModels[i].SaleCostMoney=Convert.ToDouble(dataReader["SaleCostMoney"]);
                     mModels[i].Remark=dataReader["Remark"].ToString();
                     mModels[i].PaymentProcess=Convert.ToInt32(dataReader["PaymentProcess"].ToString());
                     mModels[i].PaymentProcessText=dataReader["PaymentProcessText"].ToString();
                     mModels[i].OutStockProcess=Convert.ToInt32(dataReader["OutStockProcess"].ToString());
                     mModels[i].OutStockProcessText=dataReader["OutStockProcessText"].ToString();
                     mModels[i].IsClose=Convert.ToInt32(dataReader["IsClose"].ToString());
                     mModels[i].IsCloseText=dataReader["IsCloseText"].ToString();
                     mModels[i].AddTime = dataReader["AddTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dataReader["AddTime"]);
                     mModels[i].AddUserID=Convert.ToInt32(dataReader["AddUserID"].ToString());
                     mModels[i].AddUserName=dataReader["AddUserName"].ToString();
                     mModels[i].UpdateTime = dataReader["UpdateTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dataReader["UpdateTime"]);
                     mModels[i].UpdateUserID=Convert.ToInt32(dataReader["UpdateUserID"].ToString());
                     mModels[i].UpdateUserName=dataReader["UpdateUserName"].ToString();
                     mModels[i].IsDel=Convert.ToInt32(dataReader["IsDel"].ToString());
                     i++;
                }
                dataReader.Close();
                dataReader.Dispose();
            }             
            return mModels;
        }  
        
        #endregion
                
        #region  BasicMethod

        /// <summary>
        /// 数据列表
        /// </summary>
        /// <param name="sWhere">查询条件</param>
	    public DataTable GetData(string sWhere)
	    {
            return GetData( sWhere, "*");
	    }
        /// <summary>
        /// 数据列表
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <param name="sFields">返回的字段</param>
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// 数据列表
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <param name="sFields">返回的字段</param>
        /// <param name="sOrder">排序条件</param>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // The caller's condition is joined after "IsDel=0 and", so it must not start with
            // where. For example, "MemberID=7" gives " where IsDel=0 and MemberID=7". Put an OR
            // condition in parentheses to keep the IsDel filter applied to every branch.
            if (string.IsNullOrEmpty(sWhere))
                sWhere = " where IsDel=0 ";
            else
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            // Both "*" and an empty value select the explicit list, which holds exactly the
            // columns GetModel needs.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
                sFields = "[ID],[SourceBillID],[BillType],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName],[PriceAmount],[DiscountRate],[PremiumMoney],[FinalMoney],[HavePayMoney],[OutStockMoney],[SaleCostMoney],[Remark],[PaymentProcess],[PaymentProcessText],[OutStockProcess],[OutStockProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
            // Without an order, rows sort newest ActDate first, then FNo descending, then ID
            // descending; a caller's sOrder replaces this whole ordering.
            if (string.IsNullOrEmpty(sOrder))
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            else
                sOrder = string.Format(" order by {0}", sOrder);
            return VELRODEX.DAL.DBManager.GetDataTable(string.Format("select {0} from V_SaleOrder {1} {2}", sFields, sWhere, sOrder));
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // Only rows with IsDel=0 can match, so a flagged order gives an empty table.
            return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public V_SaleOrderModel GetModelByID(int id)
        {
            // A null array means no visible row has this ID; otherwise the first row under the
            // default order is returned.
            V_SaleOrderModel[] _models = GetModel(GetDataByID(id));
            if (_models != null)
            {
                return _models[0];
            }
            else
            {
                return null;
            }
        }
        #endregion  BasicMethod 

    }
}
