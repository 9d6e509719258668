/*
 * Queries the V_CommonData view through DBManager and maps its rows to V_CommonDataModel objects.
 * All GetData paths end in the three-argument overload, which always keeps only IsDel=0 rows,
 * fills in the full column list and defaults to RIndex order. Two shortcuts narrow the query
 * further: GetDataWithOutLock filters on IsLock=0, and the CommonDataTypes overload filters on the
 * DataType text. GetModelByID combines GetDataByID with GetModel. Nothing is stored between calls.
 */
using System;
using System.Linq;
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Model;
using VELRODEX.DAL;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 逻辑层类:V_CommonDataBLL
    /// </summary>
    public class V_CommonDataBLL
    {
        #region 构造函数

		public V_CommonDataBLL()
        {

        }
        #endregion


        /// <summary>
        /// 获取V_CommonDataModel数组
        /// </summary>
        public V_CommonDataModel[] GetModel(DataTable dt)
        {
            // Null, not an empty array, when dt has no rows.
            V_CommonDataModel[] m = null;
            if (dt.Rows.Count > 0)//找到记录
            {
                // Sized from Rows.Count; the reader walks the rows once in order, so ix stays
                // inside the array.
                m = new V_CommonDataModel[dt.Rows.Count];
                DataTableReader dr = dt.CreateDataReader();
                int ix = 0;
                while (dr.Read())
                {
                    #region 赋值
					
					m[ix] =new V_CommonDataModel();
					// dt must contain every column read here. Integer columns are parsed from
					// strings, so a DBNull becomes an empty string and makes Convert.ToInt32
					// throw.
					m[ix].ID = Convert.ToInt32(dr["ID"].ToString());
					m[ix].FValue = Convert.ToInt32(dr["FValue"].ToString());
					m[ix].FNo = dr["FNo"].ToString();
					m[ix].FName = dr["FName"].ToString();
					m[ix].NamePinYin = dr["NamePinYin"].ToString();
					m[ix].DataType = dr["DataType"].ToString();
					m[ix].Remark = dr["Remark"].ToString();
					m[ix].RIndex = Convert.ToInt32(dr["RIndex"].ToString());
					m[ix].IsDef = Convert.ToInt32(dr["IsDef"].ToString());
					m[ix].IsSystem = Convert.ToInt32(dr["IsSystem"].ToString());
					m[ix].IsSystemText = dr["IsSystemText"].ToString();
					m[ix].IsLock = Convert.ToInt32(dr["IsLock"].ToString());
					m[ix].IsLockText = dr["IsLockText"].ToString();
					// NULL AddTime or UpdateTime values fall back to BossDateTime.Now.
					m[ix].AddTime = (dr["AddTime"] == DBNull.Value) ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now:new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dr["AddTime"]);
					m[ix].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
					m[ix].AddUserName = dr["AddUserName"].ToString();
					m[ix].UpdateTime = (dr["UpdateTime"] == DBNull.Value) ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now:new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(dr["UpdateTime"]);
					m[ix].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
					m[ix].UpdateUserName = dr["UpdateUserName"].ToString();
					m[ix].IsDel = Convert.ToInt32(dr["IsDel"].ToString());					
					ix++;

                    #endregion
                }
                dr.Close();
                dr.Dispose();
            }
            return m;
        }


        /// <summary>
        /// GetData
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }

        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields,"");
        }

        /// <summary>
        /// 根据条件获取表V_CommonData,自定义返回列[sFields]，排序[sOrder]
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // The IsDel=0 filter is always present. Any caller condition is added after "and" and
            // must be written without "where".
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FValue],[FNo],[FName],[NamePinYin],[DataType],[Remark],[RIndex],[IsDef],[IsSystem],[IsSystemText],[IsLock],[IsLockText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
            }
            // By default, rows sort by ascending RIndex, then FNo, then newest ID. A custom sOrder
            // replaces this completely.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by RIndex,FNo,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            string sqlWhere = string.Format("select {0} from V_CommonData {1} {2}", sFields, sWhere, sOrder);
            return DBManager.GetDataTable(sqlWhere);
        }

        public DataTable GetDataWithOutLock()
        {
            // Keeps only rows that are both not deleted and not locked, using the default columns
            // and order.
            return this.GetData(" IsLock=0");
        }
		
		/// <summary>
        /// 根据主键获取记录集
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // For id 4 this becomes "where IsDel=0 and id=4", so a soft-deleted record yields an
            // empty table.
            return this.GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据主键获取记录集
        /// </summary>
        public V_CommonDataModel GetModelByID(int id)
        {
            // Null when no live row has this ID.
            V_CommonDataModel[] m = this.GetModel(this.GetDataByID(id));
            if (m != null)
            {
                return m[0];
            }
            return null;
        }

        public  DataTable GetData(CommonDataTypes commonDataType)
        {
            // Concatenating the enum gives the member's name, not its number, as quoted DataType
            // text. For a member named X the query keeps rows where IsDel=0 and DataType='X',
            // returns all columns, and sorts by RIndex,FNo,ID desc.
            return this.GetData("DataType='" + commonDataType + "'", ""); 
        }
    }
}
