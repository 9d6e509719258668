/*
 * Maps rows of the V_PurchaseCost view to V_PurchaseCostModel objects and builds the queries that
 * read them. All reads go through the three-argument GetData. It always restricts to IsDel=0,
 * turns "*" or an empty field list into the full column list and orders newest ActDate first
 * unless told otherwise. GetModel reads every one of those columns by name, so only a table with
 * the default column set can be mapped. GetModelByID fetches by ID and returns the first mapped
 * model or null.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    public class V_PurchaseCostBLL
    {
        public V_PurchaseCostBLL()
        { }

        public V_PurchaseCostModel[] GetModel(System.Data.DataTable dt)
        {
            V_PurchaseCostModel[] Models = null;

            if (dt.Rows.Count > 0)
            {
                Models = new V_PurchaseCostModel[dt.Rows.Count];

                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;

                while (dr.Read())
                {
                    Models[i] = new V_PurchaseCostModel();

                    Models[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    Models[i].FNo = dr["FNo"].ToString();
                    Models[i].BillType = dr["BillType"].ToString();
                    Models[i].PurchaseOrderID = Convert.ToInt32(dr["PurchaseOrderID"].ToString());
                    Models[i].PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
                    Models[i].ProviderID = Convert.ToInt32(dr["ProviderID"].ToString());
                    Models[i].ProviderName = dr["ProviderName"].ToString();
                    Models[i].PurchaseCostTypeID = Convert.ToInt32(dr["PurchaseCostTypeID"].ToString());
                    Models[i].PurchaseCostTypeName = dr["PurchaseCostTypeName"].ToString();
                    Models[i].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString());
                    Models[i].ActPsnName = dr["ActPsnName"].ToString();
                    Models[i].ActDate = (dr["ActDate"] == DBNull.Value) ? BossDateTime.Now : new BossDateTime(dr["ActDate"]);
                    Models[i].ActMoney = Convert.ToDouble(dr["ActMoney"]);
                    Models[i].HavePayMoney = Convert.ToDouble(dr["HavePayMoney"]);
                    Models[i].PaymentProcess = Convert.ToInt32(dr["PaymentProcess"].ToString());
                    Models[i].PaymentProcessText = dr["PaymentProcessText"].ToString();
                    Models[i].Remark = dr["Remark"].ToString();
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
        /// The caller gives a condition without where and an order list without order by, and both
        /// are inserted into the SQL verbatim. For example, GetDataByID(7) produces "select
        /// [ID],... from V_PurchaseCost  where IsDel=0 and  id=7  order by ActDate desc,FNo desc,ID
        /// desc".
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
                sFields = "[ID],[FNo],[BillType],[PurchaseOrderID],[PurchaseOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[ActPsnID],[ActPsnName],[ActDate],[ActMoney],[HavePayMoney],[PaymentProcess],[PaymentProcessText],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                // Rows with the latest ActDate come first, and ties are broken by FNo and then ID,
                // both descending.
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            return DBManager.GetDataTable(string.Format("select {0} from V_PurchaseCost {1} {2}", sFields, sWhere, sOrder));
        }

        public System.Data.DataTable GetDataByID(int id)
        {
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// Returns null when no undeleted row has that ID. Otherwise it returns the first row,
        /// which is the only one when IDs are unique.
        /// </summary>
        public V_PurchaseCostModel GetModelByID(int id)
        {
            V_PurchaseCostModel[] Models = GetModel(GetDataByID(id));

            if (Models != null)
            {
                return Models[0];
            }
            return null;
        }
    }
}
