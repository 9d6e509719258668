/*
 * Reads the high and low price of one goods item from the V_PurchaseInLowHightPrice view and maps
 * them to V_PurchaseInLowHightPriceModel. Unlike the other views, the query has no IsDel filter
 * and no ordering. GoodsID is its only condition.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    public class V_PurchaseInLowHightPriceBLL
    {
        public V_PurchaseInLowHightPriceBLL()
        { }

        public V_PurchaseInLowHightPriceModel[] GetModel(System.Data.DataTable dt)
        {
            V_PurchaseInLowHightPriceModel[] Models = null;

            if (dt.Rows.Count > 0)
            {
                Models = new V_PurchaseInLowHightPriceModel[dt.Rows.Count];

                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;

                while (dr.Read())
                {
                    Models[i] = new V_PurchaseInLowHightPriceModel();

                    Models[i].GoodsID = Convert.ToInt32(dr["GoodsID"].ToString());
                    Models[i].HighPrice = Convert.ToDouble(dr["HighPrice"]);
                    Models[i].LowPrice = Convert.ToDouble(dr["LowPrice"]);
                    i++;

                }

                dr.Close();
                dr.Dispose();
            }

            return Models;
        }

        /// <summary>
        /// For example, GetData(12) sends "select[GoodsID],[HighPrice],[LowPrice] from
        /// V_PurchaseInLowHightPrice  where GoodsID= 12".
        /// </summary>
        public System.Data.DataTable GetData(int goodsID)
        {
            string Sql = "select[GoodsID],[HighPrice],[LowPrice] from V_PurchaseInLowHightPrice ";
            string Sql1 = " where GoodsID= " + goodsID.ToString();
            Sql = Sql + Sql1;
            return DBManager.GetDataTable(Sql);
        }

        public System.Data.DataTable GetDataByID(int id)
        {
            return GetData(id);
        }

        /// <summary>
        /// The id is used as a GoodsID, not a row ID. The method returns null when that item has no
        /// row, otherwise the first row.
        /// </summary>
        public V_PurchaseInLowHightPriceModel GetModelByID(int id)
        {
            V_PurchaseInLowHightPriceModel[] Models = GetModel(GetDataByID(id));
            
            if (Models != null)
            {
                return Models[0];
            }
            return null;
        }
    }
}
