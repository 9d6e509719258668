/*
 * Maps purchase order detail rows between PurchaseOrderDetailModel objects and the
 * PurchaseOrderDetail table through OLE DB. On the write path, Insert and Update ask GetCommand
 * for parameters for only the fields that are set, attach SQL text built by GetInsertSQL or
 * GetUpdateSQL from the same field checks, and hand the command to DBManager. A string or date
 * field counts as unset when it is null, an int when it is int.MinValue, and a decimal when it is
 * decimal.MinValue. On the read path, the GetData overloads build a select that always skips rows
 * whose IsDel is not 0, and GetModel turns the resulting table into model objects; GetModelByID
 * chains the two. The class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;
using VELRODEX.Model;
namespace VELRODEX.BLL
{
    /// <summary>
    /// Has no fields, so every method works only from its arguments and DBManager, and any instance
    /// behaves the same as any other.
    /// </summary>
    public class PurchaseOrderDetailBLL
    {
        public PurchaseOrderDetailBLL() { }
    

        #region 增加，修改
        /// <summary>
        /// Builds the complete insert command from the model and runs it at once. Only fields that
        /// differ from their unset marker become columns of the new row. Callers that need the
        /// command itself, without running it, can call GetInsertCommand instead.
        /// </summary>
        public ExecuteInfo Insert(PurchaseOrderDetailModel purchaseOrderDetailModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(purchaseOrderDetailModel));
        }
        
        /// <summary>
        /// Runs the update built by GetUpdateCommand. Which rows change depends on WhereForUpdate.
        /// When it is empty, only the row with the model's ID is targeted. Otherwise every row
        /// matching that condition receives the same set values.
        /// </summary>
        public ExecuteInfo Update(PurchaseOrderDetailModel purchaseOrderDetailModel)
        {
            return  DBManager.ExecuteNonQueryCmd(GetUpdateCommand(purchaseOrderDetailModel));
        }

        /// <summary>
        /// Parameters come from GetCommand and the text from GetInsertSQL, both driven by the same
        /// model. OleDb binds parameters by position, not by name, so the column order in
        /// GetInsertSQL must match the parameter order in GetCommand. Adding a field means adding
        /// it at the same place in GetInsertSQL, GetUpdateSQL and GetCommand.
        /// </summary>
        public OleDbCommand GetInsertCommand(PurchaseOrderDetailModel purchaseOrderDetailModel)
        {
            OleDbCommand comm = GetCommand(purchaseOrderDetailModel);
            comm.CommandText = GetInsertSQL(purchaseOrderDetailModel);
            return comm;
        }
     
        
        /// <summary>
        /// Pairs parameters and text the same way as GetInsertCommand. The where clause that
        /// GetUpdateSQL appends uses no parameters, so the parameter list is just the set fields in
        /// order.
        /// </summary>
        public OleDbCommand GetUpdateCommand(PurchaseOrderDetailModel purchaseOrderDetailModel)
        {
            OleDbCommand comm = GetCommand(purchaseOrderDetailModel);
            comm.CommandText = GetUpdateSQL(purchaseOrderDetailModel);
            return comm;
        }

        private string GetInsertSQL(PurchaseOrderDetailModel purchaseOrderDetailModel)
        {
            StringBuilder builder = new StringBuilder("INSERT INTO [PurchaseOrderDetail] ( ");
            StringBuilder builder2 = new StringBuilder(" values(");
            // A string counts as set whenever it is not null, so an empty string is still written
            // and stores empty text in that column.
            if (purchaseOrderDetailModel.Barcode != null)
            {
               builder.Append("[Barcode],");
               builder2.Append("@Barcode,");
            }
            if (purchaseOrderDetailModel.BillType != null)
            {
               builder.Append("[BillType],");
               builder2.Append("@BillType,");
            }
            // int.MinValue marks an int field as unset. Any other value, including 0 and negative
            // numbers, is written.
            if (purchaseOrderDetailModel.BrandID != int.MinValue)
            {
               builder.Append("[BrandID],");
               builder2.Append("@BrandID,");
            }
            if (purchaseOrderDetailModel.BrandName != null)
            {
               builder.Append("[BrandName],");
               builder2.Append("@BrandName,");
            }
            // A decimal of 0 is a real value here and is inserted. Only decimal.MinValue is
            // skipped.
            if (purchaseOrderDetailModel.BuyInReferPrice != decimal.MinValue)
            {
               builder.Append("[BuyInReferPrice],");
               builder2.Append("@BuyInReferPrice,");
            }
            if (purchaseOrderDetailModel.ColorID != int.MinValue)
            {
               builder.Append("[ColorID],");
               builder2.Append("@ColorID,");
            }
            if (purchaseOrderDetailModel.ColorName != null)
            {
               builder.Append("[ColorName],");
               builder2.Append("@ColorName,");
            }
            if (purchaseOrderDetailModel.FModel != null)
            {
               builder.Append("[FModel],");
               builder2.Append("@FModel,");
            }
            if (purchaseOrderDetailModel.FNo != null)
            {
               builder.Append("[FNo],");
               builder2.Append("@FNo,");
            }
            if (purchaseOrderDetailModel.FVersion != null)
            {
               builder.Append("[FVersion],");
               builder2.Append("@FVersion,");
            }
            if (purchaseOrderDetailModel.GoodsID != int.MinValue)
            {
               builder.Append("[GoodsID],");
               builder2.Append("@GoodsID,");
            }
            if (purchaseOrderDetailModel.GoodsName != null)
            {
               builder.Append("[GoodsName],");
               builder2.Append("@GoodsName,");
            }
            if (purchaseOrderDetailModel.GoodsNo != null)
            {
               builder.Append("[GoodsNo],");
               builder2.Append("@GoodsNo,");
            }
            if (purchaseOrderDetailModel.GoodsTypeID != int.MinValue)
            {
               builder.Append("[GoodsTypeID],");
               builder2.Append("@GoodsTypeID,");
            }
            if (purchaseOrderDetailModel.GoodsTypeName != null)
            {
               builder.Append("[GoodsTypeName],");
               builder2.Append("@GoodsTypeName,");
            }
            if (purchaseOrderDetailModel.HighPrice != decimal.MinValue)
            {
               builder.Append("[HighPrice],");
               builder2.Append("@HighPrice,");
            }
            if (purchaseOrderDetailModel.InStockProcess != int.MinValue)
            {
               builder.Append("[InStockProcess],");
               builder2.Append("@InStockProcess,");
            }
            if (purchaseOrderDetailModel.InStockProcessText != null)
            {
               builder.Append("[InStockProcessText],");
               builder2.Append("@InStockProcessText,");
            }
            if (purchaseOrderDetailModel.InStockQuantity != decimal.MinValue)
            {
               builder.Append("[InStockQuantity],");
               builder2.Append("@InStockQuantity,");
            }
            if (purchaseOrderDetailModel.IsDel != int.MinValue)
            {
               builder.Append("[IsDel],");
               builder2.Append("@IsDel,");
            }
            if (purchaseOrderDetailModel.ItemNo != null)
            {
               builder.Append("[ItemNo],");
               builder2.Append("@ItemNo,");
            }
            if (purchaseOrderDetailModel.LowPrice != decimal.MinValue)
            {
               builder.Append("[LowPrice],");
               builder2.Append("@LowPrice,");
            }
            if (purchaseOrderDetailModel.Materials != null)
            {
               builder.Append("[Materials],");
               builder2.Append("@Materials,");
            }
            if (purchaseOrderDetailModel.MoneyAmount != decimal.MinValue)
            {
               builder.Append("[MoneyAmount],");
               builder2.Append("@MoneyAmount,");
            }
            if (purchaseOrderDetailModel.NewPrice != decimal.MinValue)
            {
               builder.Append("[NewPrice],");
               builder2.Append("@NewPrice,");
            }
            if (purchaseOrderDetailModel.OriginID != int.MinValue)
            {
               builder.Append("[OriginID],");
               builder2.Append("@OriginID,");
            }
            if (purchaseOrderDetailModel.OriginName != null)
            {
               builder.Append("[OriginName],");
               builder2.Append("@OriginName,");
            }
            // The date is cast to object, so the test compares the reference with null directly
            // and bypasses any equality operator the date type may define. GetCommand reads its
            // Value only behind the same test.
            if ((object)purchaseOrderDetailModel.PlanArriveDate != null)
            {
               builder.Append("[PlanArriveDate],");
               builder2.Append("@PlanArriveDate,");
            }
            if (purchaseOrderDetailModel.PurchaseGoodsTypeID != int.MinValue)
            {
               builder.Append("[PurchaseGoodsTypeID],");
               builder2.Append("@PurchaseGoodsTypeID,");
            }
            if (purchaseOrderDetailModel.PurchaseGoodsTypeText != null)
            {
               builder.Append("[PurchaseGoodsTypeText],");
               builder2.Append("@PurchaseGoodsTypeText,");
            }
            if (purchaseOrderDetailModel.Quantity != decimal.MinValue)
            {
               builder.Append("[Quantity],");
               builder2.Append("@Quantity,");
            }
            if (purchaseOrderDetailModel.Remark != null)
            {
               builder.Append("[Remark],");
               builder2.Append("@Remark,");
            }
           
            if (purchaseOrderDetailModel.SerialNumberID != int.MinValue)
            {
               builder.Append("[SerialNumberID],");
               builder2.Append("@SerialNumberID,");
            }
            if (purchaseOrderDetailModel.SerialNumberName != null)
            {
               builder.Append("[SerialNumberName],");
               builder2.Append("@SerialNumberName,");
            }
            if (purchaseOrderDetailModel.SinglePrice != decimal.MinValue)
            {
               builder.Append("[SinglePrice],");
               builder2.Append("@SinglePrice,");
            }
            if (purchaseOrderDetailModel.SourceBillDetailID != int.MinValue)
            {
               builder.Append("[SourceBillDetailID],");
               builder2.Append("@SourceBillDetailID,");
            }
            if (purchaseOrderDetailModel.Specifications != null)
            {
               builder.Append("[Specifications],");
               builder2.Append("@Specifications,");
            }
            if (purchaseOrderDetailModel.UnitID != int.MinValue)
            {
               builder.Append("[UnitID],");
               builder2.Append("@UnitID,");
            }
            if (purchaseOrderDetailModel.UnitName != null)
            {
               builder.Append("[UnitName],");
               builder2.Append("@UnitName,");
            }
            
            // Drops the comma left after the last entry in each list. Both lists always gain
            // entries together, so they stay the same length and in the same order.
            builder.Remove(builder.Length - 1, 1);
            builder2.Remove(builder2.Length - 1, 1);
            // Closes the column list, then appends the values list and closes it, giving the full
            // statement.
            builder.Append(")" + builder2.ToString() + ")");
            return builder.ToString();
        }
        private string GetUpdateSQL(PurchaseOrderDetailModel purchaseOrderDetailModel)
        {
            // Each field appears here only once, as a [Column]=@Column pair, so a single builder
            // is enough, unlike the two builders the insert text needs.
            StringBuilder builder = new StringBuilder("Update [PurchaseOrderDetail] set ");
            if (purchaseOrderDetailModel.Barcode != null)
            {
               builder.Append("[Barcode]=@Barcode,");
            }
            if (purchaseOrderDetailModel.BillType != null)
            {
               builder.Append("[BillType]=@BillType,");
            }
            if (purchaseOrderDetailModel.BrandID != int.MinValue)
            {
               builder.Append("[BrandID]=@BrandID,");
            }
            if (purchaseOrderDetailModel.BrandName != null)
            {
               builder.Append("[BrandName]=@BrandName,");
            }
            if (purchaseOrderDetailModel.BuyInReferPrice != decimal.MinValue)
            {
               builder.Append("[BuyInReferPrice]=@BuyInReferPrice,");
            }
            if (purchaseOrderDetailModel.ColorID != int.MinValue)
            {
               builder.Append("[ColorID]=@ColorID,");
            }
            if (purchaseOrderDetailModel.ColorName != null)
            {
               builder.Append("[ColorName]=@ColorName,");
            }
            if (purchaseOrderDetailModel.FModel != null)
            {
               builder.Append("[FModel]=@FModel,");
            }
            if (purchaseOrderDetailModel.FNo != null)
            {
               builder.Append("[FNo]=@FNo,");
            }
            if (purchaseOrderDetailModel.FVersion != null)
            {
               builder.Append("[FVersion]=@FVersion,");
            }
            if (purchaseOrderDetailModel.GoodsID != int.MinValue)
            {
               builder.Append("[GoodsID]=@GoodsID,");
            }
            if (purchaseOrderDetailModel.GoodsName != null)
            {
               builder.Append("[GoodsName]=@GoodsName,");
            }
            if (purchaseOrderDetailModel.GoodsNo != null)
            {
               builder.Append("[GoodsNo]=@GoodsNo,");
            }
            if (purchaseOrderDetailModel.GoodsTypeID != int.MinValue)
            {
               builder.Append("[GoodsTypeID]=@GoodsTypeID,");
            }
            if (purchaseOrderDetailModel.GoodsTypeName != null)
            {
               builder.Append("[GoodsTypeName]=@GoodsTypeName,");
            }
            if (purchaseOrderDetailModel.HighPrice != decimal.MinValue)
            {
               builder.Append("[HighPrice]=@HighPrice,");
            }
            if (purchaseOrderDetailModel.InStockProcess != int.MinValue)
            {
               builder.Append("[InStockProcess]=@InStockProcess,");
            }
            if (purchaseOrderDetailModel.InStockProcessText != null)
            {
               builder.Append("[InStockProcessText]=@InStockProcessText,");
            }
            if (purchaseOrderDetailModel.InStockQuantity != decimal.MinValue)
            {
               builder.Append("[InStockQuantity]=@InStockQuantity,");
            }
            if (purchaseOrderDetailModel.IsDel != int.MinValue)
            {
               builder.Append("[IsDel]=@IsDel,");
            }
            if (purchaseOrderDetailModel.ItemNo != null)
            {
               builder.Append("[ItemNo]=@ItemNo,");
            }
            if (purchaseOrderDetailModel.LowPrice != decimal.MinValue)
            {
               builder.Append("[LowPrice]=@LowPrice,");
            }
            if (purchaseOrderDetailModel.Materials != null)
            {
               builder.Append("[Materials]=@Materials,");
            }
            if (purchaseOrderDetailModel.MoneyAmount != decimal.MinValue)
            {
               builder.Append("[MoneyAmount]=@MoneyAmount,");
            }
            if (purchaseOrderDetailModel.NewPrice != decimal.MinValue)
            {
               builder.Append("[NewPrice]=@NewPrice,");
            }
            if (purchaseOrderDetailModel.OriginID != int.MinValue)
            {
               builder.Append("[OriginID]=@OriginID,");
            }
            if (purchaseOrderDetailModel.OriginName != null)
            {
               builder.Append("[OriginName]=@OriginName,");
            }
            // Uses the same object cast as the insert text, so the date column is updated only
            // when the model holds a date object.
            if ((object)purchaseOrderDetailModel.PlanArriveDate != null)
            {
               builder.Append("[PlanArriveDate]=@PlanArriveDate,");
            }
            if (purchaseOrderDetailModel.PurchaseGoodsTypeID != int.MinValue)
            {
               builder.Append("[PurchaseGoodsTypeID]=@PurchaseGoodsTypeID,");
            }
            if (purchaseOrderDetailModel.PurchaseGoodsTypeText != null)
            {
               builder.Append("[PurchaseGoodsTypeText]=@PurchaseGoodsTypeText,");
            }
            if (purchaseOrderDetailModel.Quantity != decimal.MinValue)
            {
               builder.Append("[Quantity]=@Quantity,");
            }
            if (purchaseOrderDetailModel.Remark != null)
            {
               builder.Append("[Remark]=@Remark,");
            }
            if (purchaseOrderDetailModel.SerialNumberID != int.MinValue)
            {
               builder.Append("[SerialNumberID]=@SerialNumberID,");
            }
            if (purchaseOrderDetailModel.SerialNumberName != null)
            {
               builder.Append("[SerialNumberName]=@SerialNumberName,");
            }
            if (purchaseOrderDetailModel.SinglePrice != decimal.MinValue)
            {
               builder.Append("[SinglePrice]=@SinglePrice,");
            }
            if (purchaseOrderDetailModel.SourceBillDetailID != int.MinValue)
            {
               builder.Append("[SourceBillDetailID]=@SourceBillDetailID,");
            }
            if (purchaseOrderDetailModel.Specifications != null)
            {
               builder.Append("[Specifications]=@Specifications,");
            }
            if (purchaseOrderDetailModel.UnitID != int.MinValue)
            {
               builder.Append("[UnitID]=@UnitID,");
            }
            if (purchaseOrderDetailModel.UnitName != null)
            {
               builder.Append("[UnitName]=@UnitName,");
            }
    
            // Removes the comma after the last pair before the where clause is appended.
            builder.Remove(builder.Length - 1, 1);
            // With no custom condition, the row is chosen by ID, which is concatenated into the
            // text; for ID 42 the tail becomes " where ID=42". A non-empty WhereForUpdate is
            // placed verbatim after "where", so it must be a complete SQL condition, and it may
            // match many rows.
            if (string.IsNullOrEmpty(purchaseOrderDetailModel.WhereForUpdate))
               builder.Append(" where ID=" + purchaseOrderDetailModel.ID);
            else
               builder.Append(" where " + purchaseOrderDetailModel.WhereForUpdate);

            return builder.ToString();
        }

        /// <summary>
        /// Creates a text command holding one typed parameter per set field, added in the order the
        /// SQL builders name them. No command text or connection is set here; the Get*Command
        /// methods add the text, and DBManager runs the command. The OleDbType given to each field
        /// (VarChar for text, Integer, Decimal or Date) decides how the provider converts the
        /// value.
        /// </summary>
        protected OleDbCommand GetCommand(PurchaseOrderDetailModel purchaseOrderDetailModel)
        {
            OleDbCommand cmd=new OleDbCommand();
            // Text type means the parameters fill the placeholders in whatever SQL the caller
            // later assigns as CommandText.
            cmd.CommandType=CommandType.Text;
            if (purchaseOrderDetailModel.Barcode != null)
            {
                // Each parameter is added and then looked up again by name to set its value. The
                // name matters only for that lookup, because the provider matches parameters to
                // placeholders by position.
                cmd.Parameters.Add(new OleDbParameter("@Barcode", OleDbType.VarChar));
                cmd.Parameters["@Barcode"].Value =purchaseOrderDetailModel.Barcode;
            }
            if (purchaseOrderDetailModel.BillType != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
                cmd.Parameters["@BillType"].Value =purchaseOrderDetailModel.BillType;
            }
            // Int fields use the same int.MinValue marker as the SQL builders. If a check here
            // ever differs from the matching one in GetInsertSQL or GetUpdateSQL, the placeholder
            // and parameter lists drift apart and values land in the wrong columns.
            if (purchaseOrderDetailModel.BrandID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@BrandID", OleDbType.Integer));
                cmd.Parameters["@BrandID"].Value =purchaseOrderDetailModel.BrandID;
            }
            if (purchaseOrderDetailModel.BrandName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BrandName", OleDbType.VarChar));
                cmd.Parameters["@BrandName"].Value =purchaseOrderDetailModel.BrandName;
            }
            if (purchaseOrderDetailModel.BuyInReferPrice != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@BuyInReferPrice", OleDbType.Decimal));
                cmd.Parameters["@BuyInReferPrice"].Value =purchaseOrderDetailModel.BuyInReferPrice;
            }
            if (purchaseOrderDetailModel.ColorID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ColorID", OleDbType.Integer));
                cmd.Parameters["@ColorID"].Value =purchaseOrderDetailModel.ColorID;
            }
            if (purchaseOrderDetailModel.ColorName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ColorName", OleDbType.VarChar));
                cmd.Parameters["@ColorName"].Value =purchaseOrderDetailModel.ColorName;
            }
            if (purchaseOrderDetailModel.FModel != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FModel", OleDbType.VarChar));
                cmd.Parameters["@FModel"].Value =purchaseOrderDetailModel.FModel;
            }
            if (purchaseOrderDetailModel.FNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                cmd.Parameters["@FNo"].Value =purchaseOrderDetailModel.FNo;
            }
            if (purchaseOrderDetailModel.FVersion != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FVersion", OleDbType.VarChar));
                cmd.Parameters["@FVersion"].Value =purchaseOrderDetailModel.FVersion;
            }
            if (purchaseOrderDetailModel.GoodsID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsID", OleDbType.Integer));
                cmd.Parameters["@GoodsID"].Value =purchaseOrderDetailModel.GoodsID;
            }
            if (purchaseOrderDetailModel.GoodsName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsName", OleDbType.VarChar));
                cmd.Parameters["@GoodsName"].Value =purchaseOrderDetailModel.GoodsName;
            }
            if (purchaseOrderDetailModel.GoodsNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsNo", OleDbType.VarChar));
                cmd.Parameters["@GoodsNo"].Value =purchaseOrderDetailModel.GoodsNo;
            }
            if (purchaseOrderDetailModel.GoodsTypeID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsTypeID", OleDbType.Integer));
                cmd.Parameters["@GoodsTypeID"].Value =purchaseOrderDetailModel.GoodsTypeID;
            }
            if (purchaseOrderDetailModel.GoodsTypeName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsTypeName", OleDbType.VarChar));
                cmd.Parameters["@GoodsTypeName"].Value =purchaseOrderDetailModel.GoodsTypeName;
            }
            if (purchaseOrderDetailModel.HighPrice != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@HighPrice", OleDbType.Decimal));
                cmd.Parameters["@HighPrice"].Value =purchaseOrderDetailModel.HighPrice;
            }
            if (purchaseOrderDetailModel.InStockProcess != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@InStockProcess", OleDbType.Integer));
                cmd.Parameters["@InStockProcess"].Value =purchaseOrderDetailModel.InStockProcess;
            }
            if (purchaseOrderDetailModel.InStockProcessText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@InStockProcessText", OleDbType.VarChar));
                cmd.Parameters["@InStockProcessText"].Value =purchaseOrderDetailModel.InStockProcessText;
            }
            if (purchaseOrderDetailModel.InStockQuantity != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@InStockQuantity", OleDbType.Decimal));
                cmd.Parameters["@InStockQuantity"].Value =purchaseOrderDetailModel.InStockQuantity;
            }
            if (purchaseOrderDetailModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value =purchaseOrderDetailModel.IsDel;
            }
            if (purchaseOrderDetailModel.ItemNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ItemNo", OleDbType.VarChar));
                cmd.Parameters["@ItemNo"].Value =purchaseOrderDetailModel.ItemNo;
            }
            if (purchaseOrderDetailModel.LowPrice != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@LowPrice", OleDbType.Decimal));
                cmd.Parameters["@LowPrice"].Value =purchaseOrderDetailModel.LowPrice;
            }
            if (purchaseOrderDetailModel.Materials != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Materials", OleDbType.VarChar));
                cmd.Parameters["@Materials"].Value =purchaseOrderDetailModel.Materials;
            }
            if (purchaseOrderDetailModel.MoneyAmount != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@MoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@MoneyAmount"].Value =purchaseOrderDetailModel.MoneyAmount;
            }
            if (purchaseOrderDetailModel.NewPrice != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@NewPrice", OleDbType.Decimal));
                cmd.Parameters["@NewPrice"].Value =purchaseOrderDetailModel.NewPrice;
            }
            if (purchaseOrderDetailModel.OriginID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@OriginID", OleDbType.Integer));
                cmd.Parameters["@OriginID"].Value =purchaseOrderDetailModel.OriginID;
            }
            if (purchaseOrderDetailModel.OriginName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@OriginName", OleDbType.VarChar));
                cmd.Parameters["@OriginName"].Value =purchaseOrderDetailModel.OriginName;
            }
            // This test matches the one in the SQL builders, so @PlanArriveDate appears either in
            // both the text and the parameters or in neither.
            if ((object)purchaseOrderDetailModel.PlanArriveDate != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@PlanArriveDate", OleDbType.Date));
                // The parameter receives the date's Value property, not the date object itself.
                cmd.Parameters["@PlanArriveDate"].Value =purchaseOrderDetailModel.PlanArriveDate.Value;
            }
            if (purchaseOrderDetailModel.PurchaseGoodsTypeID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PurchaseGoodsTypeID", OleDbType.Integer));
                cmd.Parameters["@PurchaseGoodsTypeID"].Value =purchaseOrderDetailModel.PurchaseGoodsTypeID;
            }
            if (purchaseOrderDetailModel.PurchaseGoodsTypeText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@PurchaseGoodsTypeText", OleDbType.VarChar));
                cmd.Parameters["@PurchaseGoodsTypeText"].Value =purchaseOrderDetailModel.PurchaseGoodsTypeText;
            }
            if (purchaseOrderDetailModel.Quantity != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@Quantity", OleDbType.Decimal));
                cmd.Parameters["@Quantity"].Value =purchaseOrderDetailModel.Quantity;
            }
            if (purchaseOrderDetailModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value =purchaseOrderDetailModel.Remark;
            }
            if (purchaseOrderDetailModel.SerialNumberID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SerialNumberID", OleDbType.Integer));
                cmd.Parameters["@SerialNumberID"].Value =purchaseOrderDetailModel.SerialNumberID;
            }
            if (purchaseOrderDetailModel.SerialNumberName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SerialNumberName", OleDbType.VarChar));
                cmd.Parameters["@SerialNumberName"].Value =purchaseOrderDetailModel.SerialNumberName;
            }
            if (purchaseOrderDetailModel.SinglePrice != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SinglePrice", OleDbType.Decimal));
                cmd.Parameters["@SinglePrice"].Value =purchaseOrderDetailModel.SinglePrice;
            }
            if (purchaseOrderDetailModel.SourceBillDetailID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SourceBillDetailID", OleDbType.Integer));
                cmd.Parameters["@SourceBillDetailID"].Value =purchaseOrderDetailModel.SourceBillDetailID;
            }
            if (purchaseOrderDetailModel.Specifications != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Specifications", OleDbType.VarChar));
                cmd.Parameters["@Specifications"].Value =purchaseOrderDetailModel.Specifications;
            }
            if (purchaseOrderDetailModel.UnitID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UnitID", OleDbType.Integer));
                cmd.Parameters["@UnitID"].Value =purchaseOrderDetailModel.UnitID;
            }
            if (purchaseOrderDetailModel.UnitName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UnitName", OleDbType.VarChar));
                cmd.Parameters["@UnitName"].Value =purchaseOrderDetailModel.UnitName;
            }
            
            return cmd;
        }
        #endregion
        #region 查询数据
        /// <summary>
        /// 根据DataTable中的数据,生成查询出的模型
        /// </summary>
        public PurchaseOrderDetailModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers get null rather than an empty
            // array and must check for it, as GetModelByID does.
            PurchaseOrderDetailModel[] purchaseOrderDetailModel = null;            
            if (dt.Rows.Count > 0)
            {
                 purchaseOrderDetailModel = new PurchaseOrderDetailModel[dt.Rows.Count];
                 // The array is sized from Rows.Count before reading, and i advances once per row,
                 // so each row fills one slot in table order.
                 DataTableReader dr = dt.CreateDataReader();
                 int i = 0;                
                while (dr.Read())
                {
                    purchaseOrderDetailModel[i] = new PurchaseOrderDetailModel();
                        // Every column is read by name, so the table must contain all of them; a
                        // table from GetData with a narrowed field list cannot be mapped here.
                        // String columns pass through ToString, so a database null becomes an
                        // empty string rather than null. Such a model would then write every
                        // string column on a later Update.
                        purchaseOrderDetailModel[i].Barcode=dr["Barcode"].ToString();
                        purchaseOrderDetailModel[i].BillType=dr["BillType"].ToString();
                        // Int columns go through ToString and then Convert.ToInt32. A database
                        // null turns into an empty string, and converting it throws
                        // FormatException, so these columns are expected to hold values.
                        purchaseOrderDetailModel[i].BrandID=Convert.ToInt32(dr["BrandID"].ToString());
                        purchaseOrderDetailModel[i].BrandName=dr["BrandName"].ToString();
                        // Decimal columns are converted directly. Convert.ToDecimal throws
                        // InvalidCastException on DBNull, so nulls are not accepted here either.
                        purchaseOrderDetailModel[i].BuyInReferPrice=Convert.ToDecimal(dr["BuyInReferPrice"]);
                        purchaseOrderDetailModel[i].ColorID=Convert.ToInt32(dr["ColorID"].ToString());
                        purchaseOrderDetailModel[i].ColorName=dr["ColorName"].ToString();
                        purchaseOrderDetailModel[i].FModel=dr["FModel"].ToString();
                        purchaseOrderDetailModel[i].FNo=dr["FNo"].ToString();
                        purchaseOrderDetailModel[i].FVersion=dr["FVersion"].ToString();
                        purchaseOrderDetailModel[i].GoodsID=Convert.ToInt32(dr["GoodsID"].ToString());
                        purchaseOrderDetailModel[i].GoodsName=dr["GoodsName"].ToString();
                        purchaseOrderDetailModel[i].GoodsNo=dr["GoodsNo"].ToString();
                        purchaseOrderDetailModel[i].GoodsTypeID=Convert.ToInt32(dr["GoodsTypeID"].ToString());
                        purchaseOrderDetailModel[i].GoodsTypeName=dr["GoodsTypeName"].ToString();
                        purchaseOrderDetailModel[i].HighPrice=Convert.ToDecimal(dr["HighPrice"]);
                        // ID is read back even though the insert and update text never write it.
                        // This lets a loaded model be passed to Update with an empty
                        // WhereForUpdate and target its own row.
                        purchaseOrderDetailModel[i].ID=Convert.ToInt32(dr["ID"].ToString());
                        purchaseOrderDetailModel[i].InStockProcess=Convert.ToInt32(dr["InStockProcess"].ToString());
                        purchaseOrderDetailModel[i].InStockProcessText=dr["InStockProcessText"].ToString();
                        purchaseOrderDetailModel[i].InStockQuantity=Convert.ToDecimal(dr["InStockQuantity"]);
                        purchaseOrderDetailModel[i].IsDel=Convert.ToInt32(dr["IsDel"].ToString());
                        purchaseOrderDetailModel[i].ItemNo=dr["ItemNo"].ToString();
                        purchaseOrderDetailModel[i].LowPrice=Convert.ToDecimal(dr["LowPrice"]);
                        purchaseOrderDetailModel[i].Materials=dr["Materials"].ToString();
                        purchaseOrderDetailModel[i].MoneyAmount=Convert.ToDecimal(dr["MoneyAmount"]);
                        purchaseOrderDetailModel[i].NewPrice=Convert.ToDecimal(dr["NewPrice"]);
                        purchaseOrderDetailModel[i].OriginID=Convert.ToInt32(dr["OriginID"].ToString());
                        purchaseOrderDetailModel[i].OriginName=dr["OriginName"].ToString();
                        // A null date becomes the current time from BossDateTime.Now rather than
                        // staying empty. The model then cannot tell a missing date from one set
                        // just now, and saving it back writes that time into the row.
                        purchaseOrderDetailModel[i].PlanArriveDate=((dr["PlanArriveDate"] ==DBNull.Value)?(BossDateTime.Now):(new BossDateTime(dr["PlanArriveDate"])));
                        purchaseOrderDetailModel[i].PurchaseGoodsTypeID=Convert.ToInt32(dr["PurchaseGoodsTypeID"].ToString());
                        purchaseOrderDetailModel[i].PurchaseGoodsTypeText=dr["PurchaseGoodsTypeText"].ToString();
                        purchaseOrderDetailModel[i].Quantity=Convert.ToDecimal(dr["Quantity"]);
                        purchaseOrderDetailModel[i].Remark=dr["Remark"].ToString();
                        purchaseOrderDetailModel[i].SerialNumberID=Convert.ToInt32(dr["SerialNumberID"].ToString());
                        purchaseOrderDetailModel[i].SerialNumberName=dr["SerialNumberName"].ToString();
                        purchaseOrderDetailModel[i].SinglePrice=Convert.ToDecimal(dr["SinglePrice"]);
                        purchaseOrderDetailModel[i].SourceBillDetailID=Convert.ToInt32(dr["SourceBillDetailID"].ToString());
                        purchaseOrderDetailModel[i].Specifications=dr["Specifications"].ToString();
                        purchaseOrderDetailModel[i].UnitID=Convert.ToInt32(dr["UnitID"].ToString());
                        purchaseOrderDetailModel[i].UnitName=dr["UnitName"].ToString();
                     i++;
                }
                // The reader is closed and disposed once every row has been read.
                dr.Close();
                dr.Dispose();
            }
            return purchaseOrderDetailModel;
        }

        /// <summary>
        /// 根据条件读出采购订单明细的所有信息
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            // Passing "*" requests every column; the full overload expands it into the explicit
            // column list.
            return GetData(sWhere, "*");
        }
        /// <summary>
        /// 根据条件读出采购订单明细的所有信息
        /// </summary>
        public DataTable GetData(string sWhere,string sFields)
        {
            // An empty order string makes the full overload fall back to its default sort.
            return GetData(sWhere,sFields,"");
        }
        /// <summary>
        /// 根据条件读出采购订单明细的所有信息
        /// </summary>
        public DataTable GetData(string sWhere, string sFields,string sOrder)
        {
            // Rows whose IsDel is not 0 are always excluded. A caller's condition is joined with
            // "and" as raw SQL and must not start with "where"; for "GoodsID=3" the clause becomes
            // " where IsDel=0 and GoodsID=3". A condition with a top-level OR should be wrapped in
            // parentheses, because AND binds first.
            if (string.IsNullOrEmpty(sWhere))
                sWhere= " where IsDel=0 ";
            else
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
           // Both "*" and an empty string mean the explicit list of every column, which is exactly
           // the set GetModel reads. Tables fetched with this default can therefore be mapped to
           // models.
           if(sFields=="*"||string.IsNullOrEmpty(sFields))
                sFields = "[Barcode],[BillType],[BrandID],[BrandName],[BuyInReferPrice],[ColorID],[ColorName],[FModel],[FNo],[FVersion],[GoodsID],[GoodsName],[GoodsNo],[GoodsTypeID],[GoodsTypeName],[HighPrice],[ID],[InStockProcess],[InStockProcessText],[InStockQuantity],[IsDel],[ItemNo],[LowPrice],[Materials],[MoneyAmount],[NewPrice],[OriginID],[OriginName],[PlanArriveDate],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[Quantity],[Remark],[SerialNumberID],[SerialNumberName],[SinglePrice],[SourceBillDetailID],[Specifications],[UnitID],[UnitName]";
			// A caller's sort is used as given after "order by". Without one, rows are sorted by
			// GoodsNo and then by ID.
			if(string.IsNullOrEmpty(sOrder))
			    sOrder = " order by GoodsNo,ID";
			else
			    sOrder = string.Format(" order by {0}", sOrder);

            // For GetData("GoodsID=3", "[ID]", "") the text is "select [ID] from
            // PurchaseOrderDetail  where IsDel=0 and GoodsID=3  order by GoodsNo,ID". DBManager
            // runs this text and returns the table.
            return DBManager.GetDataTable(string.Format("select {0} from PurchaseOrderDetail {1} {2}", sFields, sWhere,sOrder));
        }

        /// <summary>
        /// 根据ID读出采购订单明细的所有信息
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            // For id 5 this passes " id=5", which GetData joins after the IsDel filter. A row with
            // that ID but a non-zero IsDel therefore gives an empty table.
            return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// 根据ID读出采购订单明细的模型
        /// </summary>
        public PurchaseOrderDetailModel GetModelByID(int id)
        {
            // GetModel returns null only for an empty table, so a non-null array always holds at
            // least one model.
            PurchaseOrderDetailModel[] models = GetModel(GetDataByID(id));
            if (models != null)
            {
                // If more than one row matched the ID, only the first in GoodsNo, ID order is
                // returned.
                return models[0];
            }
            return null;
        }
        public double InStockNum(int id)
        {
            if (id < 1) return 0;
            return 0;
        }
        #endregion

    }
}
