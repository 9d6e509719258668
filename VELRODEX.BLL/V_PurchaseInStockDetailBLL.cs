/*
 * Maps rows of the V_PurchaseInStockDetail view to V_PurchaseInStockDetailModel objects. Each row
 * carries goods attributes, purchase quantities and prices, the high, low and newest price and the
 * in-stock quantity and location. The three-argument GetData builds every query: it always adds
 * IsDel=0, expands "*" or an empty field list to the full column list and sorts by FNo descending
 * and then GoodsNo when no order is given. GetModel reads each of those columns by name, so it
 * only accepts a table with the default column set. GetModelByID returns the first model for an ID
 * or null.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    public class V_PurchaseInStockDetailBLL
    {
        public V_PurchaseInStockDetailBLL()
        { }

        public V_PurchaseInStockDetailModel[] GetModel(System.Data.DataTable dt)
        {
            V_PurchaseInStockDetailModel[] Models = null;

            if (dt.Rows.Count > 0)
            {
                Models = new V_PurchaseInStockDetailModel[dt.Rows.Count];

                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;

                while (dr.Read())
                {
                    Models[i] = new V_PurchaseInStockDetailModel();

                    Models[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    Models[i].FNo = dr["FNo"].ToString();
                    Models[i].SourceBillDetailID = Convert.ToInt32(dr["SourceBillDetailID"].ToString());
                    Models[i].BillType = dr["BillType"].ToString();
                    Models[i].GoodsTypeID = Convert.ToInt32(dr["GoodsTypeID"].ToString());
                    Models[i].GoodsTypeName = dr["GoodsTypeName"].ToString();
                    Models[i].GoodsID = Convert.ToInt32(dr["GoodsID"].ToString());
                    Models[i].GoodsNo = dr["GoodsNo"].ToString();
                    Models[i].GoodsName = dr["GoodsName"].ToString();
                    Models[i].FModel = dr["FModel"].ToString();
                    Models[i].Specifications = dr["Specifications"].ToString();
                    Models[i].ItemNo = dr["ItemNo"].ToString();
                    Models[i].Barcode = dr["Barcode"].ToString();
                    Models[i].SerialNumberID = Convert.ToInt32(dr["SerialNumberID"].ToString());
                    Models[i].SerialNumberName = dr["SerialNumberName"].ToString();
                    Models[i].Materials = dr["Materials"].ToString();
                    Models[i].FVersion = dr["FVersion"].ToString();
                    Models[i].ColorID = Convert.ToInt32(dr["ColorID"].ToString());
                    Models[i].ColorName = dr["ColorName"].ToString();
                    Models[i].BrandID = Convert.ToInt32(dr["BrandID"].ToString());
                    Models[i].BrandName = dr["BrandName"].ToString();
                    Models[i].UnitID = Convert.ToInt32(dr["UnitID"].ToString());
                    Models[i].UnitName = dr["UnitName"].ToString();
                    Models[i].OriginID = Convert.ToInt32(dr["OriginID"].ToString());
                    Models[i].OriginName = dr["OriginName"].ToString();
                    Models[i].PurchaseGoodsTypeID = Convert.ToInt32(dr["PurchaseGoodsTypeID"].ToString());
                    Models[i].PurchaseGoodsTypeText = dr["PurchaseGoodsTypeText"].ToString();
                    Models[i].BuyInReferPrice = Convert.ToDouble(dr["BuyInReferPrice"]);
                    Models[i].SinglePrice = Convert.ToDouble(dr["SinglePrice"]);
                    Models[i].Quantity = Convert.ToDouble(dr["Quantity"]);
                    Models[i].MoneyAmount = Convert.ToDouble(dr["MoneyAmount"]);
                    Models[i].InStockQuantity = Convert.ToDouble(dr["InStockQuantity"]);
                    Models[i].HighPrice = Convert.ToDouble(dr["HighPrice"]);
                    Models[i].LowPrice = Convert.ToDouble(dr["LowPrice"]);
                    Models[i].NewPrice = Convert.ToDouble(dr["NewPrice"]);
                    Models[i].PlanArriveDate = (dr["PlanArriveDate"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["PlanArriveDate"]);
                    Models[i].Remark = dr["Remark"].ToString();
                    Models[i].InStockProcess = Convert.ToInt32(dr["InStockProcess"].ToString());
                    Models[i].InStockProcessText = dr["InStockProcessText"].ToString();
                    Models[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    Models[i].InQuantity = Convert.ToDouble(dr["InQuantity"]);
                    Models[i].InPriceCount = Convert.ToDouble(dr["InPriceCount"]);
                    Models[i].InStockID = Convert.ToInt32(dr["InStockID"].ToString());
                    Models[i].InStockName = dr["InStockName"].ToString();
                    Models[i].InQualityID = Convert.ToInt32(dr["InQualityID"].ToString());
                    Models[i].InQualityName = dr["InQualityName"].ToString();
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
        /// The condition comes without where and the order list without order by, and both are
        /// pasted into the SQL as given. For example, GetData(" GoodsID=12") yields "select
        /// [ID],... from V_PurchaseInStockDetail  where IsDel=0 and  GoodsID=12  order by FNo
        /// desc,GoodsNo".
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

            // Passing a shorter field list returns a table that GetModel cannot map, because it
            // reads every column by name.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel],[InQuantity],[InPriceCount],[InStockID],[InStockName],[InQualityID],[InQualityName]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                // Rows with the highest FNo come first, and rows with the same FNo are sorted by
                // GoodsNo ascending.
                sOrder = " order by FNo desc,GoodsNo";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            return DBManager.GetDataTable(string.Format("select {0} from V_PurchaseInStockDetail {1} {2}", sFields, sWhere, sOrder));
        }

        public System.Data.DataTable GetDataByID(int id)
        {
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// Returns null when no undeleted row has that ID. Otherwise it returns the first row of
        /// the result.
        /// </summary>
        public V_PurchaseInStockDetailModel GetModelByID(int id)
        {
            V_PurchaseInStockDetailModel[] Models = GetModel(GetDataByID(id));

            if (Models != null)
            {
                return Models[0];
            }
            return null;
        }
    }
}
