/*
 * Reads in/out stock type rows from the InOutStockType table and turns them into models or single
 * looked-up values. GetData builds the query text and is the base for every lookup. GetDataByFName
 * narrows it by an enum member's name, and the model, remark and type helpers each read only the
 * first row it returns. Rows come sorted by FValue, so "first" means the lowest FValue among the
 * matches.
 */
using System;
using VELRODEX.DAL;
using VELRODEX.Model;
using System.Data;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 出入库类型
    /// </summary>
    public class InOutStockTypeBLL
    {
        public InOutStockTypeBLL()
        { }

        /// <summary>
        /// 获取实体Model
        /// </summary>
        public InOutStockTypeModel[] GetModel(DataTable dt)
        {
            InOutStockTypeModel[] Model = null;
            // With no rows the method returns null rather than an empty array, and GetModelByFName
            // relies on that null.
            if (dt.Rows.Count > 0)
            {
                Model = new InOutStockTypeModel[dt.Rows.Count];
                DataTableReader dtReader = dt.CreateDataReader();
                int i = 0;
                while (dtReader.Read())
                {
                    Model[i] = new InOutStockTypeModel();

                    // Numeric columns go through ToString first, so a DBNull becomes an empty
                    // string and Convert.ToInt32 then throws a FormatException.
                    Model[i].AddOrMinus = Convert.ToInt32(dtReader["AddOrMinus"].ToString());
                    Model[i].FName = dtReader["FName"].ToString();
                    Model[i].FValue = Convert.ToInt32(dtReader["FValue"].ToString());
                    Model[i].ID = Convert.ToInt32(dtReader["ID"].ToString());
                    Model[i].Remark = dtReader["Remark"].ToString();
                    i++;
                }
                dtReader.Close();
                dtReader.Dispose();
            }
            return Model;
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            string sqlExpr = @"select ID,[AddOrMinus],[FName],[FValue],[Remark] from InOutStockType ";
            // sWhere is appended verbatim after "where", so it must be a complete condition
            // without the keyword; null or empty returns the whole table.
            if (!string.IsNullOrEmpty(sWhere))
                sqlExpr = sqlExpr + " where " + sWhere;
            sqlExpr += " order by FValue";
            return DBManager.GetDataTable(sqlExpr);
        }

        /// <summary>
        /// 通过类型名称查询
        /// </summary>
        /// <param name="inOutStockType">类型名称</param>
        public DataTable GetDataByFName(InOutStockTypes inOutStockType)
        {
            // The enum member's name is the FName value matched, so each enum name must equal the
            // stored FName text exactly.
            return GetData(" FName='" + inOutStockType.ToString() + "'");
        }

        /// <summary>
        /// 通过类型名称查询
        /// </summary>
        /// <param name="inOutStockType">类型名称</param>
        public InOutStockTypeModel GetModelByFName(InOutStockTypes inOutStockType)
        {
            InOutStockTypeModel[] m = GetModel(GetDataByFName(inOutStockType));
            if (m != null)
                return m[0];
            return null;
        }

        /// <summary>
        /// 获取类型名称
        /// </summary>
        /// <param name="inOutStockType">类型名称</param>
        public string GetRemark(InOutStockTypes inOutStockType)
        {
            string result = "";
            DataTableReader dtReader = this.GetDataByFName(inOutStockType).CreateDataReader();
            // Only the first matching row is read; its FName is returned, or an empty string when
            // nothing matches.
            if (dtReader.Read())
            {
                result = dtReader["FName"].ToString();
            }
            dtReader.Close();
            dtReader.Dispose();
            return result;
        }

        /// <summary>
        /// 获取出入库类型及出入库类型名称
        /// </summary>
        /// <param name="inOutStockTypes">类型名称</param>
        /// <param name="inOutTypeName">类型名称</param>
        /// <param name="addOrMinus">加减，0:减,1:加</param>
        public void GetInOutType(InOutStockTypes inOutStockTypes, out string inOutTypeName, out int addOrMinus)
        {
            // These defaults hold when no row matches, so an unknown type comes back with an empty
            // name and addOrMinus 0.
            inOutTypeName = "";
            addOrMinus = 0;

            DataTableReader dtReader = this.GetDataByFName(inOutStockTypes).CreateDataReader();
            if (dtReader.Read())
            {
                inOutTypeName = dtReader["FName"].ToString();
                addOrMinus = Convert.ToInt32(dtReader["AddOrMinus"].ToString());
            }
            dtReader.Close();
            dtReader.Dispose();
        }
    }
}
