/*
 * Reads the V_SaleOutStock view, which combines outbound stock bills with their sale order and
 * member columns, and maps the rows to V_SaleOutStockModel objects. All GetData overloads end in
 * the three-argument one. It adds the IsDel=0 filter, expands the column list, applies the
 * ordering and queries through DBManager.GetDataTable. GetModel converts that table row by row, so
 * it needs every column of the default list. GetModelByID chains the two steps and keeps the first
 * row.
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
    ///数据访问类:V_SaleOutStockBLL
    /// </summary>
    public class V_SaleOutStockBLL
    {
        public V_SaleOutStockBLL() { }

        #region MergeModel

        /// <summary>
        /// 获得- V_SaleOutStockModel - 实体数据集
        /// </summary> 
        /// <param name="dt">数据集</param>
        public V_SaleOutStockModel[] GetModel(DataTable dt)
        {
            // A table with no rows leaves this null, and GetModelByID uses the null as its "not
            // found" signal.
            V_SaleOutStockModel[] mModels = null;
            if (dt.Rows.Count > 0)
            {
                mModels = new V_SaleOutStockModel[dt.Rows.Count];
                // Rows are read in table order, and i tracks the matching array slot, one step per
                // row.
                System.Data.DataTableReader dataReader = dt.CreateDataReader();     
                int i = 0;               
                while (dataReader.Read())
                {                     
                    mModels[i] = new V_SaleOutStockModel();
                     // Integer columns are converted from their string form: a value of 25 becomes
                     // "25" and then 25. A DBNull becomes "" and makes Convert.ToInt32 throw
                     // FormatException. This covers the bill, stock, member and sale-order ID
                     // columns as well as IsRed and IsDel.
                     mModels[i].ID=Convert.ToInt32(dataReader["ID"].ToString());
                     mModels[i].FNo=dataReader["FNo"].ToString();
                     mModels[i].SourceBillID=Convert.ToInt32(dataReader["SourceBillID"].ToString());
                     mModels[i].SourceBillNo=dataReader["SourceBillNo"].ToString();
                     mModels[i].BillType=dataReader["BillType"].ToString();
                     mModels[i].ItemID=Convert.ToInt32(dataReader["ItemID"].ToString());
                     mModels[i].ItemNo=dataReader["ItemNo"].ToString();
                     mModels[i].ItemName=dataReader["ItemName"].ToString();
                     mModels[i].StockID=Convert.ToInt32(dataReader["StockID"].ToString());
                     mModels[i].StockName=dataReader["StockName"].ToString();
                     mModels[i].ActPsnID=Convert.ToInt32(dataReader["ActPsnID"].ToString());
                     mModels[i].ActPsnName=dataReader["ActPsnName"].ToString();
                     // ActDate, AddTime, UpdateTime and SaleDate fall back to BossDateTime.Now
                     // when null, so a bill with no linked sale date still maps without error.
                     mModels[i].ActDate = dataReader["ActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dataReader["ActDate"]);
                     mModels[i].PriceAmount=Convert.ToDouble(dataReader["PriceAmount"]);
                     mModels[i].Remark=dataReader["Remark"].ToString();
                     mModels[i].AddTime = dataReader["AddTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dataReader["AddTime"]);
                     mModels[i].AddUserID=Convert.ToInt32(dataReader["AddUserID"].ToString());
                     mModels[i].AddUserName=dataReader["AddUserName"].ToString();
                     mModels[i].UpdateTime = dataReader["UpdateTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dataReader["UpdateTime"]);
                     mModels[i].UpdateUserID=Convert.ToInt32(dataReader["UpdateUserID"].ToString());
                     mModels[i].UpdateUserName=dataReader["UpdateUserName"].ToString();
                     mModels[i].IsRed=Convert.ToInt32(dataReader["IsRed"].ToString());
                     mModels[i].IsDel=Convert.ToInt32(dataReader["IsDel"].ToString());
                     mModels[i].BillTypeText=dataReader["BillTypeText"].ToString();
                     mModels[i].SaleOrderID=Convert.ToInt32(dataReader["SaleOrderID"].ToString());
                     mModels[i].SaleOrderNo=dataReader["SaleOrderNo"].ToString();
                     mModels[i].SaleDate = dataReader["SaleDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dataReader["SaleDate"]);
                     mModels[i].MemberID=Convert.ToInt32(dataReader["MemberID"].ToString());
                     mModels[i].MemberNo=dataReader["MemberNo"].ToString();
                     mModels[i].MemberName=dataReader["MemberName"].ToString();
                     mModels[i].MemberTypeID=Convert.ToInt32(dataReader["MemberTypeID"].ToString());
                     mModels[i].MemberTypeName=dataReader["MemberTypeName"].ToString();
                     mModels[i].SaleOrderActPsnID=Convert.ToInt32(dataReader["SaleOrderActPsnID"].ToString());
                     mModels[i].SaleOrderActPsnName=dataReader["SaleOrderActPsnName"].ToString();
                     mModels[i].SaleOrderMoney=Convert.ToDouble(dataReader["SaleOrderMoney"]);
                     mModels[i].SaleOrderHavePayMoney=Convert.ToDouble(dataReader["SaleOrderHavePayMoney"]);
                     mModels[i].SaleOutStockMoney=Convert.ToDouble(dataReader["SaleOutStockMoney"]);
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
            // The caller's condition follows "IsDel=0 and" and must not contain the where keyword.
            // For example, "SaleOrderID=40" yields " where IsDel=0 and SaleOrderID=40". An OR
            // condition needs parentheses, or its later branch escapes the IsDel filter.
            if (string.IsNullOrEmpty(sWhere))
                sWhere = " where IsDel=0 ";
            else
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            // The expanded list is the one GetModel reads; passing fewer columns is only suitable
            // when the DataTable is used directly.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
                sFields = "[ID],[FNo],[SourceBillID],[SourceBillNo],[BillType],[ItemID],[ItemNo],[ItemName],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsRed],[IsDel],[BillTypeText],[SaleOrderID],[SaleOrderNo],[SaleDate],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName],[SaleOrderActPsnID],[SaleOrderActPsnName],[SaleOrderMoney],[SaleOrderHavePayMoney],[SaleOutStockMoney]";
            // By default the newest ActDate comes first, then FNo and ID descending; a caller's
            // sOrder replaces this ordering and must omit "order by".
            if (string.IsNullOrEmpty(sOrder))
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            else
                sOrder = string.Format(" order by {0}", sOrder);
            return VELRODEX.DAL.DBManager.GetDataTable(string.Format("select {0} from V_SaleOutStock {1} {2}", sFields, sWhere, sOrder));
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // The IsDel=0 filter still applies, so a flagged bill returns an empty table.
            return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public V_SaleOutStockModel GetModelByID(int id)
        {
            // A null array means no visible bill has this ID; otherwise the first row under the
            // default order is returned.
            V_SaleOutStockModel[] _models = GetModel(GetDataByID(id));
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
