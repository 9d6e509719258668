/*
 * Reads the V_PaySaleOrderDetail view and maps its rows to V_PaySaleOrderDetailModel objects. The
 * GetData overloads add IsDel=0, a default column list and a default order, then run the select
 * through DBManager. GetModel maps the resulting table, and GetModelByID joins the two for one id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core;


namespace VELRODEX.BLL
{
    public class V_PaySaleOrderDetailBLL
    {
        public V_PaySaleOrderDetailBLL()
        {
        }

        /// <summary>
        /// Gives null for an empty table. Each column listed below must be present and non-null,
        /// since the integer and double conversions throw on DBNull.
        /// </summary>
        public V_PaySaleOrderDetailModel[] GetModel(DataTable dt)
        {
            V_PaySaleOrderDetailModel[] myModel = null;

            if (dt.Rows.Count > 0)
            {
                myModel = new V_PaySaleOrderDetailModel[dt.Rows.Count];

                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                while (dtr.Read())
                {
                    myModel[i] = new V_PaySaleOrderDetailModel();
                    myModel[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    myModel[i].FNo = dtr["FNo"].ToString();
                    myModel[i].PayTypeID = Convert.ToInt32(dtr["PayTypeID"].ToString());
                    myModel[i].PayTypeText = dtr["PayTypeText"].ToString();
                    myModel[i].SaleOrderID = Convert.ToInt32(dtr["SaleOrderID"].ToString());
                    myModel[i].ActMoney = Convert.ToDouble(dtr["ActMoney"]);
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

        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// sWhere and sOrder are spliced in as raw SQL text. For example, sWhere "SaleOrderID=12"
        /// with no order produces where IsDel=0 and SaleOrderID=12 order by FNo desc,ID desc.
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
                sFields = @"[ID],[FNo],[PayTypeID],[PayTypeText],[SaleOrderID],[ActMoney],[IsDel]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                // This view has no date column, so the default order is by FNo and then ID, both
                // descending.
                sOrder = " order by FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            string sqlStr = string.Format(@"select {0} from V_PaySaleOrderDetail {1} {2}", sFields, sWhere, sOrder);

            return DBManager.GetDataTable(sqlStr);
        }


        public DataTable GetDataByID(Int32 id)
        {
            string sWhere = string.Format(" id={0}", id);
            return GetData(sWhere);
        }

        /// <summary>
        /// Returns null when no undeleted row matches, and the first row otherwise.
        /// </summary>
        public V_PaySaleOrderDetailModel GetModelByID(Int32 id)
        {
            DataTable myTable = GetDataByID(id);
            V_PaySaleOrderDetailModel[] myModel = GetModel(myTable);

            if (myModel != null)
            {
                return myModel[0];
            }

            return null;
        }
    }
}
