/*
 * Loads rows of the database view V_SaleReturnInStock and turns them into V_SaleReturnInStockModel
 * objects. The GetData overloads pass down to one that forces IsDel=0, fills in the full column
 * list and a date-based sort, and runs the query through DBManager.GetDataTable. GetModel maps the
 * resulting table by column name, and GetModelByID joins a lookup by id with that mapping. No
 * state is shared between calls.
 */
namespace VELRODEX.BLL
{
    using System;
    using System.Data;
    using VELRODEX.Model;
    using VELRODEX.DAL;

    //CREATE VIEW [dbo].[V_SaleReturnInStock]
    public class V_SaleReturnInStockBLL
    {
        public V_SaleReturnInStockBLL()
        {
        }

        #region public V_SaleReturnInStockModel[] GetModel(DataTable dt)
        /// <summary>
        /// Gives null for a table with no rows, otherwise one model per row in row order. Every
        /// column named below must be in the table, which the default field list of GetData
        /// guarantees.
        /// </summary>
        public V_SaleReturnInStockModel[] GetModel(DataTable dt)
        {
            V_SaleReturnInStockModel[] _Model = null;
            if (dt.Rows.Count > 0)
            {
                _Model = new V_SaleReturnInStockModel[dt.Rows.Count];
                DataTableReader dtReader = dt.CreateDataReader();
                int i = 0;
                while (dtReader.Read())
                {
                    _Model[i] = new V_SaleReturnInStockModel();
                    // Integer fields are parsed from their string form, so a null value becomes an
                    // empty string and throws FormatException.
                    _Model[i].ID = Convert.ToInt32(dtReader["ID"].ToString());
                    _Model[i].FNo = dtReader["FNo"].ToString();
                    _Model[i].SourceBillID = Convert.ToInt32(dtReader["SourceBillID"].ToString());
                    _Model[i].BillType = dtReader["BillType"].ToString();
                    _Model[i].ItemID = Convert.ToInt32(dtReader["ItemID"].ToString());
                    _Model[i].StockID = Convert.ToInt32(dtReader["StockID"].ToString());
                    _Model[i].StockName = dtReader["StockName"].ToString();
                    _Model[i].ActPsnID = Convert.ToInt32(dtReader["ActPsnID"].ToString());
                    _Model[i].ActPsnName = dtReader["ActPsnName"].ToString();
                    // Six date columns (ActDate, AddTime, UpdateTime, SaleOrderReturnActDate,
                    // SaleOrderActDate) follow one rule: DBNull becomes BossDateTime.Now, and any
                    // other value is wrapped in a new BossDateTime.
                    _Model[i].ActDate = dtReader["ActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["ActDate"]);
                    _Model[i].PriceAmount = Convert.ToDouble(dtReader["PriceAmount"]);
                    _Model[i].Remark = dtReader["Remark"].ToString();
                    _Model[i].AddTime = dtReader["AddTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["AddTime"]);
                    _Model[i].AddUserID = Convert.ToInt32(dtReader["AddUserID"].ToString());
                    _Model[i].AddUserName = dtReader["AddUserName"].ToString();
                    _Model[i].UpdateTime = dtReader["UpdateTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["UpdateTime"]);
                    _Model[i].UpdateUserID = Convert.ToInt32(dtReader["UpdateUserID"].ToString());
                    _Model[i].UpdateUserName = dtReader["UpdateUserName"].ToString();
                    _Model[i].IsDel = Convert.ToInt32(dtReader["IsDel"].ToString());
                    _Model[i].SaleOrderReturnNo = dtReader["SaleOrderReturnNo"].ToString();
                    _Model[i].SaleOrderReturnActDate = dtReader["SaleOrderReturnActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["SaleOrderReturnActDate"]);
                    _Model[i].SaleOrderReturnActPsnID = Convert.ToInt32(dtReader["SaleOrderReturnActPsnID"].ToString());
                    _Model[i].SaleOrderReturnActPsnName = dtReader["SaleOrderReturnActPsnName"].ToString();
                    _Model[i].MemberID = Convert.ToInt32(dtReader["MemberID"].ToString());
                    _Model[i].MemberNo = dtReader["MemberNo"].ToString();
                    _Model[i].MemberName = dtReader["MemberName"].ToString();
                    _Model[i].SaleOrderID = Convert.ToInt32(dtReader["SaleOrderID"].ToString());
                    _Model[i].SaleOrderNo = dtReader["SaleOrderNo"].ToString();
                    _Model[i].SaleOrderActDate = dtReader["SaleOrderActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["SaleOrderActDate"]);
                    _Model[i].SaleOrderActPsnID = Convert.ToInt32(dtReader["SaleOrderActPsnID"].ToString());
                    _Model[i].SaleOrderActPsnName = dtReader["SaleOrderActPsnName"].ToString();
                    i++;
                }
                // The reader is released after the loop; the table remains the caller's.
                dtReader.Close();
                dtReader.Dispose();
            }
            return _Model;
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sWhere">筛选条件</param>
        /// <returns>数据表</returns>
        public DataTable GetData(string sWhere)
        {
            // "*" makes the full overload use the column list that GetModel reads.
            return GetData(sWhere, "*");
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sWhere">筛选条件</param>
        /// <param name="sFields">字段集</param>
        /// <returns>数据表</returns>
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sWhere">筛选条件</param>
        /// <param name="sFields">字段集</param>
        /// <param name="sOrder">排序字段</param>
        /// <returns>数据表</returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // IsDel=0 is always part of the condition. A caller's text follows "and" without
            // parentheses, so conditions containing OR need their own parentheses to stay inside
            // the filter.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // The expanded list covers exactly the columns mapped by GetModel; anything else is
            // used as given.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FNo],[SourceBillID],[BillType],[ItemID],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[SaleOrderReturnNo],[SaleOrderReturnActDate],[SaleOrderReturnActPsnID],[SaleOrderReturnActPsnName],[MemberID],[MemberNo],[MemberName],[SaleOrderID],[SaleOrderNo],[SaleOrderActDate],[SaleOrderActPsnID],[SaleOrderActPsnName]";
            }

            // The default sort is the newest ActDate first, then FNo and ID descending; any other
            // text is placed after "order by" unchanged.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // For GetData("StockID=2") the text becomes "select [ID],...,[SaleOrderActPsnName]
            // from V_SaleReturnInStock  where IsDel=0 and StockID=2  order by ActDate desc,FNo
            // desc,ID desc".
            return DBManager.GetDataTable(string.Format("select {0} from V_SaleReturnInStock {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// 根据ID获取数据
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>数据表</returns>
        public DataTable GetDataByID(int id)
        {
            // An id of 3 yields the condition " id=3", combined with IsDel=0.
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据ID获取数据模型
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>数据模型</returns>
        public V_SaleReturnInStockModel GetModelByID(int id)
        {
            // No matching row, or only rows whose IsDel is not 0, gives null. Otherwise only the
            // first row in the default order is returned.
            V_SaleReturnInStockModel[] _Model = GetModel(GetDataByID(id));

            if (_Model != null)
            {
                return _Model[0];
            }

            return null;
        }
        #endregion
    }
}
