/*
 * Records opening stock for a warehouse in two linked bills that share one bill number. First it
 * writes a purchase order with its detail rows, typed as an opening (Init) bill and marked as
 * already fully received. It then reads that order back by number to build an in-stock bill and
 * its detail rows. Last, it asks InOutStockDetailBLL to recompute quantities and prices for that
 * number. Insert draws a fresh number, and Update reuses an existing one, protecting the old rows
 * while it rewrites them. Delete flags the rows in all four tables, recomputes, and then removes
 * them physically.
 */
using System;
using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.DAL;
using System.Data;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    /// <summary>
    ///期初入库
    /// </summary>
    public class InitStockBLL
    {
        /// <summary>
        /// Holds no state: every method creates the BLL and model objects it needs, so one instance
        /// can be reused for many calls.
        /// </summary>
        public InitStockBLL()
        {
        }

        /// <summary>
        /// 订货单
        /// </summary>
        /// <param name="fNo"></param>
        /// <param name="actPsnID"></param>
        /// <param name="actPsnName"></param>
        /// <param name="actDate"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <param name="remark"></param>
        /// <param name="aGoodsID"></param>
        /// <param name="aSinglePrice"></param>
        /// <param name="aQuantity"></param>
        /// <param name="aQualityID"></param>
        private ExecuteInfo InsertPurchaseOrder(string fNo, int actPsnID, string actPsnName, BossDateTime actDate, int addUserID, string addUserName, string remark, int[] aGoodsID, double[] aSinglePrice, double[] aQuantity, int[] aQualityID, string[] aRemark)
        {
            // Collects the order header insert and one insert per found goods item into a single
            // command list, and runs it with one ExecuteNonQueryCmd call. The order has no
            // provider or payment type, pays nothing, and is written as completely received
            // (InStockProcess Finished).
            PurchaseOrderBLL bllOrder = new PurchaseOrderBLL();
            //插入采购单
            PurchaseOrderModel mOrder = new PurchaseOrderModel();
            mOrder.ActDate = actDate;
            mOrder.ActPsnID = actPsnID;
            mOrder.ActPsnName = actPsnName;
            mOrder.AddTime = BossDateTime.Now;
            mOrder.AddUserID = addUserID;
            mOrder.AddUserName = addUserName;
            mOrder.BillType = BillTypes.Init.ToString();
            mOrder.ContactPsn = "";
            mOrder.ContactType = "";
            mOrder.DeliveryAddress = "";
            mOrder.DeliveryType = "";
            mOrder.UpdateTime = BossDateTime.Now;
            mOrder.UpdateUserID = addUserID;
            mOrder.UpdateUserName = addUserName;
            mOrder.FNo = fNo;
            mOrder.InStockProcess = (int)Processes.Finished;
            mOrder.InStockProcessText = EnumManager.GetProcessesText(mOrder.InStockProcess);
            mOrder.IsClose = (int)YesOrNo.No;
            mOrder.IsCloseText = EnumManager.GetText(Is.No);
            mOrder.PaymentProcess = (int)YesOrNo.No;
            mOrder.PaymentProcessText = EnumManager.GetProcessesText(mOrder.PaymentProcess);
            mOrder.IsDel = (int)YesOrNo.No;
            mOrder.PayTypeID = 0;
            mOrder.ProviderID = 0;
            mOrder.ProviderName = "";
            mOrder.Remark = remark;

            //计算入库总金额
            double allSinglePrice = 0;
            // Sums price times quantity over every index of aSinglePrice, so aQuantity must be at
            // least as long. Prices {2.5, 10} and quantities {4, 3} give 10 + 30 = 40. This loop
            // does not look up goods, so an index whose goods ID is not found later still counts
            // toward the total.
            for (int j = 0; j < aSinglePrice.Length; j++)
            {
                allSinglePrice += (aSinglePrice[j] * aQuantity[j]);
            }
            mOrder.HavePayMoney = 0;
            // The double total is converted to decimal for the money field. HavePayMoney stays 0,
            // because nothing is paid on an opening bill.
            mOrder.InStockMoney = Convert.ToDecimal(allSinglePrice);// 实际系统计算入库金额是计算采购数据的.
            OleDbCommandList cmdList = new OleDbCommandList();
            cmdList.Add(bllOrder.GetInsertCommand(mOrder));

            //插入采购单详细
            PurchaseOrderDetailBLL bllOrderDetail = new PurchaseOrderDetailBLL();
            // One detail model is reused for every row. Fields set here before the loop (number,
            // process, zero price bounds, bill type) are the same on every detail insert. The loop
            // overwrites the goods fields each time.
            PurchaseOrderDetailModel mOrderDetail = new PurchaseOrderDetailModel();
            mOrderDetail.FNo = fNo;
            mOrderDetail.InStockProcess = mOrder.InStockProcess;
            mOrderDetail.InStockProcessText = mOrder.InStockProcessText;
            mOrderDetail.LowPrice = 0;
            mOrderDetail.HighPrice = 0;
            mOrderDetail.NewPrice = 0;
            mOrderDetail.PlanArriveDate = BossDateTime.Now;
            mOrderDetail.IsDel = (int)YesOrNo.No;
            mOrderDetail.BillType = BillTypes.Init.ToString();
            V_GoodsBLL bllGoods = new V_GoodsBLL();
            CommonDataBLL bllCommonData = new CommonDataBLL(CommonDataTypes.QuanityTypes);
            V_GoodsModel mGoods = null;
            // aSinglePrice, aQuantity, aQualityID and aRemark are read with the same index i as
            // aGoodsID, so each must have at least aGoodsID.Length entries. If a goods ID is not
            // found, that index is skipped and gets no detail row.
            for (int i = 0; i < aGoodsID.Length; i++)
            {
                mGoods = bllGoods.GetModelByID(aGoodsID[i]);
                if (mGoods != null)
                {
                    mOrderDetail.GoodsTypeID = mGoods.GoodsTypeID;
                    mOrderDetail.GoodsTypeName = mGoods.GoodsTypeName;
                    mOrderDetail.GoodsID = mGoods.ID;
                    mOrderDetail.GoodsNo = mGoods.FNo;
                    mOrderDetail.GoodsName = mGoods.FName;
                    mOrderDetail.FModel = mGoods.FModel;
                    mOrderDetail.FVersion = mGoods.FVersion;
                    mOrderDetail.SerialNumberID = mGoods.SerialNumberID;
                    mOrderDetail.SerialNumberName = mGoods.SerialNumberName;
                    mOrderDetail.SinglePrice = Convert.ToDecimal(aSinglePrice[i]);
                    mOrderDetail.Specifications = mGoods.Specifications;
                    mOrderDetail.UnitID = mGoods.UnitID;
                    mOrderDetail.UnitName = mGoods.UnitName;
                    mOrderDetail.ItemNo = mGoods.ItemNo;
                    mOrderDetail.Materials = mGoods.Materials;
                    mOrderDetail.OriginID = mGoods.OriginID;
                    mOrderDetail.OriginName = mGoods.OriginText;

                    mOrderDetail.Quantity = Convert.ToDecimal(aQuantity[i]);
                    mOrderDetail.Barcode = mGoods.Barcode;
                    mOrderDetail.BrandID = mGoods.BrandID;
                    mOrderDetail.BrandName = mGoods.BrandName;
                    mOrderDetail.BuyInReferPrice = Convert.ToDecimal(mGoods.BuyInReferPrice);
                    mOrderDetail.ColorID = mGoods.ColorID;
                    mOrderDetail.ColorName = mGoods.ColorName;
                    mOrderDetail.Remark = aRemark[i];
                    mOrderDetail.PurchaseGoodsTypeID = aQualityID[i];
                    // The quality text is looked up by value in the QuanityTypes common data list,
                    // so the stored text matches that list at insert time.
                    mOrderDetail.PurchaseGoodsTypeText = bllCommonData.GetNameByValue(mOrderDetail.PurchaseGoodsTypeID);
                    // The received quantity is set equal to the ordered quantity, keeping the
                    // order fully received and matching the Finished header.
                    mOrderDetail.InStockQuantity = mOrderDetail.Quantity;
                    // The line amount is computed in decimal from the converted price and
                    // quantity, for example 2.5 × 4 = 10.
                    mOrderDetail.MoneyAmount = mOrderDetail.SinglePrice * mOrderDetail.Quantity;
                    cmdList.Add(bllOrderDetail.GetInsertCommand(mOrderDetail));
                }
            }

            // Header and detail inserts go to the database in one ExecuteNonQueryCmd call, and its
            // result is returned to InsertData.
            return PublicMethods.ExecuteNonQueryCmd(cmdList);
        }

        /// <summary>
        /// 插入入库单
        /// </summary>
        /// <param name="fNo"></param>
        /// <param name="actPsnID"></param>
        /// <param name="actPsnName"></param>
        /// <param name="actDate"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <param name="stockID"></param>
        /// <param name="remark"></param>
        private ExecuteInfo InsertInStockBill(string fNo, int actPsnID, string actPsnName, BossDateTime actDate, int addUserID, string addUserName, int stockID, string remark)
        {
            // Builds the in-stock bill from what InsertPurchaseOrder has just written, not from
            // the caller's arrays. It therefore depends on that order already being in the
            // database.
            InOutStockBLL bllMaster = new InOutStockBLL();
            InOutStockModel mMaster = new InOutStockModel();

            //查找采购单ID
            string sql = "select top 1 ID,FNo,InStockMoney from " + DBTables.PurchaseOrder.ToString() + " where FNo='" + (fNo ?? "").Replace("'", "''") + "' and IsDel=0 and BillType='" + BillTypes.Init.ToString() + "' order by id desc";
            DataTable dt = DBManager.GetDataTable(sql);
            // If no matching order exists, a failure is returned before any command is built or
            // run.
            if (dt.Rows.Count <= 0)
            {
                return new ExecuteInfo(false, "未找到相关记录。");
            }
            // The order's ID and number are kept as the source bill, linking the in-stock bill
            // back to its order.
            int sourceBillID = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
            string sourceBillNo = dt.Rows[0]["FNo"].ToString();

            //主
            mMaster.ActDate = actDate;
            mMaster.ActPsnID = actPsnID;
            mMaster.ActPsnName = actPsnName;
            mMaster.AddTime = BossDateTime.Now;
            mMaster.AddUserName = addUserName;
            mMaster.AddUserID = addUserID;
            mMaster.BillType = BillTypes.Init.ToString();
            mMaster.UpdateTime = BossDateTime.Now;
            mMaster.UpdateUserID = addUserID;
            mMaster.UpdateUserName = addUserName;
            mMaster.FNo = fNo;

            // The bill total is copied from the order's stored InStockMoney rather than recomputed
            // here.
            mMaster.PriceAmount = Convert.ToDecimal(dt.Rows[0]["InStockMoney"]);
            mMaster.ItemID = 0;
            mMaster.ItemName = "";
            mMaster.ItemNo = "";

            mMaster.SourceBillID = sourceBillID;
            mMaster.SourceBillNo = sourceBillNo;
            mMaster.StockID = stockID;
            StockBLL bllStock = new StockBLL();
            // The stock name is looked up once and reused below for every detail row.
            mMaster.StockName = bllStock.GetStockNameByID(stockID);
            mMaster.Remark = remark;
            mMaster.IsDel = (int)YesOrNo.No;
            mMaster.IsRed = (int)YesOrNo.No;
            OleDbCommandList list = new OleDbCommandList();
            list.Add(bllMaster.GetInsertCommand(mMaster));

            //详细
            InOutStockDetailBLL bllDetail = new InOutStockDetailBLL();
            // A single detail model is reused for all rows. AddOrMinus.Add and the PurchaseIn type
            // mark each line as an increase to stock.
            InOutStockDetailModel mDetail = new InOutStockDetailModel();
            mDetail.ActDate = actDate;
            mDetail.ActPsnID = actPsnID;
            mDetail.ActPsnName = actPsnName;
            mDetail.AddOrMinus = (int)AddOrMinus.Add;
            mDetail.AddTime = BossDateTime.Now;
            mDetail.FNo = fNo;
            mDetail.StockID = stockID;
            mDetail.StockName = mMaster.StockName;
            mDetail.BillType = BillTypes.Init.ToString();
            mDetail.InOutType = InOutStockTypes.PurchaseIn.ToString();
            mDetail.ItemID = 0;
            mDetail.IsDel = (int)YesOrNo.No;
            mDetail.IsRed = (int)YesOrNo.No;

            // Detail rows are joined on FNo, but only under the order whose ID was found above.
            // Every non-deleted detail with that number is returned, ordered by ID so the in-stock
            // lines follow the order-line order.
            sql = "select od.ID,od.FNo,od.GoodsID,od.SinglePrice,od.Quantity,od.Remark,od.PurchaseGoodsTypeID,od.PurchaseGoodsTypeText from " + DBTables.PurchaseOrder.ToString() + " o inner join " + DBTables.PurchaseOrderDetail.ToString() + " od on od.FNo=o.FNo where o.ID = " + sourceBillID + " and od.IsDel=0 order by od.id";
            dt = DBManager.GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                mDetail.SourceBillDetailID = Convert.ToInt32(dt.Rows[i]["ID"].ToString());
                mDetail.SourceBillDetailNo = dt.Rows[i]["FNo"].ToString();
                mDetail.GoodsID = Convert.ToInt32(dt.Rows[i]["GoodsID"].ToString());
                mDetail.Quantity = Convert.ToDecimal(dt.Rows[i]["Quantity"].ToString());
                mDetail.QuantityAmount = mDetail.Quantity;
                mDetail.SinglePrice = Convert.ToDecimal(dt.Rows[i]["SinglePrice"].ToString());
                // The line value is price times quantity, for example 2.5 × 4 = 10, and is used
                // both as PriceCount and MoneyAmount.
                mDetail.PriceCount = mDetail.SinglePrice * mDetail.Quantity;
                mDetail.MoneyAmount = mDetail.PriceCount;
                mDetail.QualityID = Convert.ToInt32(dt.Rows[i]["PurchaseGoodsTypeID"].ToString());
                mDetail.QualityName = dt.Rows[i]["PurchaseGoodsTypeText"].ToString();
                mDetail.Remark = dt.Rows[i]["Remark"].ToString();

                list.Add(bllDetail.GetInsertCommand(mDetail));
            }
            // All in-stock inserts run in one call, separate from the purchase order call. If this
            // call fails, the order rows already exist, and InsertData has to clean them up.
            return PublicMethods.ExecuteNonQueryCmd(list);
        }

        /// <summary>
        /// 新增期初入库记录
        /// </summary>
        /// <param name="stockID"></param>
        /// <param name="actPsnID"></param>
        /// <param name="actPsnName"></param>
        /// <param name="actDate"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <param name="remark"></param>
        /// <param name="aGoodsID"></param>
        /// <param name="aSinglePrice"></param>
        /// <param name="aQuantity"></param>
        /// <param name="aQualityID"></param>
        /// <returns></returns>
        public ExecuteInfo Insert(int stockID, int actPsnID, string actPsnName, BossDateTime actDate, int addUserID, string addUserName, string remark, int[] aGoodsID, double[] aSinglePrice, double[] aQuantity, int[] aQualityID, string[] aRemark)
        {
            // The same new number is used for both the purchase order and the in-stock bill. For
            // this reason RecordMaxNo is called for both tables, and only when InsertData reports
            // success.
            string fNo = PublicMethods.GetNewNo(DBTables.PurchaseOrder, BillTypes.Init);
            ExecuteInfo info = InsertData(fNo, stockID, actPsnID, actPsnName, actDate, addUserID, addUserName, remark, aGoodsID, aSinglePrice, aQuantity, aQualityID, aRemark);
            if (info.IsSuccessed)
            {
                PublicMethods.RecordMaxNo(DBTables.PurchaseOrder, fNo, BillTypes.Init);
                PublicMethods.RecordMaxNo(DBTables.InOutStock, fNo, BillTypes.Init);
            }
            return info;
        }

        /// <summary>
        /// 插入数据(生成订单和入库单及数量、成本价计算)
        /// </summary>
        /// <param name="fNo"></param>
        /// <param name="stockID"></param>
        /// <param name="actPsnID"></param>
        /// <param name="actPsnName"></param>
        /// <param name="actDate"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <param name="remark"></param>
        /// <param name="aGoodsID"></param>
        /// <param name="aSinglePrice"></param>
        /// <param name="aQuantity"></param>
        /// <param name="aQualityID"></param>
        /// <returns></returns>
        private ExecuteInfo InsertData(string fNo, int stockID, int actPsnID, string actPsnName, BossDateTime actDate, int addUserID, string addUserName, string remark, int[] aGoodsID, double[] aSinglePrice, double[] aQuantity, int[] aQualityID, string[] aRemark)
        {
            // The order must be written first, because InsertInStockBill finds it by number. If
            // writing the order fails, nothing else runs and that failure is returned.
            ExecuteInfo info = InsertPurchaseOrder(fNo, actPsnID, actPsnName, actDate, addUserID, addUserName, remark, aGoodsID, aSinglePrice, aQuantity, aQualityID, aRemark);
            if (info.IsSuccessed)
            {
                info = InsertInStockBill(fNo, actPsnID, actPsnName, actDate, addUserID, addUserName, stockID, remark);
                if (info.IsSuccessed)
                {
                    InOutStockDetailBLL bll = new InOutStockDetailBLL();
                    // The quantity and price recompute runs only after both bills were written.
                    bll.UpdateQuantityAndPriceAmount(fNo);
                }
                else
                {
                    //失败则清理掉期初(修改中逻辑删除的原单保留).
                    OleDbCommandList tempList = new OleDbCommandList();
                    // Only rows not flagged as deleted are removed, so a failed in-stock step
                    // leaves no stray opening order. The cleanup result is ignored, and the
                    // returned info still carries the in-stock failure.
                    tempList.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrder, string.Format("FNo='{0}' and IsDel=0", (fNo ?? "").Replace("'", "''"))));
                    tempList.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrderDetail, string.Format("FNo='{0}' and IsDel=0", (fNo ?? "").Replace("'", "''"))));
                    DBManager.ExecuteNonQueryCmd(tempList);
                }
            }
            return info;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="fNo"></param>
        /// <param name="stockID"></param>
        /// <param name="actPsnID"></param>
        /// <param name="actPsnName"></param>
        /// <param name="actDate"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <param name="remark"></param>
        /// <param name="aGoodsID"></param>
        /// <param name="aSinglePrice"></param>
        /// <param name="aQuantity"></param>
        /// <param name="aQualityID"></param>
        /// <returns></returns>
        public ExecuteInfo Update(string fNo, int stockID, int actPsnID, string actPsnName, BossDateTime actDate, int addUserID, string addUserName, string remark, int[] aGoodsID, double[] aSinglePrice, double[] aQuantity, int[] aQualityID, string[] aRemark)
        {
            //逻辑删除(插入成功后物理删除, 失败则恢复, 原单不丢)
            ExecuteInfo info = PublicMethods.MarkOldRows(fNo);
            // If marking the old rows fails, that failure is returned and nothing is inserted.
            if (info.IsSuccessed)
            {
                //插入
                info = InsertData(fNo, stockID, actPsnID, actPsnName, actDate, addUserID, addUserName, remark, aGoodsID, aSinglePrice, aQuantity, aQualityID, aRemark);
                // The insert outcome decides whether the marked rows are dropped or put back, so
                // the number keeps either the new bill or the original one.
                PublicMethods.DropOrRestoreOldRows(fNo, info.IsSuccessed);
            }
            return info;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="fNo"></param>
        /// <param name="delUserID"></param>
        /// <param name="delUserName"></param>
        /// <returns></returns>
        public ExecuteInfo Delete(string fNo, int delUserID, string delUserName)
        {          
            //逻辑删除
            OleDbCommandList list = new OleDbCommandList();
            // The same FNo filter is applied to all four tables whatever their IsDel value. Single
            // quotes are doubled, as in the inserts.
            string where = string.Format("FNo='{0}'", (fNo ?? "").Replace("'", "''"));
            // Header tables receive the deleting user's ID and name, while detail tables are
            // flagged without them.
            list.Add(PublicMethods.SetDataIsDelCommand(DBTables.PurchaseOrder, where, delUserID, delUserName));
            list.Add(PublicMethods.SetDataIsDelCommand(DBTables.PurchaseOrderDetail, where));
            list.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStock, where, delUserID, delUserName));
            list.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, where));

            //重新计算及时按库存数量 和 成本价
            ExecuteInfo info = DBManager.ExecuteNonQueryCmd(list);
            // The recompute runs while the rows are flagged but still present, and only if the
            // flagging succeeded.
            if (info.IsSuccessed)
            {
                InOutStockDetailBLL bll = new InOutStockDetailBLL();
                bll.UpdateQuantityAndPriceAmount(fNo);
            }

            //物理删除
            list.RemoveAll();
            list.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrder, where));
            list.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrderDetail, where));
            list.Add(PublicMethods.DeleteDataCommand(DBTables.InOutStock, where));
            list.Add(PublicMethods.DeleteDataCommand(DBTables.InOutStockDetail, where));
            info = DBManager.ExecuteNonQueryCmd(list);
            return info;
        }

        /// <summary>
        /// 判断当前单据有没有比此单的日期更小的记录
        /// </summary>
        /// <param name="actDate"></param>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public bool IsInitedOrHaveEarlierData(int inOutStockID ,BossDateTime actDate, int goodsID, int stockID, int qualityID)
        {
            // Returns true if any stock detail row for the same stock, quality and goods, other
            // than the row whose ID is inOutStockID, is either a non-opening bill dated on or
            // before actDate, or any other opening bill regardless of date. The date goes between
            // # delimiters, the OLE DB/Access date-literal form. Example: an opening entry dated
            // the 5th with a purchase-in dated the 3rd gives true. If the only other row is a sale
            // dated the 10th, the result is false.
            InOutStockDetailBLL bllDetail = new InOutStockDetailBLL();
            string where = " StockID=" + stockID + " and QualityID=" + qualityID + " and GoodsID=" + goodsID + " and ((ActDate<=#" + actDate.ShortDate() + "# and ID<>" + inOutStockID + " and BillType<>'" + BillTypes.Init.ToString() + "') or (ID<>" + inOutStockID + " and BillType='" + BillTypes.Init.ToString() + "'))";
            DataTable dt = bllDetail.GetData(where);
            // An empty result means no earlier or competing opening record exists, so the method
            // returns false.
            if (dt.Rows.Count <= 0)
            {
                return false;
            }
            return true;
        }
    }
}
