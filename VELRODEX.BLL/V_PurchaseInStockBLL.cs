/*
 * Maps rows of the V_PurchaseInStock view, whose columns cover both the in-stock bill and its
 * purchase order and provider, to V_PurchaseInStockModel objects. Queries are assembled only in
 * the three-argument GetData, which always filters on IsDel=0. When no other value is given, it
 * selects the full column list and sorts newest ActDate first. GetModel needs every one of those
 * columns, so a table fetched with a narrower field list cannot be mapped. GetModelByID combines
 * GetDataByID and GetModel and returns the first model or null.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    public class V_PurchaseInStockBLL
    {
        public V_PurchaseInStockBLL()
        { }

        public V_PurchaseInStockModel[] GetModel(System.Data.DataTable dt)
        {
            V_PurchaseInStockModel[] Models = null;

            if (dt.Rows.Count > 0)
            {
                Models = new V_PurchaseInStockModel[dt.Rows.Count];

                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;

                while (dr.Read())
                {
                    Models[i] = new V_PurchaseInStockModel();

                    Models[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    Models[i].FNo = dr["FNo"].ToString();
                    Models[i].SourceBillID = Convert.ToInt32(dr["SourceBillID"].ToString());
                    Models[i].SourceBillNo = dr["SourceBillNo"].ToString();
                    Models[i].BillType = dr["BillType"].ToString();
                    Models[i].ItemID = Convert.ToInt32(dr["ItemID"].ToString());
                    Models[i].ItemNo = dr["ItemNo"].ToString();
                    Models[i].ItemName = dr["ItemName"].ToString();
                    Models[i].StockID = Convert.ToInt32(dr["StockID"].ToString());
                    Models[i].StockName = dr["StockName"].ToString();
                    Models[i].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString());
                    Models[i].ActPsnName = dr["ActPsnName"].ToString();
                    Models[i].ActDate = (dr["ActDate"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["ActDate"]);
                    Models[i].PriceAmount = Convert.ToDouble(dr["PriceAmount"]);
                    Models[i].Remark = dr["Remark"].ToString();
                    Models[i].AddTime = (dr["AddTime"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["AddTime"]);
                    Models[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
                    Models[i].AddUserName = dr["AddUserName"].ToString();
                    Models[i].UpdateTime = (dr["UpdateTime"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
                    Models[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
                    Models[i].UpdateUserName = dr["UpdateUserName"].ToString();
                    Models[i].IsRed = Convert.ToInt32(dr["IsRed"].ToString());
                    Models[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    Models[i].BillTypeText = dr["BillTypeText"].ToString();
                    Models[i].PurchaseOrderID = Convert.ToInt32(dr["PurchaseOrderID"].ToString());
                    Models[i].PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
                    Models[i].ProviderID = Convert.ToInt32(dr["ProviderID"].ToString());
                    Models[i].ProviderName = dr["ProviderName"].ToString();
                    Models[i].PurchaseActDate = (dr["PurchaseActDate"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["PurchaseActDate"]);
                    Models[i].PurchaseActPsnID = Convert.ToInt32(dr["PurchaseActPsnID"].ToString());
                    Models[i].PurchaseActPsnName = dr["PurchaseActPsnName"].ToString();
                    Models[i].PurchaseTotalMoney = Convert.ToDouble(dr["PurchaseTotalMoney"]);
                    Models[i].PurchaseHavePayMoney = Convert.ToDouble(dr["PurchaseHavePayMoney"]);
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
        /// sWhere is a condition without where and sOrder a column list without order by, and both
        /// are inserted into the SQL unchanged. For example, GetData(" StockID=3") yields "select
        /// [ID],... from V_PurchaseInStock  where IsDel=0 and  StockID=3  order by ActDate desc,FNo
        /// desc,ID desc".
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

            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FNo],[SourceBillID],[SourceBillNo],[BillType],[ItemID],[ItemNo],[ItemName],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsRed],[IsDel],[BillTypeText],[PurchaseOrderID],[PurchaseOrderNo],[ProviderID],[ProviderName],[PurchaseActDate],[PurchaseActPsnID],[PurchaseActPsnName],[PurchaseTotalMoney],[PurchaseHavePayMoney]";
            }

            // The default order puts the latest ActDate first, then sorts by FNo and ID, both
            // descending.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            return DBManager.GetDataTable(string.Format("select {0} from V_PurchaseInStock {1} {2}", sFields, sWhere, sOrder));
        }

        public System.Data.DataTable GetDataByID(int id)
        {
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// Returns null when no row with IsDel=0 has that ID, including a row that is marked
        /// deleted. Otherwise it returns the first row.
        /// </summary>
        public V_PurchaseInStockModel GetModelByID(int id)
        {
            V_PurchaseInStockModel[] Models = GetModel(GetDataByID(id));

            if (Models != null)
            {
                return Models[0];
            }
            return null;
        }
    }
}
