/*
 * Maps rows of the V_PurchaseOrder view to V_PurchaseOrderModel objects and builds the queries
 * that read them. Each order row carries its totals for ordered, in-stock, paid and cost money,
 * together with in-stock, payment and close status. Every query is built in the three-argument
 * GetData, which always adds IsDel=0 and supplies the full column list and a newest-first order
 * when none is given. GetModel reads all of those columns by name, so a table fetched with fewer
 * fields cannot be mapped. GetModelByID returns the first model for an ID or null.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    public class V_PurchaseOrderBLL
    {
        public V_PurchaseOrderBLL()
        { }

        public V_PurchaseOrderModel[] GetModel(System.Data.DataTable dt)
        {
            V_PurchaseOrderModel[] Models = null;

            if (dt.Rows.Count > 0)
            {
                Models = new V_PurchaseOrderModel[dt.Rows.Count];

                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;

                while (dr.Read())
                {
                    Models[i] = new V_PurchaseOrderModel();

                    Models[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    Models[i].SourceBillID = Convert.ToInt32(dr["SourceBillID"].ToString());
                    Models[i].FNo = dr["FNo"].ToString();
                    Models[i].ActDate = (dr["ActDate"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["ActDate"]);
                    Models[i].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString());
                    Models[i].ActPsnName = dr["ActPsnName"].ToString();
                    Models[i].ProviderID = Convert.ToInt32(dr["ProviderID"].ToString());
                    Models[i].ProviderName = dr["ProviderName"].ToString();
                    Models[i].PayTypeID = Convert.ToInt32(dr["PayTypeID"].ToString());
                    Models[i].PayTypeText = dr["PayTypeText"].ToString();
                    Models[i].ContactPsn = dr["ContactPsn"].ToString();
                    Models[i].ContactType = dr["ContactType"].ToString();
                    Models[i].DeliveryType = dr["DeliveryType"].ToString();
                    Models[i].DeliveryAddress = dr["DeliveryAddress"].ToString();
                    Models[i].BillType = dr["BillType"].ToString();
                    Models[i].Remark = dr["Remark"].ToString();
                    Models[i].TotalMoney = Convert.ToDouble(dr["TotalMoney"]);
                    Models[i].InStockMoney = Convert.ToDouble(dr["InStockMoney"]);
                    Models[i].HavePayMoney = Convert.ToDouble(dr["HavePayMoney"]);
                    Models[i].PurchaseCostMoney = Convert.ToDouble(dr["PurchaseCostMoney"]);
                    Models[i].InStockProcess = Convert.ToInt32(dr["InStockProcess"].ToString());
                    Models[i].InStockProcessText = dr["InStockProcessText"].ToString();
                    Models[i].PaymentProcess = Convert.ToInt32(dr["PaymentProcess"].ToString());
                    Models[i].PaymentProcessText = dr["PaymentProcessText"].ToString();
                    Models[i].IsClose = Convert.ToInt32(dr["IsClose"].ToString());
                    Models[i].IsCloseText = dr["IsCloseText"].ToString();
                    Models[i].AddTime = (dr["AddTime"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["AddTime"]);
                    Models[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
                    Models[i].AddUserName = dr["AddUserName"].ToString();
                    Models[i].UpdateTime = (dr["UpdateTime"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
                    Models[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
                    Models[i].UpdateUserName = dr["UpdateUserName"].ToString();
                    Models[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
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
        /// are inserted verbatim. For example, GetData(" ProviderID=4", "*", "FNo") yields "select
        /// [ID],... from V_PurchaseOrder  where IsDel=0 and  ProviderID=4  order by FNo".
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
                sFields = "[ID],[SourceBillID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[ProviderID],[ProviderName],[PayTypeID],[PayTypeText],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[BillType],[Remark],[TotalMoney],[InStockMoney],[HavePayMoney],[PurchaseCostMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
            }

            // The default order puts the latest ActDate first, and ties are broken by FNo and then
            // ID, both descending.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            return DBManager.GetDataTable(string.Format("select {0} from V_PurchaseOrder {1} {2}", sFields, sWhere, sOrder));
        }

        public System.Data.DataTable GetDataByID(int id)
        {
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// Returns null when no row with IsDel=0 has that ID, including one marked deleted.
        /// Otherwise it returns the first row, which is the only one when IDs are unique.
        /// </summary>
        public V_PurchaseOrderModel GetModelByID(int id)
        {
            V_PurchaseOrderModel[] Models = GetModel(GetDataByID(id));

            if (Models != null)
            {
                return Models[0];
            }
            return null;
        }
    }
}
