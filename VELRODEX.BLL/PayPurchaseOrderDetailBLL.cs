/*
 * Builds and runs parameterized OleDb INSERT and UPDATE commands for the PayPurchaseOrderDetail
 * table, and reads its rows back into model arrays. A model field counts as unset when it holds a
 * sentinel (decimal.MinValue, int.MinValue or null). GetCommand and the two SQL builders each skip
 * unset fields, so only set columns are written. Both builders list the set fields in one fixed
 * order, and GetCommand adds the parameters in that same order. Reads go through GetData, which
 * always adds an IsDel=0 filter; GetModel then maps the resulting DataTable into models.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core;
using System.Data.OleDb;
using System.Data;

namespace VELRODEX.BLL
{
    public class PayPurchaseOrderDetailBLL
    {
        public PayPurchaseOrderDetailBLL()
        { 
        }

        /// <summary>
        /// Runs the built command right away through DBManager and returns its ExecuteInfo; no
        /// connection or transaction is handled here.
        /// </summary>
        public ExecuteInfo Insert(PayPurchaseOrderDetailModel payPurchaseOrderDetailModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(payPurchaseOrderDetailModel));
        }

        public ExecuteInfo Update(PayPurchaseOrderDetailModel payPurchaseOrderDetailModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(payPurchaseOrderDetailModel));
        }

        /// <summary>
        /// Public so a caller can take the built command and run it itself instead of going through
        /// Insert. Parameters are attached first, then the SQL text.
        /// </summary>
        public OleDbCommand GetInsertCommand(PayPurchaseOrderDetailModel payPurchaseOrderDetailModel)
        {
            OleDbCommand cmd = GetCommand(payPurchaseOrderDetailModel);
            cmd.CommandText = GetInsertSQL(payPurchaseOrderDetailModel);
            return cmd;
        }

        public OleDbCommand GetUpdateCommand(PayPurchaseOrderDetailModel payPurchaseOrderDetailModel)
        {
            OleDbCommand cmd = GetCommand(payPurchaseOrderDetailModel);
            cmd.CommandText = GetUpdateSQL(payPurchaseOrderDetailModel);
            return cmd;
        }

        private string GetInsertSQL(PayPurchaseOrderDetailModel payPurchaseOrderDetailModel)
        {
            StringBuilder sbSQL = new StringBuilder("INSERT INTO [PayPurchaseOrderDetail] ( ");
            StringBuilder sbValue = new StringBuilder(" values(");
            // decimal.MinValue is the marker for an unset money field. A real value of 0 is still
            // written.
            if (payPurchaseOrderDetailModel.ActMoney != decimal.MinValue)
            {
                sbSQL.Append("[ActMoney],");
                sbValue.Append("@ActMoney,");
            }
            if (payPurchaseOrderDetailModel.BillType != null)
            {
                sbSQL.Append("[BillType],");
                sbValue.Append("@BillType,");
            }
            if (payPurchaseOrderDetailModel.DataType != null)
            {
                sbSQL.Append("[DataType],");
                sbValue.Append("@DataType,");
            }
            if (payPurchaseOrderDetailModel.FNo != null)
            {
                sbSQL.Append("[FNo],");
                sbValue.Append("@FNo,");
            }
            if (payPurchaseOrderDetailModel.HavePayMoney != decimal.MinValue)
            {
                sbSQL.Append("[HavePayMoney],");
                sbValue.Append("@HavePayMoney,");
            }
            if (payPurchaseOrderDetailModel.InStockMoney != decimal.MinValue)
            {
                sbSQL.Append("[InStockMoney],");
                sbValue.Append("@InStockMoney,");
            }
            if (payPurchaseOrderDetailModel.IsDel != int.MinValue)
            {
                sbSQL.Append("[IsDel],");
                sbValue.Append("@IsDel,");
            }
            if (payPurchaseOrderDetailModel.PayTypeID != int.MinValue)
            {
                sbSQL.Append("[PayTypeID],");
                sbValue.Append("@PayTypeID,");
            }
            if (payPurchaseOrderDetailModel.PayTypeText != null)
            {
                sbSQL.Append("[PayTypeText],");
                sbValue.Append("@PayTypeText,");
            }
            if (payPurchaseOrderDetailModel.SourceBillID != int.MinValue)
            {
                sbSQL.Append("[SourceBillID],");
                sbValue.Append("@SourceBillID,");
            }

            // Each appended column and value ends with a comma, so the last character of each
            // builder is dropped before the lists are closed.
            sbSQL.Remove(sbSQL.Length - 1, 1);
            sbValue.Remove(sbValue.Length - 1, 1);
            sbSQL.Append(")" + sbValue.ToString() + ")");
            return sbSQL.ToString();
        }

        private string GetUpdateSQL(PayPurchaseOrderDetailModel payPurchaseOrderDetailModel)
        {
            StringBuilder sbSQL = new StringBuilder("Update [PayPurchaseOrderDetail] set ");
            if (payPurchaseOrderDetailModel.ActMoney != decimal.MinValue)
            {
                sbSQL.Append("[ActMoney]=@ActMoney,");
            }
            if (payPurchaseOrderDetailModel.BillType != null)
            {
                sbSQL.Append("[BillType]=@BillType,");
            }
            if (payPurchaseOrderDetailModel.DataType != null)
            {
                sbSQL.Append("[DataType]=@DataType,");
            }
            if (payPurchaseOrderDetailModel.FNo != null)
            {
                sbSQL.Append("[FNo]=@FNo,");
            }
            if (payPurchaseOrderDetailModel.HavePayMoney != decimal.MinValue)
            {
                sbSQL.Append("[HavePayMoney]=@HavePayMoney,");
            }
            if (payPurchaseOrderDetailModel.InStockMoney != decimal.MinValue)
            {
                sbSQL.Append("[InStockMoney]=@InStockMoney,");
            }
            if (payPurchaseOrderDetailModel.IsDel != int.MinValue)
            {
                sbSQL.Append("[IsDel]=@IsDel,");
            }
            if (payPurchaseOrderDetailModel.PayTypeID != int.MinValue)
            {
                sbSQL.Append("[PayTypeID]=@PayTypeID,");
            }
            if (payPurchaseOrderDetailModel.PayTypeText != null)
            {
                sbSQL.Append("[PayTypeText]=@PayTypeText,");
            }
            if (payPurchaseOrderDetailModel.SourceBillID != int.MinValue)
            {
                sbSQL.Append("[SourceBillID]=@SourceBillID,");
            }
            // Removes the trailing comma left by the last "[Column]=@Column," pair.
            sbSQL.Remove(sbSQL.Length - 1, 1);

            // A non-empty WhereForUpdate replaces the ID condition entirely and is appended as raw
            // SQL text. Otherwise ID is written as a literal, so it adds no parameter after the
            // SET values.
            if (string.IsNullOrEmpty(payPurchaseOrderDetailModel.WhereForUpdate))
            {
                sbSQL.Append(" where ID=" + payPurchaseOrderDetailModel.ID.ToString());
            }
            else
            {
                sbSQL.Append(" where " + payPurchaseOrderDetailModel.WhereForUpdate);
            }
            return sbSQL.ToString();
        }
        /// <summary>
        /// The OleDb provider binds Text-command parameters by position, not by name. So the
        /// parameters must be added in exactly the column order used by GetInsertSQL and
        /// GetUpdateSQL. Reordering one of these blocks without the others would put values into
        /// the wrong columns.
        /// </summary>
        protected OleDbCommand GetCommand(PayPurchaseOrderDetailModel payPurchaseOrderDetailModel)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            if (payPurchaseOrderDetailModel.ActMoney != decimal.MinValue)
            {
                // Money fields are sent as OleDbType.Decimal and text fields as VarChar. The same
                // sentinel test as in the SQL builders decides whether a parameter exists at all.
                cmd.Parameters.Add(new OleDbParameter("@ActMoney", OleDbType.Decimal));
                cmd.Parameters["@ActMoney"].Value = payPurchaseOrderDetailModel.ActMoney;
            }
            if (payPurchaseOrderDetailModel.BillType != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
                cmd.Parameters["@BillType"].Value = payPurchaseOrderDetailModel.BillType;
            }
            if (payPurchaseOrderDetailModel.DataType != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@DataType", OleDbType.VarChar));
                cmd.Parameters["@DataType"].Value = payPurchaseOrderDetailModel.DataType;
            }
            if (payPurchaseOrderDetailModel.FNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                cmd.Parameters["@FNo"].Value = payPurchaseOrderDetailModel.FNo;
            }
            if (payPurchaseOrderDetailModel.HavePayMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@HavePayMoney", OleDbType.Decimal));
                cmd.Parameters["@HavePayMoney"].Value = payPurchaseOrderDetailModel.HavePayMoney;
            }
            if (payPurchaseOrderDetailModel.InStockMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@InStockMoney", OleDbType.Decimal));
                cmd.Parameters["@InStockMoney"].Value = payPurchaseOrderDetailModel.InStockMoney;
            }
            if (payPurchaseOrderDetailModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = payPurchaseOrderDetailModel.IsDel;
            }
            if (payPurchaseOrderDetailModel.PayTypeID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PayTypeID", OleDbType.Integer));
                cmd.Parameters["@PayTypeID"].Value = payPurchaseOrderDetailModel.PayTypeID;
            }
            if (payPurchaseOrderDetailModel.PayTypeText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@PayTypeText", OleDbType.VarChar));
                cmd.Parameters["@PayTypeText"].Value = payPurchaseOrderDetailModel.PayTypeText;
            }
            if (payPurchaseOrderDetailModel.SourceBillID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SourceBillID", OleDbType.Integer));
                cmd.Parameters["@SourceBillID"].Value = payPurchaseOrderDetailModel.SourceBillID;
            }
            return cmd;
        }

        /// <summary>
        /// Returns null rather than an empty array when the table has no rows. Callers such as
        /// GetModelByID test for null. The table must contain every column read below, so a GetData
        /// call with a narrowed field list cannot be passed here.
        /// </summary>
        public PayPurchaseOrderDetailModel[] GetModel(DataTable dt)
        {
            PayPurchaseOrderDetailModel[] payPurchaseOrderDetailModel = null;
            if (dt.Rows.Count > 0)
            {
                payPurchaseOrderDetailModel = new PayPurchaseOrderDetailModel[dt.Rows.Count];
                // The reader walks the rows in table order. The counter i fills the array sized
                // from Rows.Count, so each row lands at its own index.
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    payPurchaseOrderDetailModel[i] = new PayPurchaseOrderDetailModel();
                    // Money columns go through Convert.ToDecimal directly. Integer columns are
                    // turned into strings first and then parsed. Text columns use ToString, which
                    // yields an empty string for a DBNull value.
                    payPurchaseOrderDetailModel[i].ActMoney = Convert.ToDecimal(dr["ActMoney"]);
                    payPurchaseOrderDetailModel[i].BillType = dr["BillType"].ToString();
                    payPurchaseOrderDetailModel[i].DataType = dr["DataType"].ToString();
                    payPurchaseOrderDetailModel[i].FNo = dr["FNo"].ToString();
                    payPurchaseOrderDetailModel[i].HavePayMoney = Convert.ToDecimal(dr["HavePayMoney"]);
                    payPurchaseOrderDetailModel[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    payPurchaseOrderDetailModel[i].InStockMoney = Convert.ToDecimal(dr["InStockMoney"]);
                    payPurchaseOrderDetailModel[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    payPurchaseOrderDetailModel[i].PayTypeID = Convert.ToInt32(dr["PayTypeID"].ToString());
                    payPurchaseOrderDetailModel[i].PayTypeText = dr["PayTypeText"].ToString();
                    payPurchaseOrderDetailModel[i].SourceBillID = Convert.ToInt32(dr["SourceBillID"].ToString());
                    i = i + 1;
                }
                // The reader is only created inside this branch, so it is closed and disposed
                // here.
                dr.Close(); dr.Dispose();
            }
            return payPurchaseOrderDetailModel;
        }

        /// <summary>
        /// Passes "*", which the three-argument overload expands to the explicit column list.
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// Builds "select {fields} from PayPurchaseOrderDetail where IsDel=0 [and {sWhere}] order
        /// by {sOrder}". sWhere and sOrder are inserted as raw SQL text without a leading keyword.
        /// Example: GetData("FNo='A1'") filters on "IsDel=0 and FNo='A1'", selects all eleven
        /// columns and sorts by "FNo desc,ID desc".
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // Rows with IsDel other than 0 are always excluded, whatever condition the caller
            // passes.
            if (string.IsNullOrEmpty(sWhere))
                sWhere = " where IsDel=0 ";
            else
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            // An empty field list is treated like "*". Listing the columns by name keeps the
            // result in the shape GetModel reads.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
                sFields = "[ActMoney],[BillType],[DataType],[FNo],[HavePayMoney],[ID],[InStockMoney],[IsDel],[PayTypeID],[PayTypeText],[SourceBillID]";
            // The default sort is newest FNo first, and within one FNo the highest ID first.
            if (string.IsNullOrEmpty(sOrder))
                sOrder = " order by FNo desc,ID desc";
            else
                sOrder = string.Format(" order by {0}", sOrder);
            return DBManager.GetDataTable(string.Format("select {0} from PayPurchaseOrderDetail {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// Because GetData adds the IsDel filter, a row whose IsDel is not 0 is not found by ID.
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// Returns null when no row with IsDel=0 has this ID. Otherwise it returns the first mapped
        /// model.
        /// </summary>
        public PayPurchaseOrderDetailModel GetModelByID(int id)
        {
            PayPurchaseOrderDetailModel[] models = GetModel(GetDataByID(id));
            if (models != null)
            {
                return models[0];
            }
            else
            {
                return null;
            }
        }

    }
}
