/*
 * Records a change of goods quality in stock as a PurchaseQualityChange purchase order bill, plus
 * a stock bill under the same number. Insert draws a new number and Update reuses an existing one;
 * both go through InsertData. InsertData writes the order and its details first, then builds the
 * stock bill from those saved details, so the order must exist before InsertInStockBill runs. Each
 * detail row keeps the old quality, old price and stock quantity in spare price fields, which the
 * stock step reads back to write one outgoing and one incoming movement. Delete marks rows in four
 * tables deleted and then removes them. fNo is escaped wherever this class writes it into SQL
 * text.
 */
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// Holds no state; each method creates the BLL and model objects it needs.
    /// </summary>
    public class QualityChangeBLL
    {
        #region 构造方法

        /// <summary>
		/// 初始化QualityChangeBLL类的新实例。
		/// </summary>
        public QualityChangeBLL()
        {
        }
        #endregion


        #region 增删改查


        /// <summary>
        /// 新增采购订单
        /// </summary>
        private ExecuteInfo InsertPurchaseOrder(
            string fNo,
            int stockID,
            int actPsnID,
            string actPsnName,
            BossDateTime actDate,
            int addUserID,
            string addUserName,
            string remark,
            int[] aGoodsID,
            double[] aStockQuantity,
            double[] aChangeQuantity,
            double[] aOldSinglePrice,
            double[] aNewSinglePrice,
            int[] aOldQualityID,
            int[] aNewQualityID,
            string[] aRemark)
        {
            // Builds one header insert plus one detail insert per resolved goods ID into a single
            // command list. The list is executed once at the end.
            PurchaseOrderBLL _purchaseOrderBLL = new PurchaseOrderBLL();
            PurchaseOrderModel _purchaseOrderModel = new PurchaseOrderModel();
            _purchaseOrderModel.ActDate = actDate;
            _purchaseOrderModel.ActPsnID = actPsnID;
            _purchaseOrderModel.ActPsnName = actPsnName;

            _purchaseOrderModel.AddUserID = addUserID;
            _purchaseOrderModel.AddUserName = addUserName;
            _purchaseOrderModel.AddTime = BossDateTime.Now;

            // BillType marks the order as a quality change, and InsertInStockBill later finds the
            // order by this value together with fNo.
            _purchaseOrderModel.BillType = BillTypes.PurchaseQualityChange.ToString();
            _purchaseOrderModel.ContactPsn = "";
            _purchaseOrderModel.ContactType = "";
            _purchaseOrderModel.DeliveryAddress = "";
            _purchaseOrderModel.DeliveryType = "";

            _purchaseOrderModel.UpdateUserID = addUserID;
            _purchaseOrderModel.UpdateUserName = addUserName;
            _purchaseOrderModel.UpdateTime = BossDateTime.Now;
            _purchaseOrderModel.FNo = fNo;
            // Stock-in is marked done and payment undone; the matching stock movements are written
            // by InsertInStockBill right after this order is saved.
            _purchaseOrderModel.InStockProcess = (int)Processes.HaveDone;
            _purchaseOrderModel.InStockProcessText = EnumManager.GetProcessesText(_purchaseOrderModel.InStockProcess);
            _purchaseOrderModel.IsClose = (int)Is.No;
            _purchaseOrderModel.IsCloseText = EnumManager.GetText(Is.No);
            _purchaseOrderModel.PaymentProcess = (int)Processes.UnDo;
            _purchaseOrderModel.PaymentProcessText = EnumManager.GetProcessesText(_purchaseOrderModel.PaymentProcess);
            _purchaseOrderModel.IsDel = (int)Is.No;
            // The stock ID and its name go into the pay-type fields, and no provider is set.
            _purchaseOrderModel.PayTypeID = stockID;

            StockBLL _st = new StockBLL();
            _purchaseOrderModel.PayTypeText = _st.GetStockNameByID(stockID);
            _purchaseOrderModel.ProviderID = 0;
            _purchaseOrderModel.ProviderName = "";
            _purchaseOrderModel.Remark = remark;

            double _inStockMoney = 0;
            int _i;
            // The amount sums new price times change quantity. The loop runs to aNewSinglePrice's
            // length, so aChangeQuantity must be at least as long. Example: prices 10 and 12.5
            // with quantities 3 and 4 give 30 + 50 = 80.
            for (_i = 0; _i < aNewSinglePrice.Length; _i++)
            {
                _inStockMoney += aNewSinglePrice[_i] * aChangeQuantity[_i];

            }
            _purchaseOrderModel.HavePayMoney = 0;
            _purchaseOrderModel.InStockMoney = System.Convert.ToDecimal(_inStockMoney);

            VELRODEX.Core.OleDbCommandList _cmdLstPurchaseOrder = new OleDbCommandList();
            _cmdLstPurchaseOrder.Add(_purchaseOrderBLL.GetInsertCommand(_purchaseOrderModel));

            PurchaseOrderDetailBLL _pod = new PurchaseOrderDetailBLL();
            // One detail model is refilled for each goods row, and an insert command is taken from
            // it after each fill.
            PurchaseOrderDetailModel _podModel = new PurchaseOrderDetailModel();
            _podModel.FNo = fNo;
            _podModel.InStockProcess = _purchaseOrderModel.InStockProcess;
            _podModel.InStockProcessText = _purchaseOrderModel.InStockProcessText;
            // LowPrice and HighPrice start at 0 here but are overwritten for every row added
            // below.
            _podModel.LowPrice = 0;
            _podModel.HighPrice = 0;
            _podModel.PlanArriveDate = BossDateTime.Now;
            _podModel.IsDel = (int)Is.No;
            _podModel.BillType = BillTypes.PurchaseQualityChange.ToString();

            V_GoodsBLL _vgBLL = new V_GoodsBLL();
            CommonDataBLL _qualityTypeBLL = new CommonDataBLL(CommonDataTypes.QualityType);
            V_GoodsModel _vgModel = null;
            // All the parallel arrays are indexed by the same i up to aGoodsID's length, so each
            // needs at least that many entries. An ID that GetModelByID does not resolve adds no
            // detail row.
            for (int i = 0; i < aGoodsID.Length; i++)
            {
                _vgModel = _vgBLL.GetModelByID(aGoodsID[i]);
                if (_vgModel != null)
                {
                    _podModel.GoodsTypeID = _vgModel.GoodsTypeID;
                    _podModel.GoodsTypeName = _vgModel.GoodsTypeName;
                    _podModel.GoodsID = _vgModel.ID;
                    _podModel.GoodsNo = _vgModel.FNo;
                    _podModel.GoodsName = _vgModel.FName;
                    _podModel.FModel = _vgModel.FModel;
                    _podModel.FVersion = _vgModel.FVersion;
                    _podModel.SerialNumberID = _vgModel.SerialNumberID;
                    _podModel.SerialNumberName = _vgModel.SerialNumberName;
                    _podModel.Specifications = _vgModel.Specifications;
                    _podModel.UnitID = _vgModel.UnitID;
                    _podModel.UnitName = _vgModel.UnitName;
                    _podModel.ItemNo = _vgModel.ItemNo;
                    _podModel.Materials = _vgModel.Materials;
                    _podModel.OriginID = _vgModel.OriginID;
                    _podModel.OriginName = _vgModel.OriginText;
                    _podModel.Barcode = _vgModel.Barcode;
                    _podModel.BrandID = _vgModel.BrandID;
                    _podModel.BrandName = _vgModel.BrandName;
                    _podModel.BuyInReferPrice = System.Convert.ToDecimal(_vgModel.BuyInReferPrice);
                    _podModel.ColorID = _vgModel.ColorID;
                    _podModel.ColorName = _vgModel.ColorName;
                    // SinglePrice holds the new price, while Quantity and InStockQuantity both
                    // hold the change quantity.
                    _podModel.SinglePrice = System.Convert.ToDecimal(aNewSinglePrice[i]);
                    _podModel.Quantity = System.Convert.ToDecimal(aChangeQuantity[i]);
                    _podModel.InStockQuantity = _podModel.Quantity;
                    _podModel.Remark = aRemark[i];
                    // These fields carry the values the stock step needs. NewPrice gets the old
                    // single price, HighPrice the old quality ID and LowPrice the stock quantity,
                    // while PurchaseGoodsTypeID holds the new quality. InsertInStockBill reads
                    // HighPrice, NewPrice, PurchaseGoodsTypeID and SinglePrice back from these
                    // columns.
                    _podModel.NewPrice = System.Convert.ToDecimal(aOldSinglePrice[i]);
                    _podModel.HighPrice = System.Convert.ToDecimal(aOldQualityID[i]);
                    _podModel.LowPrice = System.Convert.ToDecimal(aStockQuantity[i]);
                    _podModel.PurchaseGoodsTypeID = aNewQualityID[i];
                    _podModel.PurchaseGoodsTypeText = _qualityTypeBLL.GetNameByValue(_podModel.PurchaseGoodsTypeID);

                    _cmdLstPurchaseOrder.Add(_pod.GetInsertCommand(_podModel));
                }
            }
            return PublicMethods.ExecuteNonQueryCmd(_cmdLstPurchaseOrder);
        }


        /// <summary>
        /// Draws a new bill number, writes the order and the stock bill through InsertData, and
        /// records the number as used only when that succeeds.
        /// </summary>
        public ExecuteInfo Insert(
            int stockID,
            int actPsnID,
            string actPsnName,
            BossDateTime actDate,
            int addUserID,
            string addUserName,
            string remark,
            int[] aGoodsID,
            double[] aStockQuantity,
            double[] aChangeQuantity,
            double[] aOldSinglePrice,
            double[] aNewSinglePrice,
            int[] aOldQualityID,
            int[] aNewQualityID,
            string[] aRemark)
        {
            //获取单号
            string _fNo = PublicMethods.GetNewNo(DBTables.PurchaseOrder, BillTypes.PurchaseQualityChange);
            ExecuteInfo _execInfo = this.InsertData(_fNo, stockID, actPsnID, actPsnName, actDate, addUserID, addUserName, remark, aGoodsID, aStockQuantity, aChangeQuantity, aOldSinglePrice, aNewSinglePrice, aOldQualityID, aNewQualityID, aRemark);
            if (_execInfo.IsSuccessed)
            {
                // The same number serves both the order and the stock bill, so it is recorded as
                // the latest for both the PurchaseOrder and InOutStock tables.
                PublicMethods.RecordMaxNo(DBTables.PurchaseOrder, _fNo, BillTypes.PurchaseQualityChange);
                PublicMethods.RecordMaxNo(DBTables.InOutStock, _fNo, BillTypes.PurchaseQualityChange);
            }
            return _execInfo;

        }

        /// <summary>
        /// Update keeps the same bill number: it marks every row under fNo deleted, then inserts
        /// again. If the marking fails, nothing is re-inserted. The marked rows are removed once the
        /// insert succeeds and marked back if it fails, so a failed update keeps the old bill.
        /// </summary>
        public ExecuteInfo Update(
            string fNo,
            int stockID,
            int actPsnID,
            string actPsnName,
            BossDateTime actDate,
            int updateUserID,
            string updateUserName,
            string remark,
            int[] aGoodsID,
            double[] aStockQuantity,
            double[] aChangeQuantity,
            double[] aOldSinglePrice,
            double[] aNewSinglePrice,
            int[] aOldQualityID,
            int[] aNewQualityID,
            string[] aRemark)
        {
            ExecuteInfo _execInfo = PublicMethods.MarkOldRows(fNo);
            if (_execInfo.IsSuccessed)
            {
                // updateUserID is passed where InsertData expects the adding user. The rebuilt
                // rows therefore carry the updater as both add user and update user.
                _execInfo = this.InsertData(fNo, stockID, actPsnID, actPsnName, actDate, updateUserID, updateUserName, remark, aGoodsID, aStockQuantity, aChangeQuantity, aOldSinglePrice, aNewSinglePrice, aOldQualityID, aNewQualityID, aRemark);
                PublicMethods.DropOrRestoreOldRows(fNo, _execInfo.IsSuccessed);
            }
            return _execInfo;
        }


        /// <summary>
        /// 新增采购入库(包含入库单和单据流水)
        /// </summary>
        private ExecuteInfo InsertInStockBill(
            string fNo, int actPsnID, string actPsnName, BossDateTime actDate, int addUserID, string addUserName, int stockID,
            string remark)
        {
            // Builds the stock bill from the order just saved under fNo, not from the caller's
            // arrays. Quantities, prices and qualities all come from the stored detail rows.
            InOutStockBLL _ust = new InOutStockBLL();
            InOutStockModel _ustMd = new InOutStockModel();
            // Takes the newest undeleted quality-change order with this number. fNo is escaped
            // because it sits inside a quoted literal.
            string _sql = "select top 1 ID,FNo,InStockMoney from " + DBTables.PurchaseOrder + " where FNo='" + EscapeSqlValue(fNo) + "' and IsDel=0 and BillType='" + BillTypes.PurchaseQualityChange.ToString() + "' order by id desc";
            System.Data.DataTable _dtPurchaseOrderMaster = DBManager.GetDataTable(_sql);
            // With no matching order the method fails before building any command.
            if (_dtPurchaseOrderMaster.Rows.Count <= 0)
            {
                return new ExecuteInfo(false, "未找到相关记录。");
            }
            int _poID = System.Convert.ToInt32(_dtPurchaseOrderMaster.Rows[0]["ID"].ToString());
            string _poFNo = _dtPurchaseOrderMaster.Rows[0]["FNo"].ToString();

            _ustMd.ActDate = actDate;
            _ustMd.ActPsnID = actPsnID;
            _ustMd.ActPsnName = actPsnName;

            _ustMd.AddUserID = addUserID;
            _ustMd.AddUserName = addUserName;
            _ustMd.AddTime = BossDateTime.Now;

            _ustMd.BillType = BillTypes.PurchaseQualityChange.ToString();

            _ustMd.UpdateUserID = addUserID;
            _ustMd.UpdateUserName = addUserName;
            _ustMd.UpdateTime = BossDateTime.Now;
            _ustMd.FNo = fNo;

            // The stock bill's amount is the order's InStockMoney, the sum of new price times
            // change quantity.
            _ustMd.PriceAmount = System.Convert.ToDecimal(_dtPurchaseOrderMaster.Rows[0]["InStockMoney"]); ;
            _ustMd.ItemID = 0;
            _ustMd.ItemName = "";
            _ustMd.ItemNo = "";
            // SourceBillID and SourceBillNo tie the stock bill back to the order row it came from.
            _ustMd.SourceBillID = _poID;
            _ustMd.SourceBillNo = _poFNo;

            _ustMd.StockID = stockID;
            StockBLL _st = new StockBLL();
            _ustMd.StockName = _st.GetStockNameByID(stockID);
            _ustMd.Remark = remark;
            _ustMd.IsDel = (int)Is.No;
            _ustMd.IsRed = (int)Is.No;

            VELRODEX.Core.OleDbCommandList _cmdLstIS = new OleDbCommandList();
            _cmdLstIS.Add(_ust.GetInsertCommand(_ustMd));

            InOutStockDetailBLL _isd = new InOutStockDetailBLL();
            // One detail model is refilled for every movement. QuantityAmount and MoneyAmount are
            // set to 0 once and never changed, so every movement carries 0 in them.
            InOutStockDetailModel _isdModel = new InOutStockDetailModel();
            _isdModel.ActDate = actDate;
            _isdModel.ActPsnID = actPsnID;
            _isdModel.ActPsnName = actPsnName;
            _isdModel.AddTime = BossDateTime.Now;
            _isdModel.FNo = fNo;
            _isdModel.QuantityAmount = 0;
            _isdModel.MoneyAmount = 0;
            _isdModel.BillType = BillTypes.PurchaseQualityChange.ToString();
            _isdModel.ItemID = 0;
            _isdModel.IsDel = (int)Is.No;
            _isdModel.IsRed = (int)Is.No;

            //库存中减去旧价格的旧数量
            _sql = "select od.ID,od.FNo,od.GoodsID,od.SinglePrice,od.Quantity,od.Remark,od.PurchaseGoodsTypeID,od.NewPrice,od.HighPrice,od.LowPrice,od.PurchaseGoodsTypeID,od.PurchaseGoodsTypeText" +
                " from " + DBTables.PurchaseOrder + " o inner join " + DBTables.PurchaseOrderDetail + " od on od.FNo=o.FNo where o.ID =" + _poID + " and od.IsDel=0 order by od.id";
            System.Data.DataTable _dt = DBManager.GetDataTable(_sql);
            CommonDataBLL _qualityTypeBLL = new CommonDataBLL(CommonDataTypes.QualityType);
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                _isdModel.SourceBillDetailID = System.Convert.ToInt32(_dt.Rows[i]["ID"].ToString());
                _isdModel.SourceBillDetailNo = _dt.Rows[i]["FNo"].ToString();
                _isdModel.GoodsID = System.Convert.ToInt32(_dt.Rows[i]["GoodsID"].ToString());
                _isdModel.Remark = _dt.Rows[i]["Remark"].ToString();
                _isdModel.StockID = stockID;
                _isdModel.StockName = _ustMd.StockName;
                // The outgoing movement takes the old quality ID from HighPrice and the old price
                // from NewPrice.
                _isdModel.AddOrMinus = -1;
                _isdModel.QualityID = System.Convert.ToInt32(_dt.Rows[i]["HighPrice"].ToString());
                _isdModel.QualityName = _qualityTypeBLL.GetNameByValue(_isdModel.QualityID);
                _isdModel.Quantity = System.Convert.ToDecimal(_dt.Rows[i]["Quantity"].ToString());
                _isdModel.SinglePrice = DataManager.Round(_dt.Rows[i]["NewPrice"].ToString());
                // Example: quantity 5 at old price 10 gives PriceCount 50 after DataManager.Round.
                // With a new price of 8, the incoming movement below gives 40.
                _isdModel.PriceCount = DataManager.Round(_isdModel.Quantity * System.Convert.ToDecimal(_dt.Rows[i]["NewPrice"].ToString()));
                _isdModel.InOutType = InOutStockTypes.OutQualityChange.ToString();
                _cmdLstIS.Add(_isd.GetInsertCommand(_isdModel));

                //库存增增加新的数据
                _isdModel.AddOrMinus = 1;
                // The incoming movement takes the new quality ID and its stored name, with the
                // same quantity and the new single price.
                _isdModel.QualityID = System.Convert.ToInt32(_dt.Rows[i]["PurchaseGoodsTypeID"].ToString());
                _isdModel.QualityName = _dt.Rows[i]["PurchaseGoodsTypeText"].ToString();
                _isdModel.Quantity = System.Convert.ToDecimal(_dt.Rows[i]["Quantity"].ToString());
                _isdModel.SinglePrice = DataManager.Round(_dt.Rows[i]["SinglePrice"].ToString());
                _isdModel.PriceCount = DataManager.Round(_isdModel.Quantity * System.Convert.ToDecimal(_dt.Rows[i]["SinglePrice"].ToString()));
                _isdModel.InOutType = InOutStockTypes.InQualityChange.ToString();
                _cmdLstIS.Add(_isd.GetInsertCommand(_isdModel));
            }

            // The header and every movement are in one command list and are executed in a single
            // call.
            return PublicMethods.ExecuteNonQueryCmd(_cmdLstIS);
        }

        /// <summary>
        /// Writes the order first, then the stock movements from it. If the stock step fails, the
        /// order and its details under fNo that are not marked deleted are physically deleted so no
        /// order is left without movements.
        /// </summary>
        private ExecuteInfo InsertData(
            string fNo,
            int stockID,
            int actPsnID,
            string actPsnName,
            BossDateTime actDate,
            int addUserID,
            string addUserName,
            string remark,
            int[] aGoodsID,
            double[] aStockQuantity,
            double[] aChangeQuantity,
            double[] aOldSinglePrice,
            double[] aNewSinglePrice,
            int[] aOldQualityID,
            int[] aNewQualityID,
            string[] aRemark)
        {

            ExecuteInfo _execInfo = InsertPurchaseOrder(fNo, stockID, actPsnID, actPsnName, actDate, addUserID, addUserName,
                remark, aGoodsID, aStockQuantity, aChangeQuantity, aOldSinglePrice, aNewSinglePrice, aOldQualityID,
                aNewQualityID, aRemark);
            if (_execInfo.IsSuccessed)
            {
                _execInfo = this.InsertInStockBill(fNo, actPsnID, actPsnName, actDate, addUserID, addUserName, stockID, remark);
                if (_execInfo.IsSuccessed)
                {
                    InOutStockDetailBLL _ust = new InOutStockDetailBLL();
                    // Runs only after both bills are written. The method still returns the
                    // stock-bill result, whatever this call does.
                    _ust.UpdateQuantityAndPriceAmount(fNo);
                }
                else
                {
                    VELRODEX.Core.OleDbCommandList _deleteCmdList = new OleDbCommandList();
                    _deleteCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrder, "FNo='" + EscapeSqlValue(fNo) + "' and IsDel=0"));
                    _deleteCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrderDetail, "FNo='" + EscapeSqlValue(fNo) + "' and IsDel=0"));
                    DBManager.ExecuteNonQueryCmd(_deleteCmdList);
                }
            }
            return _execInfo;
        }

        /// <summary>
        /// Deletes a quality change bill in two passes. It first marks the order, its details, the
        /// stock bill and its details deleted, recording the user on the two header tables. It then
        /// removes every row under fNo from those four tables.
        /// </summary>
        public ExecuteInfo Delete(
            string fNo, int delUserID, string delUserName)
        {
            VELRODEX.Core.OleDbCommandList _deleteCmdList = new OleDbCommandList();
            // With a null fNo, EscapeSqlValue returns null and string concatenation turns it into
            // FNo='', so only rows with an empty number match.
            string sqlKey = "FNo='" + EscapeSqlValue(fNo) + "'";
            _deleteCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.PurchaseOrder, sqlKey, delUserID, delUserName));
            _deleteCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.PurchaseOrderDetail, sqlKey));
            _deleteCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStock, sqlKey, delUserID, delUserName));
            _deleteCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, sqlKey));
            ExecuteInfo _ExecuteInfo = DBManager.ExecuteNonQueryCmd(_deleteCmdList);
            // UpdateQuantityAndPriceAmount runs only when the marking pass succeeded.
            if (_ExecuteInfo.IsSuccessed)
            {
                InOutStockDetailBLL _ust = new InOutStockDetailBLL();
                _ust.UpdateQuantityAndPriceAmount(fNo);
            }
            //物理删除
            _deleteCmdList.RemoveAll();
            // The condition has no IsDel filter, so marked rows are removed as well. This pass
            // runs whether or not the marking succeeded, and its result is what the method
            // returns.
            _deleteCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrder, sqlKey));
            _deleteCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.PurchaseOrderDetail, sqlKey));
            _deleteCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.InOutStock, sqlKey));
            _deleteCmdList.Add(PublicMethods.DeleteDataCommand(DBTables.InOutStockDetail, sqlKey));
            _ExecuteInfo = DBManager.ExecuteNonQueryCmd(_deleteCmdList);
            return _ExecuteInfo;
        }



        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value stays inside one quoted SQL literal; for
            // example, A'1 becomes A''1. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
