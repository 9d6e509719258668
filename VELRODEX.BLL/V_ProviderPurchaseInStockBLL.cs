/*
 * Reads the V_ProviderPurchaseInStock view and maps each row to a V_ProviderPurchaseInStockModel
 * with five fields. The GetData overloads assemble the select with no IsDel filter and run it
 * through DBManager. GetModel maps the resulting table, and GetModelByID joins the two for a
 * single id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;


namespace VELRODEX.BLL
{
    public class V_ProviderPurchaseInStockBLL
    {
        public V_ProviderPurchaseInStockBLL()
        {
        }

        /// <summary>
        /// Returns null for an empty table. A DBNull in ID, ProviderID or PurchaseInStockMoney
        /// throws during conversion, while a null ActDate becomes BossDateTime.Now.
        /// </summary>
        public V_ProviderPurchaseInStockModel[] GetModel(DataTable dt)
        {
            V_ProviderPurchaseInStockModel[] myModel = null;

            if (dt.Rows.Count > 0)
            {
                myModel = new V_ProviderPurchaseInStockModel[dt.Rows.Count];

                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                while (dtr.Read())
                {
                    myModel[i] = new V_ProviderPurchaseInStockModel();
                    myModel[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    myModel[i].FNo = dtr["FNo"].ToString();
                    myModel[i].ActDate = dtr["ActDate"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["ActDate"]);
                    myModel[i].PurchaseInStockMoney = Convert.ToDouble(dtr["PurchaseInStockMoney"]);
                    myModel[i].ProviderID = Convert.ToInt32(dtr["ProviderID"].ToString());
                    i++;
                }
                dtr.Close();
                dtr.Dispose();
            }

            return myModel;
        }

        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }

        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }

        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // An empty sWhere leaves no where clause, so all rows are returned. Any other text is
            // used as given after where.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = string.Format(" where {0}", sWhere);
            }

            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = @"[ID],[FNo],[ActDate],[PurchaseInStockMoney],[ProviderID]";
            }

            // The default order puts the newest ActDate first, then sorts by FNo and ID, both
            // descending.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            string sqlStr = string.Format(@"select {0} from V_ProviderPurchaseInStock {1} {2}", sFields, sWhere, sOrder);

            return DBManager.GetDataTable(sqlStr);
        }


        public DataTable GetDataByID(Int32 id)
        {
            string sWhere = string.Format(" id={0}", id);
            return GetData(sWhere);
        }

        /// <summary>
        /// Returns null when no row has this id, and otherwise the first row in the default order.
        /// </summary>
        public V_ProviderPurchaseInStockModel GetModelByID(Int32 id)
        {
            DataTable myTable = GetDataByID(id);
            V_ProviderPurchaseInStockModel[] myModel = GetModel(myTable);

            if (myModel != null)
            {
                return myModel[0];
            }

            return null;
        }
    }
}
