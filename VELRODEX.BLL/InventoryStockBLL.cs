/*
 * Records a stock count as two bills that share one number. The first is a purchase order of bill
 * type InventoryStock, holding each goods' old and new count. The second is an in/out stock bill
 * with one line for each goods whose count changed. Insert draws a new number, Update reuses the
 * given one between marking and then dropping or restoring the old rows, and both go through
 * InsertData. InsertData writes the order first, because InsertInStockBill reads it back from the
 * database and builds stock lines from the difference between the two counts. After a successful
 * save or delete, the stock totals for the number are recalculated through
 * InOutStockDetailBLL.UpdateQuantityAndPriceAmount.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 库存初始化
    /// </summary>
    public class InventoryStockBLL
    {
        public InventoryStockBLL()
        { }

        #region 私有方法

        /// <summary>
        /// Doubles single quotes so a value can sit inside the single-quoted SQL literals built by
        /// string concatenation below; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 新增采购单
        /// </summary>
        private ExecuteInfo InsertPurchaseOrder(string fNo, int actPsnID, string actPsnName, BossDateTime actDate,
           int addUserID, string addUserName, string remark,
             int[] aGoodsID, double[] aOldQuantity, double[] aQuantity, int[] aQualityID, string[] aRemark)
        {
            PurchaseOrderBLL bll = new PurchaseOrderBLL();
            PurchaseOrderModel model = new PurchaseOrderModel();
            model.ActDate = actDate;
            model.ActPsnID = actPsnID;
            model.ActPsnName = actPsnName;
            model.AddUserID = addUserID;
            model.AddUserName = addUserName;
            model.AddTime = BossDateTime.Now;
            // The same InventoryStock bill type is used by InsertInStockBill's lookup and by the
            // number generation in Insert, so these have to stay in step.
            model.BillType = BillTypes.InventoryStock.ToString();
            model.ContactPsn = "";
            model.ContactType = "";
            model.DeliveryAddress = "";
            model.DeliveryType = "";
            model.UpdateUserID = addUserID;
            model.UpdateUserName = addUserName;
            model.UpdateTime = BossDateTime.Now;
            model.FNo = fNo;
            // The order is saved as fully received and unpaid, with no provider and zero money
            // amounts.
            model.InStockProcess = (int)Processes.Done;
            model.InStockProcessText = EnumManager.GetProcessesText(model.InStockProcess);
            model.IsClose = (int)Is.NotYet;
            model.IsCloseText = EnumManager.GetText(Is.NotYet);
            model.PaymentProcess = (int)Processes.NotYet;
            model.PaymentProcessText = EnumManager.GetProcessesText(model.PaymentProcess);
            model.IsDel = (int)Is.NotYet;
            model.PayTypeID = 0;
            model.ProviderID = 0;
            model.ProviderName = "";
            model.Remark = remark;
            model.HavePayMoney = Convert.ToDecimal(0.00);
            model.InStockMoney = Convert.ToDecimal(0.00);

            // The header insert and every detail insert go into one command list, which is
            // executed together at the end of the method.
            OleDbCommandList cmb = new OleDbCommandList();
            cmb.Add(bll.GetInsertCommand(model));

            PurchaseOrderDetailBLL detailBll = new PurchaseOrderDetailBLL();
            // One detail model is reused for every goods row: each pass overwrites the goods
            // fields and builds a new insert command from it, while the fields set here stay the
            // same for all rows.
            PurchaseOrderDetailModel detailModel = new PurchaseOrderDetailModel();
            detailModel.FNo = fNo;
            detailModel.InStockProcess = model.InStockProcess;
            detailModel.InStockProcessText = model.InStockProcessText;
            detailModel.LowPrice = Convert.ToDecimal(0.00);
            detailModel.HighPrice = Convert.ToDecimal(0.00);
            detailModel.PlanArriveDate = BossDateTime.Now;
            detailModel.IsDel = 0;
            detailModel.BillType = BillTypes.InventoryStock.ToString();
            V_GoodsBLL vGoodsBll = new V_GoodsBLL();
            CommonDataBLL cdBLL = new CommonDataBLL(CommonDataTypes.PurchaseQuality);
            V_GoodsModel vGoodsModel = null;
            // The loop runs over the length of aGoodsID, so aOldQuantity, aQuantity, aQualityID
            // and aRemark must be at least that long; a goods ID for which GetModelByID returns
            // null is skipped without error.
            for (int i = 0; i < aGoodsID.Length; i++)
            {
                vGoodsModel = vGoodsBll.GetModelByID(aGoodsID[i]);
                if (vGoodsModel != null)
                {
                    detailModel.GoodsTypeID = vGoodsModel.GoodsTypeID;
                    detailModel.GoodsTypeName = vGoodsModel.GoodsTypeName;
                    detailModel.GoodsID = vGoodsModel.ID;
                    detailModel.GoodsNo = vGoodsModel.FNo;
                    detailModel.GoodsName = vGoodsModel.FName;
                    detailModel.FModel = vGoodsModel.FModel;
                    detailModel.FVersion = vGoodsModel.FVersion;
                    detailModel.SerialNumberID = vGoodsModel.SerialNumberID;
                    detailModel.SerialNumberName = vGoodsModel.SerialNumberName;
                    detailModel.SinglePrice = Convert.ToDecimal(0.00);
                    detailModel.Specifications = vGoodsModel.Specifications;
                    detailModel.UnitID = vGoodsModel.UnitID;
                    detailModel.UnitName = vGoodsModel.UnitName;
                    detailModel.ItemNo = vGoodsModel.ItemNo;
                    detailModel.Materials = vGoodsModel.Materials;
                    detailModel.OriginID = vGoodsModel.OriginID;
                    detailModel.OriginName = vGoodsModel.OriginText;
                    // The old count goes into Quantity and the new count from aQuantity goes into
                    // NewPrice; InsertInStockBill later subtracts these two columns to find the
                    // change.
                    detailModel.Quantity = Convert.ToDecimal(aOldQuantity[i]);
                    detailModel.Barcode = vGoodsModel.Barcode;
                    detailModel.BrandID = vGoodsModel.BrandID;
                    detailModel.BrandName = vGoodsModel.BrandName;
                    detailModel.BuyInReferPrice = Convert.ToDecimal(vGoodsModel.BuyInReferPrice);
                    detailModel.ColorID = vGoodsModel.ColorID;
                    detailModel.ColorName = vGoodsModel.ColorName;
                    detailModel.Remark = aRemark[i];
                    detailModel.NewPrice = Convert.ToDecimal(aQuantity[i]);
                    detailModel.PurchaseGoodsTypeID = aQualityID[i];
                    detailModel.PurchaseGoodsTypeText = cdBLL.GetNameByValue(detailModel.PurchaseGoodsTypeID);
                    detailModel.InStockQuantity = detailModel.Quantity;//待入库数量
                    // SinglePrice was just set to zero, so MoneyAmount here is always zero.
                    detailModel.MoneyAmount = detailModel.SinglePrice * detailModel.Quantity;
                    OleDbCommand oleDbcdm = detailBll.GetInsertCommand(detailModel);
                    cmb.Add(oleDbcdm);
                }
            }
            return PublicMethods.ExecuteNonQueryCmd(cmb);
        }

        /// <summary>
        /// 生成入库单
        /// </summary>
        private ExecuteInfo InsertInStockBill(string fNo, BossDateTime actDate, int actPsnID, string actPsnName,
             int addUserID, string addUserName, int stockID, string remark)
        {
            InOutStockBLL bll = new InOutStockBLL();
            InOutStockModel model = new InOutStockModel();

            // Reads back the newest non-deleted stock-count order with this number (highest ID
            // first), which is the order InsertPurchaseOrder has just written; if none is found,
            // nothing is inserted and a failure is returned.
            string sql = "select top 1 ID,FNo,InStockMoney from " + DBTables.PurchaseOrder.ToString()
                + " where FNo='" + EscapeSql(fNo) + "' and IsDel="
                + (int)Is.NotYet + " and BillType='" + BillTypes.InventoryStock.ToString() + "' order by id desc";
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count <= 0)
                return new ExecuteInfo(false, "未找到相关记录。");
            int sourceBillID = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
            string sourceBillNo = dt.Rows[0]["FNo"].ToString();
            model.ActDate = actDate;
            model.ActPsnID = actPsnID;
            model.ActPsnName = actPsnName;
            model.AddUserID = addUserID;
            model.AddUserName = addUserName;
            model.AddTime = BossDateTime.Now;
            model.BillType = BillTypes.InventoryStock.ToString();
            model.UpdateUserID = addUserID;
            model.UpdateUserName = addUserName;
            model.UpdateTime = BossDateTime.Now;
            model.FNo = fNo;
            // InStockMoney was saved as zero by InsertPurchaseOrder, so for bills made through
            // this class the header's PriceAmount is zero.
            model.PriceAmount = Convert.ToDecimal(dt.Rows[0]["InStockMoney"]);
            model.ItemID = 0;
            model.ItemName = "";
            model.ItemNo = "";
            model.SourceBillID = sourceBillID;
            model.SourceBillNo = sourceBillNo;
            model.StockID = stockID;
            StockBLL stockBll = new StockBLL();
            model.StockName = stockBll.GetStockNameByID(stockID);
            model.Remark = remark;
            model.IsDel = (int)Is.NotYet;
            model.IsRed = (int)Is.NotYet;

            OleDbCommandList cmb = new OleDbCommandList();
            cmb.Add(bll.GetInsertCommand(model));

            InOutStockDetailBLL detailBll = new InOutStockDetailBLL();
            // As with the order details, one model is reused for every line; the fields set here
            // are shared by all lines, and the loop overwrites the rest.
            InOutStockDetailModel detailModel = new InOutStockDetailModel();
            detailModel.ActDate = actDate;
            detailModel.ActPsnID = actPsnID;
            detailModel.ActPsnName = actPsnName;
            detailModel.AddTime = BossDateTime.Now;
            detailModel.FNo = fNo;
            detailModel.StockID = stockID;
            detailModel.StockName = model.StockName;
            detailModel.QuantityAmount = Convert.ToDecimal(0.00);
            detailModel.SinglePrice = Convert.ToDecimal(0.00);
            detailModel.MoneyAmount = Convert.ToDecimal(0.00);
            detailModel.PriceCount = Convert.ToDecimal(0.00);
            detailModel.BillType = BillTypes.InventoryStock.ToString();
            detailModel.ItemID = 0;
            detailModel.IsDel = (int)Is.NotYet;
            detailModel.IsRed = (int)Is.NotYet;

            // Loads every non-deleted detail row that carries the order's number, in ID order.
            sql = "select od.ID,od.FNo,od.GoodsID,od.SinglePrice,od.Quantity,od.Remark,od.NewPrice,"
                + "od.PurchaseGoodsTypeID,od.PurchaseGoodsTypeText from "
                + DBTables.PurchaseOrder.ToString() + " o inner join "
                + DBTables.PurchaseOrderDetail.ToString() + " od on od.FNo=o.FNo where o.ID = " + sourceBillID
                + " and od.IsDel=0 order by od.id";
            dt = DBManager.GetDataTable(sql);
            decimal dcmQuantity = Convert.ToDecimal(0.00);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dcmQuantity = Convert.ToDecimal(0.00);
                detailModel.SourceBillDetailID = Convert.ToInt32(dt.Rows[i]["ID"].ToString());
                detailModel.SourceBillDetailNo = dt.Rows[i]["FNo"].ToString();
                detailModel.GoodsID = Convert.ToInt32(dt.Rows[i]["GoodsID"].ToString());
                detailModel.QualityID = Convert.ToInt32(dt.Rows[i]["PurchaseGoodsTypeID"].ToString());
                detailModel.QualityName = dt.Rows[i]["PurchaseGoodsTypeText"].ToString();
                detailModel.Remark = dt.Rows[i]["Remark"].ToString();
                // Change = new count (NewPrice column) minus old count (Quantity column). For
                // example, old 10 and new 14 give 4, written as a PurchaseIn line of 4 with
                // AddOrMinus 1. Old 10 and new 7 give -3, written as a PurchaseOut line of 3 with
                // AddOrMinus -1. Equal counts give 0, and no line is written.
                dcmQuantity = Convert.ToDecimal(dt.Rows[i]["NewPrice"].ToString()) - Convert.ToDecimal(dt.Rows[i]["Quantity"].ToString());
                if (dcmQuantity != Convert.ToDecimal(0.00))
                {
                    if (dcmQuantity > 0)
                    {
                        detailModel.Quantity = dcmQuantity;
                        detailModel.AddOrMinus = 1;
                        detailModel.InOutType = InOutStockTypes.PurchaseIn.ToString();
                    }
                    else
                    {
                        // The quantity is stored as a positive number, and AddOrMinus carries the
                        // direction.
                        detailModel.Quantity = Convert.ToDecimal(0.00) - dcmQuantity;
                        detailModel.AddOrMinus = -1;
                        detailModel.InOutType = InOutStockTypes.PurchaseOut.ToString();
                    }
                    cmb.Add(detailBll.GetInsertCommand(detailModel));
                }
            }
            // If no count changed, the list holds only the header insert, so a stock bill without
            // lines is saved.
            return PublicMethods.ExecuteNonQueryCmd(cmb);
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 新增
        /// </summary>
        public ExecuteInfo Insert(int stockID, int actPsnID, string actPsnName, BossDateTime actDate,
            int addUserID, string addUserName, string remark,
             int[] aGoodsID, double[] aOldQuantity, double[] aQuantity, int[] aQualityID, string[] aRemark)
        {
            // The number comes from the PurchaseOrder sequence for this bill type, and the stock
            // bill is saved under the same number.
            string newFNo = PublicMethods.GetNewNo(DBTables.PurchaseOrder, BillTypes.InventoryStock);
            ExecuteInfo excInfo = InsertData(newFNo, stockID, actPsnID, actPsnName, actDate,
            addUserID, addUserName, remark, aGoodsID, aOldQuantity, aQuantity, aQualityID, aRemark);
            if (excInfo.IsSuccessed == true)
            {
                // The number is recorded for both tables only when both bills were saved.
                PublicMethods.RecordMaxNo(DBTables.PurchaseOrder, newFNo, BillTypes.InventoryStock);
                PublicMethods.RecordMaxNo(DBTables.InOutStockBill, newFNo, BillTypes.InventoryStock);
            }
            return excInfo;
        }

        private ExecuteInfo InsertData(string fNo, int stockID, int actPsnID, string actPsnName, BossDateTime actDate,
            int addUserID, string addUserName, string remark,
             int[] aGoodsID, double[] aOldQuantity, double[] aQuantity, int[] aQualityID, string[] aRemark)
        {
            // The order must be inserted before the stock bill, because InsertInStockBill reads it
            // from the database rather than receiving it as a parameter.
            ExecuteInfo excInfo = InsertPurchaseOrder(fNo, actPsnID, actPsnName, actDate,
              addUserID, addUserName, remark, aGoodsID, aOldQuantity, aQuantity, aQualityID, aRemark);
            if (excInfo.IsSuccessed == true)
            {
                excInfo = InsertInStockBill(fNo, actDate, actPsnID, actPsnName, addUserID, addUserName, stockID, remark);
                if (excInfo.IsSuccessed == true)
                {
                    InOutStockDetailBLL detailBll = new InOutStockDetailBLL();
                    // Totals for fNo are recalculated only when both bills were saved, and the
                    // result of the recalculation is not checked.
                    detailBll.UpdateQuantityAndPriceAmount(fNo);
                }
                else
                {
                    // The order and the stock bill run as separate command lists. If the stock
                    // bill fails, the order just saved under fNo is removed here so no order is
                    // left without stock lines (the old order of an update, marked deleted, stays).
                    // The result of this cleanup is not checked, and the stock bill's failure is
                    // what gets returned.
                    OleDbCommandList cmb = new OleDbCommandList();
                    cmb.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrder, string.Format("FNo='{0}' and IsDel=0", EscapeSql(fNo))));
                    cmb.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrderDetail, string.Format("FNo='{0}' and IsDel=0", EscapeSql(fNo))));
                    DBManager.ExecuteNonQueryCmd(cmb);
                }
            }
            return excInfo;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public ExecuteInfo Update(string fNo, int stockID, int actPsnID, string actPsnName, BossDateTime actDate,
             int updateUserID, string updateUserName, string remark,
             int[] aGoodsID, double[] aOldQuantity, double[] aQuantity, int[] aQualityID, string[] aRemark)
        {
            // Update re-creates everything under fNo with the same number. The old records are only
            // marked deleted meanwhile: removed once the new ones are in, marked back if the insert
            // fails, so a failed update leaves them as they were.
            ExecuteInfo excInfo = PublicMethods.MarkOldRows(fNo);
            // The insert runs only if marking the old rows succeeded; otherwise the marking
            // failure is returned and nothing else changes.
            if (excInfo.IsSuccessed == true)
            {
                excInfo = InsertData(fNo, stockID, actPsnID, actPsnName, actDate,
                    updateUserID, updateUserName, remark, aGoodsID, aOldQuantity, aQuantity, aQualityID, aRemark);
                // Passes in the insert outcome, so a success drops the old rows and a failure
                // restores them.
                PublicMethods.DropOrRestoreOldRows(fNo, excInfo.IsSuccessed);
            }
            return excInfo;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public ExecuteInfo Delete(string fNo, int delUserID, string delUserName)
        {
            // Delete works in two passes. First it flags the order, order details, stock bill and
            // stock lines for fNo as deleted and recalculates the stock totals. Then it physically
            // deletes every row with that number from all four tables.
            OleDbCommandList cmb = new OleDbCommandList();
            string strWhere = string.Format("FNo='{0}'", EscapeSql(fNo));
            // The header tables record the deleting user; the detail tables are only flagged.
            cmb.Add(PublicMethods.SetDataIsDelCommand(DBTables.PurchaseOrder, strWhere, delUserID, delUserName));
            cmb.Add(PublicMethods.SetDataIsDelCommand(DBTables.PurchaseOrderDetail, strWhere));
            cmb.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockBill, strWhere, delUserID, delUserName));
            cmb.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, strWhere));
            ExecuteInfo excInfo = DBManager.ExecuteNonQueryCmd(cmb);
            if (excInfo.IsSuccessed == true)
            {
                InOutStockDetailBLL detailBll = new InOutStockDetailBLL();
                // The recalculation runs after the flagging, while the rows still exist, and only
                // if the flagging succeeded.
                detailBll.UpdateQuantityAndPriceAmount(fNo);
            }
            // The list is emptied so the second pass can reuse it; this pass runs whatever the
            // first pass returned.
            cmb.RemoveAll();
            cmb.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrder, strWhere));
            cmb.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrderDetail, strWhere));
            cmb.Add(PublicMethods.DeleteDataCommand(DBTables.InOutStockBill, strWhere));
            cmb.Add(PublicMethods.DeleteDataCommand(DBTables.InOutStockDetail, strWhere));
            // Only the physical delete's result is returned, so a failure in the flagging pass is
            // not reported if this pass succeeds.
            excInfo = DBManager.ExecuteNonQueryCmd(cmb);
            return excInfo;
        }

        #endregion
    }
}
