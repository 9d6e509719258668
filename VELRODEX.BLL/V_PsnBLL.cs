/*
 * Turns rows of the V_Psn view into V_PsnModel objects and builds the select statements that fetch
 * those rows. Every query passes through the three-argument GetData. It always adds IsDel=0 to the
 * filter, expands "*" to the full column list and falls back to a default order before handing the
 * SQL text to DBManager.GetDataTable. GetModel then reads each column of the returned table by
 * name, so a table meant for it must carry the default column set. GetModelByID chains GetDataByID
 * and GetModel and keeps the first model.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    public class V_PsnBLL
    {
        public V_PsnBLL()
        { }

        /// <summary>
        /// Returns null rather than an empty array when the table has no rows. Otherwise it returns
        /// one model per row in table order: the array is sized from Rows.Count and the reader
        /// walks those same rows, so i never passes the end. An integer column holding DBNull
        /// becomes an empty string, which Convert.ToInt32 rejects with a FormatException. A null
        /// date becomes BossDateTime.Now instead, so a missing date cannot be told apart from that
        /// value.
        /// </summary>
        public V_PsnModel[] GetModel(System.Data.DataTable dt)
        {
            V_PsnModel[] Models = null;

            if (dt.Rows.Count > 0)
            {
                Models = new V_PsnModel[dt.Rows.Count];

                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;

                while (dr.Read())
                {
                    Models[i] = new V_PsnModel();

                    Models[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    Models[i].FNo = dr["FNo"].ToString();
                    Models[i].FName = dr["FName"].ToString();
                    Models[i].NamePinYin = dr["NamePinYin"].ToString();
                    Models[i].Sex = Convert.ToInt32(dr["Sex"].ToString());
                    Models[i].SexText = dr["SexText"].ToString();
                    Models[i].Birthday = (dr["Birthday"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["Birthday"]);
                    Models[i].IDCard = dr["IDCard"].ToString();
                    Models[i].DriverCard = dr["DriverCard"].ToString();
                    Models[i].Tel = dr["Tel"].ToString();
                    Models[i].Phone = dr["Phone"].ToString();
                    Models[i].Address = dr["Address"].ToString();
                    Models[i].Remark = dr["Remark"].ToString();
                    Models[i].IsLock = Convert.ToInt32(dr["IsLock"].ToString());
                    Models[i].IsLockText = dr["IsLockText"].ToString();
                    Models[i].RegisteDate = (dr["RegisteDate"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["RegisteDate"]);
                    Models[i].MaturityDate = (dr["MaturityDate"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["MaturityDate"]);
                    Models[i].PictureID = Convert.ToInt32(dr["PictureID"].ToString());
                    Models[i].IsSystem = Convert.ToInt32(dr["IsSystem"].ToString());
                    Models[i].AddTime = (dr["AddTime"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["AddTime"]);
                    Models[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
                    Models[i].AddUserName = dr["AddUserName"].ToString();
                    Models[i].UpdateTime = (dr["UpdateTime"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
                    Models[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
                    Models[i].UpdateUserName = dr["UpdateUserName"].ToString();
                    Models[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    i++;

                }

                dr.Close();
                dr.Dispose();
            }

            return Models;
        }


        public System.Data.DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }

        public System.Data.DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// sWhere is a bare condition without the where keyword, and sOrder is a bare column list
        /// without order by. Both are pasted into the SQL text as given. For example, GetData("
        /// IsLock=0") yields "select [ID],...,[IsDel] from V_Psn  where IsDel=0 and  IsLock=0
        /// order by FNo,FName,ID desc".
        /// </summary>
        public System.Data.DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // A narrower field list returns fewer columns, and such a table cannot be passed to
            // GetModel, which reads every column by name.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FNo],[FName],[NamePinYin],[Sex],[SexText],[Birthday],[IDCard],[DriverCard],[Tel],[Phone],[Address],[Remark],[IsLock],[IsLockText],[RegisteDate],[MaturityDate],[PictureID],[IsSystem],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by FNo,FName,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            return DBManager.GetDataTable(string.Format("select {0} from V_Psn {1} {2}", sFields, sWhere, sOrder));
        }

        public System.Data.DataTable GetDataWithOutLock()
        {
            // Keeps only rows with IsLock=0, and GetData still drops soft-deleted rows on top of
            // that.
            return GetData(" IsLock=0");
        }

        public System.Data.DataTable GetDataByID(int id)
        {
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// Returns null when no row with IsDel=0 has that ID, which includes a row that exists but
        /// is marked deleted. Otherwise it returns the first row of the result.
        /// </summary>
        public V_PsnModel GetModelByID(int id)
        {
            V_PsnModel[] Models = GetModel(GetDataByID(id));

            if (Models != null)
            {
                return Models[0];
            }
            return null;
        }
    }
}
