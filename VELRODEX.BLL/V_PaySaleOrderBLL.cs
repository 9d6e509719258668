/*
 * Reads rows of the V_PaySaleOrder view and turns them into V_PaySaleOrderModel objects. The three
 * GetData overloads all end in the last one, which always adds IsDel=0 to the condition, fills in
 * a default column list and ordering, and hands the finished select text to
 * DBManager.GetDataTable. GetModel maps a table from that query into an array field by field, so
 * the table must carry every column it reads. GetModelByID chains GetDataByID and GetModel and
 * returns the first mapped row or null.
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
    public class V_PaySaleOrderBLL
    {
        public V_PaySaleOrderBLL()
        {
        }

        /// <summary>
        /// Returns null, not an empty array, when the table has no rows, so callers must test for
        /// null. Otherwise the array length equals the row count and the reader fills it in row
        /// order. A table built with a narrower sFields list fails here, because every named column
        /// is read.
        /// </summary>
        public V_PaySaleOrderModel[] GetModel(DataTable dt)
        {
            V_PaySaleOrderModel[] myModel = null;

            if (dt.Rows.Count > 0)
            {
                myModel = new V_PaySaleOrderModel[dt.Rows.Count];

                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                while (dtr.Read())
                {
                    myModel[i] = new V_PaySaleOrderModel();
                    // An integer column holding DBNull turns into an empty string here, and
                    // Convert.ToInt32 throws FormatException on it. Only the date columns have a
                    // null fallback.
                    myModel[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    myModel[i].FNo = dtr["FNo"].ToString();
                    myModel[i].SourceBillID = Convert.ToInt32(dtr["SourceBillID"].ToString());
                    myModel[i].MemberID = Convert.ToInt32(dtr["MemberID"].ToString());
                    myModel[i].MemberNo = dtr["MemberNo"].ToString();
                    myModel[i].MemberName = dtr["MemberName"].ToString();
                    myModel[i].ActPsnID = Convert.ToInt32(dtr["ActPsnID"].ToString());
                    myModel[i].ActPsnName = dtr["ActPsnName"].ToString();
                    // A null ActDate becomes BossDateTime.Now, so a missing date reads as the
                    // moment of mapping rather than as empty.
                    myModel[i].ActDate = dtr["ActDate"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["ActDate"]);
                    myModel[i].Remark = dtr["Remark"].ToString();
                    myModel[i].MemberTypeID = Convert.ToInt32(dtr["MemberTypeID"].ToString());
                    myModel[i].MemberTypeName = dtr["MemberTypeName"].ToString();
                    myModel[i].OutStockMoney = Convert.ToDouble(dtr["OutStockMoney"]);
                    myModel[i].HavePayMoney = Convert.ToDouble(dtr["HavePayMoney"]);
                    myModel[i].ColMoney = Convert.ToDouble(dtr["ColMoney"]);
                    myModel[i].AccountMoney = Convert.ToDouble(dtr["AccountMoney"]);
                    myModel[i].AccountMinus = Convert.ToDouble(dtr["AccountMinus"]);
                    myModel[i].PayMoneyAmount = Convert.ToDouble(dtr["PayMoneyAmount"]);
                    myModel[i].ActPoints = Convert.ToDouble(dtr["ActPoints"]);
                    myModel[i].PointsAmount = Convert.ToDouble(dtr["PointsAmount"]);
                    myModel[i].AddTime = dtr["AddTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["AddTime"]);
                    myModel[i].AddUserID = Convert.ToInt32(dtr["AddUserID"].ToString());
                    myModel[i].AddUserName = dtr["AddUserName"].ToString();
                    myModel[i].UpdateUserID = Convert.ToInt32(dtr["UpdateUserID"].ToString());
                    myModel[i].UpdateTime = dtr["UpdateTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["UpdateTime"]);
                    myModel[i].UpdateUserName = dtr["UpdateUserName"].ToString();
                    myModel[i].IsDel = Convert.ToInt32(dtr["IsDel"].ToString());
                    myModel[i].SaleOrderNo = dtr["SaleOrderNo"].ToString();
                    myModel[i].SaleOrderActDate = dtr["SaleOrderActDate"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["SaleOrderActDate"]);
                    myModel[i].SaleOrderMoney = Convert.ToDouble(dtr["SaleOrderMoney"]);
                    myModel[i].SaleOrderActPsnID = Convert.ToInt32(dtr["SaleOrderActPsnID"].ToString());
                    myModel[i].SaleOrderActPsnName = dtr["SaleOrderActPsnName"].ToString();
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
        /// Builds the statement from three text pieces inserted as given, so sWhere and sOrder must
        /// be valid SQL fragments without the where or order by keywords. Example:
        /// GetData("MemberID=5", "", "") yields a select of the full column list from
        /// V_PaySaleOrder where IsDel=0 and MemberID=5 order by ActDate desc,FNo desc,ID desc.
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

            // Both "*" and an empty string expand to the explicit column list, which matches what
            // GetModel reads.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = @"[ID],[FNo],[SourceBillID],[MemberID],[MemberNo],[MemberName],[ActPsnID],[ActPsnName],[ActDate],[Remark],[MemberTypeID],[MemberTypeName],[OutStockMoney],[HavePayMoney],[ColMoney],[AccountMoney],[AccountMinus],[PayMoneyAmount],[ActPoints],[PointsAmount],[AddTime],[AddUserID],[AddUserName],[UpdateUserID],[UpdateTime],[UpdateUserName],[IsDel],[SaleOrderNo],[SaleOrderActDate],[SaleOrderMoney],[SaleOrderActPsnID],[SaleOrderActPsnName]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                // The newest business date comes first, and ties are broken by FNo and then ID,
                // both descending.
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            string sqlStr = string.Format(@"select {0} from V_PaySaleOrder {1} {2}", sFields, sWhere, sOrder);

            return DBManager.GetDataTable(sqlStr);
        }


        public DataTable GetDataByID(Int32 id)
        {
            // The id is formatted as an integer, so 7 gives " id=7" and the final filter is where
            // IsDel=0 and id=7. A deleted row is therefore not found.
            string sWhere = string.Format(" id={0}", id);
            return GetData(sWhere);
        }

        /// <summary>
        /// Returns null when no undeleted row has this id. If several rows share it, the first one
        /// under the default order by ActDate desc is returned.
        /// </summary>
        public V_PaySaleOrderModel GetModelByID(Int32 id)
        {
            DataTable myTable = GetDataByID(id);
            V_PaySaleOrderModel[] myModel = GetModel(myTable);

            if (myModel != null)
            {
                return myModel[0];
            }

            return null;
        }
    }
}
