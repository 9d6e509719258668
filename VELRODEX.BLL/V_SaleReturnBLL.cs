/*
 * Queries the database view V_SaleReturn and maps its rows onto V_SaleReturnModel objects. The
 * GetData overloads narrow down to one that adds the IsDel=0 filter, the default column list and a
 * sort, and then runs the text through DBManager.GetDataTable. GetModel converts a resulting
 * DataTable into models, and GetModelByID combines a lookup by id with that mapping. No instance
 * state is kept, so the methods may be called in any order.
 */
namespace VELRODEX.BLL
{
    using System;
    using System.Data;
    using VELRODEX.Model;
    using VELRODEX.DAL;

    //CREATE VIEW [dbo].[V_SaleReturn]
    public class V_SaleReturnBLL
    {
        public V_SaleReturnBLL()
        {
        }

        #region public V_SaleReturnModel[] GetModel(DataTable dt)
        /// <summary>
        /// Returns null, not an empty array, when the table has no rows; otherwise it returns one
        /// model per row in row order. Every column read below must be present, so a table fetched
        /// with a custom sFields list that leaves any of them out cannot be mapped here.
        /// </summary>
        public V_SaleReturnModel[] GetModel(DataTable dt)
        {
            V_SaleReturnModel[] _Model = null;
            if (dt.Rows.Count > 0)
            {
                _Model = new V_SaleReturnModel[dt.Rows.Count];
                DataTableReader dtReader = dt.CreateDataReader();
                int i = 0;
                while (dtReader.Read())
                {
                    _Model[i] = new V_SaleReturnModel();
                    // Integer values are converted from their string form, so a null value turns
                    // into an empty string and throws FormatException rather than becoming 0.
                    _Model[i].ID = Convert.ToInt32(dtReader["ID"].ToString());
                    _Model[i].FNo = dtReader["FNo"].ToString();
                    // Five date columns share this rule: ActDate, SaleOrderActDate, AddTime,
                    // UpdateTime and OutStockActDate. A DBNull becomes BossDateTime.Now; any other
                    // value is wrapped in a new BossDateTime.
                    _Model[i].ActDate = dtReader["ActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["ActDate"]);
                    _Model[i].ActPsnID = Convert.ToInt32(dtReader["ActPsnID"].ToString());
                    _Model[i].ActPsnName = dtReader["ActPsnName"].ToString();
                    _Model[i].MemberID = Convert.ToInt32(dtReader["MemberID"].ToString());
                    _Model[i].MemberNo = dtReader["MemberNo"].ToString();
                    _Model[i].MemberName = dtReader["MemberName"].ToString();
                    _Model[i].SaleOutStockID = Convert.ToInt32(dtReader["SaleOutStockID"].ToString());
                    _Model[i].SaleOutStockNo = dtReader["SaleOutStockNo"].ToString();
                    _Model[i].SaleOrderID = Convert.ToInt32(dtReader["SaleOrderID"].ToString());
                    _Model[i].SaleOrderNo = dtReader["SaleOrderNo"].ToString();
                    _Model[i].SaleOrderActDate = dtReader["SaleOrderActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["SaleOrderActDate"]);
                    _Model[i].SaleOrderActPsnID = Convert.ToInt32(dtReader["SaleOrderActPsnID"].ToString());
                    _Model[i].SaleOrderActPsnName = dtReader["SaleOrderActPsnName"].ToString();
                    _Model[i].Remark = dtReader["Remark"].ToString();
                    _Model[i].OutStockMoney = Convert.ToDouble(dtReader["OutStockMoney"]);
                    _Model[i].HavePayMoney = Convert.ToDouble(dtReader["HavePayMoney"]);
                    _Model[i].InStockMoney = Convert.ToDouble(dtReader["InStockMoney"]);
                    _Model[i].InStockProcess = Convert.ToInt32(dtReader["InStockProcess"].ToString());
                    _Model[i].InStockProcessText = dtReader["InStockProcessText"].ToString();
                    _Model[i].SaleOrderActPoints = Convert.ToDouble(dtReader["SaleOrderActPoints"]);
                    _Model[i].MinusPoints = Convert.ToDouble(dtReader["MinusPoints"]);
                    _Model[i].ShouldReturnMoney = Convert.ToDouble(dtReader["ShouldReturnMoney"]);
                    _Model[i].ReturnInAccountMoney = Convert.ToDouble(dtReader["ReturnInAccountMoney"]);
                    _Model[i].ReturnCash = Convert.ToDouble(dtReader["ReturnCash"]);
                    _Model[i].ReturnMoney = Convert.ToDouble(dtReader["ReturnMoney"]);
                    _Model[i].AddTime = dtReader["AddTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["AddTime"]);
                    _Model[i].AddUserID = Convert.ToInt32(dtReader["AddUserID"].ToString());
                    _Model[i].AddUserName = dtReader["AddUserName"].ToString();
                    _Model[i].UpdateTime = dtReader["UpdateTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["UpdateTime"]);
                    _Model[i].UpdateUserID = Convert.ToInt32(dtReader["UpdateUserID"].ToString());
                    _Model[i].UpdateUserName = dtReader["UpdateUserName"].ToString();
                    _Model[i].IsDel = Convert.ToInt32(dtReader["IsDel"].ToString());
                    _Model[i].OutStockStockID = Convert.ToInt32(dtReader["OutStockStockID"].ToString());
                    _Model[i].OutStockStockName = dtReader["OutStockStockName"].ToString();
                    _Model[i].OutStockActPsnID = Convert.ToInt32(dtReader["OutStockActPsnID"].ToString());
                    _Model[i].OutStockActPsnName = dtReader["OutStockActPsnName"].ToString();
                    _Model[i].OutStockActDate = dtReader["OutStockActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dtReader["OutStockActDate"]);
                    _Model[i].OutStockPriceAmount = Convert.ToDouble(dtReader["OutStockPriceAmount"]);
                    i++;
                }
                // The reader is closed after the last row; the table itself is left untouched for
                // the caller.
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
            // "*" asks the full overload for the complete column list that GetModel needs.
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
            // The caller's condition is joined after "IsDel=0 and" as given. "MemberID=3 or
            // MemberID=4" must therefore be written as "(MemberID=3 or MemberID=4)", or the IsDel
            // filter covers only its first half.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // The expanded list matches the columns GetModel reads, one for one.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[SaleOutStockID],[SaleOutStockNo],[SaleOrderID],[SaleOrderNo],[SaleOrderActDate],[SaleOrderActPsnID],[SaleOrderActPsnName],[Remark],[OutStockMoney],[HavePayMoney],[InStockMoney],[InStockProcess],[InStockProcessText],[SaleOrderActPoints],[MinusPoints],[ShouldReturnMoney],[ReturnInAccountMoney],[ReturnCash],[ReturnMoney],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[OutStockStockID],[OutStockStockName],[OutStockActPsnID],[OutStockActPsnName],[OutStockActDate],[OutStockPriceAmount]";
            }

            // The default sort puts the latest ActDate first, then FNo and ID descending; any
            // other value follows "order by" unchanged.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // With no arguments beyond an empty condition, the text is "select
            // [ID],...,[OutStockPriceAmount] from V_SaleReturn  where IsDel=0   order by ActDate
            // desc,FNo desc,ID desc".
            return DBManager.GetDataTable(string.Format("select {0} from V_SaleReturn {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// 根据ID获取数据
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>数据表</returns>
        public DataTable GetDataByID(int id)
        {
            // For id 9 this passes " id=9", which GetData turns into " where IsDel=0 and  id=9".
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据ID获取数据模型
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>数据模型</returns>
        public V_SaleReturnModel GetModelByID(int id)
        {
            // Null flows through when nothing matches, including rows whose IsDel is not 0. If
            // several rows match, only the first in the default order is returned.
            V_SaleReturnModel[] _Model = GetModel(GetDataByID(id));

            if (_Model != null)
            {
                return _Model[0];
            }

            return null;
        }
        #endregion
    }
}
