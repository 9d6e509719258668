/*
 * Reads the stock-in and stock-out bill type rows from the InOutStockBillType table and returns
 * them as models or as lookup tables. GetData builds the base query, adds an optional filter and
 * always orders by FValue; the FValue helpers pass it an integer condition. GetModel then maps the
 * resulting rows into an array. GetInType and GetOutType run their own queries, filtering on the
 * FIn or FOut flag.
 */
using System;
using System.Data;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    public class InOutStockBillTypeBLL
    {
        public InOutStockBillTypeBLL()
        { }

        /// <summary>
        /// 将dt中的数据转化为对象数组
        /// </summary>
        public VELRODEX.Model.InOutStockBillTypeModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers must test for null rather than for
            // an empty array.
            VELRODEX.Model.InOutStockBillTypeModel[] ms = null;
            if (dt.Rows.Count > 0)
            {
                ms = new VELRODEX.Model.InOutStockBillTypeModel[dt.Rows.Count];
                // Rows are read in table order and i marks the next array slot; the array was
                // sized to the row count, so every slot gets filled.
                DataTableReader read = dt.CreateDataReader();
                int i = 0;
                while (read.Read())
                {
                    ms[i] = new VELRODEX.Model.InOutStockBillTypeModel();
                    // Integer columns go through ToString and Convert.ToInt32, so a database null,
                    // which becomes an empty string, makes this throw a FormatException.
                    ms[i].FIn = Convert.ToInt32(read["FIn"].ToString());
                    ms[i].FName = read["FName"].ToString();
                    ms[i].FOut = Convert.ToInt32(read["FOut"].ToString());
                    ms[i].FValue = Convert.ToInt32(read["FValue"].ToString());
                    ms[i].ID = Convert.ToInt32(read["ID"].ToString());
                    ms[i].Remark = read["Remark"].ToString();

                    i++;
                }
                read.Close();
                read.Dispose();
            }
            return ms;
        }

        public DataTable GetData(string sWhere)
        {
            string sql = "select ID,[FIn],[FName],[FOut],[FValue],[Remark] from InOutStockBillType";
            // sWhere is appended verbatim after the where keyword, so it must be a complete SQL
            // condition; null or empty means no filter.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sql = sql + " where " + sWhere;
            }
            sql = sql + " order by FValue";
            return VELRODEX.DAL.DBManager.GetDataTable(sql);
        }

        public DataTable GetDataByFValue(BillTypes billType)
        {
            // The condition uses the enum's integer value.
            return GetData(" FValue=" + ((int)billType).ToString());
        }

        public VELRODEX.Model.InOutStockBillTypeModel GetModelByFValue(BillTypes billType)
        {
            VELRODEX.Model.InOutStockBillTypeModel[] models = GetModel(GetDataByFValue(billType));
            // Only the first row is returned, which is the lowest FValue because of the ordering;
            // no matching row gives null.
            if (models != null)
            {
                return models[0];
            }
            return null;
        }



        /// <summary>
        /// 获取单据的备注信息
        /// </summary>
        public string GetRemark(BillTypes billType)
        {
            DataTable dt = this.GetDataByFValue(billType);
            // Assumes a row exists for billType; if none exists, Rows[0] throws.
            return dt.Rows[0]["Remark"].ToString();
        }

        /// <summary>
        /// 入库类型
        /// </summary>
        public System.Data.DataTable GetInType()
        {
            // Columns are renamed in a shifted pattern: ID carries FValue, FValue carries FName
            // and FName carries Remark. Code that reads the result by these names gets the shifted
            // values.
            string sql = "select FValue as ID, FName as FValue, Remark as FName from " + DBTables.TB_InOutStockBillType.ToString() + " where FIn = 1";
            return VELRODEX.DAL.DBManager.GetDataTable(sql);
        }

        /// <summary>
        /// 出库类型
        /// </summary>
        public System.Data.DataTable GetOutType()
        {
            string sql = "select FValue as ID, FName as FValue, Remark as FName from " + DBTables.TB_InOutStockBillType.ToString() + " where FOut = 1";
            return VELRODEX.DAL.DBManager.GetDataTable(sql);
        }
    }
}
