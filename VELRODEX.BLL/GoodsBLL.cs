/*
 * Writes, marks deleted and reads rows of the Goods table through DBManager. Insert and Update
 * first let GetCommand attach one OleDb parameter for each field the GoodsModel has set.
 * GetInsertSQL or GetUpdateSQL then supplies the matching statement text. An int or decimal equal
 * to its MinValue, or a null reference, means "not set" and leaves that column out. Reads go
 * through GetModel, which turns a DataTable into a model array. The reads and checks here match
 * only rows whose IsDel is 0.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using VELRODEX.Model;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 物品(Goods 表)的逻辑类
    /// </summary>
    public class GoodsBLL
    {
        #region 构造方法
        /// <summary>
        /// 构造一个GoodsBLL对象
        /// </summary>
        public GoodsBLL()
        {
        }
        #endregion

        #region 插入记录
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="goodsModel">GoodsModel对象</param>
        /// <returns></returns>
        public ExecuteInfo Insert(GoodsModel goodsModel)
        {
            // Parameters come from the model first and the text second. Both use the same field
            // checks, so each placeholder in the text has a parameter and each parameter has a
            // placeholder.
            OleDbCommand cmd = GetCommand(goodsModel);
            // The text and the parameters must be built from the same model instance. If one saw a
            // field as set and the other did not, the placeholder count and the parameter count
            // would differ.
            cmd.CommandText = GetInsertSQL(goodsModel);
            // The command carries no connection when it leaves this class; opening one and running
            // the statement is left to DBManager.ExecuteNonQueryCmd.
            return DBManager.ExecuteNonQueryCmd(cmd);
        }
        #endregion

        #region 更新记录
        /// <summary>
        /// 按ID更新记录
        /// </summary>
        /// <param name="goodsModel">GoodsModel对象</param>
        /// <returns></returns>
        public ExecuteInfo Update(GoodsModel goodsModel)
        {
            // Same build as Insert. The row to change is chosen by goodsModel.ID, which
            // GetUpdateSQL writes into the text rather than into a parameter.
            OleDbCommand cmd = GetCommand(goodsModel);
            cmd.CommandText = GetUpdateSQL(goodsModel);
            // Whatever ExecuteInfo DBManager reports is handed back unchanged; no check is made
            // here that a row with that ID exists.
            return DBManager.ExecuteNonQueryCmd(cmd);
        }
        /// <summary>
        /// 更新物品的图片
        /// </summary>
        /// <param name="id">物品ID</param>
        /// <param name="picID">图片ID</param>
        public ExecuteInfo UpdatePicID(int id, int picID)
        {
            // Both ids are formatted straight into the text, and no sentinel check is made, so a
            // picID of 0 is written as given. Only PictureID changes, and the row is updated
            // whatever its IsDel value.
            string sql = string.Format("update {0} set PictureID={1} where ID={2}", DBTables.Goods, picID, id);
            return DBManager.ExecuteNonQuerySql(sql);
        }
        #endregion

        #region 删除记录
        /// <summary>
        /// 删除(标记删除)
        /// </summary>
        /// <param name="id">物品ID</param>
        /// <param name="delUserID">删除人ID</param>
        /// <param name="delUserName">删除人</param>
        public ExecuteInfo Delete(int id, int delUserID, string delUserName)
        {
            // No row is removed here. PublicMethods.SetDataIsDel receives the table, the id and
            // the deleting user, and the reads in this class skip rows whose IsDel is not 0.
            return PublicMethods.SetDataIsDel(DBTables.Goods, id, delUserID, delUserName);
        }
        #endregion

        #region SQL操作
        //获得新增SQL
        private string GetInsertSQL(GoodsModel goodsModel)
        {
            // The column list and the value list are built in step. Each set field appends its
            // bracketed column to the first list and its @ placeholder to the second, in the same
            // order GetCommand adds parameters. OleDbCommand binds parameters by position, not by
            // name. Moving a field block in only one of the three methods would therefore put
            // values into the wrong columns.
            StringBuilder FieldSQL = new StringBuilder("INSERT INTO [Goods] ( ");
            // Starts with a space so it can be joined directly after the closing parenthesis of
            // the column list.
            StringBuilder ValueSQL = new StringBuilder(" values(");

            // A null for AddTime and the string fields, Int32.MinValue for int fields and
            // Decimal.MinValue for decimal fields each mean "not set". Such columns are left out
            // of the INSERT, so the database supplies its default or null. ID is never among the
            // inserted columns.
            if (goodsModel.AddTime != null)
            {
                FieldSQL.Append("[AddTime],");
                ValueSQL.Append("@AddTime,");
            }
            // A real 0 is still written; only Int32.MinValue is skipped.
            if (goodsModel.AddUserID != Int32.MinValue)
            {
                FieldSQL.Append("[AddUserID],");
                ValueSQL.Append("@AddUserID,");
            }
            if (goodsModel.AddUserName != null)
            {
                FieldSQL.Append("[AddUserName],");
                ValueSQL.Append("@AddUserName,");
            }
            // Barcode uniqueness is not checked by this statement; IsExistTheBarcode is the
            // separate query for that.
            if (goodsModel.Barcode != null)
            {
                FieldSQL.Append("[Barcode],");
                ValueSQL.Append("@Barcode,");
            }
            if (goodsModel.BrandID != Int32.MinValue)
            {
                FieldSQL.Append("[BrandID],");
                ValueSQL.Append("@BrandID,");
            }
            if (goodsModel.BrandName != null)
            {
                FieldSQL.Append("[BrandName],");
                ValueSQL.Append("@BrandName,");
            }
            // Decimal fields use Decimal.MinValue as their unset mark, so a reference price of 0
            // is inserted as 0.
            if (goodsModel.BuyInReferPrice != Decimal.MinValue)
            {
                FieldSQL.Append("[BuyInReferPrice],");
                ValueSQL.Append("@BuyInReferPrice,");
            }
            if (goodsModel.ColorID != Int32.MinValue)
            {
                FieldSQL.Append("[ColorID],");
                ValueSQL.Append("@ColorID,");
            }
            if (goodsModel.ColorName != null)
            {
                FieldSQL.Append("[ColorName],");
                ValueSQL.Append("@ColorName,");
            }
            if (goodsModel.DefaultPlace != null)
            {
                FieldSQL.Append("[DefaultPlace],");
                ValueSQL.Append("@DefaultPlace,");
            }
            if (goodsModel.FModel != null)
            {
                FieldSQL.Append("[FModel],");
                ValueSQL.Append("@FModel,");
            }
            if (goodsModel.FName != null)
            {
                FieldSQL.Append("[FName],");
                ValueSQL.Append("@FName,");
            }
            if (goodsModel.FNo != null)
            {
                FieldSQL.Append("[FNo],");
                ValueSQL.Append("@FNo,");
            }
            if (goodsModel.FVersion != null)
            {
                FieldSQL.Append("[FVersion],");
                ValueSQL.Append("@FVersion,");
            }
            // Id and name pairs such as GoodsTypeID and GoodsTypeName are independent fields. Each
            // is written only if set, so one can be stored without the other.
            if (goodsModel.GoodsTypeID != Int32.MinValue)
            {
                FieldSQL.Append("[GoodsTypeID],");
                ValueSQL.Append("@GoodsTypeID,");
            }
            if (goodsModel.GoodsTypeName != null)
            {
                FieldSQL.Append("[GoodsTypeName],");
                ValueSQL.Append("@GoodsTypeName,");
            }
            // Each stock limit has its own sentinel apart from its int warning field, so a limit
            // can be written without its warning flag.
            if (goodsModel.HighStockNum != Decimal.MinValue)
            {
                FieldSQL.Append("[HighStockNum],");
                ValueSQL.Append("@HighStockNum,");
            }
            if (goodsModel.HighStockWarning != Int32.MinValue)
            {
                FieldSQL.Append("[HighStockWarning],");
                ValueSQL.Append("@HighStockWarning,");
            }
            if (goodsModel.InRoadDay != Decimal.MinValue)
            {
                FieldSQL.Append("[InRoadDay],");
                ValueSQL.Append("@InRoadDay,");
            }
            if (goodsModel.InRoadDayWarning != Int32.MinValue)
            {
                FieldSQL.Append("[InRoadDayWarning],");
                ValueSQL.Append("@InRoadDayWarning,");
            }
            // IsDel is written only when the model sets it. When it is left out, the row gets
            // whatever the table gives it, while the reads here return only rows with IsDel 0.
            if (goodsModel.IsDel != Int32.MinValue)
            {
                FieldSQL.Append("[IsDel],");
                ValueSQL.Append("@IsDel,");
            }
            if (goodsModel.IsLock != Int32.MinValue)
            {
                FieldSQL.Append("[IsLock],");
                ValueSQL.Append("@IsLock,");
            }
            if (goodsModel.IsLockText != null)
            {
                FieldSQL.Append("[IsLockText],");
                ValueSQL.Append("@IsLockText,");
            }
            // IsUseUnit2 is checked against Int32.MinValue like the other int fields. Unit1_2,
            // Unit2ID and Unit2Name further down are written independently of its value.
            if (goodsModel.IsUseUnit2 != Int32.MinValue)
            {
                FieldSQL.Append("[IsUseUnit2],");
                ValueSQL.Append("@IsUseUnit2,");
            }
            if (goodsModel.ItemNo != null)
            {
                FieldSQL.Append("[ItemNo],");
                ValueSQL.Append("@ItemNo,");
            }
            if (goodsModel.LowStockNum != Decimal.MinValue)
            {
                FieldSQL.Append("[LowStockNum],");
                ValueSQL.Append("@LowStockNum,");
            }
            if (goodsModel.LowStockWarning != Int32.MinValue)
            {
                FieldSQL.Append("[LowStockWarning],");
                ValueSQL.Append("@LowStockWarning,");
            }
            if (goodsModel.Materials != null)
            {
                FieldSQL.Append("[Materials],");
                ValueSQL.Append("@Materials,");
            }
            if (goodsModel.NamePinYin != null)
            {
                FieldSQL.Append("[NamePinYin],");
                ValueSQL.Append("@NamePinYin,");
            }
            if (goodsModel.OriginID != Int32.MinValue)
            {
                FieldSQL.Append("[OriginID],");
                ValueSQL.Append("@OriginID,");
            }
            if (goodsModel.OriginText != null)
            {
                FieldSQL.Append("[OriginText],");
                ValueSQL.Append("@OriginText,");
            }
            // PictureID can also be changed on its own through UpdatePicID, which does not use
            // this builder.
            if (goodsModel.PictureID != Int32.MinValue)
            {
                FieldSQL.Append("[PictureID],");
                ValueSQL.Append("@PictureID,");
            }
            if (goodsModel.Remark != null)
            {
                FieldSQL.Append("[Remark],");
                ValueSQL.Append("@Remark,");
            }
            if (goodsModel.RIndex != Int32.MinValue)
            {
                FieldSQL.Append("[RIndex],");
                ValueSQL.Append("@RIndex,");
            }
            if (goodsModel.SaleOutReferPrice != Decimal.MinValue)
            {
                FieldSQL.Append("[SaleOutReferPrice],");
                ValueSQL.Append("@SaleOutReferPrice,");
            }
            if (goodsModel.SerialNumberID != Int32.MinValue)
            {
                FieldSQL.Append("[SerialNumberID],");
                ValueSQL.Append("@SerialNumberID,");
            }
            if (goodsModel.SerialNumberName != null)
            {
                FieldSQL.Append("[SerialNumberName],");
                ValueSQL.Append("@SerialNumberName,");
            }
            if (goodsModel.Specifications != null)
            {
                FieldSQL.Append("[Specifications],");
                ValueSQL.Append("@Specifications,");
            }
            if (goodsModel.StockDay != Int32.MinValue)
            {
                FieldSQL.Append("[StockDay],");
                ValueSQL.Append("@StockDay,");
            }
            if (goodsModel.Unit1_2 != Decimal.MinValue)
            {
                FieldSQL.Append("[Unit1_2],");
                ValueSQL.Append("@Unit1_2,");
            }
            if (goodsModel.Unit2ID != Int32.MinValue)
            {
                FieldSQL.Append("[Unit2ID],");
                ValueSQL.Append("@Unit2ID,");
            }
            if (goodsModel.Unit2Name != null)
            {
                FieldSQL.Append("[Unit2Name],");
                ValueSQL.Append("@Unit2Name,");
            }
            if (goodsModel.UnitID != Int32.MinValue)
            {
                FieldSQL.Append("[UnitID],");
                ValueSQL.Append("@UnitID,");
            }
            if (goodsModel.UnitName != null)
            {
                FieldSQL.Append("[UnitName],");
                ValueSQL.Append("@UnitName,");
            }
            if (goodsModel.UpdateTime != null)
            {
                FieldSQL.Append("[UpdateTime],");
                ValueSQL.Append("@UpdateTime,");
            }
            if (goodsModel.UpdateUserID != Int32.MinValue)
            {
                FieldSQL.Append("[UpdateUserID],");
                ValueSQL.Append("@UpdateUserID,");
            }
            if (goodsModel.UpdateUserName != null)
            {
                FieldSQL.Append("[UpdateUserName],");
                ValueSQL.Append("@UpdateUserName,");
            }

            // Each appended piece ends in a comma, so removing the last character drops the
            // trailing comma from both lists. Example with only Barcode and FName set: INSERT INTO
            // [Goods] ( [Barcode],[FName]) values(@Barcode,@FName). At least one field must be
            // set; otherwise the removal cuts the space and the opening parenthesis instead of a
            // comma.
            FieldSQL.Remove(FieldSQL.Length - 1, 1);
            ValueSQL.Remove(ValueSQL.Length - 1, 1);
            // The value list is spliced in right after the closing parenthesis of the column list,
            // and a final parenthesis closes it.
            FieldSQL.Append(")" + ValueSQL.ToString() + ")");

            return FieldSQL.ToString();
        }
        //获得修改SQL
        private string GetUpdateSQL(GoodsModel goodsModel)
        {
            // Each set field adds a [Column]=@Column pair, in the same field order as GetInsertSQL
            // and GetCommand. Unset fields keep their stored values, so Update changes only the
            // columns the model sets.
            StringBuilder FieldSQL = new StringBuilder("Update [Goods] set ");
            if (goodsModel.AddTime != null)
            {
                FieldSQL.Append("[AddTime]=@AddTime,");
            }
            // Because the order matches GetInsertSQL, both statements consume the parameters of
            // one GetCommand call in the same sequence.
            if (goodsModel.AddUserID != Int32.MinValue)
            {
                FieldSQL.Append("[AddUserID]=@AddUserID,");
            }
            if (goodsModel.AddUserName != null)
            {
                FieldSQL.Append("[AddUserName]=@AddUserName,");
            }
            if (goodsModel.Barcode != null)
            {
                FieldSQL.Append("[Barcode]=@Barcode,");
            }
            if (goodsModel.BrandID != Int32.MinValue)
            {
                FieldSQL.Append("[BrandID]=@BrandID,");
            }
            if (goodsModel.BrandName != null)
            {
                FieldSQL.Append("[BrandName]=@BrandName,");
            }
            // A price set to 0 is updated to 0; only Decimal.MinValue leaves the stored price
            // untouched.
            if (goodsModel.BuyInReferPrice != Decimal.MinValue)
            {
                FieldSQL.Append("[BuyInReferPrice]=@BuyInReferPrice,");
            }
            if (goodsModel.ColorID != Int32.MinValue)
            {
                FieldSQL.Append("[ColorID]=@ColorID,");
            }
            if (goodsModel.ColorName != null)
            {
                FieldSQL.Append("[ColorName]=@ColorName,");
            }
            if (goodsModel.DefaultPlace != null)
            {
                FieldSQL.Append("[DefaultPlace]=@DefaultPlace,");
            }
            if (goodsModel.FModel != null)
            {
                FieldSQL.Append("[FModel]=@FModel,");
            }
            if (goodsModel.FName != null)
            {
                FieldSQL.Append("[FName]=@FName,");
            }
            if (goodsModel.FNo != null)
            {
                FieldSQL.Append("[FNo]=@FNo,");
            }
            if (goodsModel.FVersion != null)
            {
                FieldSQL.Append("[FVersion]=@FVersion,");
            }
            if (goodsModel.GoodsTypeID != Int32.MinValue)
            {
                FieldSQL.Append("[GoodsTypeID]=@GoodsTypeID,");
            }
            if (goodsModel.GoodsTypeName != null)
            {
                FieldSQL.Append("[GoodsTypeName]=@GoodsTypeName,");
            }
            if (goodsModel.HighStockNum != Decimal.MinValue)
            {
                FieldSQL.Append("[HighStockNum]=@HighStockNum,");
            }
            if (goodsModel.HighStockWarning != Int32.MinValue)
            {
                FieldSQL.Append("[HighStockWarning]=@HighStockWarning,");
            }
            if (goodsModel.InRoadDay != Decimal.MinValue)
            {
                FieldSQL.Append("[InRoadDay]=@InRoadDay,");
            }
            if (goodsModel.InRoadDayWarning != Int32.MinValue)
            {
                FieldSQL.Append("[InRoadDayWarning]=@InRoadDayWarning,");
            }
            // IsDel is among the updatable columns, so a model with IsDel set changes the deleted
            // mark through Update as well.
            if (goodsModel.IsDel != Int32.MinValue)
            {
                FieldSQL.Append("[IsDel]=@IsDel,");
            }
            if (goodsModel.IsLock != Int32.MinValue)
            {
                FieldSQL.Append("[IsLock]=@IsLock,");
            }
            if (goodsModel.IsLockText != null)
            {
                FieldSQL.Append("[IsLockText]=@IsLockText,");
            }
            if (goodsModel.IsUseUnit2 != Int32.MinValue)
            {
                FieldSQL.Append("[IsUseUnit2]=@IsUseUnit2,");
            }
            if (goodsModel.ItemNo != null)
            {
                FieldSQL.Append("[ItemNo]=@ItemNo,");
            }
            if (goodsModel.LowStockNum != Decimal.MinValue)
            {
                FieldSQL.Append("[LowStockNum]=@LowStockNum,");
            }
            if (goodsModel.LowStockWarning != Int32.MinValue)
            {
                FieldSQL.Append("[LowStockWarning]=@LowStockWarning,");
            }
            if (goodsModel.Materials != null)
            {
                FieldSQL.Append("[Materials]=@Materials,");
            }
            if (goodsModel.NamePinYin != null)
            {
                FieldSQL.Append("[NamePinYin]=@NamePinYin,");
            }
            if (goodsModel.OriginID != Int32.MinValue)
            {
                FieldSQL.Append("[OriginID]=@OriginID,");
            }
            if (goodsModel.OriginText != null)
            {
                FieldSQL.Append("[OriginText]=@OriginText,");
            }
            if (goodsModel.PictureID != Int32.MinValue)
            {
                FieldSQL.Append("[PictureID]=@PictureID,");
            }
            if (goodsModel.Remark != null)
            {
                FieldSQL.Append("[Remark]=@Remark,");
            }
            if (goodsModel.RIndex != Int32.MinValue)
            {
                FieldSQL.Append("[RIndex]=@RIndex,");
            }
            if (goodsModel.SaleOutReferPrice != Decimal.MinValue)
            {
                FieldSQL.Append("[SaleOutReferPrice]=@SaleOutReferPrice,");
            }
            if (goodsModel.SerialNumberID != Int32.MinValue)
            {
                FieldSQL.Append("[SerialNumberID]=@SerialNumberID,");
            }
            if (goodsModel.SerialNumberName != null)
            {
                FieldSQL.Append("[SerialNumberName]=@SerialNumberName,");
            }
            if (goodsModel.Specifications != null)
            {
                FieldSQL.Append("[Specifications]=@Specifications,");
            }
            if (goodsModel.StockDay != Int32.MinValue)
            {
                FieldSQL.Append("[StockDay]=@StockDay,");
            }
            if (goodsModel.Unit1_2 != Decimal.MinValue)
            {
                FieldSQL.Append("[Unit1_2]=@Unit1_2,");
            }
            if (goodsModel.Unit2ID != Int32.MinValue)
            {
                FieldSQL.Append("[Unit2ID]=@Unit2ID,");
            }
            if (goodsModel.Unit2Name != null)
            {
                FieldSQL.Append("[Unit2Name]=@Unit2Name,");
            }
            if (goodsModel.UnitID != Int32.MinValue)
            {
                FieldSQL.Append("[UnitID]=@UnitID,");
            }
            if (goodsModel.UnitName != null)
            {
                FieldSQL.Append("[UnitName]=@UnitName,");
            }
            if (goodsModel.UpdateTime != null)
            {
                FieldSQL.Append("[UpdateTime]=@UpdateTime,");
            }
            if (goodsModel.UpdateUserID != Int32.MinValue)
            {
                FieldSQL.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (goodsModel.UpdateUserName != null)
            {
                FieldSQL.Append("[UpdateUserName]=@UpdateUserName,");
            }
            // Drops the final comma. Example: with Barcode and FName set and ID 5, the text is
            // Update [Goods] set [Barcode]=@Barcode,[FName]=@FName where ID=5. With no field set,
            // the removal takes the space after set instead.
            FieldSQL.Remove(FieldSQL.Length - 1, 1);
            // ID goes in as literal text after all the placeholders, so it adds no parameter and
            // leaves the positional binding of the set list intact. ID has no sentinel check, so
            // an unset ID still produces a where clause.
            FieldSQL.Append(" where ID=" + goodsModel.ID.ToString());

            return FieldSQL.ToString();
        }

        /// <summary>
        /// Builds a text command holding one typed parameter per set field, with no CommandText and
        /// no connection; Insert and Update add the text. Being protected, it is also reachable
        /// from derived classes.
        /// </summary>
        protected OleDbCommand GetCommand(GoodsModel goodsModel)
        {
            // A fresh command on each call, so parameters from an earlier save never carry over.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;

            // Times go in as OleDbType.Date, ints as Integer, decimals as Decimal and strings as
            // VarChar.
            if (goodsModel.AddTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                // AddTime is unwrapped through Value only after the null check above.
                cmd.Parameters["@AddTime"].Value = goodsModel.AddTime.Value;
            }
            // The checks here, and their order, mirror GetInsertSQL and GetUpdateSQL exactly. A
            // field added to one of the three needs the same block at the same position in the
            // other two.
            if (goodsModel.AddUserID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cmd.Parameters["@AddUserID"].Value = goodsModel.AddUserID;
            }
            // An empty string is not null, so it is sent and overwrites the column with an empty
            // value.
            if (goodsModel.AddUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cmd.Parameters["@AddUserName"].Value = goodsModel.AddUserName;
            }
            if (goodsModel.Barcode != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Barcode", OleDbType.VarChar));
                cmd.Parameters["@Barcode"].Value = goodsModel.Barcode;
            }
            if (goodsModel.BrandID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@BrandID", OleDbType.Integer));
                cmd.Parameters["@BrandID"].Value = goodsModel.BrandID;
            }
            if (goodsModel.BrandName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BrandName", OleDbType.VarChar));
                cmd.Parameters["@BrandName"].Value = goodsModel.BrandName;
            }
            if (goodsModel.BuyInReferPrice != Decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@BuyInReferPrice", OleDbType.Decimal));
                cmd.Parameters["@BuyInReferPrice"].Value = goodsModel.BuyInReferPrice;
            }
            if (goodsModel.ColorID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ColorID", OleDbType.Integer));
                cmd.Parameters["@ColorID"].Value = goodsModel.ColorID;
            }
            if (goodsModel.ColorName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ColorName", OleDbType.VarChar));
                cmd.Parameters["@ColorName"].Value = goodsModel.ColorName;
            }
            if (goodsModel.DefaultPlace != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@DefaultPlace", OleDbType.VarChar));
                cmd.Parameters["@DefaultPlace"].Value = goodsModel.DefaultPlace;
            }
            if (goodsModel.FModel != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FModel", OleDbType.VarChar));
                cmd.Parameters["@FModel"].Value = goodsModel.FModel;
            }
            if (goodsModel.FName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FName", OleDbType.VarChar));
                cmd.Parameters["@FName"].Value = goodsModel.FName;
            }
            if (goodsModel.FNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                cmd.Parameters["@FNo"].Value = goodsModel.FNo;
            }
            if (goodsModel.FVersion != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FVersion", OleDbType.VarChar));
                cmd.Parameters["@FVersion"].Value = goodsModel.FVersion;
            }
            if (goodsModel.GoodsTypeID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsTypeID", OleDbType.Integer));
                cmd.Parameters["@GoodsTypeID"].Value = goodsModel.GoodsTypeID;
            }
            if (goodsModel.GoodsTypeName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@GoodsTypeName", OleDbType.VarChar));
                cmd.Parameters["@GoodsTypeName"].Value = goodsModel.GoodsTypeName;
            }
            if (goodsModel.HighStockNum != Decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@HighStockNum", OleDbType.Decimal));
                cmd.Parameters["@HighStockNum"].Value = goodsModel.HighStockNum;
            }
            if (goodsModel.HighStockWarning != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@HighStockWarning", OleDbType.Integer));
                cmd.Parameters["@HighStockWarning"].Value = goodsModel.HighStockWarning;
            }
            if (goodsModel.InRoadDay != Decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@InRoadDay", OleDbType.Decimal));
                cmd.Parameters["@InRoadDay"].Value = goodsModel.InRoadDay;
            }
            if (goodsModel.InRoadDayWarning != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@InRoadDayWarning", OleDbType.Integer));
                cmd.Parameters["@InRoadDayWarning"].Value = goodsModel.InRoadDayWarning;
            }
            if (goodsModel.IsDel != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = goodsModel.IsDel;
            }
            if (goodsModel.IsLock != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsLock", OleDbType.Integer));
                cmd.Parameters["@IsLock"].Value = goodsModel.IsLock;
            }
            if (goodsModel.IsLockText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsLockText", OleDbType.VarChar));
                cmd.Parameters["@IsLockText"].Value = goodsModel.IsLockText;
            }
            if (goodsModel.IsUseUnit2 != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsUseUnit2", OleDbType.Integer));
                cmd.Parameters["@IsUseUnit2"].Value = goodsModel.IsUseUnit2;
            }
            if (goodsModel.ItemNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ItemNo", OleDbType.VarChar));
                cmd.Parameters["@ItemNo"].Value = goodsModel.ItemNo;
            }
            if (goodsModel.LowStockNum != Decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@LowStockNum", OleDbType.Decimal));
                cmd.Parameters["@LowStockNum"].Value = goodsModel.LowStockNum;
            }
            if (goodsModel.LowStockWarning != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@LowStockWarning", OleDbType.Integer));
                cmd.Parameters["@LowStockWarning"].Value = goodsModel.LowStockWarning;
            }
            if (goodsModel.Materials != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Materials", OleDbType.VarChar));
                cmd.Parameters["@Materials"].Value = goodsModel.Materials;
            }
            if (goodsModel.NamePinYin != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@NamePinYin", OleDbType.VarChar));
                cmd.Parameters["@NamePinYin"].Value = goodsModel.NamePinYin;
            }
            if (goodsModel.OriginID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@OriginID", OleDbType.Integer));
                cmd.Parameters["@OriginID"].Value = goodsModel.OriginID;
            }
            if (goodsModel.OriginText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@OriginText", OleDbType.VarChar));
                cmd.Parameters["@OriginText"].Value = goodsModel.OriginText;
            }
            if (goodsModel.PictureID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PictureID", OleDbType.Integer));
                cmd.Parameters["@PictureID"].Value = goodsModel.PictureID;
            }
            if (goodsModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = goodsModel.Remark;
            }
            if (goodsModel.RIndex != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@RIndex", OleDbType.Integer));
                cmd.Parameters["@RIndex"].Value = goodsModel.RIndex;
            }
            if (goodsModel.SaleOutReferPrice != Decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SaleOutReferPrice", OleDbType.Decimal));
                cmd.Parameters["@SaleOutReferPrice"].Value = goodsModel.SaleOutReferPrice;
            }
            if (goodsModel.SerialNumberID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SerialNumberID", OleDbType.Integer));
                cmd.Parameters["@SerialNumberID"].Value = goodsModel.SerialNumberID;
            }
            if (goodsModel.SerialNumberName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SerialNumberName", OleDbType.VarChar));
                cmd.Parameters["@SerialNumberName"].Value = goodsModel.SerialNumberName;
            }
            if (goodsModel.Specifications != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Specifications", OleDbType.VarChar));
                cmd.Parameters["@Specifications"].Value = goodsModel.Specifications;
            }
            if (goodsModel.StockDay != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@StockDay", OleDbType.Integer));
                cmd.Parameters["@StockDay"].Value = goodsModel.StockDay;
            }
            if (goodsModel.Unit1_2 != Decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@Unit1_2", OleDbType.Decimal));
                cmd.Parameters["@Unit1_2"].Value = goodsModel.Unit1_2;
            }
            if (goodsModel.Unit2ID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@Unit2ID", OleDbType.Integer));
                cmd.Parameters["@Unit2ID"].Value = goodsModel.Unit2ID;
            }
            if (goodsModel.Unit2Name != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Unit2Name", OleDbType.VarChar));
                cmd.Parameters["@Unit2Name"].Value = goodsModel.Unit2Name;
            }
            if (goodsModel.UnitID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UnitID", OleDbType.Integer));
                cmd.Parameters["@UnitID"].Value = goodsModel.UnitID;
            }
            if (goodsModel.UnitName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UnitName", OleDbType.VarChar));
                cmd.Parameters["@UnitName"].Value = goodsModel.UnitName;
            }
            // UpdateTime is bound only when it is set. GetModel fills it with the current time
            // when the column is null, so a model loaded and then saved writes that time back.
            if (goodsModel.UpdateTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                cmd.Parameters["@UpdateTime"].Value = goodsModel.UpdateTime.Value;
            }
            if (goodsModel.UpdateUserID != Int32.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                cmd.Parameters["@UpdateUserID"].Value = goodsModel.UpdateUserID;
            }
            if (goodsModel.UpdateUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                cmd.Parameters["@UpdateUserName"].Value = goodsModel.UpdateUserName;
            }

            return cmd;
        }
        /// <summary>
        /// 取Model数组
        /// </summary>
        private GoodsModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers test for null rather than for an
            // empty array.
            GoodsModel[] goodsModels = null;
            if (dt.Rows.Count > 0)
            {
                // Sized to the row count. The reader visits each row once in table order, so i
                // ends equal to that count.
                goodsModels = new GoodsModel[dt.Rows.Count];
                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                // Read moves to the next row and returns false after the last one, which ends the
                // loop.
                while (dtr.Read())
                {
                    goodsModels[i] = new GoodsModel();
                    // A null AddTime becomes BossDateTime.Now, the time of reading, not a stored
                    // value.
                    goodsModels[i].AddTime = dtr["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["AddTime"]);
                    // Numeric columns go through ToString and then Convert. A DBNull becomes an
                    // empty string, and Convert.ToInt32 throws FormatException on it, so these
                    // columns must hold values.
                    goodsModels[i].AddUserID = Convert.ToInt32(dtr["AddUserID"].ToString());
                    // String columns are read as their text, and DBNull.ToString() gives an empty
                    // string. The values assigned here are never null, so they pass the null
                    // checks in GetUpdateSQL and GetCommand.
                    goodsModels[i].AddUserName = dtr["AddUserName"].ToString();
                    goodsModels[i].Barcode = dtr["Barcode"].ToString();
                    goodsModels[i].BrandID = Convert.ToInt32(dtr["BrandID"].ToString());
                    goodsModels[i].BrandName = dtr["BrandName"].ToString();
                    goodsModels[i].BuyInReferPrice = Convert.ToDecimal(dtr["BuyInReferPrice"].ToString());
                    goodsModels[i].ColorID = Convert.ToInt32(dtr["ColorID"].ToString());
                    goodsModels[i].ColorName = dtr["ColorName"].ToString();
                    goodsModels[i].DefaultPlace = dtr["DefaultPlace"].ToString();
                    goodsModels[i].FModel = dtr["FModel"].ToString();
                    goodsModels[i].FName = dtr["FName"].ToString();
                    goodsModels[i].FNo = dtr["FNo"].ToString();
                    goodsModels[i].FVersion = dtr["FVersion"].ToString();
                    goodsModels[i].GoodsTypeID = Convert.ToInt32(dtr["GoodsTypeID"].ToString());
                    goodsModels[i].GoodsTypeName = dtr["GoodsTypeName"].ToString();
                    goodsModels[i].HighStockNum = Convert.ToDecimal(dtr["HighStockNum"].ToString());
                    goodsModels[i].HighStockWarning = Convert.ToInt32(dtr["HighStockWarning"].ToString());
                    // ID is read here although GetInsertSQL never writes it; GetUpdateSQL places
                    // it in its where clause.
                    goodsModels[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    goodsModels[i].InRoadDay = Convert.ToDecimal(dtr["InRoadDay"].ToString());
                    goodsModels[i].InRoadDayWarning = Convert.ToInt32(dtr["InRoadDayWarning"].ToString());
                    goodsModels[i].IsDel = Convert.ToInt32(dtr["IsDel"].ToString());
                    goodsModels[i].IsLock = Convert.ToInt32(dtr["IsLock"].ToString());
                    goodsModels[i].IsLockText = dtr["IsLockText"].ToString();
                    goodsModels[i].IsUseUnit2 = Convert.ToInt32(dtr["IsUseUnit2"].ToString());
                    goodsModels[i].ItemNo = dtr["ItemNo"].ToString();
                    goodsModels[i].LowStockNum = Convert.ToDecimal(dtr["LowStockNum"].ToString());
                    goodsModels[i].LowStockWarning = Convert.ToInt32(dtr["LowStockWarning"].ToString());
                    goodsModels[i].Materials = dtr["Materials"].ToString();
                    goodsModels[i].NamePinYin = dtr["NamePinYin"].ToString();
                    goodsModels[i].OriginID = Convert.ToInt32(dtr["OriginID"].ToString());
                    goodsModels[i].OriginText = dtr["OriginText"].ToString();
                    goodsModels[i].PictureID = Convert.ToInt32(dtr["PictureID"].ToString());
                    goodsModels[i].Remark = dtr["Remark"].ToString();
                    goodsModels[i].RIndex = Convert.ToInt32(dtr["RIndex"].ToString());
                    goodsModels[i].SaleOutReferPrice = Convert.ToDecimal(dtr["SaleOutReferPrice"].ToString());
                    goodsModels[i].SerialNumberID = Convert.ToInt32(dtr["SerialNumberID"].ToString());
                    goodsModels[i].SerialNumberName = dtr["SerialNumberName"].ToString();
                    goodsModels[i].Specifications = dtr["Specifications"].ToString();
                    goodsModels[i].StockDay = Convert.ToInt32(dtr["StockDay"].ToString());
                    goodsModels[i].Unit1_2 = Convert.ToDecimal(dtr["Unit1_2"].ToString());
                    goodsModels[i].Unit2ID = Convert.ToInt32(dtr["Unit2ID"].ToString());
                    goodsModels[i].Unit2Name = dtr["Unit2Name"].ToString();
                    goodsModels[i].UnitID = Convert.ToInt32(dtr["UnitID"].ToString());
                    goodsModels[i].UnitName = dtr["UnitName"].ToString();
                    // Same rule as AddTime: a null UpdateTime is replaced by the time of reading.
                    goodsModels[i].UpdateTime = dtr["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["UpdateTime"]);
                    goodsModels[i].UpdateUserID = Convert.ToInt32(dtr["UpdateUserID"].ToString());
                    goodsModels[i].UpdateUserName = dtr["UpdateUserName"].ToString();
                    i++;
                }
                dtr.Close();
                dtr.Dispose();
            }
            return goodsModels;
        }
        #endregion

        #region 提供数据实体方法
        /// <summary>
        /// 按ID取得物品，没有时为null
        /// </summary>
        public GoodsModel GetModelByID(int id)
        {
            // Only a row with IsDel 0 and the given ID is returned. GoodsModel.F.AllFields
            // supplies the column list, which must include every column GetModel reads, or the
            // reader's name lookup throws.
            string sql = string.Format("select {0} from {1} where IsDel=0 and ID={2}", GoodsModel.F.AllFields, DBTables.Goods, id);
            // GetModel turns the query result into models; a missing row yields null rather than
            // an exception.
            GoodsModel[] goodsModels = GetModel(DBManager.GetDataTable(sql));
            if (goodsModels != null)
            {
                // If several rows matched, the first one is returned.
                return goodsModels[0];
            }
            return null;
        }
        #endregion

        #region 判断
        /// <summary>
        /// 是否有其它物品使用了该条码
        /// </summary>
        /// <param name="id">要排除的物品ID</param>
        /// <param name="barcode">条码</param>
        public bool IsExistTheBarcode(int id, string barcode)
        {
            // A null barcode is searched as the empty string, and each single quote is doubled so
            // the value stays one string literal. Example: id 7 and barcode A'B give where
            // Barcode='A''B' and ID<>7 and IsDel=0, so goods 7 itself never counts as a clash.
            string sql = "select top 1 ID from " + DBTables.Goods + " where Barcode='" + (barcode ?? "").Replace("'", "''") + "' and ID<>" + id + " and IsDel=0";
            // Top 1 is enough: any returned row means another non-deleted goods item already holds
            // the barcode.
            if (DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断物品是否被单据(进货、销售、出入库)使用过
        /// </summary>
        /// <param name="id">物品ID</param>
        public bool IsBeUsed(int id)
        {
            // Ids below 1 are reported as used without any query.
            if (id < 1)
            {
                return true;
            }
            // The three detail tables are checked in turn, and the method returns at the first one
            // holding a non-deleted row with this GoodsID. Detail rows whose IsDel is not 0 do not
            // count.
            string sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and IsDel=0", "GoodsID", DBTables.PurchaseOrderDetail, id);
            if (DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            // Sale details are queried only when no purchase detail matched.
            sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and IsDel=0", "GoodsID", DBTables.SaleOrderDetail, id);
            if (DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and IsDel=0", "GoodsID", DBTables.InOutStockDetail, id);
            if (DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            // Reaching here means no purchase, sale or stock detail row references the goods.
            return false;
        }
        #endregion
    }
}
