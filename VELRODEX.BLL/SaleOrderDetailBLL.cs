/*
 * Reads and writes rows of the SaleOrderDetail table through DBManager, and totals how much of a
 * purchase in-stock detail line has already been returned through sale order detail rows. Inserts
 * and updates share one pattern: GetCommand adds an OleDb parameter for every model field that
 * holds a value, while GetInsertSQL or GetUpdateSQL lists the matching columns. A null string or
 * an int.MinValue or decimal.MinValue number means "leave this column out". OleDb binds parameters
 * by position, not by name, so all three builders must test the fields in the same order. Reads go
 * through the GetData overloads, which always drop rows whose IsDel is not 0, and GetModel turns
 * the resulting DataTable into model objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    ///销售订单明细，根据入库明细计算退货
    /// </summary>
    public class SaleOrderDetailBLL
    {
        /// <param name="inStockDetailID">对应入库的明细ID</param>
        /// <param name="saleOrderNo">表示计算除当前销售订单外的退货数量，为空表示算全部</param>
        public double GetPurchaseInStockHaveReturnQuantity(int inStockDetailID, string saleOrderNo)
        {
            // Sums Quantity over live rows that point at this in-stock detail. When saleOrderNo is
            // given, rows of that order are excluded, so the current order's own quantity is not
            // counted against itself. Single quotes in saleOrderNo are doubled to keep the literal
            // closed: for detail 12 and order SO'1 the filter reads "SourceBillDetailID = 12 and
            // FNo<>'SO''1' and IsDel=0". The iif turns the null that sum gives for no matching
            // rows into 0. Rows with 3 and 2 give 5; no rows give 0.
            string sql = "SELECT iif(sum(Quantity),sum(Quantity),0) as ReturnQuantity FROM SaleOrderDetail where "
                       + "SourceBillDetailID = " + inStockDetailID
                       + (string.IsNullOrEmpty(saleOrderNo) ? "" : " and FNo<>'" + saleOrderNo.Replace("'", "''") + "'")
                       + " and IsDel=0";
            // The scalar is unboxed straight to double, so the provider must hand back a boxed
            // double for this expression; any other numeric type would fail the cast.
            return (double)DBManager.ExecuteScalar(sql);
        }

        /// <summary>
        /// 查询出某个采购入库明细的退货信息
        /// </summary>
        public void GetPurchaseInStockReturnQuantity(int inStockDetailID, string saleOrderNo, out double quantity, out int detailID)
        {
            // Both outputs start at 0, so a caller gets quantity 0 and detailID 0 when this order
            // has no live row for the in-stock detail.
            quantity = 0;
            detailID = 0;
            //销售订单明细，根据入库明细计算退货
            string sql = "SELECT ID,Quantity FROM SaleOrderDetail where "
                       + "SourceBillDetailID = " + inStockDetailID
                       + " and FNo='" + (saleOrderNo ?? "").Replace("'", "''") + "'" + " and IsDel=0";
            // Matches on FNo equal to the order number, which is the reverse of the exclusion
            // above. A null saleOrderNo becomes an empty string, so it matches only rows whose FNo
            // is ''. Quotes are doubled as in the method above.
            DataTable dt = DBManager.GetDataTable(sql);
            // Only the first returned row is read; if one order holds several live rows for the
            // same in-stock detail, the rest are ignored and the order they come back in is not
            // fixed by the query.
            if (dt.Rows.Count > 0)
            {
                quantity = Convert.ToDouble(dt.Rows[0]["Quantity"].ToString());
                detailID = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
            }
            
        }

          
        /// <summary>
        /// Builds a parameterized INSERT from the fields the model has set and runs it through
        /// DBManager; the ExecuteInfo comes back unchanged.
        /// </summary>
        public ExecuteInfo Insert(SaleOrderDetailModel saleOrderDetailModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(saleOrderDetailModel));
        }



        /// <summary>
        /// Same as Insert but with an UPDATE. The target row is chosen by ID, or by WhereForUpdate
        /// when that is non-empty (see GetUpdateSQL).
        /// </summary>
        public ExecuteInfo Update(SaleOrderDetailModel saleOrderDetailModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(saleOrderDetailModel));
        }

        /// <summary>
        /// Exposed so a caller can obtain the command without running it, for example to execute it
        /// alongside other commands.
        /// </summary>
        public OleDbCommand GetInsertCommand(SaleOrderDetailModel saleOrderDetailModel)
        {
            // Parameters are added first and the text second. The two steps read the same fields
            // under the same sentinel rules, so the placeholders and parameters line up whichever
            // runs first.
            OleDbCommand cmd = GetCommand(saleOrderDetailModel);
            // GetInsertSQL must test the fields in the same order and with the same sentinels as
            // GetCommand, because positions pair placeholders with parameters.
            cmd.CommandText = GetInsertSQL(saleOrderDetailModel);
            
            return cmd;
        }
        /// <summary>
        /// Update counterpart of GetInsertCommand. The WHERE clause is built as literal text, so no
        /// parameter is needed for it and the positional pairing of the SET list is unaffected.
        /// </summary>
        public OleDbCommand GetUpdateCommand(SaleOrderDetailModel saleOrderDetailModel)
        {

            OleDbCommand cmd = GetCommand(saleOrderDetailModel);
            cmd.CommandText = GetUpdateSQL(saleOrderDetailModel);
            return cmd;
            
        }

        private string GetInsertSQL(SaleOrderDetailModel saleOrderDetailModel)
        {
            // The two builders grow in step. Both hold the same number of entries at every point,
            // which the final trim and join depend on.
            StringBuilder sql = new StringBuilder("INSERT INTO [SaleOrderDetail] ( ");
            StringBuilder sqlv = new StringBuilder(" values(");
            // A null string field is left out of the statement entirely, so the column takes its
            // database default. An empty string is still written as a value.
            if (saleOrderDetailModel.Barcode != null)
            {
                sql.Append("[Barcode],");
                sqlv.Append("@Barcode,");
            }
            if (saleOrderDetailModel.BillType != null)
            {
                sql.Append("[BillType],");
                sqlv.Append("@BillType,");
            }
            // int.MinValue marks an unset integer field. Any other value, including 0 and negative
            // numbers, is inserted.
            if (saleOrderDetailModel.BrandID != int.MinValue)
            {
                sql.Append("[BrandID],");
                sqlv.Append("@BrandID,");
            }
            if (saleOrderDetailModel.BrandName != null)
            {
                sql.Append("[BrandName],");
                sqlv.Append("@BrandName,");
            }
            if (saleOrderDetailModel.ColorID != int.MinValue)
            {
                sql.Append("[ColorID],");
                sqlv.Append("@ColorID,");
            }
            if (saleOrderDetailModel.ColorName != null)
            {
                sql.Append("[ColorName],");
                sqlv.Append("@ColorName,");
            }
            // decimal.MinValue plays the same role for decimal fields, so a discount rate or price
            // of 0 is still written.
            if (saleOrderDetailModel.DiscountRate != decimal.MinValue)
            {
                sql.Append("[DiscountRate],");
                sqlv.Append("@DiscountRate,");
            }
            if (saleOrderDetailModel.FinalPrice != decimal.MinValue)
            {
                sql.Append("[FinalPrice],");
                sqlv.Append("@FinalPrice,");
            }
            if (saleOrderDetailModel.FModel != null)
            {
                sql.Append("[FModel],");
                sqlv.Append("@FModel,");
            }
            // FNo is the order number that links detail rows to one order.
            // GetPurchaseInStockReturnQuantity and GetPurchaseInStockHaveReturnQuantity filter on
            // it.
            if (saleOrderDetailModel.FNo != null)
            {
                sql.Append("[FNo],");
                sqlv.Append("@FNo,");
            }
            if (saleOrderDetailModel.FVersion != null)
            {
                sql.Append("[FVersion],");
                sqlv.Append("@FVersion,");
            }
            if (saleOrderDetailModel.GoodsID != int.MinValue)
            {
                sql.Append("[GoodsID],");
                sqlv.Append("@GoodsID,");
            }
            if (saleOrderDetailModel.GoodsName != null)
            {
                sql.Append("[GoodsName],");
                sqlv.Append("@GoodsName,");
            }
            if (saleOrderDetailModel.GoodsNo != null)
            {
                sql.Append("[GoodsNo],");
                sqlv.Append("@GoodsNo,");
            }
            if (saleOrderDetailModel.GoodsTypeID != int.MinValue)
            {
                sql.Append("[GoodsTypeID],");
                sqlv.Append("@GoodsTypeID,");
            }
            if (saleOrderDetailModel.GoodsTypeName != null)
            {
                sql.Append("[GoodsTypeName],");
                sqlv.Append("@GoodsTypeName,");
            }
            // IsDel is written only when set. Every read path in this class keeps only rows with
            // IsDel=0, so a row inserted with any other value cannot be read back through GetData.
            if (saleOrderDetailModel.IsDel != int.MinValue)
            {
                sql.Append("[IsDel],");
                sqlv.Append("@IsDel,");
            }
            if (saleOrderDetailModel.ItemNo != null)
            {
                sql.Append("[ItemNo],");
                sqlv.Append("@ItemNo,");
            }
            if (saleOrderDetailModel.Materials != null)
            {
                sql.Append("[Materials],");
                sqlv.Append("@Materials,");
            }
            if (saleOrderDetailModel.OriginID != int.MinValue)
            {
                sql.Append("[OriginID],");
                sqlv.Append("@OriginID,");
            }
            if (saleOrderDetailModel.OriginName != null)
            {
                sql.Append("[OriginName],");
                sqlv.Append("@OriginName,");
            }
            if (saleOrderDetailModel.OutStockProcess != int.MinValue)
            {
                sql.Append("[OutStockProcess],");
                sqlv.Append("@OutStockProcess,");
            }
            if (saleOrderDetailModel.OutStockProcessText != null)
            {
                sql.Append("[OutStockProcessText],");
                sqlv.Append("@OutStockProcessText,");
            }
            if (saleOrderDetailModel.OutStockQuantity != decimal.MinValue)
            {
                sql.Append("[OutStockQuantity],");
                sqlv.Append("@OutStockQuantity,");
            }
            if (saleOrderDetailModel.PriceCount != decimal.MinValue)
            {
                sql.Append("[PriceCount],");
                sqlv.Append("@PriceCount,");
            }
            if (saleOrderDetailModel.QualityID != int.MinValue)
            {
                sql.Append("[QualityID],");
                sqlv.Append("@QualityID,");
            }
            if (saleOrderDetailModel.QualityName != null)
            {
                sql.Append("[QualityName],");
                sqlv.Append("@QualityName,");
            }
            if (saleOrderDetailModel.Quantity != decimal.MinValue)
            {
                sql.Append("[Quantity],");
                sqlv.Append("@Quantity,");
            }
            if (saleOrderDetailModel.Remark != null)
            {
                sql.Append("[Remark],");
                sqlv.Append("@Remark,");
            }
            if (saleOrderDetailModel.SaleGoodsTypeID != int.MinValue)
            {
                sql.Append("[SaleGoodsTypeID],");
                sqlv.Append("@SaleGoodsTypeID,");
            }
            if (saleOrderDetailModel.SaleGoodsTypeText != null)
            {
                sql.Append("[SaleGoodsTypeText],");
                sqlv.Append("@SaleGoodsTypeText,");
            }
            if (saleOrderDetailModel.SaleOutReferPrice != decimal.MinValue)
            {
                sql.Append("[SaleOutReferPrice],");
                sqlv.Append("@SaleOutReferPrice,");
            }
            if (saleOrderDetailModel.SerialNumberID != int.MinValue)
            {
                sql.Append("[SerialNumberID],");
                sqlv.Append("@SerialNumberID,");
            }
            if (saleOrderDetailModel.SerialNumberName != null)
            {
                sql.Append("[SerialNumberName],");
                sqlv.Append("@SerialNumberName,");
            }
            if (saleOrderDetailModel.SinglePrice != decimal.MinValue)
            {
                sql.Append("[SinglePrice],");
                sqlv.Append("@SinglePrice,");
            }
            // SourceBillDetailID ties this sale detail to a purchase in-stock detail line. The two
            // return-quantity methods above sum or look up rows by it.
            if (saleOrderDetailModel.SourceBillDetailID != int.MinValue)
            {
                sql.Append("[SourceBillDetailID],");
                sqlv.Append("@SourceBillDetailID,");
            }
            if (saleOrderDetailModel.Specifications != null)
            {
                sql.Append("[Specifications],");
                sqlv.Append("@Specifications,");
            }
            if (saleOrderDetailModel.StockID != int.MinValue)
            {
                sql.Append("[StockID],");
                sqlv.Append("@StockID,");
            }
            if (saleOrderDetailModel.StockName != null)
            {
                sql.Append("[StockName],");
                sqlv.Append("@StockName,");
            }
            if (saleOrderDetailModel.UnitID != int.MinValue)
            {
                sql.Append("[UnitID],");
                sqlv.Append("@UnitID,");
            }
            if (saleOrderDetailModel.UnitName != null)
            {
                sql.Append("[UnitName],");
                sqlv.Append("@UnitName,");
            }
            // Strips the trailing comma from each list. At least one field must be set; otherwise
            // no comma was appended, and this removes a character of the fixed prefix instead.
            sql.Remove(sql.Length - 1, 1);
            sqlv.Remove(sqlv.Length - 1, 1);

            // Closes the column list and joins the values list, giving "INSERT INTO
            // [SaleOrderDetail] ( cols) values(params)".
            sql.Append(")" + sqlv.ToString() + ")");
            return sql.ToString();
        }

        private string GetUpdateSQL(SaleOrderDetailModel saleOrderDetailModel)
        {
            // A model filled by GetModel has no null strings and no MinValue numbers, since nulls
            // become empty strings and numbers are converted. Updating such a model therefore
            // rewrites every listed column.
            StringBuilder updateSQLSB = new StringBuilder("Update [SaleOrderDetail] set ");
            if (saleOrderDetailModel.Barcode != null)
            {
                updateSQLSB.Append("[Barcode]=@Barcode,");
            }
            if (saleOrderDetailModel.BillType != null)
            {
                updateSQLSB.Append("[BillType]=@BillType,");
            }
            if (saleOrderDetailModel.BrandID != int.MinValue)
            {
                updateSQLSB.Append("[BrandID]=@BrandID,");
            }
            if (saleOrderDetailModel.BrandName != null)
            {
                updateSQLSB.Append("[BrandName]=@BrandName,");
            }
            if (saleOrderDetailModel.ColorID != int.MinValue)
            {
                updateSQLSB.Append("[ColorID]=@ColorID,");
            }
            if (saleOrderDetailModel.ColorName != null)
            {
                updateSQLSB.Append("[ColorName]=@ColorName,");
            }
            if (saleOrderDetailModel.DiscountRate != decimal.MinValue)
            {
                updateSQLSB.Append("[DiscountRate]=@DiscountRate,");
            }
            if (saleOrderDetailModel.FinalPrice != decimal.MinValue)
            {
                updateSQLSB.Append("[FinalPrice]=@FinalPrice,");
            }
            if (saleOrderDetailModel.FModel != null)
            {
                updateSQLSB.Append("[FModel]=@FModel,");
            }
            if (saleOrderDetailModel.FNo != null)
            {
                updateSQLSB.Append("[FNo]=@FNo,");
            }
            if (saleOrderDetailModel.FVersion != null)
            {
                updateSQLSB.Append("[FVersion]=@FVersion,");
            }
            if (saleOrderDetailModel.GoodsID != int.MinValue)
            {
                updateSQLSB.Append("[GoodsID]=@GoodsID,");
            }
            if (saleOrderDetailModel.GoodsName != null)
            {
                updateSQLSB.Append("[GoodsName]=@GoodsName,");
            }
            if (saleOrderDetailModel.GoodsNo != null)
            {
                updateSQLSB.Append("[GoodsNo]=@GoodsNo,");
            }
            if (saleOrderDetailModel.GoodsTypeID != int.MinValue)
            {
                updateSQLSB.Append("[GoodsTypeID]=@GoodsTypeID,");
            }
            if (saleOrderDetailModel.GoodsTypeName != null)
            {
                updateSQLSB.Append("[GoodsTypeName]=@GoodsTypeName,");
            }
            // Setting only IsDel on a model, plus its ID, yields a one-column update that hides
            // the row from every read in this class.
            if (saleOrderDetailModel.IsDel != int.MinValue)
            {
                updateSQLSB.Append("[IsDel]=@IsDel,");
            }
            if (saleOrderDetailModel.ItemNo != null)
            {
                updateSQLSB.Append("[ItemNo]=@ItemNo,");
            }
            if (saleOrderDetailModel.Materials != null)
            {
                updateSQLSB.Append("[Materials]=@Materials,");
            }
            if (saleOrderDetailModel.OriginID != int.MinValue)
            {
                updateSQLSB.Append("[OriginID]=@OriginID,");
            }
            if (saleOrderDetailModel.OriginName != null)
            {
                updateSQLSB.Append("[OriginName]=@OriginName,");
            }
            if (saleOrderDetailModel.OutStockProcess != int.MinValue)
            {
                updateSQLSB.Append("[OutStockProcess]=@OutStockProcess,");
            }
            if (saleOrderDetailModel.OutStockProcessText != null)
            {
                updateSQLSB.Append("[OutStockProcessText]=@OutStockProcessText,");
            }
            if (saleOrderDetailModel.OutStockQuantity != decimal.MinValue)
            {
                updateSQLSB.Append("[OutStockQuantity]=@OutStockQuantity,");
            }
            if (saleOrderDetailModel.PriceCount != decimal.MinValue)
            {
                updateSQLSB.Append("[PriceCount]=@PriceCount,");
            }
            if (saleOrderDetailModel.QualityID != int.MinValue)
            {
                updateSQLSB.Append("[QualityID]=@QualityID,");
            }
            if (saleOrderDetailModel.QualityName != null)
            {
                updateSQLSB.Append("[QualityName]=@QualityName,");
            }
            if (saleOrderDetailModel.Quantity != decimal.MinValue)
            {
                updateSQLSB.Append("[Quantity]=@Quantity,");
            }
            if (saleOrderDetailModel.Remark != null)
            {
                updateSQLSB.Append("[Remark]=@Remark,");
            }
            if (saleOrderDetailModel.SaleGoodsTypeID != int.MinValue)
            {
                updateSQLSB.Append("[SaleGoodsTypeID]=@SaleGoodsTypeID,");
            }
            if (saleOrderDetailModel.SaleGoodsTypeText != null)
            {
                updateSQLSB.Append("[SaleGoodsTypeText]=@SaleGoodsTypeText,");
            }
            if (saleOrderDetailModel.SaleOutReferPrice != decimal.MinValue)
            {
                updateSQLSB.Append("[SaleOutReferPrice]=@SaleOutReferPrice,");
            }
            if (saleOrderDetailModel.SerialNumberID != int.MinValue)
            {
                updateSQLSB.Append("[SerialNumberID]=@SerialNumberID,");
            }
            if (saleOrderDetailModel.SerialNumberName != null)
            {
                updateSQLSB.Append("[SerialNumberName]=@SerialNumberName,");
            }
            if (saleOrderDetailModel.SinglePrice != decimal.MinValue)
            {
                updateSQLSB.Append("[SinglePrice]=@SinglePrice,");
            }
            if (saleOrderDetailModel.SourceBillDetailID != int.MinValue)
            {
                updateSQLSB.Append("[SourceBillDetailID]=@SourceBillDetailID,");
            }
            if (saleOrderDetailModel.Specifications != null)
            {
                updateSQLSB.Append("[Specifications]=@Specifications,");
            }
            if (saleOrderDetailModel.StockID != int.MinValue)
            {
                updateSQLSB.Append("[StockID]=@StockID,");
            }
            if (saleOrderDetailModel.StockName != null)
            {
                updateSQLSB.Append("[StockName]=@StockName,");
            }
            if (saleOrderDetailModel.UnitID != int.MinValue)
            {
                updateSQLSB.Append("[UnitID]=@UnitID,");
            }
            if (saleOrderDetailModel.UnitName != null)
            {
                updateSQLSB.Append("[UnitName]=@UnitName,");
            }
            // Drops the trailing comma of the last assignment. As in GetInsertSQL, at least one
            // field must be set for this to remove a comma.
            updateSQLSB.Remove(updateSQLSB.Length - 1, 1);
            // With no custom condition, the row is chosen by the model's ID. An ID of 7 gives "
            // where ID=7".
            if (string.IsNullOrEmpty(saleOrderDetailModel.WhereForUpdate))
            {
                // The ID is written into the text as a number rather than as a parameter, so it
                // does not occupy a parameter position.
                updateSQLSB.Append(" where ID=" + saleOrderDetailModel.ID.ToString());
            }
            else
            {
                // WhereForUpdate is appended as raw SQL after "where ", letting one call update
                // every row matching a condition such as one FNo. The model's ID is then ignored.
                updateSQLSB.Append(" where " + saleOrderDetailModel.WhereForUpdate);
            }
            return updateSQLSB.ToString();
        }

        /// <summary>
        /// Creates a plain-text command and adds one typed parameter per set field: VarChar for
        /// strings, Integer for ints, Decimal for decimals. The connection is not assigned here.
        /// </summary>
        protected OleDbCommand GetCommand(SaleOrderDetailModel saleOrderDetailModel)
        {
            OleDbCommand cmd = new OleDbCommand();
            // CommandType.Text is needed because the text is an ad-hoc statement supplied later by
            // GetInsertCommand or GetUpdateCommand.
            cmd.CommandType = CommandType.Text;
            // The null check must match the one in both SQL builders. A parameter added here
            // without its placeholder there, or the reverse, shifts every later value into the
            // wrong column.
            if (saleOrderDetailModel.Barcode != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Barcode", OleDbType.VarChar));
                // The parameter is looked up by name right after being added, so each name must be
                // unique within the command.
                cmd.Parameters["@Barcode"].Value = saleOrderDetailModel.Barcode;
            }
            if (saleOrderDetailModel.BillType != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
                cmd.Parameters["@BillType"].Value = saleOrderDetailModel.BillType;
            }
            // Integer fields use the same int.MinValue sentinel as the SQL builders, so a set
            // value such as 0 is bound and sent.
            if (saleOrderDetailModel.BrandID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@BrandID", OleDbType.Integer ));
                cmd.Parameters["@BrandID"].Value = saleOrderDetailModel.BrandID;
            }
            if (saleOrderDetailModel.BrandName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BrandName", OleDbType.VarChar));
                cmd.Parameters["@BrandName"].Value = saleOrderDetailModel.BrandName;
            }
            if (saleOrderDetailModel.ColorID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ColorID", OleDbType.Integer ));
                cmd.Parameters["@ColorID"].Value = saleOrderDetailModel.ColorID;
            }
            if (saleOrderDetailModel.ColorName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ColorName", OleDbType.VarChar));
                cmd.Parameters["@ColorName"].Value = saleOrderDetailModel.ColorName;
            }
            // Decimal fields use the decimal.MinValue sentinel. The value is bound as
            // OleDbType.Decimal, so it is not turned into a floating-point number here.
            if (saleOrderDetailModel.DiscountRate != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@DiscountRate", OleDbType.Decimal ));
                cmd.Parameters["@DiscountRate"].Value = saleOrderDetailModel.DiscountRate;
            }
            if (saleOrderDetailModel.FinalPrice != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@FinalPrice", OleDbType.Decimal ));
                cmd.Parameters["@FinalPrice"].Value = saleOrderDetailModel.FinalPrice;
            }
            if (saleOrderDetailModel.FModel != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FModel", OleDbType.VarChar));
                cmd.Parameters["@FModel"].Value = saleOrderDetailModel.FModel;
            }
            if (saleOrderDetailModel.FNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                cmd.Parameters["@FNo"].Value = saleOrderDetailModel.FNo;
            }
            if (saleOrderDetailModel.FVersion != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FVersion", OleDbType.VarChar));
                cmd.Parameters["@FVersion"].Value = saleOrderDetailModel.FVersion;
            }
            if (saleOrderDetailModel.GoodsID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsID", OleDbType.Integer ));
                cmd.Parameters["@GoodsID"].Value = saleOrderDetailModel.GoodsID;
            }
            if (saleOrderDetailModel.GoodsName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsName", OleDbType.VarChar));
                cmd.Parameters["@GoodsName"].Value = saleOrderDetailModel.GoodsName;
            }
            if (saleOrderDetailModel.GoodsNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsNo", OleDbType.VarChar));
                cmd.Parameters["@GoodsNo"].Value = saleOrderDetailModel.GoodsNo;
            }
            if (saleOrderDetailModel.GoodsTypeID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsTypeID", OleDbType.Integer ));
                cmd.Parameters["@GoodsTypeID"].Value = saleOrderDetailModel.GoodsTypeID;
            }
            if (saleOrderDetailModel.GoodsTypeName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsTypeName", OleDbType.VarChar));
                cmd.Parameters["@GoodsTypeName"].Value = saleOrderDetailModel.GoodsTypeName;
            }
            if (saleOrderDetailModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer ));
                cmd.Parameters["@IsDel"].Value = saleOrderDetailModel.IsDel;
            }
            if (saleOrderDetailModel.ItemNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ItemNo", OleDbType.VarChar));
                cmd.Parameters["@ItemNo"].Value = saleOrderDetailModel.ItemNo;
            }
            if (saleOrderDetailModel.Materials != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Materials", OleDbType.VarChar));
                cmd.Parameters["@Materials"].Value = saleOrderDetailModel.Materials;
            }
            if (saleOrderDetailModel.OriginID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@OriginID", OleDbType.Integer ));
                cmd.Parameters["@OriginID"].Value = saleOrderDetailModel.OriginID;
            }
            if (saleOrderDetailModel.OriginName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@OriginName", OleDbType.VarChar));
                cmd.Parameters["@OriginName"].Value = saleOrderDetailModel.OriginName;
            }
            if (saleOrderDetailModel.OutStockProcess != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@OutStockProcess", OleDbType.Integer ));
                cmd.Parameters["@OutStockProcess"].Value = saleOrderDetailModel.OutStockProcess;
            }
            if (saleOrderDetailModel.OutStockProcessText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@OutStockProcessText", OleDbType.VarChar));
                cmd.Parameters["@OutStockProcessText"].Value = saleOrderDetailModel.OutStockProcessText;
            }
            if (saleOrderDetailModel.OutStockQuantity != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@OutStockQuantity", OleDbType.Decimal ));
                cmd.Parameters["@OutStockQuantity"].Value = saleOrderDetailModel.OutStockQuantity;
            }
            if (saleOrderDetailModel.PriceCount != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PriceCount", OleDbType.Decimal ));
                cmd.Parameters["@PriceCount"].Value = saleOrderDetailModel.PriceCount;
            }
            if (saleOrderDetailModel.QualityID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@QualityID", OleDbType.Integer ));
                cmd.Parameters["@QualityID"].Value = saleOrderDetailModel.QualityID;
            }
            if (saleOrderDetailModel.QualityName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@QualityName", OleDbType.VarChar));
                cmd.Parameters["@QualityName"].Value = saleOrderDetailModel.QualityName;
            }
            if (saleOrderDetailModel.Quantity != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@Quantity", OleDbType.Decimal ));
                cmd.Parameters["@Quantity"].Value = saleOrderDetailModel.Quantity;
            }
            if (saleOrderDetailModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = saleOrderDetailModel.Remark;
            }
            if (saleOrderDetailModel.SaleGoodsTypeID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SaleGoodsTypeID", OleDbType.Integer ));
                cmd.Parameters["@SaleGoodsTypeID"].Value = saleOrderDetailModel.SaleGoodsTypeID;
            }
            if (saleOrderDetailModel.SaleGoodsTypeText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SaleGoodsTypeText", OleDbType.VarChar));
                cmd.Parameters["@SaleGoodsTypeText"].Value = saleOrderDetailModel.SaleGoodsTypeText;
            }
            if (saleOrderDetailModel.SaleOutReferPrice != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SaleOutReferPrice", OleDbType.Decimal ));
                cmd.Parameters["@SaleOutReferPrice"].Value = saleOrderDetailModel.SaleOutReferPrice;
            }
            if (saleOrderDetailModel.SerialNumberID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SerialNumberID", OleDbType.Integer ));
                cmd.Parameters["@SerialNumberID"].Value = saleOrderDetailModel.SerialNumberID;
            }
            if (saleOrderDetailModel.SerialNumberName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SerialNumberName", OleDbType.VarChar));
                cmd.Parameters["@SerialNumberName"].Value = saleOrderDetailModel.SerialNumberName;
            }
            if (saleOrderDetailModel.SinglePrice != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SinglePrice", OleDbType.Decimal ));
                cmd.Parameters["@SinglePrice"].Value = saleOrderDetailModel.SinglePrice;
            }
            if (saleOrderDetailModel.SourceBillDetailID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SourceBillDetailID", OleDbType.Integer ));
                cmd.Parameters["@SourceBillDetailID"].Value = saleOrderDetailModel.SourceBillDetailID;
            }
            if (saleOrderDetailModel.Specifications != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Specifications", OleDbType.VarChar));
                cmd.Parameters["@Specifications"].Value = saleOrderDetailModel.Specifications;
            }
            if (saleOrderDetailModel.StockID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@StockID", OleDbType.Integer ));
                cmd.Parameters["@StockID"].Value = saleOrderDetailModel.StockID;
            }
            if (saleOrderDetailModel.StockName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@StockName", OleDbType.VarChar));
                cmd.Parameters["@StockName"].Value = saleOrderDetailModel.StockName;
            }
            if (saleOrderDetailModel.UnitID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UnitID", OleDbType.Integer ));
                cmd.Parameters["@UnitID"].Value = saleOrderDetailModel.UnitID;
            }
            if (saleOrderDetailModel.UnitName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UnitName", OleDbType.VarChar));
                cmd.Parameters["@UnitName"].Value = saleOrderDetailModel.UnitName;
            }
            // Returns the command with parameters only. The caller sets CommandText, and DBManager
            // is expected to supply the connection.
            return cmd;
        }


        /// <summary>
        /// Turns every row of the table into a model, reading each column by name. The table must
        /// therefore contain all the listed columns, as GetData returns with "*" or an empty field
        /// list. A narrower field list makes the first missing column throw.
        /// </summary>
        public SaleOrderDetailModel[] GetModel(DataTable dt)
        {
            // A table with no rows yields null, not an empty array. Callers such as GetModelByID
            // must test for null before indexing.
            SaleOrderDetailModel[] models = null;
            if (dt.Rows.Count > 0)
            {

                models = new SaleOrderDetailModel[dt.Rows.Count];
                // The reader walks the rows in table order, so models[i] matches dt.Rows[i].
                System.Data.DataTableReader dr1 = dt.CreateDataReader();
                int i = 0;
                while (dr1.Read())
                {
                    models[i] = new SaleOrderDetailModel();
                    // ToString on a database null gives an empty string, so text fields never come
                    // back null. Feeding such a model to Update writes those empty strings back.
                    models[i].Barcode = dr1["Barcode"].ToString();
                    models[i].BillType = dr1["BillType"].ToString();
                    // Integer columns go through their string form, so a null column becomes an
                    // empty string and Convert.ToInt32 throws. Integer columns must hold values in
                    // every row.
                    models[i].BrandID = Convert.ToInt32(dr1["BrandID"].ToString());
                    models[i].BrandName = dr1["BrandName"].ToString();
                    models[i].ColorID = Convert.ToInt32(dr1["ColorID"].ToString());
                    models[i].ColorName = dr1["ColorName"].ToString();
                    // Decimal columns are converted directly, so a null value throws instead of
                    // giving a sentinel.
                    models[i].DiscountRate = Convert.ToDecimal(dr1["DiscountRate"]);
                    models[i].FinalPrice = Convert.ToDecimal(dr1["FinalPrice"]);
                    models[i].FModel = dr1["FModel"].ToString();
                    models[i].FNo = dr1["FNo"].ToString();
                    models[i].FVersion = dr1["FVersion"].ToString();
                    models[i].GoodsID = Convert.ToInt32(dr1["GoodsID"].ToString());
                    models[i].GoodsName = dr1["GoodsName"].ToString();
                    models[i].GoodsNo = dr1["GoodsNo"].ToString();
                    models[i].GoodsTypeID = Convert.ToInt32(dr1["GoodsTypeID"].ToString());
                    models[i].GoodsTypeName = dr1["GoodsTypeName"].ToString();
                    // ID is read here but never written by the insert or update builders; it only
                    // drives the default WHERE in GetUpdateSQL.
                    models[i].ID = Convert.ToInt32(dr1["ID"].ToString());
                    models[i].IsDel = Convert.ToInt32(dr1["IsDel"].ToString());
                    models[i].ItemNo = dr1["ItemNo"].ToString();
                    models[i].Materials = dr1["Materials"].ToString();
                    models[i].OriginID = Convert.ToInt32(dr1["OriginID"].ToString());
                    models[i].OriginName = dr1["OriginName"].ToString();
                    models[i].OutStockProcess = Convert.ToInt32(dr1["OutStockProcess"].ToString());
                    models[i].OutStockProcessText = dr1["OutStockProcessText"].ToString();
                    models[i].OutStockQuantity = Convert.ToDecimal(dr1["OutStockQuantity"]);
                    models[i].PriceCount = Convert.ToDecimal(dr1["PriceCount"]);
                    models[i].QualityID = Convert.ToInt32(dr1["QualityID"].ToString());
                    models[i].QualityName = dr1["QualityName"].ToString();
                    models[i].Quantity = Convert.ToDecimal(dr1["Quantity"]);
                    models[i].Remark = dr1["Remark"].ToString();
                    models[i].SaleGoodsTypeID = Convert.ToInt32(dr1["SaleGoodsTypeID"].ToString());
                    models[i].SaleGoodsTypeText = dr1["SaleGoodsTypeText"].ToString();
                    models[i].SaleOutReferPrice = Convert.ToDecimal(dr1["SaleOutReferPrice"]);
                    models[i].SerialNumberID = Convert.ToInt32(dr1["SerialNumberID"].ToString());
                    models[i].SerialNumberName = dr1["SerialNumberName"].ToString();
                    models[i].SinglePrice = Convert.ToDecimal(dr1["SinglePrice"]);
                    models[i].SourceBillDetailID = Convert.ToInt32(dr1["SourceBillDetailID"].ToString());
                    models[i].Specifications = dr1["Specifications"].ToString();
                    models[i].StockID = Convert.ToInt32(dr1["StockID"].ToString());
                    models[i].StockName = dr1["StockName"].ToString();
                    models[i].UnitID = Convert.ToInt32(dr1["UnitID"].ToString());
                    models[i].UnitName = dr1["UnitName"].ToString();
                    // The index advances once per row read, so it ends equal to dt.Rows.Count and
                    // never runs past the array.
                    ++i;
                }
                // The reader is closed and disposed only on the non-empty path; none is created
                // when the table is empty.
                dr1.Close();
                dr1.Dispose();
            }
            // Either null for an empty table or an array with one fully filled model per row.
            return models;
        }
        /// <summary>
        /// 获取表中数据
        /// </summary>
        /// <param name="sWhere">条件</param>
        public DataTable GetData(string sWhere)
        {
            // Forwards to the three-argument form with "*", which expands to the full column list,
            // and with the default ordering.
            return GetData(sWhere, "*");
        }
        /// <summary>
        /// 获取表中数据，返回指定字段
        /// </summary>
        /// <param name="sWhere">条件</param>
        /// <param name="sFields">字段以,号分隔，没有多余空格</param>
        /// <returns>DataTable</returns>
        public DataTable GetData(string sWhere, string sFields)
        {
            // An empty order string makes the full overload fall back to its default sort.
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// 获取表中数据，返回指定字段
        /// </summary>
        /// <param name="sWhere">条件</param>
        /// <param name="sFields">字段以,号分隔，没有多余空格</param>
        /// <param name="sOrder">排序</param>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // Rows whose IsDel is not 0 are always excluded. Callers pass only the bare condition,
            // without the word "where".
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                // The caller's condition is joined with "and" and not wrapped in parentheses, so a
                // condition containing "or" binds by SQL precedence. For example, "a=1 or b=2"
                // becomes "IsDel=0 and a=1 or b=2".
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            // Both "*" and an empty string expand to the explicit column list below, which holds
            // exactly the columns GetModel reads.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                // Same columns as GetModel reads, including ID, which the insert and update
                // builders never touch.
                sFields = "[Barcode],[BillType],[BrandID],[BrandName],[ColorID],[ColorName],[DiscountRate],[FinalPrice],[FModel],[FNo],"
                    + "[FVersion],[GoodsID],[GoodsName],[GoodsNo],[GoodsTypeID],[GoodsTypeName],[ID],[IsDel],[ItemNo],[Materials],"
                    + "[OriginID],[OriginName],[OutStockProcess],[OutStockProcessText],[OutStockQuantity],[PriceCount],[QualityID],"
                    + "[QualityName],[Quantity],[Remark],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SerialNumberID],"
                    + "[SerialNumberName],[SinglePrice],[SourceBillDetailID],[Specifications],[StockID],[StockName],[UnitID],[UnitName]";
            }
            // The default sort is by order number descending, then GoodsNo, so the newest order
            // numbers come first when FNo values sort that way as text.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by FNo desc,GoodsNo";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // Example: GetData("GoodsNo='A1'", "", "") runs "select [Barcode],... from
            // SaleOrderDetail  where IsDel=0 and GoodsNo='A1'  order by FNo desc,GoodsNo".
            return DBManager.GetDataTable(
                string.Format("select {0} from SaleOrderDetail {1} {2}", sFields, sWhere, sOrder)
                );
        }
        /// <summary>
        /// 根据ID获取指定记录
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataByID(int id)
        {
            // Builds " where IsDel=0 and  id=5" for id 5, so a row whose IsDel is not 0 is not
            // found by ID either.
            return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// 根据ID获取指定记录,获取的是一个对象
        /// </summary>
        public SaleOrderDetailModel GetModelByID(int id)
        {
            // GetModel gives null when the ID is missing or the row has IsDel set. Otherwise it
            // gives an array whose first entry is the requested row.
            SaleOrderDetailModel[] m = GetModel(GetDataByID(id));
            // At most one row is expected per ID. Only the first model is returned if more come
            // back.
            if (m != null)
            {
                return m[0];
            }
            // Null covers both "no such ID" and "row marked deleted"; callers cannot tell the two
            // apart from this result.
            return null;
        }
    }//end
}
