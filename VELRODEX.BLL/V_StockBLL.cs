/*
 * Reads rows of the V_Stock view by building a SELECT string, then maps the resulting DataTable
 * into V_StockModel objects. Every GetData overload ends in the three-argument form, which adds
 * the IsDel=0 filter, a default column list and a default order. GetDataWithOutLock and
 * GetDataByID only supply a condition. GetModelByID chains GetDataByID into GetModel and takes the
 * first model.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    public class V_StockBLL
    {
        public V_StockBLL()
        {
        }

        /// <summary>
        /// 返回实体类
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public V_StockModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers get null rather than an empty
            // array and must check for it.
            V_StockModel[] _returnModel = null;
            if (dt.Rows.Count > 0)
            {
                _returnModel = new V_StockModel[dt.Rows.Count];
                // The reader visits rows in table order, so model i matches row i and the array is
                // filled exactly up to Rows.Count.
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    _returnModel[i] = new V_StockModel();

                    // Integer columns go through ToString before Convert.ToInt32, so a DBNull
                    // becomes "" and throws FormatException. The table must also contain every
                    // column read here, which the default field list in GetData supplies.
                    _returnModel[i].ID =  Convert.ToInt32(dr["ID"].ToString());
                    _returnModel[i].FName =  dr["FName"].ToString();
                    _returnModel[i].NamePinYin =  dr["NamePinYin"].ToString();
                    _returnModel[i].ManagerID = Convert.ToInt32(dr["ManagerID"].ToString());
                    _returnModel[i].ManagerName =  dr["ManagerName"].ToString();
                    _returnModel[i].Tel =  dr["Tel"].ToString();
                    _returnModel[i].Address =  dr["Address"].ToString();
                    _returnModel[i].Remark =  dr["Remark"].ToString();
                    _returnModel[i].IsLock = Convert.ToInt32(dr["IsLock"].ToString());
                    _returnModel[i].IsLockText =  dr["IsLockText"].ToString();
                    _returnModel[i].RIndex = Convert.ToInt32(dr["RIndex"].ToString());
                    _returnModel[i].IsDef = Convert.ToInt32(dr["IsDef"].ToString());
                    // A null AddTime or UpdateTime is replaced by BossDateTime.Now, so the model
                    // cannot tell a missing time from the current one.
                    _returnModel[i].AddTime = dr["AddTime"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime( dr["AddTime"]);
                    _returnModel[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
                    _returnModel[i].AddUserName =  dr["AddUserName"].ToString();
                    _returnModel[i].UpdateTime = dr["UpdateTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
                    _returnModel[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
                    _returnModel[i].UpdateUserName =  dr["UpdateUserName"].ToString();
                    _returnModel[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    
                    i++;
                }
                dr.Close();
                dr.Dispose();
            }
            return _returnModel;
        }
        /// <summary>
        /// 获取数据视图：([VELRODEX].[V_Stock])
        /// </summary>
        /// <param name="sWhere">条件--不带WHERE</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sWhere"></param>
        /// <param name="sFields">字段列表--不带SELECT</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sWhere"></param>
        /// <param name="sFields"></param>
        /// <param name="sOrder">排序--不带ORDER BY</param>
        /// <returns></returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // The caller's condition is given without WHERE and is always joined after IsDel=0, so
            // deleted rows never come back; for example, " id=7" becomes " where IsDel=0 and
            // id=7".
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // "*" or an empty value is expanded to the explicit column list, which matches the
            // columns GetModel reads.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FName],[NamePinYin],[ManagerID],[ManagerName],[Tel],[Address],[Remark],[IsLock],[IsLockText],[RIndex],[IsDef],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                // This is the default sort when the caller gives none; a caller's own order text
                // is given without ORDER BY.
                sOrder = " order by RIndex,FName,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // For GetDataByID(7), the text sent is "select [ID],...,[IsDel] from V_Stock  where
            // IsDel=0 and  id=7  order by RIndex,FName,ID desc".
            return DBManager.GetDataTable(string.Format("select {0} from V_Stock {1} {2}", sFields, sWhere, sOrder));
        }
        /// <summary>
        /// 得到数据表 未锁定的
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataWithOutLock()
        {
            return GetData(" IsLock=0");
        }


        /// <summary>
        /// 根据ID得到数据表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetDataByID(int id)
        {
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据ID得到实体类
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public V_StockModel GetModelByID(int id)
        {
            // GetModel returns null for no rows, which happens for an unknown ID or a row whose
            // IsDel is not 0. The null check passes that on as a null result; otherwise the first
            // row is used.
            V_StockModel[] _returnModel = GetModel(GetDataByID(id));
            if (_returnModel != null)
            {
                return _returnModel[0];
            }
            return null;
        }
    }
}
