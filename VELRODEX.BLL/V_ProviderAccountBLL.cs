/*
 * Reads the V_ProviderAccount view and maps its rows to V_ProviderAccountModel objects. All
 * GetData overloads end in the three-argument one. That method always prefixes the condition with
 * IsDel=0, expands "*" or empty to the full column list, defaults the order, and runs the select
 * through DBManager.GetDataTable. GetModel then maps such a table field by field, and GetModelByID
 * joins GetDataByID and GetModel to return one record or null.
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
    public class V_ProviderAccountBLL
    {
        public V_ProviderAccountBLL()
        {
        }

        /// <summary>
        /// Returns null for a table with no rows. Every column read below must exist in the table,
        /// so a table fetched with a narrower sFields list fails here.
        /// </summary>
        public V_ProviderAccountModel[] GetModel(DataTable dt)
        {
            V_ProviderAccountModel[] myModel = null;

            if (dt.Rows.Count > 0)
            {
                myModel = new V_ProviderAccountModel[dt.Rows.Count];

                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                while (dtr.Read())
                {
                    myModel[i] = new V_ProviderAccountModel();
                    myModel[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    myModel[i].FNo = dtr["FNo"].ToString();
                    myModel[i].ProviderTypeID = Convert.ToInt32(dtr["ProviderTypeID"].ToString());
                    myModel[i].ProviderTypeText = dtr["ProviderTypeText"].ToString();
                    myModel[i].ProviderID = Convert.ToInt32(dtr["ProviderID"].ToString());
                    myModel[i].ProviderNo = dtr["ProviderNo"].ToString();
                    myModel[i].ProviderName = dtr["ProviderName"].ToString();
                    // SourceBillID is parsed from its string form. A DBNull value gives an empty
                    // string, and Convert.ToInt32 throws FormatException on it, so the view must
                    // supply a value for every integer column, BankID and PayTypeID included.
                    myModel[i].SourceBillID = Convert.ToInt32(dtr["SourceBillID"].ToString());
                    myModel[i].SourceBillNo = dtr["SourceBillNo"].ToString();
                    myModel[i].BillType = dtr["BillType"].ToString();
                    myModel[i].ActDate = dtr["ActDate"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["ActDate"]);
                    myModel[i].ActPsnID = Convert.ToInt32(dtr["ActPsnID"].ToString());
                    myModel[i].ActPsnName = dtr["ActPsnName"].ToString();
                    myModel[i].PayTypeID = Convert.ToInt32(dtr["PayTypeID"].ToString());
                    myModel[i].PayTypeName = dtr["PayTypeName"].ToString();
                    myModel[i].BankID = Convert.ToInt32(dtr["BankID"].ToString());
                    myModel[i].BankName = dtr["BankName"].ToString();
                    myModel[i].BankAccount = dtr["BankAccount"].ToString();
                    myModel[i].ActMoney = Convert.ToDouble(dtr["ActMoney"]);
                    myModel[i].AddMoney = Convert.ToDouble(dtr["AddMoney"]);
                    myModel[i].MinusMoney = Convert.ToDouble(dtr["MinusMoney"]);
                    myModel[i].MoneyAmount = Convert.ToDouble(dtr["MoneyAmount"]);
                    myModel[i].Remark = dtr["Remark"].ToString();
                    // Only the three date columns have a fallback: a null becomes
                    // BossDateTime.Now.
                    myModel[i].AddTime = dtr["AddTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["AddTime"]);
                    myModel[i].AddUserID = Convert.ToInt32(dtr["AddUserID"].ToString());
                    myModel[i].AddUserName = dtr["AddUserName"].ToString();
                    myModel[i].UpdateTime = dtr["UpdateTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["UpdateTime"]);
                    myModel[i].UpdateUserID = Convert.ToInt32(dtr["UpdateUserID"].ToString());
                    myModel[i].UpdateUserName = dtr["UpdateUserName"].ToString();
                    myModel[i].IsDel = Convert.ToInt32(dtr["IsDel"].ToString());
                    myModel[i].BillTypeText = dtr["BillTypeText"].ToString();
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

        /// <summary>
        /// sWhere and sOrder are inserted as raw SQL text without their keywords. Example:
        /// GetData("ProviderID=3", "*", "ActDate") gives a select of the full column list from
        /// V_ProviderAccount where IsDel=0 and ProviderID=3 order by ActDate.
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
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
                sFields = @"[ID],[FNo],[ProviderTypeID],[ProviderTypeText],[ProviderID],[ProviderNo],[ProviderName],[SourceBillID],[SourceBillNo],[BillType],[ActDate],[ActPsnID],[ActPsnName],[PayTypeID],[PayTypeName],[BankID],[BankName],[BankAccount],[ActMoney],[AddMoney],[MinusMoney],[MoneyAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[BillTypeText]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                // The default order shows the latest ActDate first, with ties broken by FNo and
                // then ID, both descending.
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            string sqlStr = string.Format(@"select {0} from V_ProviderAccount {1} {2}", sFields, sWhere, sOrder);

            return DBManager.GetDataTable(sqlStr);
        }


        public DataTable GetDataByID(Int32 id)
        {
            // An id of 15 becomes " id=15", so the final filter is where IsDel=0 and id=15.
            string sWhere = string.Format(" id={0}", id);
            return GetData(sWhere);
        }

        /// <summary>
        /// Returns null when no undeleted row has this id, and otherwise the first row by the
        /// default order.
        /// </summary>
        public V_ProviderAccountModel GetModelByID(Int32 id)
        {
            DataTable myTable = GetDataByID(id);
            V_ProviderAccountModel[] myModel = GetModel(myTable);

            if (myModel != null)
            {
                return myModel[0];
            }

            return null;
        }
    }
}
