/*
 * Reads the V_Sys_Users view, whose rows combine a login account with person fields such as PsnNo,
 * Sex and IDCard, and maps them into V_Sys_UsersModel objects. Every GetData overload ends in the
 * three-argument form, which adds IsDel=0, expands "*" into the full column list and sorts by
 * PsnNo, PsnName and ID descending. GetModelByID chains GetDataByID into GetModel. CheckLoginUser
 * builds a login condition on top of GetData and returns a reader over the matching rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VELRODEX.Model;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    public class V_Sys_UsersBLL
    {
        public V_Sys_UsersBLL()
        {
        }

        #region 实体

        /// <summary>
        /// 返回实体类
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public V_Sys_UsersModel[] GetModel(DataTable dt)
        {
            // Null, not an empty array, when the table has no rows; GetModelByID relies on that.
            V_Sys_UsersModel[] _returnModel = null;
            if (dt.Rows.Count > 0)
            {
                _returnModel = new V_Sys_UsersModel[dt.Rows.Count];
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    _returnModel[i] = new V_Sys_UsersModel();

                    _returnModel[i].ID =  Convert.ToInt32(dr["ID"].ToString());
                    // Every Convert.ToInt32 here parses the column's text, so a DBNull in PsnID,
                    // Sex, LoginCount, PsnIsLock or any other integer column throws
                    // FormatException.
                    _returnModel[i].PsnID = Convert.ToInt32( dr["PsnID"].ToString() );
                    _returnModel[i].PsnNo = dr["PsnNo"].ToString();
                    _returnModel[i].PsnName = dr["PsnName"].ToString();
                    _returnModel[i].LoginName =  dr["LoginName"].ToString();
                    // Pwd is copied in its stored form, which CheckLoginUser compares against
                    // PwdManager.MD5ForWord of the typed password.
                    _returnModel[i].Pwd =  dr["Pwd"].ToString();
                    _returnModel[i].IsLock = Convert.ToInt32(dr["IsLock"].ToString());
                    _returnModel[i].IsLockText =  dr["IsLockText"].ToString();
                    _returnModel[i].IsSystem = Convert.ToInt32(dr["IsSystem"].ToString());
                    _returnModel[i].LoginCount = Convert.ToInt32(dr["LoginCount"].ToString());
                    // LastLoginTime, AddTime, UpdateTime, Birthday, RegisteDate and MaturityDate
                    // all fall back to BossDateTime.Now on DBNull. As a result, an account with no
                    // recorded login shows the current time as its last login.
                    _returnModel[i].LastLoginTime = dr["LastLoginTime"] == System.DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dr["LastLoginTime"]);
                    _returnModel[i].Remark =  dr["Remark"].ToString();
        
                    _returnModel[i].AddTime = dr["AddTime"]==System.DBNull.Value?BossDateTime.Now:new BossDateTime( dr["AddTime"]);
                    _returnModel[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
                    _returnModel[i].AddUserName =  dr["AddUserName"].ToString();
                    _returnModel[i].UpdateTime = dr["UpdateTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
                    _returnModel[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
                    _returnModel[i].UpdateUserName =  dr["UpdateUserName"].ToString();
                    _returnModel[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    _returnModel[i].Sex = Convert.ToInt32(dr["Sex"].ToString());
                    _returnModel[i].SexText = dr["SexText"].ToString();
                    _returnModel[i].Birthday = dr["Birthday"] == System.DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dr["Birthday"]);
                    _returnModel[i].IDCard = dr["IDCard"].ToString();
                    _returnModel[i].DriverCard = dr["DriverCard"].ToString();
                    _returnModel[i].Tel = dr["Tel"].ToString();
                    _returnModel[i].Phone=dr["Phone"].ToString();
                    _returnModel[i].Address = dr["Address"].ToString();
                    _returnModel[i].RegisteDate = dr["RegisteDate"] == System.DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now :new BossDateTime( dr["RegisteDate"]);
                    _returnModel[i].MaturityDate = dr["MaturityDate"] == System.DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new BossDateTime( dr["MaturityDate"]);
                    _returnModel[i].PsnIsLock = Convert.ToInt32(dr["PsnIsLock"].ToString());
                    _returnModel[i].PsnIsLockText = dr["PsnIsLockText"].ToString();
                    i++;
                }
                dr.Close();
                dr.Dispose();
            }
            return _returnModel;
        }
        /// <summary>
        /// 获取数据视图：([VELRODEX].[V_Sys_Users])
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
            // Condition text comes without WHERE and is always placed after IsDel=0, so deleted
            // users are excluded from every query, including the login check.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // The expanded list holds every column GetModel reads; a narrower sFields gives a
            // table that GetModel cannot map.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[PsnID],[PsnNo],[PsnName],[LoginName],[Pwd],[IsLock],[IsLockText],[IsSystem],[LoginCount],[LastLoginTime],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[Sex],[SexText],[Birthday],[IDCard],[DriverCard],[Tel],[Phone],[Address],[RegisteDate],[MaturityDate],[PsnIsLock],[PsnIsLockText]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                // Default sort is by person number, then name, then highest ID first.
                sOrder = " order by PsnNo,PsnName,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            return DBManager.GetDataTable(string.Format("select {0} from V_Sys_Users {1} {2}", sFields, sWhere, sOrder));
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
            // For example, GetDataByID(12) queries "... from V_Sys_Users  where IsDel=0 and  id=12
            // order by PsnNo,PsnName,ID desc".
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据ID得到实体类
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public V_Sys_UsersModel GetModelByID(int id)
        {
            // Null when no undeleted user has that ID; otherwise the first mapped model.
            V_Sys_UsersModel[] _returnModel = GetModel(GetDataByID(id));
            if (_returnModel != null)
            {
                return _returnModel[0];
            }
            return null;
        }

        #endregion

        #region 写成自定义查询

        /// <summary>
        /// 根据登录名和密码验证用户
        /// </summary>
        /// <param name="loginName"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public DataTableReader CheckLoginUser(string loginName, string pwd)
        {
            // A row matches only when LoginName equals loginName, Pwd equals
            // PwdManager.MD5ForWord(pwd), the account and its person are both unlocked (IsLock=0,
            // PsnIsLock=0), and IsDel=0 from GetData holds. A null loginName is treated as empty,
            // and each single quote is doubled to stay inside the literal, so "ab'c" becomes
            // 'ab''c'. The reader has no rows when nothing matches and is left for the caller to
            // read and close.
            PwdManager managePwd = new PwdManager();
            return GetData("LoginName='" + (loginName ?? string.Empty).Replace("'", "''") + "' and Pwd='" + managePwd.MD5ForWord(pwd) + "' and IsLock=0 and PsnIsLock=0 ").CreateDataReader();
        }

        #endregion
    }
}
