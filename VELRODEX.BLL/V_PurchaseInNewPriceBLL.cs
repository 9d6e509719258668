/*
 * Reads the newest purchase price of one goods item from the V_PurchaseInNewPrice view into
 * V_PurchaseInNewPriceModel. The query filters only on GoodsID, with no IsDel condition and no
 * order.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    public class V_PurchaseInNewPriceBLL
    {
        public V_PurchaseInNewPriceBLL()
        { }

        public V_PurchaseInNewPriceModel[] GetModel(System.Data.DataTable dt)
        {
            V_PurchaseInNewPriceModel[] Models = null;

            if (dt.Rows.Count > 0)
            {
                Models = new V_PurchaseInNewPriceModel[dt.Rows.Count];

                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;

                while (dr.Read())
                {
                    Models[i] = new V_PurchaseInNewPriceModel();

                    Models[i].GoodsID = Convert.ToInt32(dr["GoodsID"].ToString());
                    Models[i].NewPrice = Convert.ToDouble(dr["NewPrice"]);
                    i++;

                }

                dr.Close();
                dr.Dispose();
            }

            return Models;
        }

        /// <summary>
        /// For example, GetData(12) sends "select[GoodsID],[NewPrice] from V_PurchaseInNewPrice
        /// where GoodsID= 12".
        /// </summary>
        public System.Data.DataTable GetData(int goodsID)
        {
            string Sql = "select[GoodsID],[NewPrice] from V_PurchaseInNewPrice ";
            string Sql1 = " where GoodsID= " + goodsID.ToString();
            Sql = Sql + Sql1;
            return DBManager.GetDataTable(Sql);
        }

        public System.Data.DataTable GetDataByID(int id)
        {
            return GetData(id);
        }

        /// <summary>
        /// The id is a GoodsID. The method returns null when there is no row for it, otherwise the
        /// first row.
        /// </summary>
        public V_PurchaseInNewPriceModel GetModelByID(int id)
        {
            V_PurchaseInNewPriceModel[] Models = GetModel(GetDataByID(id));

            if (Models != null)
            {
                return Models[0];
            }
            return null;
        }
    }
}
