/*
 * Builds and runs insert and update commands for PaySaleOrderDetail rows and turns query results
 * back into PaySaleOrderDetailModel objects. Insert and Update both go through GetCommand.
 * GetCommand adds one OleDb parameter for each field that is not at its unset value
 * (decimal.MinValue, int.MinValue or null). The SQL text then comes from GetInsertSQL or
 * GetUpdateSQL, which test the same fields in the same order. Reads go through the GetData
 * overloads, which always keep only rows with IsDel=0, and GetModel maps the resulting table to an
 * array, so GetModelByID returns null for missing or soft-deleted rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 	PaySaleOrderDetailBLL 的摘要说明
    /// </summary>
    public class PaySaleOrderDetailBLL
	{
        public PaySaleOrderDetailBLL()
		{}

        #region /* 增删改基本操作 */

		/// <summary>
        /// Insert Your Object
		/// </summary>
        /// <param name="paySaleOrderDetailModel">模型对象</param>
        public ExecuteInfo Insert(PaySaleOrderDetailModel paySaleOrderDetailModel)
        {            
            // The command carries parameters only for set fields, so a field left at its unset
            // value is left out of the INSERT column list entirely.
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(paySaleOrderDetailModel));
        }
		/// <summary>
        /// Update Your Object
		/// </summary>
        /// <param name="paySaleOrderDetailModel">模型对象</param>
        public ExecuteInfo Update(PaySaleOrderDetailModel paySaleOrderDetailModel)
		{
            // Only set fields are written; ID never appears in the SET list and serves only to
            // pick the row, unless WhereForUpdate replaces that filter.
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(paySaleOrderDetailModel));
        }
		#endregion

		#region [ new ]
		/// <summary>
        /// 获取带参数的添加命令
		/// </summary>
        public OleDbCommand GetInsertCommand(PaySaleOrderDetailModel paySaleOrderDetailModel)
		{
            // Parameters are added before the text is set; because OleDb binds parameters by
            // position rather than by name, GetCommand and GetInsertSQL must keep the same field
            // order and the same unset tests, or values land in the wrong columns.
            OleDbCommand cmd = GetCommand(paySaleOrderDetailModel);
			
			#region /* 添加命令语句 */
            cmd.CommandText = GetInsertSQL(paySaleOrderDetailModel);
			#endregion

			return cmd;
		}

		/// <summary>
        /// 获取带参数的修改命令
		/// </summary>
        public OleDbCommand GetUpdateCommand(PaySaleOrderDetailModel paySaleOrderDetailModel)
		{
            // Same pairing as in GetInsertCommand: the order of parameters from GetCommand must
            // match the order of the @ placeholders that GetUpdateSQL writes.
            OleDbCommand cmd = GetCommand(paySaleOrderDetailModel);
			
			#region /* 修改命令语句 */
            cmd.CommandText = GetUpdateSQL(paySaleOrderDetailModel);
			#endregion

			return cmd;
		}

		#endregion

		#region [ private ]
        private string GetInsertSQL(PaySaleOrderDetailModel paySaleOrderDetailModel)
		{
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("INSERT INTO [PaySaleOrderDetail] ( ");
            System.Text.StringBuilder stringBuilder2 = new System.Text.StringBuilder(" values(");
            if (paySaleOrderDetailModel.ActMoney != decimal.MinValue)
				{
                stringBuilder.Append("[ActMoney],");
                stringBuilder2.Append("@ActMoney,");
            }
            if (paySaleOrderDetailModel.FNo != null)
            {
                stringBuilder.Append("[FNo],");
                stringBuilder2.Append("@FNo,");
            }
            if (paySaleOrderDetailModel.IsDel != int.MinValue)
            {
                stringBuilder.Append("[IsDel],");
                stringBuilder2.Append("@IsDel,");
            }
            if (paySaleOrderDetailModel.PayTypeID != int.MinValue)
            {
                stringBuilder.Append("[PayTypeID],");
                stringBuilder2.Append("@PayTypeID,");
            }
            if (paySaleOrderDetailModel.PayTypeText != null)
            {
                stringBuilder.Append("[PayTypeText],");
                stringBuilder2.Append("@PayTypeText,");
            }
            if (paySaleOrderDetailModel.SaleOrderID != int.MinValue)
            {
                stringBuilder.Append("[SaleOrderID],");
                stringBuilder2.Append("@SaleOrderID,");
            }
            // Strips the trailing comma from both lists; this assumes at least one field was
            // appended above.
            stringBuilder.Remove(stringBuilder.Length - 1, 1);
            stringBuilder2.Remove(stringBuilder2.Length - 1, 1);
            stringBuilder.Append(")" + stringBuilder2.ToString() + ")");
			return stringBuilder.ToString();
		}

        private string GetUpdateSQL(PaySaleOrderDetailModel paySaleOrderDetailModel)
		{
            // For example, with only IsDel set and ID 7, this yields Update [PaySaleOrderDetail]
            // set [IsDel]=@IsDel where ID=7.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("Update [PaySaleOrderDetail] set ");
            if (paySaleOrderDetailModel.ActMoney != decimal.MinValue)
            {
                stringBuilder.Append("[ActMoney]=@ActMoney,");
            }
            if (paySaleOrderDetailModel.FNo != null)
            {
                stringBuilder.Append("[FNo]=@FNo,");
            }
            if (paySaleOrderDetailModel.IsDel != int.MinValue)
            {
                stringBuilder.Append("[IsDel]=@IsDel,");
            }
            if (paySaleOrderDetailModel.PayTypeID != int.MinValue)
            {
                stringBuilder.Append("[PayTypeID]=@PayTypeID,");
            }
            if (paySaleOrderDetailModel.PayTypeText != null)
            {
                stringBuilder.Append("[PayTypeText]=@PayTypeText,");
            }
            if (paySaleOrderDetailModel.SaleOrderID != int.MinValue)
            {
                stringBuilder.Append("[SaleOrderID]=@SaleOrderID,");
            }
            stringBuilder.Remove(stringBuilder.Length - 1, 1);
            // An empty WhereForUpdate falls back to matching the model's ID; a non-empty one is
            // appended as raw SQL after "where", so it must be a complete condition, and the ID is
            // then ignored.
            if (string.IsNullOrEmpty(paySaleOrderDetailModel.WhereForUpdate))
            {
                stringBuilder.Append(" where ID=" + paySaleOrderDetailModel.ID.ToString());
            }
            else
            {
                stringBuilder.Append(" where " + paySaleOrderDetailModel.WhereForUpdate);
            }
			return stringBuilder.ToString();
		}

        /// <summary>
        /// Each field is added only when it differs from its unset value; the names match the
        /// placeholders, but OleDb binds by the order of addition, which follows the SQL builders.
        /// </summary>
        protected OleDbCommand GetCommand(PaySaleOrderDetailModel paySaleOrderDetailModel)
		{
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            if (paySaleOrderDetailModel.ActMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ActMoney", OleDbType.Decimal));
                cmd.Parameters["@ActMoney"].Value = paySaleOrderDetailModel.ActMoney;
            }
            if (paySaleOrderDetailModel.FNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                cmd.Parameters["@FNo"].Value = paySaleOrderDetailModel.FNo;
            }
            if (paySaleOrderDetailModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = paySaleOrderDetailModel.IsDel;
            }
            if (paySaleOrderDetailModel.PayTypeID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PayTypeID", OleDbType.Integer));
                cmd.Parameters["@PayTypeID"].Value = paySaleOrderDetailModel.PayTypeID;
            }
            if (paySaleOrderDetailModel.PayTypeText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@PayTypeText", OleDbType.VarChar));
                cmd.Parameters["@PayTypeText"].Value = paySaleOrderDetailModel.PayTypeText;
            }
            if (paySaleOrderDetailModel.SaleOrderID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SaleOrderID", OleDbType.Integer));
                cmd.Parameters["@SaleOrderID"].Value = paySaleOrderDetailModel.SaleOrderID;
            }
			return cmd;
		}
		#endregion
		
		#region [ GetModel ]
        /// <summary>
        /// Returns null, not an empty array, when the table has no rows, and GetModelByID tests for
        /// that null. The table must contain all seven columns read below, which the default field
        /// list of GetData provides; a custom sFields list that omits any of them makes the column
        /// lookup throw.
        /// </summary>
        public PaySaleOrderDetailModel[] GetModel(DataTable dt)
        {
            PaySaleOrderDetailModel[] models = null;
            if (dt.Rows.Count > 0)
            {
                models = new PaySaleOrderDetailModel[dt.Rows.Count];
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    models[i] = new PaySaleOrderDetailModel();
                    // Numeric columns must hold values: Convert.ToDecimal throws on DBNull, and a
                    // DBNull turned into an empty string makes Convert.ToInt32 throw. Text columns
                    // that are DBNull become empty strings rather than null, so a model read here
                    // and passed to Update writes FNo and PayTypeText back.
                    models[i].ActMoney = Convert.ToDecimal(dr["ActMoney"]);
                    models[i].FNo = dr["FNo"].ToString();
                    models[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    models[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    models[i].PayTypeID = Convert.ToInt32(dr["PayTypeID"].ToString());
                    models[i].PayTypeText = dr["PayTypeText"].ToString();
                    models[i].SaleOrderID = Convert.ToInt32(dr["SaleOrderID"].ToString());

                    i += 1;
                }
                dr.Close();
                dr.Dispose();
            }
            return models;
        }
		#endregion

        #region /* 查询 */
        /// <summary>
        /// get the data
        /// </summary>
        /// <param name="sWhere">sWhere</param>
        /// <returns>DataTable</returns>
        public DataTable GetData(string sWhere)
        {
            // Passing "*" makes the three-argument overload substitute the explicit column list.
            return GetData(sWhere, "*");
        }
        /// <summary>
        /// get the data
        /// </summary>
        /// <param name="sWhere">sWhere</param>
        /// <param name="sFields">sFields</param>
        /// <returns>DataTable</returns>
        public DataTable GetData(string sWhere, string sFields)
        {
            // An empty order string selects the default ordering by FNo, then ID, both descending.
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// get the data
        /// </summary>
        /// <param name="sWhere">sWhere</param>
        /// <param name="sFields">sFields</param>
        /// <param name="sOrder">sOrder</param>
        /// <returns>DataTable</returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // sWhere is a bare condition without the "where" keyword and is joined with "and"
            // after the IsDel=0 filter, so soft-deleted rows never come back from here. For
            // example, sWhere "SaleOrderID=3" runs select [ActMoney],…,[SaleOrderID] from
            // PaySaleOrderDetail  where IsDel=0 and SaleOrderID=3  order by FNo desc,ID desc.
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
                sFields = "[ActMoney],[FNo],[ID],[IsDel],[PayTypeID],[PayTypeText],[SaleOrderID]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by FNo desc,ID desc";
            }
            else
            {
                // A caller's sOrder replaces the default ordering entirely and is spliced in as
                // raw text after "order by", so it must not repeat those words.
                sOrder = string.Format(" order by {0}", sOrder);
            }
            return DBManager.GetDataTable(string.Format("select {0} from PaySaleOrderDetail {1} {2}", sFields, sWhere, sOrder));
        }
        /// <summary>
        /// get the data
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataByID(int id)
        {
            // The ID filter is combined with IsDel=0, so a soft-deleted row yields an empty table.
            return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// get the data
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>PaySaleOrderDetailModel</returns>
        public PaySaleOrderDetailModel GetModelByID(int id)
        {
            // Only the first element is returned; a null array means there is no row with IsDel=0
            // for this ID.
            PaySaleOrderDetailModel[] models = this.GetModel(this.GetDataByID(id));
            if (models != null)
            {
                return models[0];
            }
            return null;
        }
        #endregion
    }
}
