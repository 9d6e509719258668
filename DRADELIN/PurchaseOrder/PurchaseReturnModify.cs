using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// Edit form for a purchase return bill. Every row comes from one goods receipt, and the user
    /// only types the quantity to return for each row.
    /// </summary>
    public class PurchaseReturnModify : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        private struct StringTable
        {
            public const string AddTitle = "进货退货";
            public const string MoidfyTitle = "进货退货单修改";
        }

        /// <summary>
        /// Set while the CellValueChanged handler runs. Writing the clamped quantity back into a
        /// cell raises the event again, and this flag makes that nested call return at once.
        /// </summary>
        private bool _lockCellValueChangedEvt;
        /// <summary>
        /// -100 means no goods receipt is attached yet. The double constructor sets it for a new
        /// return, and ShowInfo replaces it with the saved bill's source receipt when editing.
        /// </summary>
        protected int _inStockOrderID = -100;

        /// <summary>
        /// Opens an existing return bill by its id. The other constructor takes a double only so
        /// the two overloads differ, and it starts a new return from a goods receipt instead.
        /// </summary>
        public PurchaseReturnModify(int id)
        {
            InitializeComponent();
            _ID = id;
            InitUI();
        }

        public PurchaseReturnModify(double inStockID)
        {
            InitializeComponent();
            // The receipt id arrives as a double just to pick this overload. It is cast straight
            // back to int, so any fraction is dropped.
            _inStockOrderID = (int)inStockID;
            InitUI();
        }

        /// <summary>
        /// 初始化界面，根据操作状态为控件加载数据，该方法在构造函数中调用。
        /// </summary>
        protected override void InitUI()
        {
            // The refund type and receiver are only enabled while the refund checkbox is ticked.
            // The CheckedChanged handler keeps them in step after this.
            cbReciveMoneyPsn.Enabled = chkHaveReturnMoney.Checked;
            cbMoneyType.Enabled = chkHaveReturnMoney.Checked;
            cGoodsID.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cReturnQuantity.IsSystemColumn = true;
            cQuantity.IsSystemColumn = true;
            cId.IsSystemColumn = true;
            cInOutStockDetailID.IsSystemColumn = true;
            cInStockPriceAmount.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;

            // Column defaults must be in place before rows are added, because the rows filled
            // below pick up these initial values and tags.
            InitCellsValue();
            ActPsnDataBind();
            cbMoneyType.DataBindWithIDAndFName(new VELRODEX.BLL.CommonDataBLL(VELRODEX.Core.CommonDataTypes.PurchaseReturnMoneyType).GetDataWithOutLock());

            // A positive _ID means an existing bill, so its saved quantities are shown. Otherwise
            // the bill-number panel is hidden and the rows load from the receipt with a return
            // quantity of zero.
            if (_ID > 0)
            {
                ShowInfo();
            }
            else
            {
                panelNo.Visible = false;
                SetWindowTitle(DRADELIN.PurchaseOrder.PurchaseReturnModify.StringTable.AddTitle);
                ShowInStockInfo();

            }

            // Posting the stock-out straight away is the default for both new and edited bills.
            // The user has to untick it to skip.
            chkOutStock.Checked = true;
        }

        /// <summary>
        /// The total is computed once the grid is filled. The CellValueChanged handler is attached
        /// only here, so filling rows during construction never triggers the clamping logic.
        /// </summary>
        private void PurchaseReturnModify_Load(object sender, EventArgs e)
        {
            UpdateReturnMoney();

            DRADELIN.ClassLib.ControlStyle cs = new DRADELIN.ClassLib.ControlStyle(this);
            cs.SetStyle();
            dgvList.CellValueChanged += dgvList_CellValueChanged;
        }

        /// <summary>
        /// Reloads when the receipt list broadcasts a change. A null payload means refresh
        /// regardless; otherwise only a message for this form's own receipt id reloads it.
        /// </summary>
        public override void GetMsg(VELRODEX.Core.EventMsgs msg, object obj)
        {
            if (msg == VELRODEX.Core.EventMsgs.PurchaseInStockListWindow)
            {
                // Reloading resets every return quantity to 0, so anything typed but not saved is
                // lost.
                if (obj == null || (int)obj == _inStockOrderID)
                {
                    ShowInStockInfo();
                    UpdateReturnMoney();
                }
            }
        }

        /// <summary>
        /// Both person lists share one table, and both preselect the logged-in user.
        /// SetDefaultActPsn then may override the returning person with the saved default for this
        /// form type.
        /// </summary>
        private void ActPsnDataBind()
        {
            VELRODEX.BLL.PsnBLL psnBLL = new VELRODEX.BLL.PsnBLL();
            DataTable data = psnBLL.GetDataWithOutLock();
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(data);
            cbActPsn.SelectByValue(DRADELIN.Global.GlobalData.LoginUser.PsnID);
            cbReciveMoneyPsn.DataBindWithIDFNoAndFNameNoDefault(data);
            cbReciveMoneyPsn.SelectByValue(DRADELIN.Global.GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
        }

        private void SetDefaultActPsn()
        {
            DRADELIN.ClassLib.SetDefaultObject.SetDefaultPsn(cbActPsn, this.GetType());
        }

        private void dgvListAddRows()
        {
            dgvList.Rows.Add();
        }

        /// <summary>
        /// -100 is the placeholder tag and value for cells with nothing chosen. For cId it also
        /// means the detail row has not been saved yet, which sends it down the insert path when
        /// saving.
        /// </summary>
        private void InitCellsValue()
        {
            // The received detail id identifies each row, so each receipt line can appear only
            // once. HaveRepeatRow in CheckInputData checks this.
            dgvList.UniqueColumn = cInOutStockDetailID;
            cPurchaseGoodsType.InitTag = (0 - 100).ToString();
            cSerialNumberName.InitTag = (0 - 100).ToString();
            cColorName.InitTag = (0 - 100).ToString();
            cQuantity.InitValue = 0.ToString();
            cHaveReturnQuantity.InitValue = 0.ToString();
            cInStockPriceAmount.InitValue = 0.ToString();
            cUnitName.InitTag = (0 - 100).ToString();
            cOriginName.InitTag = (0 - 100).ToString();
            cId.InitValue = (0 - 100).ToString();
            cColorName.InitTag = (0 - 100).ToString();
            cGoodsType.InitTag = (0 - 100).ToString();
            cGoodsID.InitValue = (0 - 100).ToString();
            cGoodsID.InitTag = (0 - 100).ToString();
            cInOutStockDetailID.InitValue = (0 - 100).ToString();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal; O'Neil becomes
        /// O''Neil. Null is passed through unchanged.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取输入界面中主表的数据
        /// </summary>
        /// <returns></returns>
        private VELRODEX.Model.SaleOrderModel GetInputData()
        {
            // Builds the header row. The purchase return is stored in the sale order table, with
            // BillType telling the two apart.
            VELRODEX.Model.SaleOrderModel saleOrderModel = new VELRODEX.Model.SaleOrderModel();

            saleOrderModel.ActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(datActDate.Value.Date);
            saleOrderModel.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            saleOrderModel.ActPsnName = cbActPsn.Text;
            saleOrderModel.Remark = tRemark.Text;
            // Number, bill type, progress, creator and close state are set only for a new bill. On
            // edit the existing id and number are kept, and only the update fields and amounts are
            // rewritten.
            if (_ID <= 0)
            {
                saleOrderModel.FNo = VELRODEX.BLL.PublicMethods.GetNewNo(VELRODEX.Core.DBTables.SaleOrder, VELRODEX.Core.BillTypes.PurchaseReturn);//获取6开头的新编码 6表示进货退货单
                saleOrderModel.BillType = VELRODEX.Core.BillTypes.PurchaseReturn.ToString();
                saleOrderModel.OutStockProcess = 0;
                saleOrderModel.OutStockProcessText = VELRODEX.Core.EnumManager.GetProcessesText(saleOrderModel.OutStockProcess);
                saleOrderModel.PaymentProcess = 0;
                saleOrderModel.PaymentProcessText = VELRODEX.Core.EnumManager.GetProcessesText(saleOrderModel.PaymentProcess);
                saleOrderModel.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
                saleOrderModel.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
                saleOrderModel.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
                saleOrderModel.IsDel = 0;
                saleOrderModel.IsClose = (int)VELRODEX.Core.Is.No;
                saleOrderModel.IsCloseText = VELRODEX.Core.EnumManager.GetText(VELRODEX.Core.Is.No);
            }
            else
            {
                saleOrderModel.ID = _ID;
                saleOrderModel.FNo = labNo.Text;
            }
            saleOrderModel.UpdateUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            saleOrderModel.UpdateUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            saleOrderModel.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            saleOrderModel.MemberID = Convert.ToInt32(labProviderName.Tag);
            saleOrderModel.MemberName = labProviderName.Text;
            // Links the return to the receipt it came from. ShowInfo reads this back to find the
            // receipt when the bill is edited.
            saleOrderModel.SourceBillID = _inStockOrderID;

            decimal priceAmount = 0;
            // Only rows that pass IsAvailabilityRow add to the total. These are rows with a
            // positive return quantity that is no more than the quantity still returnable.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (VELRODEX.Core.Is.Yes == IsAvailabilityRow(i))
                {
                    // Prorates the received line amount by returned quantity. For example, a
                    // received amount of 120 for 10 units with 3 returned adds 120 / 10 * 3 = 36.
                    // Quantity is never zero here because a valid row needs quantity minus already
                    // returned to be at least a positive return.
                    priceAmount += Convert.ToDecimal(dgvList.Rows[i].Cells[cInStockPriceAmount.Name].Value) / Convert.ToDecimal(dgvList.Rows[i].Cells[cQuantity.Name].Value) * Convert.ToDecimal(dgvList.Rows[i].Cells[cReturnQuantity.Name].Value);
                }
            }
            // Rounding is applied once to the total, not per line. The header amount can therefore
            // differ slightly from the sum of the detail PriceCount values.
            priceAmount = VELRODEX.Core.DataManager.Round(priceAmount);
            saleOrderModel.PriceAmount = priceAmount;

            // A return carries no discount or surcharge, so the final money equals the prorated
            // amount.
            saleOrderModel.FinalMoney = priceAmount;
            saleOrderModel.PremiumMoney = 0m;
            saleOrderModel.DiscountRate = 0m;

            return saleOrderModel;
        }

        /// <summary>
        /// 获取明细表中的数据
        /// </summary>
        /// <param name="fNo"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private VELRODEX.Model.SaleOrderDetailModel GetDetailData(String fNo, int rowIndex)
        {
            VELRODEX.Model.SaleOrderDetailModel saleOrderDetailModel = new VELRODEX.Model.SaleOrderDetailModel();

            saleOrderDetailModel.FNo = fNo;

            DataGridViewRow row = dgvList.Rows[rowIndex];
            // 修改为:自动的根据 GoodsID冗余 物品信息

            VELRODEX.BLL.GoodsBLL goodsBLL = new VELRODEX.BLL.GoodsBLL();
            // If the goods record is not found, the goods fields stay at their model defaults, and
            // the remaining fields are still filled from the grid.
            VELRODEX.Model.GoodsModel goodsModel = goodsBLL.GetModelByID(Convert.ToInt32(row.Cells[cGoodsID.Name].Value.ToString()));
            if (null != goodsModel)
            {
                saleOrderDetailModel.GoodsTypeID = goodsModel.GoodsTypeID;
                saleOrderDetailModel.GoodsTypeName = goodsModel.GoodsTypeName;
                saleOrderDetailModel.GoodsID = goodsModel.ID;
                saleOrderDetailModel.GoodsName = goodsModel.FName;
                saleOrderDetailModel.GoodsNo = goodsModel.FNo;
                saleOrderDetailModel.Barcode = goodsModel.Barcode;
                saleOrderDetailModel.ItemNo = goodsModel.ItemNo;
                saleOrderDetailModel.Materials = goodsModel.Materials;
                saleOrderDetailModel.FModel = goodsModel.FModel;
                saleOrderDetailModel.SerialNumberID = goodsModel.SerialNumberID;
                saleOrderDetailModel.SerialNumberName = goodsModel.SerialNumberName;
                saleOrderDetailModel.Specifications = goodsModel.Specifications;
                saleOrderDetailModel.UnitID = goodsModel.UnitID;
                saleOrderDetailModel.UnitName = goodsModel.UnitName;
                saleOrderDetailModel.FVersion = goodsModel.FVersion;
                saleOrderDetailModel.OriginID = goodsModel.OriginID;
                saleOrderDetailModel.OriginName = goodsModel.OriginText;
                saleOrderDetailModel.ColorID = goodsModel.ColorID;
                saleOrderDetailModel.ColorName = goodsModel.ColorName;
                saleOrderDetailModel.BrandID = goodsModel.BrandID;
                saleOrderDetailModel.BrandName = goodsModel.BrandName;
            }

            // Holds the saved return detail id when editing, or -100 for a row not saved yet.
            // SubmitData updates or inserts based on whether this is positive.
            saleOrderDetailModel.ID = Convert.ToInt32(row.Cells[cId.Name].Value.ToString());
            saleOrderDetailModel.DiscountRate = 0.0m;
            saleOrderDetailModel.SaleOutReferPrice = Convert.ToDecimal(row.Cells[cQuantity.Name].Value.ToString());

            saleOrderDetailModel.QualityID = Convert.ToInt32(row.Cells[cQualityName.Name].Tag.ToString());
            saleOrderDetailModel.QualityName = row.Cells[cQualityName.Name].Value.ToString();
            saleOrderDetailModel.StockID = Convert.ToInt32(labStockName.Tag);
            saleOrderDetailModel.StockName = labStockName.Text;
            saleOrderDetailModel.SourceBillDetailID = Convert.ToInt32(row.Cells[cInOutStockDetailID.Name].Value);
            saleOrderDetailModel.Quantity = Convert.ToDecimal(row.Cells[cReturnQuantity.Name].Value.ToString());
            saleOrderDetailModel.SaleGoodsTypeID = Convert.ToInt32(row.Cells[cPurchaseGoodsType.Name].Tag.ToString());
            saleOrderDetailModel.SaleGoodsTypeText = row.Cells[cPurchaseGoodsType.Name].Value.ToString();
            // A unit price is set only when the received quantity is non-zero. Otherwise
            // SinglePrice keeps its model default.
            if (Convert.ToDecimal(row.Cells[cQuantity.Name].Value.ToString()) != 0)
            {
                // The unit price is rounded before it is multiplied out. For example, 100 received
                // for 3 units gives a rounded third of 100, and returning 3 units stores three
                // times that rounded price, not exactly 100.
                decimal tempPrice = VELRODEX.Core.DataManager.Round(Convert.ToDecimal(row.Cells[cInStockPriceAmount.Name].Value.ToString()) / Convert.ToDecimal(row.Cells[cQuantity.Name].Value.ToString()));
                saleOrderDetailModel.SinglePrice = tempPrice;
            }
            saleOrderDetailModel.FinalPrice = saleOrderDetailModel.SinglePrice;
            saleOrderDetailModel.PriceCount = saleOrderDetailModel.SinglePrice * saleOrderDetailModel.Quantity;
            saleOrderDetailModel.Remark = row.Cells[cRemark.Name].Value.ToString();

            // Each detail is written with progress 1 and zero out-stock quantity, independent of
            // whether the stock-out is posted afterwards.
            saleOrderDetailModel.OutStockProcess = 1;
            saleOrderDetailModel.OutStockProcessText = VELRODEX.Core.EnumManager.GetProcessesText(saleOrderDetailModel.OutStockProcess);
            saleOrderDetailModel.OutStockQuantity = 0M;
            saleOrderDetailModel.BillType = VELRODEX.Core.BillTypes.PurchaseReturn.ToString();
            saleOrderDetailModel.IsDel = (int)VELRODEX.Core.Is.No;
            return saleOrderDetailModel;
        }

        /// <summary>
        /// Fills the header and rows from the attached receipt for a new return. If the receipt no
        /// longer exists, the form closes.
        /// </summary>
        protected void ShowInStockInfo()
        {
            VELRODEX.BLL.V_PurchaseInStockBLL purchaseInStockBLL = new VELRODEX.BLL.V_PurchaseInStockBLL();
            VELRODEX.Model.V_PurchaseInStockModel purchaseInStockModel = purchaseInStockBLL.GetModelByID(_inStockOrderID);
            if (null == purchaseInStockModel)
            {
                NoDataAndClose();
                return;
            }
            labInStockOrderNo.Text = purchaseInStockModel.FNo;
            labInStockOrderNo.Tag = purchaseInStockModel.ID;
            labInStockDate.Text = purchaseInStockModel.ActDate.ToString();
            labStockName.Text = purchaseInStockModel.StockName;
            labStockName.Tag = purchaseInStockModel.StockID;

            labPurchaseOrderNo.Tag = purchaseInStockModel.PurchaseOrderID.ToString();
            labPurchaseOrderNo.Text = purchaseInStockModel.PurchaseOrderNo.ToString();

            // A return cannot be dated before the receipt it comes from. This limit is applied
            // only when starting a new return.
            datActDate.MinDate = purchaseInStockModel.ActDate.Value;
            labProviderName.Text = purchaseInStockModel.ProviderName;
            labProviderName.Tag = purchaseInStockModel.ProviderID;

            VELRODEX.BLL.SaleOrderDetailBLL saleOrderBLL = new VELRODEX.BLL.SaleOrderDetailBLL();
            VELRODEX.BLL.VV_PurchaseInStockDetailBLL v_PurchaseInStockDetailBLL = new VELRODEX.BLL.VV_PurchaseInStockDetailBLL();
            VELRODEX.Model.VV_PurchaseInStockDetailModel[] v_PurchaseInStockDetailModel = v_PurchaseInStockDetailBLL.GetModel(v_PurchaseInStockDetailBLL.GetData("FNo='" + EscapeSqlText(purchaseInStockModel.FNo) + "'"));
            // A null detail array leaves the header filled and the grid as it was.
            if (null == v_PurchaseInStockDetailModel)
            {
                return;
            }
            // Clearing first makes a reload replace the rows instead of appending, so row i always
            // matches detail i.
            dgvList.Rows.Clear();
            for (int i = 0; i < v_PurchaseInStockDetailModel.Length; i++)
            {
                dgvListAddRows();
                dgvList.Rows[i].Cells[cGoodsNo.Name].Value = v_PurchaseInStockDetailModel[i].GoodsNo;
                dgvList.Rows[i].Cells[cGoodsName.Name].Value = v_PurchaseInStockDetailModel[i].GoodsName;
                dgvList.Rows[i].Cells[cBarcode.Name].Value = v_PurchaseInStockDetailModel[i].Barcode;
                dgvList.Rows[i].Cells[cBrandName.Name].Value = v_PurchaseInStockDetailModel[i].BrandName;
                dgvList.Rows[i].Cells[cItemNo.Name].Value = v_PurchaseInStockDetailModel[i].ItemNo;
                dgvList.Rows[i].Cells[cMaterials.Name].Value = v_PurchaseInStockDetailModel[i].Materials;
                dgvList.Rows[i].Cells[cModel.Name].Value = v_PurchaseInStockDetailModel[i].FModel;
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Tag = v_PurchaseInStockDetailModel[i].SerialNumberID;
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = v_PurchaseInStockDetailModel[i].SerialNumberName;
                dgvList.Rows[i].Cells[cSpecifications.Name].Value = v_PurchaseInStockDetailModel[i].Specifications;
                dgvList.Rows[i].Cells[cUnitName.Name].Tag = v_PurchaseInStockDetailModel[i].UnitID;
                dgvList.Rows[i].Cells[cUnitName.Name].Value = v_PurchaseInStockDetailModel[i].UnitName;
                dgvList.Rows[i].Cells[cVersion.Name].Value = v_PurchaseInStockDetailModel[i].FVersion;
                dgvList.Rows[i].Cells[cOriginName.Name].Tag = v_PurchaseInStockDetailModel[i].OriginID;
                dgvList.Rows[i].Cells[cOriginName.Name].Value = v_PurchaseInStockDetailModel[i].OriginName;
                dgvList.Rows[i].Cells[cColorName.Name].Value = v_PurchaseInStockDetailModel[i].ColorName;
                dgvList.Rows[i].Cells[cColorName.Name].Tag = v_PurchaseInStockDetailModel[i].ColorID;
                dgvList.Rows[i].Cells[cGoodsType.Name].Value = v_PurchaseInStockDetailModel[i].GoodsTypeName;
                dgvList.Rows[i].Cells[cGoodsType.Name].Tag = v_PurchaseInStockDetailModel[i].GoodsTypeID;
                dgvList.Rows[i].Cells[this.cPurchaseGoodsType.Name].Value = v_PurchaseInStockDetailModel[i].PurchaseGoodsTypeText;
                dgvList.Rows[i].Cells[this.cPurchaseGoodsType.Name].Tag = v_PurchaseInStockDetailModel[i].PurchaseGoodsTypeID;
                dgvList.Rows[i].Cells[cQualityName.Name].Value = v_PurchaseInStockDetailModel[i].QualityName;
                dgvList.Rows[i].Cells[cQualityName.Name].Tag = v_PurchaseInStockDetailModel[i].QualityID;
                dgvList.Rows[i].Cells[cInOutStockDetailID.Name].Value = v_PurchaseInStockDetailModel[i].ID;
                dgvList.Rows[i].Cells[cGoodsID.Name].Value = v_PurchaseInStockDetailModel[i].GoodsID;
                dgvList.Rows[i].Cells[cInStockPriceAmount.Name].Value = v_PurchaseInStockDetailModel[i].PriceCount;
                dgvList.Rows[i].Cells[cQuantity.Name].Value = v_PurchaseInStockDetailModel[i].Quantity;
                // An empty bill number excludes nothing, so this is the quantity already returned
                // by every existing return bill for the line.
                dgvList.Rows[i].Cells[cHaveReturnQuantity.Name].Value = saleOrderBLL.GetPurchaseInStockHaveReturnQuantity(v_PurchaseInStockDetailModel[i].ID, "");
                // Every row starts with nothing to return. A row only takes part once the user
                // types a quantity.
                dgvList.Rows[i].Cells[cReturnQuantity.Name].Value = 0;
            }
        }

        /// <summary>
        ///显示数据
        /// </summary>
        protected override void ShowInfo()
        {
            VELRODEX.BLL.V_PurchaseReturnBLL purchaseReturnBLL = new VELRODEX.BLL.V_PurchaseReturnBLL();
            VELRODEX.Model.V_PurchaseReturnModel purchaseReturnModel = purchaseReturnBLL.GetModelByID(_ID);
            if (null == purchaseReturnModel)
            {
                NoDataAndClose();
                return;
            }
            // The receipt id comes from the saved bill, so the later calls keyed on
            // _inStockOrderID, such as GetMsg, follow the right receipt.
            this._inStockOrderID = purchaseReturnModel.SourceBillID;
            labNo.Text = purchaseReturnModel.FNo;

            //进货单 相关信息
            VELRODEX.BLL.V_PurchaseInStockBLL purchaseInStockBLL = new VELRODEX.BLL.V_PurchaseInStockBLL();
            VELRODEX.Model.V_PurchaseInStockModel purchaseInStockModel = purchaseInStockBLL.GetModelByID(_inStockOrderID);
            if (null == purchaseInStockModel)
            {
                NoDataAndClose();
                return;
            }
            labInStockOrderNo.Text = purchaseInStockModel.FNo;
            labInStockOrderNo.Tag = purchaseInStockModel.ID;
            labInStockDate.Text = purchaseInStockModel.ActDate.ToString();
            labStockName.Text = purchaseInStockModel.StockName;
            labStockName.Tag = purchaseInStockModel.StockID;
            // Built in place rather than taken from StringTable.MoidfyTitle, so the bill number
            // can be added to the title.
            string title = "进货退货单修改" + "-" + purchaseReturnModel.FNo;
            SetWindowTitle(title);

            datActDate.Text = purchaseReturnModel.ActDate.ShortDate();
            labProviderName.Tag = purchaseReturnModel.ProviderID;
            labProviderName.Text = purchaseReturnModel.ProviderName;
            cbActPsn.SelectItemAtModifyInfo(purchaseReturnModel.ActPsnID, purchaseReturnModel.ActPsnName);
            labPurchaseOrderNo.Text = purchaseReturnModel.PurchaseOrderNo;
            labPurchaseOrderNo.Tag = purchaseReturnModel.PurchaseOrderID;
            tRemark.Text = purchaseReturnModel.Remark;

            VELRODEX.BLL.V_PurchaseReturnDetailBLL v_PurchaseReturnDetailBLL = new VELRODEX.BLL.V_PurchaseReturnDetailBLL();
            VELRODEX.BLL.SaleOrderDetailBLL saleOrderBLL = new VELRODEX.BLL.SaleOrderDetailBLL();
            VELRODEX.BLL.VV_PurchaseInStockDetailBLL v_PurchaseInStockDetailBLL = new VELRODEX.BLL.VV_PurchaseInStockDetailBLL();
            VELRODEX.Model.VV_PurchaseInStockDetailModel[] v_PurchaseInStockDetailModel = v_PurchaseInStockDetailBLL.GetModel(v_PurchaseInStockDetailBLL.GetData("FNo='" + EscapeSqlText(purchaseReturnModel.PurchaseInStockNo) + "'"));
            if (null == v_PurchaseInStockDetailModel)
            {
                return;
            }
            dgvList.Rows.Clear();
            for (int i = 0; i < v_PurchaseInStockDetailModel.Length; i++)
            {
                dgvListAddRows();
                dgvList.Rows[i].Cells[cGoodsNo.Name].Value = v_PurchaseInStockDetailModel[i].GoodsNo;
                dgvList.Rows[i].Cells[cGoodsName.Name].Value = v_PurchaseInStockDetailModel[i].GoodsName;
                dgvList.Rows[i].Cells[cBarcode.Name].Value = v_PurchaseInStockDetailModel[i].Barcode;
                dgvList.Rows[i].Cells[cBrandName.Name].Value = v_PurchaseInStockDetailModel[i].BrandName;
                dgvList.Rows[i].Cells[cItemNo.Name].Value = v_PurchaseInStockDetailModel[i].ItemNo;
                dgvList.Rows[i].Cells[cMaterials.Name].Value = v_PurchaseInStockDetailModel[i].Materials;
                dgvList.Rows[i].Cells[cModel.Name].Value = v_PurchaseInStockDetailModel[i].FModel;
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Tag = v_PurchaseInStockDetailModel[i].SerialNumberID;
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = v_PurchaseInStockDetailModel[i].SerialNumberName;
                dgvList.Rows[i].Cells[cSpecifications.Name].Value = v_PurchaseInStockDetailModel[i].Specifications;
                dgvList.Rows[i].Cells[cUnitName.Name].Tag = v_PurchaseInStockDetailModel[i].UnitID;
                dgvList.Rows[i].Cells[cUnitName.Name].Value = v_PurchaseInStockDetailModel[i].UnitName;
                dgvList.Rows[i].Cells[cVersion.Name].Value = v_PurchaseInStockDetailModel[i].FVersion;
                dgvList.Rows[i].Cells[cOriginName.Name].Tag = v_PurchaseInStockDetailModel[i].OriginID;
                dgvList.Rows[i].Cells[cOriginName.Name].Value = v_PurchaseInStockDetailModel[i].OriginName;
                dgvList.Rows[i].Cells[cColorName.Name].Value = v_PurchaseInStockDetailModel[i].ColorName;
                dgvList.Rows[i].Cells[cColorName.Name].Tag = v_PurchaseInStockDetailModel[i].ColorID;
                dgvList.Rows[i].Cells[cGoodsType.Name].Value = v_PurchaseInStockDetailModel[i].GoodsTypeName;
                dgvList.Rows[i].Cells[cGoodsType.Name].Tag = v_PurchaseInStockDetailModel[i].GoodsTypeID;
                dgvList.Rows[i].Cells[cPurchaseGoodsType.Name].Value = v_PurchaseInStockDetailModel[i].PurchaseGoodsTypeText;
                dgvList.Rows[i].Cells[cPurchaseGoodsType.Name].Tag = v_PurchaseInStockDetailModel[i].PurchaseGoodsTypeID;
                dgvList.Rows[i].Cells[cQualityName.Name].Value = v_PurchaseInStockDetailModel[i].QualityName;
                dgvList.Rows[i].Cells[cQualityName.Name].Tag = v_PurchaseInStockDetailModel[i].QualityID;
                dgvList.Rows[i].Cells[cInOutStockDetailID.Name].Value = v_PurchaseInStockDetailModel[i].ID;
                dgvList.Rows[i].Cells[cGoodsID.Name].Value = v_PurchaseInStockDetailModel[i].GoodsID;
                dgvList.Rows[i].Cells[cInStockPriceAmount.Name].Value = v_PurchaseInStockDetailModel[i].PriceCount;
                dgvList.Rows[i].Cells[cQuantity.Name].Value = v_PurchaseInStockDetailModel[i].Quantity;
                double quantity = 0;
                int id = 0;
                // Returns this bill's quantity and its detail id for the receipt line. Lines this
                // bill never returned come back with the values that flow into the grid as they
                // are.
                saleOrderBLL.GetPurchaseInStockReturnQuantity(v_PurchaseInStockDetailModel[i].ID, purchaseReturnModel.FNo, out quantity,out id);
                //quantity 本单数量   Convert.ToDouble(dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value) 原单已退数量  Convert.ToDouble(dgvList.Rows[i].Cells[this.cQuantity.Name].Value)总量
                dgvList.Rows[i].Cells[cHaveReturnQuantity.Name].Value = saleOrderBLL.GetPurchaseInStockHaveReturnQuantity(v_PurchaseInStockDetailModel[i].ID, purchaseReturnModel.FNo);
                // Passing this bill's number leaves it out of the already-returned figure. If
                // other bills have since returned more, this bill's quantity is cut down. For
                // example, 10 received, 6 returned elsewhere and 5 on this bill shows 4.
                if (quantity + Convert.ToDouble(dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value) > v_PurchaseInStockDetailModel[i].Quantity)
                {
                    dgvList.Rows[i].Cells[cReturnQuantity.Name].Value = (v_PurchaseInStockDetailModel[i].Quantity - (Convert.ToDouble(dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value)));  //可退数量 数量-已退数量
                }
                else
                {
                    dgvList.Rows[i].Cells[cReturnQuantity.Name].Value =quantity;
                }
                // A positive id makes SubmitData update this detail instead of inserting a new
                // one.
                dgvList.Rows[i].Cells[cId.Name].Value = id;
                // A saved line shows its own remark again, so saving keeps it.
                if (id > 0)
                {
                    dgvList.Rows[i].Cells[cRemark.Name].Value = v_PurchaseReturnDetailBLL.GetModelByID(id).Remark;
                }
            }
        }

        /// <summary>
        /// Left empty so this form adds no delete behaviour of its own.
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// 检查数据的输入情况，如果存在无法保存的情况，返回错误消息
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }
           
            // At least one row must pass IsAvailabilityRow. Rows left at 0 or over the returnable
            // amount do not count.
            bool bHaveValue = false;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (VELRODEX.Core.Is.Yes == IsAvailabilityRow(i))
                {
                    bHaveValue = true;
                    break;
                }
            }
            if (!bHaveValue)
            {
                return "请填写明细数据!";
            }

            if (dgvList.HaveRepeatRow() > -1)
            {
                return "明细数据有重复！";
            }

            // The refund type and receiver are required only when the refund checkbox is ticked.
            if (this.chkHaveReturnMoney.Checked)
            {
                if (!cbMoneyType.ValueIsEffect())
                {
                    return "请选择退款类型！";
                }
                if (!cbReciveMoneyPsn.ValueIsEffect())
                {
                    return "请选择收款人！";
                }
            }

            return "";
        }

        /// <summary>
        /// A row counts only when it has a goods id, a valid return quantity above 0, and that
        /// quantity is no more than received minus already returned. For example, 10 received with
        /// 4 returned accepts up to 6 and rejects 7.
        /// </summary>
        private VELRODEX.Core.Is IsAvailabilityRow(int rowIndex)
        {
            if (
                cGoodsID.ValueIsEffect(rowIndex)
                &&(cReturnQuantity.ValueIsEffect(rowIndex))
                && Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cReturnQuantity.Name].Value)>0
                )
            {
                if (Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cQuantity.Name].Value) - Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cHaveReturnQuantity.Name].Value) < Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cReturnQuantity.Name].Value))
                {
                    return VELRODEX.Core.Is.No;
                }
                return VELRODEX.Core.Is.Yes;
            }
            return VELRODEX.Core.Is.No;
        }

        /// <summary>
        /// Same prorating as GetInputData, but in double and rounded for display. GetOutStockData
        /// later parses this label as the stock-out amount.
        /// </summary>
        protected void UpdateReturnMoney()
        {
            double returnMoney = 0.0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (VELRODEX.Core.Is.Yes == IsAvailabilityRow(i))
                {
                    double quantity = Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value);
                    double stockPriceAmount = Convert.ToDouble(dgvList.Rows[i].Cells[cInStockPriceAmount.Name].Value);
                    double returnQuantity = Convert.ToDouble(dgvList.Rows[i].Cells[cReturnQuantity.Name].Value);
                    returnMoney += (stockPriceAmount / quantity * returnQuantity);
                }
            }

            labReturnMoney.Text = VELRODEX.Core.DataManager.GetRound(returnMoney).ToString();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            // Moving focus off the grid commits any cell still being edited. Without it, the last
            // typed quantity would be missed by the checks and the save.
            tRemark.Focus();//这个主要是为供应商，将未离开的控件数据存储到DataTable
            VELRODEX.Core.SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.Saving);
            string checkMsg = CheckInputData();
            if (!String.IsNullOrEmpty(checkMsg))
            {
                VELRODEX.Core.SplashScreen.EndDisplay();
                ShowErrorMsg(checkMsg);
                return;
            }

            VELRODEX.Model.SaleOrderModel saleOrderModel = GetInputData();
            VELRODEX.BLL.SaleOrderBLL saleOrderBLL = new VELRODEX.BLL.SaleOrderBLL();
            VELRODEX.BLL.SaleOrderDetailBLL saleOrderDetailBLL = new VELRODEX.BLL.SaleOrderDetailBLL();
            VELRODEX.Model.SaleOrderDetailModel saleOrderDetailModel;
            VELRODEX.Core.ExecuteInfo eInfo = new VELRODEX.Core.ExecuteInfo();
            VELRODEX.Core.OleDbCommandList cmdList = new VELRODEX.Core.OleDbCommandList();
            // Editing soft-deletes every detail of the bill by number, then writes back the
            // current valid rows. All of this goes in one command list, so rows no longer valid
            // stay deleted.
            if (_ID > 0)
            {//修改
                cmdList.Add(saleOrderBLL.GetUpdateCommand(saleOrderModel));
                cmdList.Add(VELRODEX.BLL.PublicMethods.SetDataIsDelCommand(VELRODEX.Core.DBTables.NGUPurchasePurchaseOrderDetail," FNo='" + EscapeSqlText(saleOrderModel.FNo) + "'"));//删除明细
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (VELRODEX.Core.Is.Yes == IsAvailabilityRow(i))
                    {
                        saleOrderDetailModel = GetDetailData(saleOrderModel.FNo, i);
                        // Rows that already had a detail are updated. Rows without one, still at
                        // -100, are inserted, so a line returned for the first time on edit
                        // becomes a new detail.
                        if (saleOrderDetailModel.ID > 0)
                        {
                            cmdList.Add(saleOrderDetailBLL.GetUpdateCommand(saleOrderDetailModel));
                        }
                        else//新增的明细
                        {
                            cmdList.Add(saleOrderDetailBLL.GetInsertCommand(saleOrderDetailModel));
                        }
                    }
                }
                eInfo = VELRODEX.BLL.PublicMethods.ExecuteNonQueryCmd(cmdList);
                if (!eInfo.IsSuccessed)
                {
                    VELRODEX.Core.SplashScreen.EndDisplay();
                    ShowErrorMsg("修改失败！" + eInfo.Message);
                    return;
                }
            }
            else
            {
                //新增
                cmdList.Add(saleOrderBLL.GetInsertCommand(saleOrderModel));
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (VELRODEX.Core.Is.Yes == IsAvailabilityRow(i))
                    {
                        cmdList.Add(saleOrderDetailBLL.GetInsertCommand(GetDetailData(saleOrderModel.FNo, i)));
                    }
                }
                // Saves header and details together and hands back the new id in _ID. The id is
                // copied onto the model so the stock-out and supplier account can point at the
                // bill.
                eInfo = saleOrderBLL.Insert(cmdList, saleOrderModel.FNo, VELRODEX.Core.BillTypes.PurchaseReturn, out _ID);
                if (!eInfo.IsSuccessed)
                {
                    VELRODEX.Core.SplashScreen.EndDisplay();
                    ShowErrorMsg("新增失败！" + eInfo.Message);
                    return;
                }
                saleOrderModel.ID = _ID;
            }          
            // The supplier's return total is refreshed only after the bill is stored, so it
            // includes this bill.
            VELRODEX.BLL.ProvidersBLL providersBLL = new VELRODEX.BLL.ProvidersBLL();
            eInfo = providersBLL.UpdatePurchaseReturnMoneyAmount(Convert.ToInt32(labProviderName.Tag));

            // Runs after the save because the stock-out reads the saved details back by bill
            // number, not from the grid.
            AutoOutStock(saleOrderModel);
            AutoPayMoney(saleOrderModel);
            DRADELIN.Global.GlobalData.MainForm.SendMsg(VELRODEX.Core.EventMsgs.PurchaseReturnListWindow);
            // The edit form closes and the read-only view opens on _ID, which is already set for
            // new bills.
            CloseAndOpenInfoWindow();

            VELRODEX.Core.SplashScreen.EndDisplay();
        }

        /// <summary>
        /// Posts a stock-out for the saved return when the checkbox is ticked. When it is not
        /// ticked, a default result is returned and nothing is written.
        /// </summary>
        private VELRODEX.Core.ExecuteInfo AutoOutStock(VELRODEX.Model.SaleOrderModel saleOrderModel)
        {
            if (!chkOutStock.Checked)
            {
                return new VELRODEX.Core.ExecuteInfo();
            }

            VELRODEX.Model.InOutStockModel outStockModel = GetOutStockData(saleOrderModel);
            VELRODEX.BLL.InOutStockBLL outStockBLL = new VELRODEX.BLL.InOutStockBLL();
            VELRODEX.BLL.InOutStockDetailBLL outStockDetailBLL = new VELRODEX.BLL.InOutStockDetailBLL();
            VELRODEX.Core.OleDbCommandList cmdList = new VELRODEX.Core.OleDbCommandList();
            cmdList.Add(outStockBLL.GetInsertCommand(outStockModel));
            String inOutTypeName = "";
            // Overwritten by GetInOutType with the direction for a purchase return. -1 is only the
            // value it starts with.
            int addOrMinus = -1;
            outStockDetailBLL.GetInOutType(VELRODEX.Core.InOutStockTypes.PurchaseReturn, out inOutTypeName, out addOrMinus);

            VELRODEX.BLL.V_PurchaseReturnDetailBLL v_PurchaseReturnDetailBLL = new VELRODEX.BLL.V_PurchaseReturnDetailBLL();
            dgvList.DataSource = null;
            // Uses the details as stored, so each stock-out line links to a saved return detail id
            // and its stored price and quantity.
            VELRODEX.Model.V_PurchaseReturnDetailModel[] v_PurchaseReturnDetailModelArray = v_PurchaseReturnDetailBLL.GetModel(v_PurchaseReturnDetailBLL.GetData("FNo='" + EscapeSqlText(saleOrderModel.FNo) + "'"));
            for (int i = 0; i < v_PurchaseReturnDetailModelArray.Length; i++)
            {
                cmdList.Add(outStockDetailBLL.GetInsertCommand(GetOutStockDetailData(outStockModel.FNo, inOutTypeName, addOrMinus, v_PurchaseReturnDetailModelArray[i])));
            }

            // The header and lines are written together with the return bill's id and the new
            // stock-out number.
            VELRODEX.Core.ExecuteInfo eInfo = outStockBLL.PurchaseReturnOutStockInsert(cmdList, saleOrderModel.ID, outStockModel.FNo);

            if (eInfo.IsSuccessed)
            {
                // 与退货出库单(PurchaseReturnOutModify)一样，重算供应商的退货出库金额
                new VELRODEX.BLL.ProvidersBLL().UpdateReturnOutStockMoney(Convert.ToInt32(labProviderName.Tag));
                DRADELIN.Global.GlobalData.MainForm.SendMsg(VELRODEX.Core.EventMsgs.OutStockListWindow);
            }
            else
            {
                ShowErrorMsg("新增失败！" + eInfo.Message);
            }
            return eInfo;
        }

        /// <summary>
        /// 获取出库单数据
        /// </summary>
        /// <returns></returns>
        private VELRODEX.Model.InOutStockModel GetOutStockData(VELRODEX.Model.SaleOrderModel saleOrderModel)
        {
            VELRODEX.Model.InOutStockModel outStockModel = new VELRODEX.Model.InOutStockModel();
            // A separate number sequence for stock-out bills, kept apart from the return bill's
            // own number.
            outStockModel.FNo = VELRODEX.BLL.PublicMethods.GetNewNo(VELRODEX.Core.DBTables.InOutStock, VELRODEX.Core.BillTypes.PurchaseReturn);
            outStockModel.BillType = VELRODEX.Core.BillTypes.PurchaseReturn.ToString();
            outStockModel.ItemID = Convert.ToInt32(labProviderName.Tag);
            outStockModel.ItemName = labProviderName.Text;
            outStockModel.SourceBillID = Convert.ToInt32(saleOrderModel.ID);
            outStockModel.SourceBillNo = saleOrderModel.FNo;
            outStockModel.StockID = Convert.ToInt32(labStockName.Tag);
            outStockModel.StockName = labStockName.Text;
            outStockModel.ActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(datActDate.Value.Date);
            outStockModel.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            outStockModel.ActPsnName = cbActPsn.Text;
            outStockModel.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            outStockModel.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            outStockModel.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            outStockModel.IsDel = 0;
            outStockModel.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            outStockModel.UpdateUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            outStockModel.UpdateUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            // Taken from the on-screen total rather than the header PriceAmount. The two are
            // rounded separately, one in double and one in decimal.
            outStockModel.PriceAmount = VELRODEX.Core.DataManager.Round(labReturnMoney.Text);
            return outStockModel;
        }

        /// <summary>
        /// 获取出库单明细数据
        /// </summary>
        private VELRODEX.Model.InOutStockDetailModel GetOutStockDetailData(String fNo, String inOutTypeName, int addOrMinus, VELRODEX.Model.V_PurchaseReturnDetailModel v_PurchaseReturnDetailModel)
        {
            VELRODEX.Model.InOutStockDetailModel outStockDetailModel = new VELRODEX.Model.InOutStockDetailModel();

            outStockDetailModel.FNo = fNo;
            outStockDetailModel.BillType = VELRODEX.Core.BillTypes.PurchaseReturn.ToString();
            outStockDetailModel.SourceBillDetailID = v_PurchaseReturnDetailModel.ID;
            outStockDetailModel.SourceBillDetailNo = v_PurchaseReturnDetailModel.FNo;
            outStockDetailModel.Quantity = Convert.ToDecimal(v_PurchaseReturnDetailModel.Quantity);
            outStockDetailModel.QualityID = v_PurchaseReturnDetailModel.QualityID;
            outStockDetailModel.QualityName = v_PurchaseReturnDetailModel.QualityName;
            outStockDetailModel.StockID = Convert.ToInt32(labStockName.Tag);
            outStockDetailModel.StockName = labStockName.Text;
            outStockDetailModel.SinglePrice = Convert.ToDecimal(v_PurchaseReturnDetailModel.SinglePrice);
            outStockDetailModel.PriceCount = Convert.ToDecimal(v_PurchaseReturnDetailModel.PriceCount);
            outStockDetailModel.GoodsID = v_PurchaseReturnDetailModel.GoodsID;
            outStockDetailModel.InOutType = inOutTypeName;
            outStockDetailModel.AddOrMinus = addOrMinus;
            outStockDetailModel.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            outStockDetailModel.ActPsnName = cbActPsn.Text;
            outStockDetailModel.ItemID = Convert.ToInt32(labProviderName.Tag.ToString());
            outStockDetailModel.ActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(datActDate.Value.Date);
            outStockDetailModel.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            outStockDetailModel.IsRed = 0;
            outStockDetailModel.IsDel = (int)VELRODEX.Core.Is.No;
            return outStockDetailModel;
        }

        /// <summary>
        /// Writes the refund against the supplier's account when 已退回货款 is ticked. Only if that
        /// insert succeeds is the supplier's payable total refreshed.
        /// </summary>
        private VELRODEX.Core.ExecuteInfo AutoPayMoney(VELRODEX.Model.SaleOrderModel saleOrderModel)
        {
            if (!chkHaveReturnMoney.Checked)
            {
                return new VELRODEX.Core.ExecuteInfo();
            }

            VELRODEX.Model.ProviderAccountModel providerAccountModel = GetPayMoneyData(saleOrderModel);
            VELRODEX.BLL.ProviderAccountBLL providerAccountBLL = new VELRODEX.BLL.ProviderAccountBLL();
            VELRODEX.Core.ExecuteInfo execInfo = providerAccountBLL.Insert(providerAccountModel);
            if (execInfo.IsSuccessed)
            {
                //修改供应商的应付账款
                VELRODEX.BLL.ProvidersBLL providersBLL = new VELRODEX.BLL.ProvidersBLL();
                providersBLL.UpdateReturnPayMoneyAmount(Convert.ToInt32(labProviderName.Tag));
            }
            else
            {
                ShowErrorMsg("新增失败！" + execInfo.Message);
            }
            return execInfo;
        }

        /// <summary>
        /// 修改供应商账
        /// </summary>
        /// <param name="saleOrderModel"></param>
        /// <returns></returns>
        private VELRODEX.Model.ProviderAccountModel GetPayMoneyData(VELRODEX.Model.SaleOrderModel saleOrderModel)
        {
            VELRODEX.Model.ProviderAccountModel providerAccountModel = new VELRODEX.Model.ProviderAccountModel();
            providerAccountModel.ActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(datActDate.Value.Date);
            // The refund is stored as a negative movement and also as a positive deduction. A
            // return of 36 gives ActMoney -36 and MinusMoney 36.
            providerAccountModel.ActMoney = saleOrderModel.PriceAmount*-1;
            providerAccountModel.ActPsnID = cbReciveMoneyPsn.ValueToInt();
            providerAccountModel.ActPsnName = cbReciveMoneyPsn.Text;
            providerAccountModel.AddMoney = 0m;
            providerAccountModel.BankAccount = "";
            providerAccountModel.BankID = 0;
            providerAccountModel.BankName = "";
            providerAccountModel.BillType = VELRODEX.Core.ProviderAccountBillTypes.PurchaseReturn.ToString();
            providerAccountModel.MinusMoney = saleOrderModel.PriceAmount;
            providerAccountModel.MoneyAmount = 0m;
            providerAccountModel.PayTypeID = cbMoneyType.ValueToInt();
            providerAccountModel.PayTypeName = cbMoneyType.Text;
            VELRODEX.BLL.ProvidersBLL providersBLL = new VELRODEX.BLL.ProvidersBLL();
            VELRODEX.Model.ProvidersModel providersModel = providersBLL.GetModelByID(Convert.ToInt32(labProviderName.Tag));
            // Nothing is built for an unknown supplier: the message is shown and null is returned
            // to the caller.
            if (null == providersModel)
            {
                ShowErrorMsg("未找到代理商信息！");
                return null;
            }
            providerAccountModel.ProviderID = providersModel.ID;
            providerAccountModel.ProviderName = providersModel.FName;
            providerAccountModel.ProviderNo = providersModel.FNo;
            providerAccountModel.ProviderTypeID = providersModel.ProviderTypeID;
            providerAccountModel.ProviderTypeText = providersModel.ProviderTypeName;
            providerAccountModel.Remark = tRemark.Text;
            providerAccountModel.SourceBillID = saleOrderModel.ID;
            providerAccountModel.SourceBillNo = saleOrderModel.FNo;
            // A separate number sequence for supplier account entries.
            providerAccountModel.FNo = VELRODEX.BLL.PublicMethods.GetNewNo(VELRODEX.Core.DBTables.ProviderAccount);
            providerAccountModel.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            providerAccountModel.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            providerAccountModel.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            providerAccountModel.IsDel = 0;
            providerAccountModel.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            providerAccountModel.UpdateUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            providerAccountModel.UpdateUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            return providerAccountModel;
        }

        private void CloseAndOpenInfoWindow()
        {
            Close();
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new PurchaseReturnInfo(_ID));
        }

        /// <summary>
        /// Lets the user pick the default returning person for this form type. The combo is
        /// reapplied only when the dialog is confirmed.
        /// </summary>
        private void SetDefActPsn(object sender, EventArgs e)
        {
            DRADELIN.SystemSet.DefaultObject dobj = new DRADELIN.SystemSet.DefaultObject(base.GetType(), VELRODEX.Core.DefaultObjectTypes.Psn);
            if (DialogResult.OK == dobj.ShowDialog(this))
            {
                SetDefaultActPsn();
            }
            dobj.Dispose();
        }

        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_lockCellValueChangedEvt) return;
            _lockCellValueChangedEvt = true;
            // Header cells give a row index of -1, and only edits to the return quantity column
            // are handled.
            if (e.RowIndex > -1 )
            {
                if (e.ColumnIndex == this.cReturnQuantity.Index)
                {
                    if (cGoodsID.ValueIsEffect(e.RowIndex) && cReturnQuantity.ValueIsEffect(e.RowIndex))
                    {
                        double quantity = Convert.ToDouble(dgvList.Rows[e.RowIndex].Cells[cQuantity.Name].Value);
                        double haveReturnQuantity = Convert.ToDouble(dgvList.Rows[e.RowIndex].Cells[cHaveReturnQuantity.Name].Value);
                        double returnQuantity = Convert.ToDouble(dgvList.Rows[e.RowIndex].Cells[cReturnQuantity.Name].Value);
                        // Cuts an over-large entry down to the returnable amount. For example,
                        // typing 8 with 10 received and 4 returned sets 6, and the lock flag stops
                        // that write from re-entering here.
                        if ((quantity - haveReturnQuantity) < returnQuantity)
                        {
                            dgvList.Rows[e.RowIndex].Cells[cReturnQuantity.Name].Value = VELRODEX.Core.DataManager.GetRound(quantity - haveReturnQuantity);
                        }
                    }
                    // Runs even when the row is not valid, so the total drops a row as soon as its
                    // quantity is cleared or invalid.
                    UpdateReturnMoney();
                }
            }
            _lockCellValueChangedEvt = false;
        }


        private void chkHaveReturnMoney_CheckedChanged(object sender, EventArgs e)
        {
            cbReciveMoneyPsn.Enabled = this.chkHaveReturnMoney.Checked;
            this.cbMoneyType.Enabled = this.chkHaveReturnMoney.Checked;
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmDefActPsn;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Panel panelNo;
        private System.Windows.Forms.Label labPurchaseOrderNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labProviderName;
        private System.Windows.Forms.Label labActDate;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private System.Windows.Forms.Label label18;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label labInStockOrderNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labInStockDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labStockName;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.LabelEx.DoubleLabel labReturnMoney;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cGoodsNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cGoodsName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBrandName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSerialNumberName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cBarcode;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsType;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cItemNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cModel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSpecifications;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColorName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaterials;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cVersion;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cPurchaseGoodsType;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQualityName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cInStockPriceAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cHaveReturnQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cReturnQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cRemark;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cInOutStockDetailID;
        private System.Windows.Forms.CheckBox chkHaveReturnMoney;
        private System.Windows.Forms.CheckBox chkOutStock;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbMoneyType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbReciveMoneyPsn;
        private System.Windows.Forms.Label label8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmDefActPsn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.chkHaveReturnMoney = new System.Windows.Forms.CheckBox();
            this.chkOutStock = new System.Windows.Forms.CheckBox();
            this.labReturnMoney = new VELRODEX.Core.ControlLib.LabelEx.DoubleLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.labActDate = new System.Windows.Forms.Label();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.labProviderName = new System.Windows.Forms.Label();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labInStockOrderNo = new System.Windows.Forms.Label();
            this.labPurchaseOrderNo = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labStockName = new System.Windows.Forms.Label();
            this.labInStockDate = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.cGoodsNo = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cBrandName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSerialNumberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBarcode = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsType = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cItemNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cModel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSpecifications = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cColorName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaterials = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cVersion = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPurchaseGoodsType = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cQualityName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cInStockPriceAmount = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cHaveReturnQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cReturnQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInOutStockDetailID = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.labNo = new System.Windows.Forms.Label();
            this.panelNo = new System.Windows.Forms.Panel();
            this.cbMoneyType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbReciveMoneyPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panelNo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 48);
            this.panel1.TabIndex = 2;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butOk,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1016, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOk.ToolTipText = "确定【F10】";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDefActPsn});
            this.toolStripDropDownButton1.Image = DRADELIN.Properties.Resources.iSet;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(54, 45);
            this.toolStripDropDownButton1.Text = "设  置";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmDefActPsn
            // 
            this.tsmDefActPsn.Name = "tsmDefActPsn";
            this.tsmDefActPsn.Size = new System.Drawing.Size(130, 22);
            this.tsmDefActPsn.Text = "默认退货人";
            this.tsmDefActPsn.Click += new System.EventHandler(this.SetDefActPsn);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(568, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(436, 91);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.Normal;
            this.tRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(9, 17);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(418, 63);
            this.tRemark.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(319, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "供应商：";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.groupBox2);
            this.panelTop.Controls.Add(this.chkOutStock);
            this.panelTop.Controls.Add(this.labReturnMoney);
            this.panelTop.Controls.Add(this.label5);
            this.panelTop.Controls.Add(this.labActDate);
            this.panelTop.Controls.Add(this.datActDate);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.label18);
            this.panelTop.Controls.Add(this.labProviderName);
            this.panelTop.Controls.Add(this.cbActPsn);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.labInStockOrderNo);
            this.panelTop.Controls.Add(this.labPurchaseOrderNo);
            this.panelTop.Controls.Add(this.label6);
            this.panelTop.Controls.Add(this.labStockName);
            this.panelTop.Controls.Add(this.labInStockDate);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.groupBox1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 73);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1016, 170);
            this.panelTop.TabIndex = 1;
            // 
            // chkHaveReturnMoney
            // 
            this.chkHaveReturnMoney.AutoSize = true;
            this.chkHaveReturnMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkHaveReturnMoney.ForeColor = System.Drawing.Color.Red;
            this.chkHaveReturnMoney.Location = new System.Drawing.Point(20, -1);
            this.chkHaveReturnMoney.Name = "chkHaveReturnMoney";
            this.chkHaveReturnMoney.Size = new System.Drawing.Size(89, 16);
            this.chkHaveReturnMoney.TabIndex = 27;
            this.chkHaveReturnMoney.Text = "已退回货款";
            this.chkHaveReturnMoney.UseVisualStyleBackColor = true;
            this.chkHaveReturnMoney.CheckedChanged += new System.EventHandler(this.chkHaveReturnMoney_CheckedChanged);
            // 
            // chkOutStock
            // 
            this.chkOutStock.AutoSize = true;
            this.chkOutStock.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOutStock.ForeColor = System.Drawing.Color.Red;
            this.chkOutStock.Location = new System.Drawing.Point(60, 146);
            this.chkOutStock.Name = "chkOutStock";
            this.chkOutStock.Size = new System.Drawing.Size(76, 16);
            this.chkOutStock.TabIndex = 27;
            this.chkOutStock.Text = "直接出库";
            this.chkOutStock.UseVisualStyleBackColor = true;
            // 
            // labReturnMoney
            // 
            this.labReturnMoney.AutoSize = true;
            this.labReturnMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labReturnMoney.ForeColor = System.Drawing.Color.Red;
            this.labReturnMoney.Location = new System.Drawing.Point(378, 115);
            this.labReturnMoney.Name = "labReturnMoney";
            this.labReturnMoney.Size = new System.Drawing.Size(33, 12);
            this.labReturnMoney.TabIndex = 26;
            this.labReturnMoney.Text = "0.00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(307, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 25;
            this.label5.Text = "退货金额：";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(307, 11);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(65, 12);
            this.labActDate.TabIndex = 21;
            this.labActDate.Text = "退货日期：";
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(378, 7);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(128, 21);
            this.datActDate.TabIndex = 22;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(50, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 23;
            this.label18.Text = "退货人：";
            // 
            // labProviderName
            // 
            this.labProviderName.AutoSize = true;
            this.labProviderName.Location = new System.Drawing.Point(378, 49);
            this.labProviderName.Name = "labProviderName";
            this.labProviderName.Size = new System.Drawing.Size(41, 12);
            this.labProviderName.TabIndex = 2;
            this.labProviderName.Text = "供应商";
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(109, 7);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(147, 20);
            this.cbActPsn.TabIndex = 24;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "进货单号：";
            // 
            // labInStockOrderNo
            // 
            this.labInStockOrderNo.AutoSize = true;
            this.labInStockOrderNo.Location = new System.Drawing.Point(109, 81);
            this.labInStockOrderNo.Name = "labInStockOrderNo";
            this.labInStockOrderNo.Size = new System.Drawing.Size(53, 12);
            this.labInStockOrderNo.TabIndex = 0;
            this.labInStockOrderNo.Text = "入库单号";
            // 
            // labPurchaseOrderNo
            // 
            this.labPurchaseOrderNo.AutoSize = true;
            this.labPurchaseOrderNo.Location = new System.Drawing.Point(109, 48);
            this.labPurchaseOrderNo.Name = "labPurchaseOrderNo";
            this.labPurchaseOrderNo.Size = new System.Drawing.Size(53, 12);
            this.labPurchaseOrderNo.TabIndex = 0;
            this.labPurchaseOrderNo.Text = "进货单号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "入库单号：";
            // 
            // labStockName
            // 
            this.labStockName.AutoSize = true;
            this.labStockName.Location = new System.Drawing.Point(109, 116);
            this.labStockName.Name = "labStockName";
            this.labStockName.Size = new System.Drawing.Size(29, 12);
            this.labStockName.TabIndex = 0;
            this.labStockName.Text = "仓库";
            // 
            // labInStockDate
            // 
            this.labInStockDate.AutoSize = true;
            this.labInStockDate.Location = new System.Drawing.Point(378, 82);
            this.labInStockDate.Name = "labInStockDate";
            this.labInStockDate.Size = new System.Drawing.Size(53, 12);
            this.labInStockDate.TabIndex = 0;
            this.labInStockDate.Text = "入库日期";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "仓库：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(307, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "入库日期：";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 243);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1016, 322);
            this.panel5.TabIndex = 7;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AllowUserToSetColumnInfo = true;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.CanExportExcel = true;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cGoodsNo,
            this.cGoodsName,
            this.cBrandName,
            this.cSerialNumberName,
            this.cBarcode,
            this.cGoodsType,
            this.cItemNo,
            this.cModel,
            this.cSpecifications,
            this.cColorName,
            this.cMaterials,
            this.cVersion,
            this.cUnitName,
            this.cPurchaseGoodsType,
            this.cQualityName,
            this.cQuantity,
            this.cInStockPriceAmount,
            this.cHaveReturnQuantity,
            this.cReturnQuantity,
            this.cOriginName,
            this.cRemark,
            this.cGoodsID,
            this.cId,
            this.cInOutStockDetailID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(1016, 322);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // cGoodsNo
            // 
            this.cGoodsNo.AllowNull = true;
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cGoodsNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = "-100";
            this.cGoodsNo.InitValue = "";
            this.cGoodsNo.IsAmountValue = false;
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.MaxInputLength = 255;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsNo.TextType = VELRODEX.Core.TextType.Normal;
            this.cGoodsNo.Width = 80;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cGoodsName.FillWeight = 120F;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = "-100";
            this.cGoodsName.InitValue = "";
            this.cGoodsName.IsAmountValue = false;
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsName.TextType = VELRODEX.Core.TextType.Normal;
            this.cGoodsName.Width = 120;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cBrandName.Frozen = true;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsAmountValue = false;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = VELRODEX.Core.TextType.Normal;
            this.cBrandName.Width = 80;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSerialNumberName.Frozen = true;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsAmountValue = false;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.Normal;
            this.cSerialNumberName.Width = 80;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBarcode.Frozen = true;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = "-100";
            this.cBarcode.InitValue = "";
            this.cBarcode.IsAmountValue = false;
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = VELRODEX.Core.TextType.Normal;
            // 
            // cGoodsType
            // 
            this.cGoodsType.AllowNull = true;
            this.cGoodsType.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cGoodsType.DefaultCellStyle = dataGridViewCellStyle9;
            this.cGoodsType.HeaderText = "物品类别";
            this.cGoodsType.InitTag = null;
            this.cGoodsType.InitValue = null;
            this.cGoodsType.IsAmountValue = false;
            this.cGoodsType.IsSystemColumn = false;
            this.cGoodsType.MaxInputLength = 255;
            this.cGoodsType.Name = "cGoodsType";
            this.cGoodsType.ReadOnly = true;
            this.cGoodsType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsType.TextType = VELRODEX.Core.TextType.Normal;
            this.cGoodsType.Visible = false;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsAmountValue = false;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cItemNo.TextType = VELRODEX.Core.TextType.Normal;
            this.cItemNo.Width = 80;
            // 
            // cModel
            // 
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle11;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsAmountValue = false;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = VELRODEX.Core.TextType.Normal;
            this.cModel.Width = 80;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle12;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsAmountValue = false;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = VELRODEX.Core.TextType.Normal;
            this.cSpecifications.Width = 80;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle13;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsAmountValue = false;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = VELRODEX.Core.TextType.Normal;
            this.cColorName.Width = 60;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle14;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsAmountValue = false;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = VELRODEX.Core.TextType.Normal;
            this.cMaterials.Width = 80;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle15;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsAmountValue = false;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = VELRODEX.Core.TextType.Normal;
            this.cVersion.Width = 60;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle16;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsAmountValue = false;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = VELRODEX.Core.TextType.Normal;
            this.cUnitName.Width = 50;
            // 
            // cPurchaseGoodsType
            // 
            this.cPurchaseGoodsType.AllowNull = true;
            this.cPurchaseGoodsType.DataPropertyName = "PurchaseGoodsTypeName";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cPurchaseGoodsType.DefaultCellStyle = dataGridViewCellStyle17;
            this.cPurchaseGoodsType.HeaderText = "进货物品类型";
            this.cPurchaseGoodsType.InitTag = "-100";
            this.cPurchaseGoodsType.InitValue = "";
            this.cPurchaseGoodsType.IsAmountValue = false;
            this.cPurchaseGoodsType.IsSystemColumn = false;
            this.cPurchaseGoodsType.MaxInputLength = 255;
            this.cPurchaseGoodsType.Name = "cPurchaseGoodsType";
            this.cPurchaseGoodsType.ReadOnly = true;
            this.cPurchaseGoodsType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPurchaseGoodsType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPurchaseGoodsType.TextType = VELRODEX.Core.TextType.Normal;
            // 
            // cQualityName
            // 
            this.cQualityName.AllowNull = true;
            this.cQualityName.DataPropertyName = "QualityName";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cQualityName.DefaultCellStyle = dataGridViewCellStyle18;
            this.cQualityName.HeaderText = "质量";
            this.cQualityName.InitTag = "-100";
            this.cQualityName.InitValue = "";
            this.cQualityName.IsAmountValue = false;
            this.cQualityName.IsSystemColumn = false;
            this.cQualityName.MaxInputLength = 255;
            this.cQualityName.Name = "cQualityName";
            this.cQualityName.ReadOnly = true;
            this.cQualityName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQualityName.TextType = VELRODEX.Core.TextType.Normal;
            this.cQualityName.Width = 80;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = false;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle19.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle19;
            this.cQuantity.HeaderText = "入库数";
            this.cQuantity.InitTag = "-100";
            this.cQuantity.InitValue = "";
            this.cQuantity.IsAmountValue = false;
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.ReadOnly = true;
            this.cQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.Double;
            this.cQuantity.Width = 50;
            // 
            // cInStockPriceAmount
            // 
            this.cInStockPriceAmount.AllowNull = true;
            this.cInStockPriceAmount.DataPropertyName = "InStockPriceAmount";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Format = "f";
            this.cInStockPriceAmount.DefaultCellStyle = dataGridViewCellStyle20;
            this.cInStockPriceAmount.HeaderText = "入库金额";
            this.cInStockPriceAmount.InitTag = "-100";
            this.cInStockPriceAmount.InitValue = "";
            this.cInStockPriceAmount.IsAmountValue = false;
            this.cInStockPriceAmount.IsSystemColumn = false;
            this.cInStockPriceAmount.MaxInputLength = 255;
            this.cInStockPriceAmount.Name = "cInStockPriceAmount";
            this.cInStockPriceAmount.ReadOnly = true;
            this.cInStockPriceAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cInStockPriceAmount.TextType = VELRODEX.Core.TextType.Money;
            this.cInStockPriceAmount.Width = 80;
            // 
            // cHaveReturnQuantity
            // 
            this.cHaveReturnQuantity.AllowNull = true;
            this.cHaveReturnQuantity.DataPropertyName = "HaveReturnQuantity";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Format = "f";
            this.cHaveReturnQuantity.DefaultCellStyle = dataGridViewCellStyle21;
            this.cHaveReturnQuantity.HeaderText = "已退数";
            this.cHaveReturnQuantity.InitTag = "-100";
            this.cHaveReturnQuantity.InitValue = "";
            this.cHaveReturnQuantity.IsAmountValue = false;
            this.cHaveReturnQuantity.IsSystemColumn = false;
            this.cHaveReturnQuantity.MaxInputLength = 255;
            this.cHaveReturnQuantity.Name = "cHaveReturnQuantity";
            this.cHaveReturnQuantity.ReadOnly = true;
            this.cHaveReturnQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cHaveReturnQuantity.TextType = VELRODEX.Core.TextType.PlusDouble;
            this.cHaveReturnQuantity.Width = 50;
            // 
            // cReturnQuantity
            // 
            this.cReturnQuantity.AllowNull = false;
            this.cReturnQuantity.DataPropertyName = "ReturnQuantity";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle22.Format = "f";
            this.cReturnQuantity.DefaultCellStyle = dataGridViewCellStyle22;
            this.cReturnQuantity.HeaderText = "退货数";
            this.cReturnQuantity.InitTag = "-100";
            this.cReturnQuantity.InitValue = "";
            this.cReturnQuantity.IsAmountValue = false;
            this.cReturnQuantity.IsSystemColumn = false;
            this.cReturnQuantity.MaxInputLength = 255;
            this.cReturnQuantity.Name = "cReturnQuantity";
            this.cReturnQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cReturnQuantity.TextType = VELRODEX.Core.TextType.PlusDouble;
            this.cReturnQuantity.Width = 60;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle23;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsAmountValue = false;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = VELRODEX.Core.TextType.Normal;
            this.cOriginName.Width = 56;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle24;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = "-100";
            this.cRemark.InitValue = "";
            this.cRemark.IsAmountValue = false;
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = VELRODEX.Core.TextType.Normal;
            this.cRemark.Width = 250;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle25;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsAmountValue = false;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsID.TextType = VELRODEX.Core.TextType.Int;
            this.cGoodsID.Visible = false;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle26;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsAmountValue = false;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = VELRODEX.Core.TextType.Int;
            this.cId.Visible = false;
            // 
            // cInOutStockDetailID
            // 
            this.cInOutStockDetailID.AllowNull = true;
            this.cInOutStockDetailID.DataPropertyName = "InOutStockDetailID";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            this.cInOutStockDetailID.DefaultCellStyle = dataGridViewCellStyle27;
            this.cInOutStockDetailID.HeaderText = "cInOutStockDetailID";
            this.cInOutStockDetailID.InitTag = "-100";
            this.cInOutStockDetailID.InitValue = "";
            this.cInOutStockDetailID.IsAmountValue = false;
            this.cInOutStockDetailID.IsSystemColumn = false;
            this.cInOutStockDetailID.MaxInputLength = 255;
            this.cInOutStockDetailID.Name = "cInOutStockDetailID";
            this.cInOutStockDetailID.ReadOnly = true;
            this.cInOutStockDetailID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cInOutStockDetailID.TextType = VELRODEX.Core.TextType.Normal;
            this.cInOutStockDetailID.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(38, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "退货单号：";
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(109, 10);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "退货单号";
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label10);
            this.panelNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNo.Location = new System.Drawing.Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new System.Drawing.Size(1016, 25);
            this.panelNo.TabIndex = 0;
            // 
            // cbMoneyType
            // 
            this.cbMoneyType.AllowNull = false;
            this.cbMoneyType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbMoneyType.DisplayMember = "FName";
            this.cbMoneyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneyType.FormattingEnabled = true;
            this.cbMoneyType.Location = new System.Drawing.Point(89, 20);
            this.cbMoneyType.Name = "cbMoneyType";
            this.cbMoneyType.ReadOnly = false;
            this.cbMoneyType.Size = new System.Drawing.Size(120, 20);
            this.cbMoneyType.TabIndex = 28;
            this.cbMoneyType.ValueMember = "ID";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 29;
            this.label7.Text = "退款类型：";
            // 
            // cbReciveMoneyPsn
            // 
            this.cbReciveMoneyPsn.AllowNull = false;
            this.cbReciveMoneyPsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbReciveMoneyPsn.DisplayMember = "FName";
            this.cbReciveMoneyPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReciveMoneyPsn.FormattingEnabled = true;
            this.cbReciveMoneyPsn.Location = new System.Drawing.Point(291, 20);
            this.cbReciveMoneyPsn.Name = "cbReciveMoneyPsn";
            this.cbReciveMoneyPsn.ReadOnly = false;
            this.cbReciveMoneyPsn.Size = new System.Drawing.Size(136, 20);
            this.cbReciveMoneyPsn.TabIndex = 31;
            this.cbReciveMoneyPsn.ValueMember = "ID";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(235, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 30;
            this.label8.Text = "收款人：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbMoneyType);
            this.groupBox2.Controls.Add(this.chkHaveReturnMoney);
            this.groupBox2.Controls.Add(this.cbReciveMoneyPsn);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(568, 109);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(436, 53);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            // 
            // PurchaseReturnModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 565);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PurchaseReturnModify";
            this.Text = "进货退货";
            this.Load += new System.EventHandler(this.PurchaseReturnModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
