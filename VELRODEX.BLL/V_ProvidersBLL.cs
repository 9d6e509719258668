/*
 * Reads the V_Providers view and maps its rows to V_ProvidersModel objects. The GetData overloads
 * end in one that always prefixes IsDel=0, expands "*" or empty to the full column list, and
 * defaults the order. It also caps the row count with a top clause before running the select
 * through DBManager.GetDataTable. GetDataWithOutLock and GetDataByID pass preset conditions to
 * that method, GetModel maps the resulting table, and GetModelByID joins them for a single id.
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
    public class V_ProvidersBLL
    {
        public V_ProvidersBLL()
        {
        }

        /// <summary>
        /// Returns null for an empty table. Each of the columns read here must be present, so a
        /// table fetched with a custom sFields list that drops one fails.
        /// </summary>
        public V_ProvidersModel[] GetModel(DataTable dt)
        {
            V_ProvidersModel[] myModel = null;

            if (dt.Rows.Count > 0)
            {
                myModel = new V_ProvidersModel[dt.Rows.Count];

                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                while (dtr.Read())
                {
                    myModel[i] = new V_ProvidersModel();
                    myModel[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    myModel[i].FNo = dtr["FNo"].ToString();
                    myModel[i].FName = dtr["FName"].ToString();
                    myModel[i].NamePinYin = dtr["NamePinYin"].ToString();
                    // A DBNull in any integer column, such as ProvincesID or BankID, becomes an
                    // empty string, and Convert.ToInt32 throws FormatException on it.
                    myModel[i].ProvincesID = Convert.ToInt32(dtr["ProvincesID"].ToString());
                    myModel[i].ProvincesText = dtr["ProvincesText"].ToString();
                    myModel[i].ProviderTypeID = Convert.ToInt32(dtr["ProviderTypeID"].ToString());
                    myModel[i].ProviderTypeName = dtr["ProviderTypeName"].ToString();
                    myModel[i].BankID = Convert.ToInt32(dtr["BankID"].ToString());
                    myModel[i].BankName = dtr["BankName"].ToString();
                    myModel[i].BankAccount = dtr["BankAccount"].ToString();
                    myModel[i].Contact = dtr["Contact"].ToString();
                    myModel[i].Address = dtr["Address"].ToString();
                    myModel[i].Tel = dtr["Tel"].ToString();
                    myModel[i].Phone = dtr["Phone"].ToString();
                    myModel[i].Fax = dtr["Fax"].ToString();
                    myModel[i].EMail = dtr["EMail"].ToString();
                    myModel[i].Remark = dtr["Remark"].ToString();
                    myModel[i].InitMoney = Convert.ToDouble(dtr["InitMoney"]);
                    myModel[i].PurchaseMoneyAmount = Convert.ToDouble(dtr["PurchaseMoneyAmount"]);
                    myModel[i].PayPurchaseMoneyAmount = Convert.ToDouble(dtr["PayPurchaseMoneyAmount"]);
                    myModel[i].CostMoneyAmount = Convert.ToDouble(dtr["CostMoneyAmount"]);
                    myModel[i].PayCostMoneyAmount = Convert.ToDouble(dtr["PayCostMoneyAmount"]);
                    myModel[i].SaleCostMoneyAmount = Convert.ToDouble(dtr["SaleCostMoneyAmount"]);
                    myModel[i].PaySaleCostMoneyAmount = Convert.ToDouble(dtr["PaySaleCostMoneyAmount"]);
                    myModel[i].InStockMoneyAmount = Convert.ToDouble(dtr["InStockMoneyAmount"]);
                    myModel[i].PurchaseReturnMoneyAmount = Convert.ToDouble(dtr["PurchaseReturnMoneyAmount"]);
                    myModel[i].ReturnOutStockMoney = Convert.ToDouble(dtr["ReturnOutStockMoney"]);
                    myModel[i].ReturnPayMoneyAmount = Convert.ToDouble(dtr["ReturnPayMoneyAmount"]);
                    myModel[i].AccountMoney = Convert.ToDouble(dtr["AccountMoney"]);
                    myModel[i].IsLock = Convert.ToInt32(dtr["IsLock"].ToString());
                    myModel[i].IsLockText = dtr["IsLockText"].ToString();
                    myModel[i].IsDef = Convert.ToInt32(dtr["IsDef"].ToString());
                    myModel[i].RIndex = Convert.ToInt32(dtr["RIndex"].ToString());
                    myModel[i].AddUserID = Convert.ToInt32(dtr["AddUserID"].ToString());
                    myModel[i].AddUserName = dtr["AddUserName"].ToString();
                    // Only AddTime and UpdateTime have a fallback: a null becomes
                    // BossDateTime.Now.
                    myModel[i].AddTime = dtr["AddTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["AddTime"]);
                    myModel[i].UpdateTime = dtr["UpdateTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["UpdateTime"]);
                    myModel[i].UpdateUserID = Convert.ToInt32(dtr["UpdateUserID"].ToString());
                    myModel[i].UpdateUserName = dtr["UpdateUserName"].ToString();
                    myModel[i].IsDel = Convert.ToInt32(dtr["IsDel"].ToString());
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

        /// <summary>
        /// This three-argument call binds to the overload with the optional top, so the 10000-row
        /// cap applies here too.
        /// </summary>
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// top is formatted into the statement as an integer, and its default caps a query at 10000
        /// rows. Rows beyond the cap under the chosen order are left out. Example:
        /// GetData("ProviderTypeID=2", "", "", 50) gives select top 50 of the full column list from
        /// V_Providers where IsDel=0 and ProviderTypeID=2 order by RIndex,FName,ID desc.
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder, int top = 10000)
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
                sFields = @"[ID],[FNo],[FName],[NamePinYin],[ProvincesID],[ProvincesText],[ProviderTypeID],[ProviderTypeName],[BankID],[BankName],[BankAccount],[Contact],[Address],[Tel],[Phone],[Fax],[EMail],[Remark],[InitMoney],[PurchaseMoneyAmount],[PayPurchaseMoneyAmount],[CostMoneyAmount],[PayCostMoneyAmount],[SaleCostMoneyAmount],[PaySaleCostMoneyAmount],[InStockMoneyAmount],[PurchaseReturnMoneyAmount],[ReturnOutStockMoney],[ReturnPayMoneyAmount],[AccountMoney],[IsLock],[IsLockText],[IsDef],[RIndex],[AddUserID],[AddUserName],[AddTime],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                // Sorts by RIndex ascending, then by FName alphabetically, with newer IDs first
                // among equal names.
                sOrder = " order by RIndex,FName,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            string sqlStr = string.Format(@"select top {3} {0} from V_Providers {1} {2}", sFields, sWhere, sOrder, top);

            return DBManager.GetDataTable(sqlStr);
        }


        /// <summary>
        /// Adds IsLock=0 to the default IsDel=0 filter, giving where IsDel=0 and IsLock=0 with the
        /// default order and cap.
        /// </summary>
        public DataTable GetDataWithOutLock()
        {
            return GetData(" IsLock=0");
        }

        public DataTable GetDataByID(Int32 id)
        {
            string sWhere = string.Format(" id={0}", id);
            return GetData(sWhere);
        }

        /// <summary>
        /// Returns null when no undeleted provider has this id, and otherwise the first row in the
        /// default order.
        /// </summary>
        public V_ProvidersModel GetModelByID(Int32 id)
        {
            DataTable myTable = GetDataByID(id);
            V_ProvidersModel[] myModel = GetModel(myTable);

            if (myModel != null)
            {
                return myModel[0];
            }

            return null;
        }
    }
}
