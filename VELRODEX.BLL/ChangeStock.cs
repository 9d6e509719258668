/*
 * Records a transfer of goods from one stock to another as a "Change" bill held in two forms: a
 * purchase order with detail rows, and an in/out stock bill whose detail rows are built from that
 * saved order. Insert takes a new number and calls InsertData. InsertData writes the order first,
 * then the stock bill, which reads the order back by number, so the two steps cannot be swapped.
 * Update saves the bill again under its existing number. Delete first marks the rows of all four
 * tables and then removes them, and both the save and delete paths recalculate totals through
 * UpdateQuantityAndPriceAmount.
 */
using System;
using VELRODEX.Model;
using System.Data.OleDb;
using VELRODEX.Core;
using VELRODEX.DAL;
using System.Data;
using VELRODEX.Core.ControlLib.DateTimeEx;


namespace VELRODEX.BLL
{
    public class ChangeStock
    {
        public ChangeStock()
        { }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil; null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The arrays are parallel and indexed by goods position, so every array must be at least
        /// as long as aGoodsID. The source stock goes into the PayType fields and the target stock
        /// into the Provider fields.
        /// </summary>
        private ExecuteInfo InsertPurchaseOrder(string fNo, int outStockID
            , int inStockID, int actPsnID, string actPsnName, BossDateTime actDate, int addUserID
            , string addUserName, string remark
            , int[] aGoodsID
            , double[] aStockQuantity
            , double[] aQuantity
            , double[] aPriceCount
            , int[] aQualityID, string[] aRemark)
        {
            PurchaseOrderBLL purchaseOrderBLL = new PurchaseOrderBLL();
            PurchaseOrderModel purchaseOrderModel = new PurchaseOrderModel();
            purchaseOrderModel.ActDate = actDate;
            purchaseOrderModel.ActPsnID = actPsnID;
            purchaseOrderModel.ActPsnName = actPsnName;
            purchaseOrderModel.AddUserID = addUserID;
            purchaseOrderModel.AddUserName = addUserName;
            purchaseOrderModel.AddTime = BossDateTime.Now;
            purchaseOrderModel.BillType = BillTypes.Change.ToString();
            purchaseOrderModel.ContactPsn = "";
            purchaseOrderModel.ContactType = "";
            purchaseOrderModel.DeliveryAddress = "";
            purchaseOrderModel.DeliveryType = "";
            purchaseOrderModel.UpdateUserID = addUserID;
            purchaseOrderModel.UpdateUserName = addUserName;
            purchaseOrderModel.UpdateTime = BossDateTime.Now;
            purchaseOrderModel.FNo = fNo;
            // The order is stored as fully in-stocked, not closed and with payment not started.
            purchaseOrderModel.InStockProcess = (int)Processes.Finish;
            purchaseOrderModel.InStockProcessText = EnumManager.GetProcessesText(purchaseOrderModel.InStockProcess);
            purchaseOrderModel.IsClose = (int)Is.No;
            purchaseOrderModel.IsCloseText = EnumManager.GetText(Is.No);
            purchaseOrderModel.PaymentProcess = (int)Processes.NoStart;
            purchaseOrderModel.PaymentProcessText = EnumManager.GetProcessesText(purchaseOrderModel.PaymentProcess);
            purchaseOrderModel.IsDel = (int)Is.No;
            StockBLL stockBLL = new StockBLL();
            purchaseOrderModel.PayTypeID = outStockID;
            purchaseOrderModel.PayTypeText = stockBLL.GetStockNameByID(outStockID);
            purchaseOrderModel.ProviderID = inStockID;
            purchaseOrderModel.ProviderName = stockBLL.GetStockNameByID(inStockID);
            purchaseOrderModel.Remark = remark;
            // The header total sums every aPriceCount entry, including entries whose goods ID is
            // skipped below, so 10 + 15 gives 25.
            double moneyAmount = 0;
            for (int i = 0; i < aPriceCount.Length; i++)
            {
                moneyAmount += aPriceCount[i];
            }
            purchaseOrderModel.HavePayMoney = 0;
            purchaseOrderModel.InStockMoney = Convert.ToDecimal(moneyAmount);
            OleDbCommandList oleCmdList = new OleDbCommandList();
            oleCmdList.Add(purchaseOrderBLL.GetInsertCommand(purchaseOrderModel));
            PurchaseOrderDetailBLL purchaseOrderDetailBLL = new PurchaseOrderDetailBLL();
            // One detail model is reused for every row. Fields set before the loop are shared by
            // all rows, and the goods fields are overwritten on each pass before its insert
            // command is added.
            PurchaseOrderDetailModel purchaseOrderDetailModel = new PurchaseOrderDetailModel();
            purchaseOrderDetailModel.FNo = fNo;
            purchaseOrderDetailModel.InStockProcess = purchaseOrderModel.InStockProcess;
            purchaseOrderDetailModel.InStockProcessText = purchaseOrderModel.InStockProcessText;
            purchaseOrderDetailModel.LowPrice = 0;
            purchaseOrderDetailModel.HighPrice = 0;
            purchaseOrderDetailModel.PlanArriveDate = BossDateTime.Now;
            purchaseOrderDetailModel.IsDel = (int)Is.No;
            purchaseOrderDetailModel.BillType = BillTypes.Change.ToString();
            V_GoodsBLL goodsBLL = new V_GoodsBLL();
            CommonDataBLL commonDataBLL = new CommonDataBLL(CommonDataTypes.Quality);
            V_GoodsModel goodsModel = null;
            for (int i = 0; i < aGoodsID.Length; i++)
            {
                goodsModel = goodsBLL.GetModelByID(aGoodsID[i]);
                // A goods ID with no matching record produces no detail row.
                if (goodsModel != null)
                {
                    purchaseOrderDetailModel.GoodsTypeID = goodsModel.GoodsTypeID;
                    purchaseOrderDetailModel.GoodsTypeName = goodsModel.GoodsTypeName;
                    purchaseOrderDetailModel.GoodsID = goodsModel.ID;
                    purchaseOrderDetailModel.GoodsNo = goodsModel.FNo;
                    purchaseOrderDetailModel.GoodsName = goodsModel.FName;
                    purchaseOrderDetailModel.FModel = goodsModel.FModel;
                    purchaseOrderDetailModel.FVersion = goodsModel.FVersion;
                    purchaseOrderDetailModel.SerialNumberID = goodsModel.SerialNumberID;
                    purchaseOrderDetailModel.SerialNumberName = goodsModel.SerialNumberName;
                    purchaseOrderDetailModel.Specifications = goodsModel.Specifications;
                    purchaseOrderDetailModel.UnitID = goodsModel.UnitID;
                    purchaseOrderDetailModel.UnitName = goodsModel.UnitName;
                    purchaseOrderDetailModel.ItemNo = goodsModel.ItemNo;
                    purchaseOrderDetailModel.Materials = goodsModel.Materials;
                    purchaseOrderDetailModel.OriginID = goodsModel.OriginID;
                    purchaseOrderDetailModel.OriginName = goodsModel.OriginText;
                    purchaseOrderDetailModel.Barcode = goodsModel.Barcode;
                    purchaseOrderDetailModel.BrandID = goodsModel.BrandID;
                    purchaseOrderDetailModel.BrandName = goodsModel.BrandName;
                    purchaseOrderDetailModel.BuyInReferPrice = Convert.ToDecimal(goodsModel.BuyInReferPrice);
                    purchaseOrderDetailModel.ColorID = goodsModel.ColorID;
                    purchaseOrderDetailModel.ColorName = goodsModel.ColorName;
                    // The unit price is the line total divided by the quantity and then rounded,
                    // so 25 / 4 gives 6.25. A zero quantity gives a price of 0 instead of dividing
                    // by zero.
                    purchaseOrderDetailModel.SinglePrice = DataManager.Round(Convert.ToDecimal(aQuantity[i] == 0 ? 0 : aPriceCount[i] / aQuantity[i]));
                    purchaseOrderDetailModel.Quantity = Convert.ToDecimal(aQuantity[i]);
                    purchaseOrderDetailModel.Remark = aRemark[i];
                    // The stock quantity from aStockQuantity is kept in the NewPrice field.
                    purchaseOrderDetailModel.NewPrice = Convert.ToDecimal(aStockQuantity[i]);
                    purchaseOrderDetailModel.PurchaseGoodsTypeID = aQualityID[i];
                    purchaseOrderDetailModel.PurchaseGoodsTypeText = commonDataBLL.GetNameByValue(purchaseOrderDetailModel.PurchaseGoodsTypeID);
                    // The in-stocked quantity equals the ordered quantity, which matches the
                    // Finish process set on the header.
                    purchaseOrderDetailModel.InStockQuantity = purchaseOrderDetailModel.Quantity;
                    purchaseOrderDetailModel.MoneyAmount = Convert.ToDecimal(aPriceCount[i]);
                    oleCmdList.Add(purchaseOrderDetailBLL.GetInsertCommand(purchaseOrderDetailModel));
                }
            }
            // The header and all detail commands go out in one ExecuteNonQueryCmd call, and its
            // result is returned.
            return PublicMethods.ExecuteNonQueryCmd(oleCmdList);

        }

        /// <summary>
        /// Works from the saved order rather than the caller's arrays. If no live Change order with
        /// this number exists, it returns a failure without writing anything.
        /// </summary>
        private ExecuteInfo InsertInStockBill(string fNo, int actPsnID, string actPsnName, BossDateTime actDate, int addUserID
            , string addUserName, int outStockID, int inStockID, string remark)
        {

            InOutStockBLL inStockBLL = new InOutStockBLL();
            InOutStockModel inStockModel = new InOutStockModel();
            // When several live rows share the number, "top 1 ... order by id desc" picks the one
            // with the highest ID.
            string sql = "select top 1 ID,FNo,InStockMoney from " + DBTables.PurchaseOrder + " where FNo='" + SqlText(fNo) + "' and IsDel=0 and BillType='" + BillTypes.Change + "' order by id desc";
            DataTable dtCheck = DBManager.GetDataTable(sql);
            if (dtCheck.Rows.Count <= 0)
            {
                return new ExecuteInfo(false, "未找到相关记录。");
            }
            int SourceBillID = Convert.ToInt32(dtCheck.Rows[0]["ID"].ToString());
            string SourceBillNo = dtCheck.Rows[0]["FNo"].ToString();

            inStockModel.ActDate = actDate;
            inStockModel.ActPsnID = actPsnID;
            inStockModel.ActPsnName = actPsnName;
            inStockModel.AddUserID = addUserID;
            inStockModel.AddUserName = addUserName;
            inStockModel.AddTime = BossDateTime.Now;
            inStockModel.BillType = BillTypes.Change.ToString();
            inStockModel.UpdateUserID = addUserID;
            inStockModel.UpdateUserName = addUserName;
            inStockModel.UpdateTime = BossDateTime.Now;
            inStockModel.FNo = fNo;
            // The bill total is copied from the order's InStockMoney, the sum built in
            // InsertPurchaseOrder.
            inStockModel.PriceAmount = Convert.ToDecimal(dtCheck.Rows[0]["InStockMoney"]);
            StockBLL stockBLL = new StockBLL();
            string stockName = stockBLL.GetStockNameByID(inStockID);
            string itemName = stockBLL.GetStockNameByID(outStockID);
            // On the header, Item holds the source stock and Stock holds the target stock.
            inStockModel.ItemID = outStockID;
            inStockModel.ItemName = itemName;
            inStockModel.ItemNo = "";
            inStockModel.SourceBillID = SourceBillID;
            inStockModel.SourceBillNo = SourceBillNo;
            inStockModel.StockID = inStockID;
            inStockModel.StockName = stockName;
            inStockModel.Remark = remark;
            inStockModel.IsDel = (int)Is.No;
            inStockModel.IsRed = (int)Is.No;
            OleDbCommandList oleCmdList = new OleDbCommandList();
            oleCmdList.Add(inStockBLL.GetInsertCommand(inStockModel));
            InOutStockDetailBLL inStockDetailBLL = new InOutStockDetailBLL();
            // This model is reused as well: the fields set before the loop are common to every
            // stock line.
            InOutStockDetailModel inStockDetailModel = new InOutStockDetailModel();
            inStockDetailModel.ActDate = actDate;
            inStockDetailModel.ActPsnID = actPsnID;
            inStockDetailModel.ActPsnName = actPsnName;
            inStockDetailModel.AddTime = BossDateTime.Now;
            inStockDetailModel.FNo = fNo;
            inStockDetailModel.QuantityAmount = 0;
            inStockDetailModel.MoneyAmount = 0;
            inStockDetailModel.PriceCount = 0;
            inStockDetailModel.BillType = BillTypes.Change.ToString();
            inStockDetailModel.ItemID = 0;
            inStockDetailModel.IsDel = (int)Is.No;
            inStockDetailModel.IsRed = (int)Is.No;
            // Detail rows are joined to the found order through FNo and kept in detail-ID order.
            sql = "select od.ID,od.FNo,od.GoodsID,od.SinglePrice,od.Quantity,od.Remark,od.PurchaseGoodsTypeID,od.PurchaseGoodsTypeText from "
                    + DBTables.PurchaseOrder + " o inner join " + DBTables.PurchaseOrderDetail
                    + " od on od.FNo=o.FNo where o.ID = " + SourceBillID + " and od.IsDel=0 order by od.id";
            dtCheck = DBManager.GetDataTable(sql);
            for (int i = 0; i < dtCheck.Rows.Count; i++)
            {
                inStockDetailModel.SourceBillDetailID = Convert.ToInt32(dtCheck.Rows[i]["ID"].ToString());
                inStockDetailModel.SourceBillDetailNo = dtCheck.Rows[i]["FNo"].ToString();
                inStockDetailModel.GoodsID = Convert.ToInt32(dtCheck.Rows[i]["GoodsID"].ToString());
                inStockDetailModel.QualityID = Convert.ToInt32(dtCheck.Rows[i]["PurchaseGoodsTypeID"].ToString());
                inStockDetailModel.QualityName = dtCheck.Rows[i]["PurchaseGoodsTypeText"].ToString();
                inStockDetailModel.Remark = dtCheck.Rows[i]["Remark"].ToString();
                inStockDetailModel.SinglePrice = DataManager.Round(Convert.ToDecimal(dtCheck.Rows[i]["SinglePrice"].ToString()));
                inStockDetailModel.Quantity = Convert.ToDecimal(dtCheck.Rows[i]["Quantity"].ToString());
                // The line amount is the quantity times the unrounded unit price, then rounded, so
                // 4 × 6.25 gives 25.
                inStockDetailModel.PriceCount = DataManager.Round(inStockDetailModel.Quantity * Convert.ToDecimal(dtCheck.Rows[i]["SinglePrice"].ToString()));
                // Each order row gives two stock lines: minus at the source stock as ChangeOut,
                // then plus at the target stock as ChangeIn. Both carry the same goods, quantity
                // and price, so three order rows give seven commands including the header.
                inStockDetailModel.AddOrMinus = -1;
                inStockDetailModel.StockID = outStockID;
                inStockDetailModel.StockName = itemName;
                inStockDetailModel.InOutType = InOutStockTypes.ChangeOut.ToString();
                oleCmdList.Add(inStockDetailBLL.GetInsertCommand(inStockDetailModel));
                inStockDetailModel.AddOrMinus = 1;
                inStockDetailModel.StockID = inStockID;
                inStockDetailModel.StockName = stockName;
                inStockDetailModel.InOutType = InOutStockTypes.ChangeIn.ToString();
                oleCmdList.Add(inStockDetailBLL.GetInsertCommand(inStockDetailModel));
            }
            return PublicMethods.ExecuteNonQueryCmd(oleCmdList);
        }

        /// <summary>
        /// The same new number is used for both the order and the stock bill.
        /// </summary>
        public ExecuteInfo Insert(int outStockID
            , int inStockID, int actPsnID, string actPsnName, BossDateTime actDate, int addUserID
            , string addUserName, string remark
            , int[] aGoodsID
            , double[] aStockQuantity
            , double[] aQuantity
            , double[] aPriceCount
            , int[] aQualityID, string[] aRemark)
        {
            string fNo = PublicMethods.GetNewNo(DBTables.PurchaseOrder, BillTypes.Change);
            ExecuteInfo ex = InsertData(fNo, outStockID, inStockID, actPsnID, actPsnName, actDate, addUserID, addUserName, remark, aGoodsID,
              aStockQuantity, aQuantity, aPriceCount, aQualityID, aRemark);
            // The number is recorded as the maximum for both tables only after the whole save
            // succeeds.
            if (ex.IsSuccessed)
            {
                PublicMethods.RecordMaxNo(DBTables.PurchaseOrder, fNo, BillTypes.Change);
                PublicMethods.RecordMaxNo(DBTables.InStockBill, fNo, BillTypes.Change);
            }
            return ex;

        }

        /// <summary>
        /// If the order insert fails, nothing else runs and that failure is returned.
        /// </summary>
        private ExecuteInfo InsertData(string fNo, int outStockID
           , int inStockID, int actPsnID, string actPsnName, BossDateTime actDate, int addUserID
           , string addUserName, string remark
           , int[] aGoodsID
           , double[] aStockQuantity
           , double[] aQuantity
           , double[] aPriceCount
           , int[] aQualityID, string[] aRemark)
        {

            ExecuteInfo ex = InsertPurchaseOrder(fNo, outStockID, inStockID, actPsnID, actPsnName, actDate, addUserID,
             addUserName, remark, aGoodsID, aStockQuantity, aQuantity, aPriceCount, aQualityID, aRemark);
            if (ex.IsSuccessed)
            {
                ex = InsertInStockBill(fNo, actPsnID, actPsnName, actDate, addUserID
                    , addUserName, outStockID, inStockID, remark);
                if (ex.IsSuccessed)
                {
                    InOutStockDetailBLL detailBLL = new InOutStockDetailBLL();
                    // The recalculation runs only when both bills were written, and its result is
                    // not checked.
                    detailBLL.UpdateQuantityAndPriceAmount(fNo);

                }
                else
                {

                    // When the stock bill fails, the live order and detail rows just written under
                    // this number are deleted. The cleanup result is ignored, and the stock-bill
                    // failure is what gets returned.
                    OleDbCommandList oleCmdList = new OleDbCommandList();
                    oleCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrder, "FNo='" + SqlText(fNo) + "' and IsDel=0"));
                    oleCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrderDetail, "FNo='" + SqlText(fNo) + "' and IsDel=0"));
                    DBManager.ExecuteNonQueryCmd(oleCmdList);
                }
            }
            return ex;
        }
        public ExecuteInfo Update(string fNo, int outStockID
          , int inStockID, int actPsnID, string actPsnName, BossDateTime actDate, int updateUserID
          , string updateUserName, string remark
          , int[] aGoodsID
          , double[] aStockQuantity
          , double[] aQuantity
          , double[] aPriceCount
          , int[] aQualityID, string[] aRemark)
        {
            // The old rows are only marked deleted while the bill is saved again under its number:
            // removed once the new rows are in, marked back if the save fails.
            ExecuteInfo ex = PublicMethods.MarkOldRows(fNo);
            if (ex.IsSuccessed)
            {
                // The updating user is passed in as the adding user, so the rewritten rows carry
                // it in both the add and update fields.
                ex = InsertData(fNo, outStockID, inStockID, actPsnID, actPsnName, actDate, updateUserID,
           updateUserName, remark, aGoodsID, aStockQuantity, aQuantity, aPriceCount, aQualityID, aRemark);
                // Runs whatever the outcome, with the success flag choosing between dropping and
                // restoring the old rows. If MarkOldRows failed, none of this runs.
                PublicMethods.DropOrRestoreOldRows(fNo, ex.IsSuccessed);
            }

            return ex;
        }
        /// <summary>
        /// Works in two passes over the same four tables. The first marks the rows deleted and, on
        /// success, recalculates totals; the second removes them. Only the second pass's result is
        /// returned.
        /// </summary>
        public ExecuteInfo Delete(string fNo, int delUserID, string delUserName)
        {
            OleDbCommandList oleCmdList = new OleDbCommandList();
            // The filter matches on number alone, so rows already marked deleted are included too.
            string where = string.Format("FNo='{0}'", SqlText(fNo));
            oleCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.PurchaseOrder, where, delUserID, delUserName));
            // The detail tables are marked without user information, unlike the bill headers.
            oleCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.PurchaseOrderDetail, where));
            oleCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InStockBill, where, delUserID, delUserName));
            oleCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, where));
            ExecuteInfo ex = DBManager.ExecuteNonQueryCmd(oleCmdList);
            if (ex.IsSuccessed)
            {
                InOutStockDetailBLL detailBLL = new InOutStockDetailBLL();
                detailBLL.UpdateQuantityAndPriceAmount(fNo);

            }
            // Clears the marking commands so the second batch holds only the delete commands.
            oleCmdList.RemoveAll();
            oleCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrder, where));
            oleCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrderDetail, where));
            oleCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.InStockBill, where));
            oleCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.InOutStockDetail, where));
            ex = DBManager.ExecuteNonQueryCmd(oleCmdList);
            return ex;
        }
    }
}
