/*
 * Maps rows of the MemberAccountDataType table to MemberAccountDataTypeModel objects and looks
 * them up by FValue. Every lookup goes through the one SELECT built in GetData, sorted by
 * BillTypeText. The value-based methods add an FValue filter with escaped quotes to it, and the
 * GetModel overloads turn the result into one model or an array.
 */
using System;
using System.Linq;
using VELRODEX.Model;
using VELRODEX.Core;
using System.Data;
using VELRODEX.DAL;
namespace VELRODEX.BLL
{
    /// <summary>
    /// member account datatype class
    /// </summary>
    public class MemberAccountDataTypeBLL
    {
        public MemberAccountDataTypeBLL()
        {
        }

        /// <summary>
        /// Reads at most one row, because the single Read call advances the reader, and returns
        /// null when no row is left. AddOrMinus and HideInMoidfy go through ToString first, so a
        /// DBNull column becomes an empty string and Convert.ToInt32 throws FormatException.
        /// </summary>
        public MemberAccountDataTypeModel GetModel(DataTableReader dr)
        {
            MemberAccountDataTypeModel result = null;
            if (dr.Read())
            {
                result = new MemberAccountDataTypeModel();
                result.FValue = dr["FValue"].ToString();
                result.BillTypeText = dr["BillTypeText"].ToString();
                result.AddOrMinus = Convert.ToInt32(dr["AddOrMinus"].ToString());
                result.HideInMoidfy = Convert.ToInt32(dr["HideInMoidfy"].ToString());
            }
            return result;
        }

        /// <summary>
        /// Returns null, not an empty array, when the table has no rows. The array is sized from
        /// Rows.Count and the reader walks those same rows, so cc never passes the last index.
        /// </summary>
        public MemberAccountDataTypeModel[] GetModel(DataTable dt)
        {
            MemberAccountDataTypeModel[] result = null;
            if (dt.Rows.Count > 0)
            {
                result = new MemberAccountDataTypeModel[dt.Rows.Count];
                DataTableReader dr = dt.CreateDataReader();
                int cc = 0;
                while (dr.Read())
                {
                    result[cc] = new MemberAccountDataTypeModel();
                    result[cc].FValue = dr["FValue"].ToString();
                    result[cc].BillTypeText = dr["BillTypeText"].ToString();
                    result[cc].AddOrMinus = Convert.ToInt32(dr["AddOrMinus"].ToString());
                    result[cc].HideInMoidfy = Convert.ToInt32(dr["HideInMoidfy"].ToString());
                    cc++;
                }
                dr.Close(); dr.Dispose();
            }
            return result;
        }

        /// <summary>
        /// sWhere is appended after the word where exactly as given, so it must be a complete SQL
        /// condition; null or empty returns every row.
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            string sql = "select" 
                + "[FValue]" + ","
                  + "[BillTypeText]" + ","
                  + "[AddOrMinus]" + ","
                  + "[HideInMoidfy]" + " from " + "MemberAccountDataType" + " ";
            if (!string.IsNullOrEmpty(sWhere)) { sql += " where " + sWhere; }
            sql  += " order by BillTypeText";
            return DBManager.GetDataTable(sql);
        }

        /// <summary>
        /// 获取指定值的文本值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string GetTextByValue(string value)
        {
            string result = "";
            // Single quotes are doubled to keep the value inside the SQL literal, e.g. O'Neil
            // becomes FValue='O''Neil', and null is searched as an empty string. With several
            // matches the first by BillTypeText wins; with none the result stays empty.
            DataTable dt = GetData(string.Format(" FValue='{0}'", (value ?? "").Replace("'", "''")));
            if (dt.Rows.Count > 0)
            {
                 result= dt.Rows[0]["BillTypeText"].ToString();
            }
            return result;
        }

        public DataTable GetDataByValue(string value)
        {
            return GetData(string.Format(" FValue='{0}'", (value ?? "").Replace("'", "''")));
        }

        public MemberAccountDataTypeModel GetModelByValue(string value)
        {
            // GetModel returns null when no row matches, so an unknown value returns null here
            // rather than being indexed.
            MemberAccountDataTypeModel[] models = GetModel(GetDataByValue(value));
            return models == null ? null : models[0];
        }

    }
}
