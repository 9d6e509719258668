/*
 * Builds OleDb insert and update commands for the SaleOrderReturnDetail table from a
 * SaleOrderReturnDetailModel, runs them through DBManager, and reads rows back into models. Insert
 * and Update each pair a SQL text builder with GetCommand, which adds one parameter per set field.
 * Both sides treat a field as unset by the same test (null for strings, MinValue for ints and
 * decimals) and check the fields in the same order, so the placeholder list and the parameter
 * collection line up. Reads go through GetData, which always adds an IsDel=0 filter. GetModel
 * turns the resulting DataTable into an array, and GetModelByID takes the first element of that
 * array.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

using VELRODEX.Model;
using VELRODEX.DAL;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    /// <summary>
    ///SaleOrderReturnDetailBLL 的摘要说明
    /// </summary>
    public class SaleOrderReturnDetailBLL
    {
        #region 构造函数
        public SaleOrderReturnDetailBLL()
        {
            //构造函数
        }
        #endregion

        #region 更新方法
        /// <summary>
        /// Builds the parameterized command and passes it to DBManager; the ExecuteInfo comes back
        /// from DBManager unchanged.
        /// </summary>
        public ExecuteInfo Insert(SaleOrderReturnDetailModel saleOrderReturnDetailModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(saleOrderReturnDetailModel));
        }
        /// <summary>
        /// Follows the same path as Insert but with the UPDATE text; GetUpdateSQL decides which
        /// rows change, by ID unless WhereForUpdate is set.
        /// </summary>
        public ExecuteInfo Update(SaleOrderReturnDetailModel saleOrderReturnDetailModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(saleOrderReturnDetailModel));
        }
        /// <summary>
        /// GetCommand attaches the parameters first and the text is set afterwards; both depend
        /// only on which model fields are set, so they stay in step. Being public, this returns the
        /// command without executing it.
        /// </summary>
        public OleDbCommand GetInsertCommand(SaleOrderReturnDetailModel saleOrderReturnDetailModel)
        {
            OleDbCommand cmd = GetCommand(saleOrderReturnDetailModel);
            cmd.CommandText = GetInsertSQL(saleOrderReturnDetailModel);

            return cmd;
        }
        public OleDbCommand GetUpdateCommand(SaleOrderReturnDetailModel saleOrderReturnDetailModel)
        {
            OleDbCommand cmd = GetCommand(saleOrderReturnDetailModel);
            cmd.CommandText = GetUpdateSQL(saleOrderReturnDetailModel);

            return cmd;
        }
        private string GetInsertSQL(SaleOrderReturnDetailModel saleOrderReturnDetailModel)
        {
            StringBuilder strSql1 = new StringBuilder("INSERT INTO [SaleOrderReturnDetail] ( ");
            StringBuilder strSql2 = new StringBuilder(" values(");
            // These checks must stay in the same order as in GetCommand, because OLE DB binds
            // parameters by position, not by the @name written in the text.
            if (saleOrderReturnDetailModel.FNo != null)
            {
                strSql1.Append("[FNo],");
                strSql2.Append("@FNo,");
            }
            if (saleOrderReturnDetailModel.HaveReturnMoney != decimal.MinValue)
            {
                strSql1.Append("[HaveReturnMoney],");
                strSql2.Append("@HaveReturnMoney,");
            }
            if (saleOrderReturnDetailModel.InStockProcess != int.MinValue)
            {
                strSql1.Append("[InStockProcess],");
                strSql2.Append("@InStockProcess,");
            }
            if (saleOrderReturnDetailModel.InStockProcessText != null)
            {
                strSql1.Append("[InStockProcessText],");
                strSql2.Append("@InStockProcessText,");
            }
            if (saleOrderReturnDetailModel.InStockQuantity != decimal.MinValue)
            {
                strSql1.Append("[InStockQuantity],");
                strSql2.Append("@InStockQuantity,");
            }
            if (saleOrderReturnDetailModel.IsDel != int.MinValue)
            {
                strSql1.Append("[IsDel],");
                strSql2.Append("@IsDel,");
            }
            if (saleOrderReturnDetailModel.Remark != null)
            {
                strSql1.Append("[Remark],");
                strSql2.Append("@Remark,");
            }
            if (saleOrderReturnDetailModel.ReturnGoodsQualityID != int.MinValue)
            {
                strSql1.Append("[ReturnGoodsQualityID],");
                strSql2.Append("@ReturnGoodsQualityID,");
            }
            if (saleOrderReturnDetailModel.ReturnGoodsQualityName != null)
            {
                strSql1.Append("[ReturnGoodsQualityName],");
                strSql2.Append("@ReturnGoodsQualityName,");
            }
            if (saleOrderReturnDetailModel.ReturnMoneyCount != decimal.MinValue)
            {
                strSql1.Append("[ReturnMoneyCount],");
                strSql2.Append("@ReturnMoneyCount,");
            }
            if (saleOrderReturnDetailModel.ReturnQuantity != decimal.MinValue)
            {
                strSql1.Append("[ReturnQuantity],");
                strSql2.Append("@ReturnQuantity,");
            }
            if (saleOrderReturnDetailModel.SaleOutStockDetailID != int.MinValue)
            {
                strSql1.Append("[SaleOutStockDetailID],");
                strSql2.Append("@SaleOutStockDetailID,");
            }

            // Drops the trailing comma from both lists, so at least one field must be set before
            // this is called.
            strSql1.Remove(strSql1.Length - 1, 1);
            strSql2.Remove(strSql2.Length - 1, 1);
            strSql1.Append(")" + strSql2.ToString() + ")");

            return strSql1.ToString();
        }

        private string GetUpdateSQL(SaleOrderReturnDetailModel saleOrderReturnDetailModel)
        {
            StringBuilder strSql = new StringBuilder("Update [SaleOrderReturnDetail] set ");
            if (saleOrderReturnDetailModel.FNo != null)
            {
                strSql.Append("[FNo]=@FNo,");
            }
            if (saleOrderReturnDetailModel.HaveReturnMoney != decimal.MinValue)
            {
                strSql.Append("[HaveReturnMoney]=@HaveReturnMoney,");
            }
            if (saleOrderReturnDetailModel.InStockProcess != int.MinValue)
            {
                strSql.Append("[InStockProcess]=@InStockProcess,");
            }
            if (saleOrderReturnDetailModel.InStockProcessText != null)
            {
                strSql.Append("[InStockProcessText]=@InStockProcessText,");
            }
            if (saleOrderReturnDetailModel.InStockQuantity != decimal.MinValue)
            {
                strSql.Append("[InStockQuantity]=@InStockQuantity,");
            }
            if (saleOrderReturnDetailModel.IsDel != int.MinValue)
            {
                strSql.Append("[IsDel]=@IsDel,");
            }
            if (saleOrderReturnDetailModel.Remark != null)
            {
                strSql.Append("[Remark]=@Remark,");
            }
            if (saleOrderReturnDetailModel.ReturnGoodsQualityID != int.MinValue)
            {
                strSql.Append("[ReturnGoodsQualityID]=@ReturnGoodsQualityID,");
            }
            if (saleOrderReturnDetailModel.ReturnGoodsQualityName != null)
            {
                strSql.Append("[ReturnGoodsQualityName]=@ReturnGoodsQualityName,");
            }
            if (saleOrderReturnDetailModel.ReturnMoneyCount != decimal.MinValue)
            {
                strSql.Append("[ReturnMoneyCount]=@ReturnMoneyCount,");
            }
            if (saleOrderReturnDetailModel.ReturnQuantity != decimal.MinValue)
            {
                strSql.Append("[ReturnQuantity]=@ReturnQuantity,");
            }
            if (saleOrderReturnDetailModel.SaleOutStockDetailID != int.MinValue)
            {
                strSql.Append("[SaleOutStockDetailID]=@SaleOutStockDetailID,");
            }

            // Removes the last comma; as with insert, at least one field must be set.
            strSql.Remove(strSql.Length - 1, 1);
            // A null or empty WhereForUpdate falls back to matching the model's ID. Otherwise the
            // text is appended as the whole condition after where, replacing the ID match rather
            // than adding to it. Example: ID 42 with no WhereForUpdate gives ... where ID=42.
            if (String.IsNullOrEmpty(saleOrderReturnDetailModel.WhereForUpdate))
            {
                strSql.Append(" where ID=" + saleOrderReturnDetailModel.ID);
            }
            else
            {
                strSql.Append(" where " + saleOrderReturnDetailModel.WhereForUpdate);
            }

            return strSql.ToString();
        }

        /// <summary>
        /// 使用Model传递参数, 设置新增, 修改Command
        /// </summary>
        protected OleDbCommand GetCommand(SaleOrderReturnDetailModel saleOrderReturnDetailModel)
        {
            // Creates one parameter per set field, in the same order the SQL builders write
            // placeholders; unset fields get no parameter, just as they are absent from the SQL.
            // Strings go as VarChar, decimals as Numeric and ints as Integer.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;

            if (saleOrderReturnDetailModel.FNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                cmd.Parameters["@FNo"].Value = saleOrderReturnDetailModel.FNo;
            }
            if (saleOrderReturnDetailModel.HaveReturnMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@HaveReturnMoney", OleDbType.Numeric));
                cmd.Parameters["@HaveReturnMoney"].Value = saleOrderReturnDetailModel.HaveReturnMoney;
            }
            if (saleOrderReturnDetailModel.InStockProcess != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@InStockProcess", OleDbType.Integer));
                cmd.Parameters["@InStockProcess"].Value = saleOrderReturnDetailModel.InStockProcess;
            }
            if (saleOrderReturnDetailModel.InStockProcessText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@InStockProcessText", OleDbType.VarChar));
                cmd.Parameters["@InStockProcessText"].Value = saleOrderReturnDetailModel.InStockProcessText;
            }
            if (saleOrderReturnDetailModel.InStockQuantity != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@InStockQuantity", OleDbType.Numeric));
                cmd.Parameters["@InStockQuantity"].Value = saleOrderReturnDetailModel.InStockQuantity;
            }
            if (saleOrderReturnDetailModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = saleOrderReturnDetailModel.IsDel;
            }
            if (saleOrderReturnDetailModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = saleOrderReturnDetailModel.Remark;
            }
            if (saleOrderReturnDetailModel.ReturnGoodsQualityID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ReturnGoodsQualityID", OleDbType.Integer));
                cmd.Parameters["@ReturnGoodsQualityID"].Value = saleOrderReturnDetailModel.ReturnGoodsQualityID;
            }
            if (saleOrderReturnDetailModel.ReturnGoodsQualityName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ReturnGoodsQualityName", OleDbType.VarChar));
                cmd.Parameters["@ReturnGoodsQualityName"].Value = saleOrderReturnDetailModel.ReturnGoodsQualityName;
            }
            if (saleOrderReturnDetailModel.ReturnMoneyCount != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ReturnMoneyCount", OleDbType.Numeric));
                cmd.Parameters["@ReturnMoneyCount"].Value = saleOrderReturnDetailModel.ReturnMoneyCount;
            }
            if (saleOrderReturnDetailModel.ReturnQuantity != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ReturnQuantity", OleDbType.Numeric));
                cmd.Parameters["@ReturnQuantity"].Value = saleOrderReturnDetailModel.ReturnQuantity;
            }
            if (saleOrderReturnDetailModel.SaleOutStockDetailID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SaleOutStockDetailID", OleDbType.Integer));
                cmd.Parameters["@SaleOutStockDetailID"].Value = saleOrderReturnDetailModel.SaleOutStockDetailID;
            }

            return cmd;
        }
        #endregion

        #region 读取实体
        /// <summary>
        /// 取模型数组
        /// </summary> 
        public SaleOrderReturnDetailModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers must check for null rather than
            // for an empty array.
            SaleOrderReturnDetailModel[] data = null;
            if (dt.Rows.Count > 0)
            {
                data = new SaleOrderReturnDetailModel[dt.Rows.Count];
                // Rows are read in table order, so data[i] matches dt.Rows[i].
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    data[i] = new SaleOrderReturnDetailModel();
                    // Text columns go through ToString, so a database NULL becomes an empty
                    // string. Numeric columns have no such fallback: Convert.ToInt32 of an empty
                    // string throws FormatException and Convert.ToDecimal of DBNull throws
                    // InvalidCastException, so a NULL in any of them stops the whole read.
                    data[i].FNo = dr["FNo"].ToString();
                    data[i].HaveReturnMoney = Convert.ToDecimal(dr["HaveReturnMoney"]);
                    // ID is read here although the insert and update builders never write it.
                    data[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    data[i].InStockProcess = Convert.ToInt32(dr["InStockProcess"].ToString());
                    data[i].InStockProcessText = dr["InStockProcessText"].ToString();
                    data[i].InStockQuantity = Convert.ToDecimal(dr["InStockQuantity"]);
                    data[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    data[i].Remark = dr["Remark"].ToString();
                    data[i].ReturnGoodsQualityID = Convert.ToInt32(dr["ReturnGoodsQualityID"].ToString());
                    data[i].ReturnGoodsQualityName = dr["ReturnGoodsQualityName"].ToString();
                    data[i].ReturnMoneyCount = Convert.ToDecimal(dr["ReturnMoneyCount"]);
                    data[i].ReturnQuantity = Convert.ToDecimal(dr["ReturnQuantity"]);
                    data[i].SaleOutStockDetailID = Convert.ToInt32(dr["SaleOutStockDetailID"].ToString());

                    i++;
                }
                // The reader is closed only after every row has been copied into the array.
                dr.Close();
                dr.Dispose();
            }
            return data;
        }
        #endregion

        #region GetData, 获取DataTable

        /// <summary>
        /// 获取所有数据集
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <returns>返回数据集对象</returns>
        public DataTable GetData(string sWhere)
        {
            // This overload chain passes "*" and then an empty order, and both fall through to the
            // defaults in the three-argument form.
            return GetData(sWhere, "*");
        }
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // IsDel=0 is always part of the filter, so rows flagged as deleted never come back
            // from any GetData overload. A caller's condition is joined with and, without
            // parentheses around it.
            if (String.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = String.Format(" where IsDel=0 and {0}", sWhere);
            }
            // Both * and an empty value expand to the explicit column list, which is exactly what
            // GetModel reads. A custom field list that leaves out one of those columns makes
            // GetModel throw when it reaches it.
            if (sFields == "*" || String.IsNullOrEmpty(sFields))
            {
                sFields = "[FNo],[HaveReturnMoney],[ID],[InStockProcess],[InStockProcessText],[InStockQuantity],[IsDel],[Remark],[ReturnGoodsQualityID],[ReturnGoodsQualityName],[ReturnMoneyCount],[ReturnQuantity],[SaleOutStockDetailID]";
            }
            // The default order puts the highest FNo first and breaks ties by the highest ID.
            if (String.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by FNo desc,ID desc";
            }
            else
            {
                sOrder = String.Format(" order by {0}", sOrder);
            }
            // Example: GetData("FNo='A1'") runs select [FNo],...,[SaleOutStockDetailID] from
            // SaleOrderReturnDetail  where IsDel=0 and FNo='A1'  order by FNo desc,ID desc.
            return DBManager.GetDataTable(String.Format("select {0} from SaleOrderReturnDetail {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// 根据ID获取数据
        /// </summary>
        /// <param name="id">记录编号</param>
        /// <returns></returns>
        public DataTable GetDataByID(int id)
        {
            // Goes through GetData, so a row with this ID but an IsDel other than 0 is not found.
            return GetData(String.Format(" id={0}", id));
        }

        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SaleOrderReturnDetailModel GetModelByID(int id)
        {
            // A null from GetModel (no rows) is passed on as null; otherwise the first element is
            // returned and any further rows are ignored.
            SaleOrderReturnDetailModel[] pm = GetModel(GetDataByID(id));
            if (pm != null)
            {
                return pm[0];
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
