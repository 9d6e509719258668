/*
 * Maps rows of the MemberPointType table to MemberPointTypeModel objects and looks up entries by
 * FValue. GetData builds a select over four columns, adds the caller's where and order clauses,
 * and runs it through DBManager.GetDataTable. The by-value helpers pass a quoted FValue filter to
 * GetData, then either read BillTypeText from the first row or convert the table with the batch
 * GetModel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using VELRODEX.DAL;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class MemberPointTypeBLL
    {
        public MemberPointTypeBLL()
        {
        }
        /// <summary>
        /// 数据到实体
        /// </summary>
        public MemberPointTypeModel GetModel(System.Data.DataTableReader dr)
        {
            MemberPointTypeModel model = null;
            // Reads at most one row per call, so repeated calls step through the reader; returns
            // null once no row is left.
            if (dr.Read())
            {
                model = new MemberPointTypeModel();
				model.FValue = dr["FValue"].ToString ();
				model.BillTypeText = dr["BillTypeText"].ToString ();
				// Convert.ToInt32 on the text throws FormatException if the column does not hold
				// an integer string.
				model.AddOrMinus =Convert.ToInt32 ( dr["AddOrMinus"].ToString ());
				model.HideInMoidfy =Convert.ToInt32 ( dr["HideInMoidfy"].ToString ());
			}
            return model;
        }
        /// <summary>
        /// 数据到实体---批量
        /// </summary>
        public MemberPointTypeModel[] GetModel(System.Data.DataTable dt)
        {
            MemberPointTypeModel[] models = null;
            // An empty table yields null rather than an empty array, so callers must check for
            // null.
            if (dt.Rows.Count > 0)
            {
                models = new MemberPointTypeModel[dt.Rows.Count];
                // The reader walks the rows in table order, so models[i] matches row i.
                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    models[i] = new MemberPointTypeModel();
                    models[i].FValue = dr["FValue"].ToString();
                    models[i].BillTypeText = dr["BillTypeText"].ToString();
                    models[i].AddOrMinus = Convert.ToInt32(dr["AddOrMinus"].ToString());
                    models[i].HideInMoidfy = Convert.ToInt32(dr["HideInMoidfy"].ToString());
                    i++;
                }
                dr.Close();
                dr.Dispose();
            }
            return models;
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "");
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        public DataTable GetData(string sWhere, string sOrder)
        {
            string sql = "select"+
            "[FValue],"+ 
            "[BillTypeText],"+ 
            "[AddOrMinus],"+ 
            "[HideInMoidfy]"+
        " from MemberPointType "+
                     "";
            if (!string.IsNullOrEmpty(sWhere))
            {
                sql = sql + " where " + sWhere;
            }
            // Without an explicit order, rows come back sorted by BillTypeText.
            if (string.IsNullOrEmpty(sOrder))
            {
                sql = sql + " order by BillTypeText";
            }
            else
            {
                sql = sql + " order by " + sOrder;
            }
            return DBManager.GetDataTable(sql);
        }
        
        public string GetTextByValue(string value)
        {
            string objResult = "";

            // Returns an empty string when no row has this FValue; with several matches, the first
            // in BillTypeText order wins.
            System.Data.DataTable dt = GetData(string.Format(" FValue='{0}'", EscapeSqlLiteral(value)));

            if (dt.Rows.Count > 0)
            {
                objResult = dt.Rows[0]["BillTypeText"].ToString();
            }

            return objResult;
        }

        public System.Data.DataTable GetDataByValue(string value)
        {
            return GetData(string.Format(" FValue='{0}'", EscapeSqlLiteral(value)));
        }

        public MemberPointTypeModel GetModelByValue(string value)
        {
            MemberPointTypeModel[] models = GetModel(GetDataByValue(value));
            // Only the first matching row is returned; null when nothing matches.
            return models == null ? null : models[0];
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so the value stays inside the quoted literal, e.g. a'b
            // becomes a''b; null is turned into an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
