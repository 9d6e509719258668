/*
 * Drives a form that creates a new purchase order or edits an existing one, including its
 * line-item grid and an optional automatic stock-in. The constructors run InitUI, which binds the
 * lookup lists and, when editing, loads the saved order through ShowInfo. Goods enter the grid
 * through the search box, the goods dialog or a file import, and every path ends in BindDataToRow.
 * The flag _isLockCellValueChangedEvt stops the cell-change handler while rows are filled in code.
 * SubmitData validates the input, writes the header and details as one command list, refreshes
 * provider and process totals, runs AutoInStock and then reopens the order in the Info window.
 */
using System;
using PurchaseOrderLib = VELRODEX.Model.PurchaseOrderModel;
using PurchaseOrderDetailLib = VELRODEX.Model.PurchaseOrderDetailModel;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Model;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace DRADELIN.PurchaseOrder
{
    public partial class Modify : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        /// <summary>
        /// Message texts shown by this form; DoAddPayType is a format string whose {0} receives the
        /// typed payment method.
        /// </summary>
        struct StringTable
        {
            public const string AddPurchase = "新增进货单";
            public const string PurchaseInfo = "进货单修改";
            public const string DoAddPayType = "是否增加新付款方式：{0}？";
            public const string ProviderIsNull = "您未填写供应商！";
            public const string QuantityIsWrong = "进货数量小于已经入库数！";
        }

        /// <summary>
        /// When true, dgvList_CellValueChanged returns at once, so filling a row in code does not
        /// recompute amounts cell by cell. BindDataToRow sets it at entry and clears it at exit, so
        /// callers that write more cells after it must set it again.
        /// </summary>
        private bool _isLockCellValueChangedEvt;
        /// <summary>
        /// Provider of the order as loaded by ShowInfo; -100 means none. SubmitData compares it
        /// with the current provider so that both providers get their purchase totals recomputed
        /// after a change.
        /// </summary>
        int _oldProviderID = -100;
        /// <summary>
        /// Opens the form for a new order; _ID keeps its inherited value, which InitUI treats as
        /// new when it is not above zero.
        /// </summary>
        public Modify()
        {
            InitializeComponent();
            InitUI();
        }
        /// <summary>
        /// Opens the form for the saved order with this id. _ID is set before InitUI because InitUI
        /// decides between new and edit mode from it.
        /// </summary>
        public Modify(int id)
        {
            InitializeComponent();
            _ID = id;
            InitUI();
        }

        /// <summary>
        /// Builds the form state in a fixed order: title, provider reset, grid column rules, the
        /// purchase-goods-type list, default cell values, the buyer and payment lists, then the
        /// saved order when editing. It runs from the constructor, before Modify_Load attaches the
        /// grid and date handlers, so the loading done here does not trigger them.
        /// </summary>
        protected override void InitUI()
        {
            if (_ID > 0)
            {
                this.SetWindowTitle(StringTable.PurchaseInfo);
            }
            else
            {
                // The order number panel only has content once the order exists, so a new order
                // hides it.
                panelNo.Visible = false;
                this.SetWindowTitle(StringTable.AddPurchase);
            }
            // Starts with no provider (Value -100), so provider validation fails until one is
            // chosen.
            ClearProviderValue();

            tProviderName.HotKey = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control;
            tProviderName.SetToolTip("定位到文本框快捷键【Ctrl+H】\r\n输入编号或名称后按回车搜索");
            this.SetButtonToolTip(butAddGoods, "F12");
            // Columns marked as system columns here are ones the code reads by name when it
            // validates and saves, such as the goods id, row id, quantity and in-stock quantity.
            cGoodsID.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cPurchaseGoodsType.IsSystemColumn = true;
            cQuantity.IsSystemColumn = true;
            cId.IsSystemColumn = true;
            cInStockQuantity.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;
            dgvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;

            // DropDownList keeps the cell editor to the bound purchase goods types, so
            // GetDetailData can convert the cell Tag to an integer id.
            cPurchaseGoodsType.ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CommonDataBLL pBll = new CommonDataBLL(CommonDataTypes.进货物品类型);
            cPurchaseGoodsType.ComboBox.DataBindWithValueAndFName(pBll.GetDataWithOutLock());
            
            // Must run before any rows are added, because it sets the defaults for new rows and
            // the unique column used by the duplicate check.
            InitCellsValue();

            ActPsnDataBind();
            CommonDataBLL purchasePayTypeBLL = new CommonDataBLL(CommonDataTypes.付款方式);
            cbPurchasePayType.DataBindWithValueAndFName(purchasePayTypeBLL.GetDataWithOutLock());

            // Saved data is loaded only after the lists are bound, so ShowInfo can select the
            // stored buyer and payment method in them.
            if (_ID > 0)
            {
                ShowInfo();
            }
            autoInOutStock.DataBind();
            autoInOutStock.ShowInfo(BillTypes.采购单);
        }

        /// <summary>
        /// Handlers are attached here, after the constructor's InitUI and ShowInfo, so the initial
        /// load neither recomputes amounts nor shifts planned arrival dates.
        /// </summary>
        private void Modify_Load(object sender, EventArgs e)
        {
            dgvList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dgvList_CellValueChanged);
            datActDate.ValueChanged += new System.EventHandler(datActDate_ValueChanged);
            findGoods.GetSelectGoodsModelWithPrice += new DRADELIN.Goods.GetSelectGoodsWithPriceModel(GetSelectGoodsModelWithPrice);
            findGoods.OpenFindGoodsDlg += new System.EventHandler(OpenFindGoodsDlg);
            DRADELIN.ClassLib.ControlStyle controlStyle = new DRADELIN.ClassLib.ControlStyle(this);
            controlStyle.SetStyle();
        }
        /// <summary>
        /// The logged-in user's person is selected first, and SetDefaultActPsn then overrides it
        /// when a default purchasing person is configured.
        /// </summary>
        private void ActPsnDataBind()
        {
            PsnBLL psnBLL = new PsnBLL();
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(psnBLL.GetDataWithOutLock());
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
        }
        /// <summary>
        /// Reads the configured default person for purchasing. It changes the selection only when a
        /// record exists with ID above zero, so the current choice is kept otherwise.
        /// </summary>
        private void SetDefaultActPsn()
        {
            Sys_DefaultPsnBLL sys_DefaultPsnBLL = new Sys_DefaultPsnBLL();
            Sys_DefaultPsnModel sys_DefaultPsnModel = sys_DefaultPsnBLL.GetModel(PsnWorkTypes.采购进货);
            if (sys_DefaultPsnModel != null && sys_DefaultPsnModel.ID > 0)
            {
                cbActPsn.SelectByValue(sys_DefaultPsnModel.PsnID);
            }
        }
        /// <summary>
        /// 清除供应商的值
        /// </summary>
        private void ClearProviderValue()
        {
            // The delivery address and type are not touched here; only the provider name, id and
            // the contact fields that SetProviderInfo fills are reset.
            tProviderName.Text = "";
            tContactType.Text = "";
            tContactPsn.Text = "";
            // -100 is the "no provider" value used throughout this form, for example by
            // _oldProviderID.
            tProviderName.Value = -100;
        }
        /// <summary>
        /// Sets the values and tags that newly added rows start with; the grid library applies
        /// them, and this code never reads them back directly.
        /// </summary>
        private void InitCellsValue()
        {
            // The goods number column is the key that dgvList.HaveRepeatRow compares when
            // CheckInputData looks for duplicate rows.
            dgvList.UniqueColumn = this.cGoodsNo;

            cPurchaseGoodsType.InitValue = "";
            cPurchaseGoodsType.InitTag = (-100).ToString();
            cBuyInReferPrice.InitValue = "0";
            cPriceAmount.InitValue = "0";
            // A new row's planned arrival defaults to today, and its Tag of 10 days matches the
            // fallback transit time in BindDataToRow.
            cPlanArriveDate.InitValue = BossDateTime.NowDate.ShortDate();
            cPlanArriveDate.InitTag = "10";
            cHighPrice.InitValue = "0";
            cLowPrice.InitValue = "0";
            cNewPrice.InitValue = "0";
            // New rows start with nothing put into stock, so IsAvailabilityRow accepts any
            // quantity of zero or more for them.
            cInStockQuantity.InitValue = "0";

            cGoodsNo.InitValue = "";
            cGoodsName.InitValue = "";
            cBrandName.InitValue = "";
            cSerialNumberName.InitValue = "";
            cSerialNumberName.InitTag = (-100).ToString();
            cBarcode.InitValue = "";
            cItemNo.InitValue = "";
            cModel.InitValue = "";
            cSpecifications.InitValue = "";
            cColorName.Name = "";
            cColorName.InitTag = (-100).ToString();
            cMaterials.InitValue = "";
            cSinglePrice.InitValue = "0";
            cQuantity.InitValue = "0";
            cUnitName.InitValue = "";
            cUnitName.InitTag = (-100).ToString();
            cPriceAmount.InitValue = "0";
            cRemark.InitValue = "";
            cVersion.InitValue = "";
            cOriginName.InitValue = "";
            cOriginName.InitTag = (-100).ToString();
            // -100 in the row id cell marks a detail that is not yet saved; SubmitData inserts
            // rows whose id is not above zero and updates the others.
            cId.InitValue = (-100).ToString();
            cColorName.InitValue = "";
            cColorName.InitTag = (-100).ToString();
            cGoodsType.InitValue = "";
            cGoodsType.InitTag = (-100).ToString();
            // -100 goods id makes a blank row fail the goods-id check in IsAvailabilityRow.
            cGoodsID.InitValue = (-100).ToString();
            cGoodsID.InitTag = (-100).ToString();
        }

        /// <summary>
        /// Builds the order header from the form. The total is recomputed in decimal from price
        /// times quantity of each row that IsAvailabilityRow accepts, not read from the amount
        /// column. For example, rows of 12.5 × 4 and 3 × 10 give a TotalMoney of 80.
        /// </summary>
        private PurchaseOrderLib GetInputData()
        {
            PurchaseOrderLib purchaseOrder = new PurchaseOrderLib();
            purchaseOrder.ActDate = new BossDateTime(datActDate.Value.Date);
            purchaseOrder.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            purchaseOrder.ActPsnName = cbActPsn.Text;
            purchaseOrder.ContactPsn = tContactPsn.Text;
            purchaseOrder.ContactType = tContactType.Text;
            purchaseOrder.DeliveryAddress = tDeliveryAddress.Text;
            purchaseOrder.DeliveryType = tDeliveryType.Text;
            purchaseOrder.BillType = BillTypes.采购单.ToString();
            purchaseOrder.ProviderID = tProviderName.Value;
            purchaseOrder.ProviderName = tProviderName.Text;
            purchaseOrder.PayTypeID = Convert.ToInt32(cbPurchasePayType.Value);
            // Stores the payment method's text next to its id, looked up from the common data list
            // rather than taken from the combo text.
            purchaseOrder.PayTypeText = PublicMethods.GetCommonDataNameByValue(CommonDataTypes.付款方式, purchaseOrder.PayTypeID);
            purchaseOrder.Remark = tRemark.Text;
            //计算金额
            decimal totalMoney = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.是 == IsAvailabilityRow(i))
                {
                    totalMoney += Convert.ToDecimal(dgvList.Rows[i].Cells[this.cSinglePrice.Name].Value.ToString()) * Convert.ToDecimal(dgvList.Rows[i].Cells[this.cQuantity.Name].Value.ToString());
                }
            }
            purchaseOrder.TotalMoney = totalMoney;
            // A new order gets a freshly generated number and starts with stock-in and payment
            // both unprocessed, with its creator recorded. An edited order keeps its id and the
            // number shown in labNo.
            if (_ID <= 0)//新增
            {
                purchaseOrder.FNo = PublicMethods.GetNewNo(DBTables.DT_PurchaseOrder, BillTypes.采购单);
                purchaseOrder.InStockProcess = (int)InOutStockProcesses.未处理;
                purchaseOrder.InStockProcessText = EnumManager.GetProcessesText(purchaseOrder.InStockProcess);
                purchaseOrder.PaymentProcess = (int)PaymentProcesses.未处理;
                purchaseOrder.PaymentProcessText = EnumManager.GetProcessesText(purchaseOrder.PaymentProcess);
                purchaseOrder.IsDel = (int)Is.否;
                purchaseOrder.AddUserID = GlobalData.LoginUser.UserID;
                purchaseOrder.AddUserName = GlobalData.LoginUser.UserName;
                purchaseOrder.AddTime = BossDateTime.Now;
            }
            else
            {
                purchaseOrder.ID = _ID;
                purchaseOrder.FNo = labNo.Text;
            }
            // Every save marks the order as open, whatever its earlier state was.
            purchaseOrder.IsClose = (int)Is.否;
            purchaseOrder.IsCloseText = EnumManager.GetText(Is.否);
            purchaseOrder.UpdateUserID = GlobalData.LoginUser.UserID;
            purchaseOrder.UpdateUserName = GlobalData.LoginUser.UserName;
            purchaseOrder.UpdateTime = BossDateTime.Now;
            return purchaseOrder;
        }
        /// <summary>
        /// Builds one detail record from a grid row. The goods attributes come from the goods
        /// master record found by the row's goods id, not from the grid cells; if that lookup
        /// returns null they stay at their defaults. Price, quantity, dates, prices and remark come
        /// from the row.
        /// </summary>
        private PurchaseOrderDetailLib GetDetailData(string fNo, int rowIndex)
        {
            PurchaseOrderDetailLib purchaseOrderDetail = new PurchaseOrderDetailLib();
            purchaseOrderDetail.FNo = fNo;
            System.Windows.Forms.DataGridViewRow row = dgvList.Rows[rowIndex];
            GoodsBLL goodsBLL = new GoodsBLL();
            GoodsModel goodsModel = goodsBLL.GetModelByID(Convert.ToInt32(row.Cells[this.cGoodsID.Name].Value.ToString()));
            if (goodsModel != null)
            {
                purchaseOrderDetail.GoodsID = goodsModel.ID;
                purchaseOrderDetail.GoodsNo = goodsModel.FNo;
                purchaseOrderDetail.GoodsName = goodsModel.FName;
                purchaseOrderDetail.GoodsTypeID = goodsModel.GoodsTypeID;
                purchaseOrderDetail.GoodsTypeName = goodsModel.GoodsTypeName;
                purchaseOrderDetail.Barcode = goodsModel.Barcode;
                purchaseOrderDetail.BuyInReferPrice = goodsModel.BuyInReferPrice;
                purchaseOrderDetail.ItemNo = goodsModel.ItemNo;
                purchaseOrderDetail.Materials = goodsModel.Materials;
                purchaseOrderDetail.FModel = goodsModel.FModel;
                purchaseOrderDetail.SerialNumberID = goodsModel.SerialNumberID;
                purchaseOrderDetail.SerialNumberName = goodsModel.SerialNumberName;
                purchaseOrderDetail.Specifications = goodsModel.Specifications;
                purchaseOrderDetail.UnitID = goodsModel.UnitID;
                purchaseOrderDetail.UnitName = goodsModel.UnitName;
                purchaseOrderDetail.FVersion = goodsModel.FVersion;
                
                purchaseOrderDetail.OriginID = goodsModel.OriginID;
                purchaseOrderDetail.OriginName = goodsModel.OriginText;
                purchaseOrderDetail.ColorID = goodsModel.ColorID;
                purchaseOrderDetail.ColorName = goodsModel.ColorName;
                purchaseOrderDetail.BrandID = goodsModel.BrandID;
                purchaseOrderDetail.BrandName = goodsModel.BrandName;
            }
            // The row id decides in SubmitData whether this detail is updated (above zero) or
            // inserted (-100 for new rows).
            purchaseOrderDetail.ID = Convert.ToInt32(row.Cells[this.cId.Name].Value.ToString());
            purchaseOrderDetail.SinglePrice = Convert.ToDecimal(row.Cells[this.cSinglePrice.Name].Value.ToString());
            purchaseOrderDetail.Quantity = Convert.ToDecimal(row.Cells[this.cQuantity.Name].Value.ToString());
            // Worked example: price 2.5 and quantity 4 give a MoneyAmount of 10.
            purchaseOrderDetail.MoneyAmount = purchaseOrderDetail.SinglePrice * purchaseOrderDetail.Quantity;
            purchaseOrderDetail.PlanArriveDate = new BossDateTime(row.Cells[this.cPlanArriveDate.Name].Value.ToString());
            // The purchase goods type id lives in the cell Tag and its display text in the cell
            // Value; both are written together wherever the type is set.
            purchaseOrderDetail.PurchaseGoodsTypeID = Convert.ToInt32(row.Cells[this.cPurchaseGoodsType.Name].Tag.ToString());
            purchaseOrderDetail.PurchaseGoodsTypeText = row.Cells[this.cPurchaseGoodsType.Name].Value.ToString();
            purchaseOrderDetail.LowPrice = Convert.ToDecimal(row.Cells[this.cLowPrice.Name].Value.ToString());
            purchaseOrderDetail.HighPrice = Convert.ToDecimal(row.Cells[this.cHighPrice.Name].Value.ToString());
            purchaseOrderDetail.NewPrice = Convert.ToDecimal(row.Cells[this.cNewPrice.Name].Value.ToString());
            purchaseOrderDetail.Remark = row.Cells[this.cRemark.Name].Value.ToString();
            // Stock-in state of the line from the quantity already put into stock: 0 gives 未处理,
            // equal to the ordered quantity gives 已处理, anything else gives 处理中. For example, 4 of
            // 10 in stock gives 处理中.
            if (Convert.ToInt32(row.Cells[this.cInStockQuantity.Name].Value.ToString()) == 0)
            {
                purchaseOrderDetail.InStockProcess = (int)InOutStockProcesses.未处理;
            }
            else if (Convert.ToInt32(row.Cells[this.cInStockQuantity.Name].Value.ToString()) == purchaseOrderDetail.Quantity)
            {
                purchaseOrderDetail.InStockProcess = (int)InOutStockProcesses.已处理;
            }
            else
            {
                purchaseOrderDetail.InStockProcess = (int)InOutStockProcesses.处理中;
            }
            purchaseOrderDetail.InStockProcessText = EnumManager.GetProcessesText(purchaseOrderDetail.InStockProcess);
            purchaseOrderDetail.BillType = BillTypes.采购单.ToString();
            purchaseOrderDetail.IsDel = (int)Is.否;
            return purchaseOrderDetail;
        }
        /// <summary>
        /// Loads a saved order into the form. If the order is not found, the form closes itself
        /// through NoDataAndClose.
        /// </summary>
        protected override void ShowInfo()
        {
            V_PurchaseOrderBLL pBll = new V_PurchaseOrderBLL();
            V_PurchaseOrderModel purchaseOrderModel = pBll.GetModelByID(this._ID);
            if (purchaseOrderModel == null)
            {
                NoDataAndClose();
                return;
            }
            // Remembered so that SubmitData can recompute the old provider's purchase total if the
            // user switches provider.
            _oldProviderID = purchaseOrderModel.ProviderID;
            labNo.Text = purchaseOrderModel.FNo;
            // The title becomes the current title followed by "-" and the order number.
            string s = this.Text + "-" + purchaseOrderModel.FNo;
            this.SetWindowTitle(s);
            datActDate.Text = purchaseOrderModel.ActDate.ShortDate();

            tProviderName.Text = purchaseOrderModel.ProviderName;
            tProviderName.Value = purchaseOrderModel.ProviderID;
            cbActPsn.SelectItemAtModifyInfo(purchaseOrderModel.ActPsnID, purchaseOrderModel.ActPsnName);
            tContactPsn.Text = purchaseOrderModel.ContactPsn;
            cbPurchasePayType.SelectItemAtModifyInfo(purchaseOrderModel.PayTypeID, purchaseOrderModel.PayTypeText);
            tContactType.Text = purchaseOrderModel.ContactType;
            tDeliveryType.Text = purchaseOrderModel.DeliveryType;
            tDeliveryAddress.Text = purchaseOrderModel.DeliveryAddress;
            tRemark.Text = purchaseOrderModel.Remark;
            // Once any stock-in has happened (InStockProcess not 0), the provider can no longer be
            // changed.
            if (purchaseOrderModel.InStockProcess != 0)
            {
                tProviderName.ReadOnly = true;
            }
            V_PurchaseOrderDetailBLL pDBLL = new V_PurchaseOrderDetailBLL();
            // Details are fetched by order number; single quotes in the number are doubled before
            // it goes into the filter text.
            V_PurchaseOrderDetailModel[] pDModel = pDBLL.GetModel(pDBLL.GetData("FNo='" + (purchaseOrderModel.FNo ?? "").Replace("'", "''") + "'"));

            dgvList.Rows.Clear();
            V_GoodsWithPriceModel v_GoodsWithPriceModel = null;
            V_GoodsWithPriceBLL v_GoodsWithPriceBLL = new V_GoodsWithPriceBLL();
            // Each detail is rebuilt from current goods data and then overwritten with the values
            // saved on the order. A detail whose goods record is not found gets no row.
            for (int i = 0; i < pDModel.Length; i++)
            {
                v_GoodsWithPriceModel = v_GoodsWithPriceBLL.GetModelByID(pDModel[i].GoodsID);
                if (v_GoodsWithPriceModel != null)
                {
                    _isLockCellValueChangedEvt = true;
                    dgvList.Rows.Add();
                    BindDataToRow(i, v_GoodsWithPriceModel);
                    // BindDataToRow clears the lock on exit, so it is set again before the saved
                    // values overwrite the defaults that BindDataToRow wrote.
                    _isLockCellValueChangedEvt = true;
                    dgvList.Rows[i].Cells[this.cId.Name].Value = pDModel[i].ID;
                    dgvList.Rows[i].Cells[this.cPurchaseGoodsType.Name].Value = pDModel[i].PurchaseGoodsTypeText;
                    dgvList.Rows[i].Cells[this.cPurchaseGoodsType.Name].Tag = pDModel[i].PurchaseGoodsTypeID;
                    dgvList.Rows[i].Cells[this.cPriceAmount.Name].Value = pDModel[i].MoneyAmount;
                    dgvList.Rows[i].Cells[this.cInStockQuantity.Name].Value = pDModel[i].InStockQuantity;
                    dgvList.Rows[i].Cells[this.cBuyInReferPrice.Name].Value = pDModel[i].BuyInReferPrice;
                    dgvList.Rows[i].Cells[this.cSinglePrice.Name].Value = pDModel[i].SinglePrice;
                    dgvList.Rows[i].Cells[this.cBuyInReferPrice.Name].Value = pDModel[i].BuyInReferPrice;
                    dgvList.Rows[i].Cells[this.cPlanArriveDate.Name].Value = pDModel[i].PlanArriveDate.ShortDate();
                    // The Tag stores the whole days between planned arrival and the order date, so
                    // datActDate_ValueChanged can move the date with the order date. For example,
                    // arrival 7 days after the order date stores 7.
                    dgvList.Rows[i].Cells[this.cPlanArriveDate.Name].Tag = (int)(pDModel[i].PlanArriveDate.Value - datActDate.Value).TotalDays;//预计到货-单据日期
                    dgvList.Rows[i].Cells[this.cQuantity.Name].Value = pDModel[i].Quantity;
                    dgvList.Rows[i].Cells[this.cRemark.Name].Value = pDModel[i].Remark;
                }
            }
            // Totals are computed once from the restored amounts, and only then is the lock
            // released.
            CaculateTotalPrice();
            _isLockCellValueChangedEvt = false;
        }

        /// <summary>
        /// Intentionally empty override; this form performs no delete check.
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// Returns the first failing check's message, or "" when all pass. The order of checks is
        /// date, provider, buyer, stock-in settings, at least one usable row, then no duplicate
        /// rows.
        /// </summary>
        protected override string CheckInputData()
        {
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }
            if (false == tProviderName.ValueIsEffect())
            {
                return StringTable.ProviderIsNull;
            }
            if (false == cbActPsn.ValueIsEffect())
            {
                return "请选择进货人！";
            }
            string msg = autoInOutStock.CheckInputData();
            if (!string.IsNullOrWhiteSpace(msg))
            {
                return msg;
            }
            // Rows that IsAvailabilityRow rejects do not count, so a grid holding only incomplete
            // rows fails with the detail message.
            bool hasGoods = false;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.是 == IsAvailabilityRow(i))
                {
                    hasGoods = true;
                    break;
                }
            }
            if (false == hasGoods)
            {
                return "请填写明细数据!";
            }
            if (dgvList.HaveRepeatRow() > -1)
            {
                return "明细数据有重复！";
            }
            return "";
        }

        /// <summary>
        /// When the payment combo holds text that matches no item (SelectedIndex -1), asks whether
        /// to add it as a new payment method. It returns 否 when the user declines or the insert
        /// fails, and SubmitData then stops. It returns 是 in every other case, including empty
        /// text.
        /// </summary>
        private Is AddNewOptions()
        {
            string newText = cbPurchasePayType.Text.Trim();
            if (cbPurchasePayType.SelectedIndex == -1 && newText.Length > 0)
            {
                if (System.Windows.Forms.DialogResult.No == ShowQuestionMsg(string.Format(StringTable.DoAddPayType, newText)))
                    return Is.否;
                CommonDataBLL purchasePayTypeBLL = new CommonDataBLL(CommonDataTypes.付款方式);
                if (!purchasePayTypeBLL.Insert(newText, "", Is.否, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName).IsSuccessed)
                    return Is.否;
                // The new item takes the highest stored value as its id, which is taken here to be
                // the row just inserted, and is then selected so GetInputData reads its id.
                cbPurchasePayType.AddItem(new ComboBoxItem(purchasePayTypeBLL.GetMaxValue(), newText));
                cbPurchasePayType.SelectByText(newText);
            }
            return Is.是;
        }

        /// <summary>
        /// Adds goods from an imported table: each row's GoodsID is looked up and appended through
        /// GetSelectGoodsModelWithPrice, which rejects goods already in the grid. Missing goods and
        /// duplicates are skipped, and the next import row is processed.
        /// </summary>
        private void GetInportGoodsData(System.Data.DataTable inportData)
        {
            V_GoodsWithPriceBLL v_GoodsWithPriceBLL = new V_GoodsWithPriceBLL();
            for (int i = 0; i < inportData.Rows.Count; i++)
            {
                int goodsID = Convert.ToInt32(inportData.Rows[i]["GoodsID"].ToString());
                V_GoodsWithPriceModel v_GoodsWithPriceModel = v_GoodsWithPriceBLL.GetModelByID(goodsID);
                if (v_GoodsWithPriceModel != null)
                {
                    bool result = GetSelectGoodsModelWithPrice(v_GoodsWithPriceModel);
                    if (!result)
                    {
                        continue;
                    }
                    // GetSelectGoodsModelWithPrice appends at the end, so the last row is the one
                    // just added.
                    int row = dgvList.Rows.Count - 1;
                    System.Windows.Forms.DataGridViewRow gridRow = dgvList.Rows[row];
                    //需求数
                    gridRow.Cells[this.cQuantity.Name].Value = DataManager.GetRound((object)inportData.Rows[i]["CurNum"].ToString());
                    //新成本
                    double num = Convert.ToDouble(inportData.Rows[i]["CurNum"].ToString());
                    // The unit price is the imported money divided by the imported quantity,
                    // rounded to 4 places; for example, 100 over 3 gives 33.3333. With a quantity
                    // of 0 the price stays at the reference price set by BindDataToRow.
                    if (num > 0)
                    {
                        gridRow.Cells[this.cSinglePrice.Name].Value = DataManager.GetRound(Convert.ToDouble(inportData.Rows[i]["CurMoney"].ToString()) / num, 4);
                    }
                    // These writes are not under the lock, so the cell-change handler may already
                    // have recomputed the row amount; this line then sets the amount to the plain
                    // product of price and quantity.
                    gridRow.Cells[this.cPriceAmount.Name].Value = Convert.ToDouble(gridRow.Cells[this.cSinglePrice.Name].Value) * Convert.ToDouble(gridRow.Cells[this.cQuantity.Name].Value);

                    // The column's shared combo editor is used to map the imported QualityID to
                    // its text and value, which are then copied into this row's cell Value and
                    // Tag.
                    cPurchaseGoodsType.ComboBox.SelectByValue(inportData.Rows[i]["QualityID"].ToString());
                    gridRow.Cells[this.cPurchaseGoodsType.Name].Value = cPurchaseGoodsType.ComboBox.Text;
                    gridRow.Cells[this.cPurchaseGoodsType.Name].Tag = cPurchaseGoodsType.ComboBox.Value;
                }
            }
        }
        /// <summary>
        /// Callback for the search box and the goods dialog. It appends the goods as a new row
        /// unless a row already holds the same goods id, in which case it shows an error and
        /// returns false. The search text is cleared in both cases.
        /// </summary>
        private bool GetSelectGoodsModelWithPrice(V_GoodsWithPriceModel v_GoodsWithPriceModel)
        {
            if (v_GoodsWithPriceModel == null) return false;
            int newAddGoodsID = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                // Convert.ToInt32 turns an empty (null) cell into 0, so rows without goods never
                // match a real goods id.
                newAddGoodsID = Convert.ToInt32(dgvList.Rows[i].Cells[this.cGoodsID.Name].Value);
                if (newAddGoodsID == v_GoodsWithPriceModel.ID)
                {
                    ShowErrorMsg(string.Format("物品：{0} 已在进货列表中", v_GoodsWithPriceModel.FName));
                    findGoods.Text = "";
                    return false;
                }
            }
            dgvList.Rows.Add();
            BindDataToRow(dgvList.Rows.Count - 1, v_GoodsWithPriceModel);
            // Clears the check boxes so that a following "delete selected" does not act on rows
            // that were checked before the add.
            cChecked.SetSelectAllFalse();
            findGoods.Text = "";
            return true;
        }
        /// <summary>
        /// Fills a row's display cells and tags from the goods record with the change handler
        /// locked. The quantity and amount start at 0, and the unit price starts at the reference
        /// price.
        /// </summary>
        private void BindDataToRow(int rowIndex, V_GoodsWithPriceModel v_GoodsWithPriceModel)
        {
            _isLockCellValueChangedEvt = true;
            dgvList.Rows[rowIndex].Cells[this.cGoodsNo.Name].Value = v_GoodsWithPriceModel.FNo;
            dgvList.Rows[rowIndex].Cells[this.cGoodsName.Name].Value = v_GoodsWithPriceModel.FName;
            dgvList.Rows[rowIndex].Cells[this.cBarcode.Name].Value = v_GoodsWithPriceModel.Barcode;
            dgvList.Rows[rowIndex].Cells[this.cBrandName.Name].Value = v_GoodsWithPriceModel.BrandName;
            dgvList.Rows[rowIndex].Cells[this.cSerialNumberName.Name].Value = v_GoodsWithPriceModel.SerialNumberName;
            dgvList.Rows[rowIndex].Cells[this.cSerialNumberName.Name].Tag = v_GoodsWithPriceModel.SerialNumberID;
            dgvList.Rows[rowIndex].Cells[this.cItemNo.Name].Value = v_GoodsWithPriceModel.ItemNo;
            dgvList.Rows[rowIndex].Cells[this.cModel.Name].Value = v_GoodsWithPriceModel.FModel;
            dgvList.Rows[rowIndex].Cells[this.cSpecifications.Name].Value = v_GoodsWithPriceModel.Specifications;
            dgvList.Rows[rowIndex].Cells[this.cColorName.Name].Value = v_GoodsWithPriceModel.ColorName;
            dgvList.Rows[rowIndex].Cells[this.cColorName.Name].Tag = v_GoodsWithPriceModel.ColorID;
            dgvList.Rows[rowIndex].Cells[this.cMaterials.Name].Value = v_GoodsWithPriceModel.Materials;

            dgvList.Rows[rowIndex].Cells[this.cPriceAmount.Name].Value = "0";
            dgvList.Rows[rowIndex].Cells[this.cQuantity.Name].Value = "0";
            dgvList.Rows[rowIndex].Cells[this.cBuyInReferPrice.Name].Value = v_GoodsWithPriceModel.BuyInReferPrice.ToString();
            dgvList.Rows[rowIndex].Cells[this.cSinglePrice.Name].Value = dgvList.Rows[rowIndex].Cells[this.cBuyInReferPrice.Name].Value;
            dgvList.Rows[rowIndex].Cells[this.cUnitName.Name].Value = v_GoodsWithPriceModel.UnitName;
            dgvList.Rows[rowIndex].Cells[this.cUnitName.Name].Tag = v_GoodsWithPriceModel.UnitID;
            // A transit time of zero or less falls back to 10 days. The passed model is changed,
            // so the caller sees 10 as well.
            if (v_GoodsWithPriceModel.InRoadDay <= 0)
            {
                v_GoodsWithPriceModel.InRoadDay = 10;
            }
            // Planned arrival is the order date plus the transit days, and the Tag keeps those
            // days so that a later change of order date can move it; for example, 10 days gives a
            // Tag of 10.
            dgvList.Rows[rowIndex].Cells[this.cPlanArriveDate.Name].Value = DataManager.ShortDateString(datActDate.Value.AddDays(Convert.ToDouble(v_GoodsWithPriceModel.InRoadDay)));
            dgvList.Rows[rowIndex].Cells[this.cPlanArriveDate.Name].Tag = v_GoodsWithPriceModel.InRoadDay;
            dgvList.Rows[rowIndex].Cells[this.cHighPrice.Name].Value = v_GoodsWithPriceModel.HighPrice.ToString();
            dgvList.Rows[rowIndex].Cells[this.cLowPrice.Name].Value = v_GoodsWithPriceModel.LowPrice.ToString();
            dgvList.Rows[rowIndex].Cells[this.cNewPrice.Name].Value = v_GoodsWithPriceModel.NewPrice.ToString();
            dgvList.Rows[rowIndex].Cells[this.cOriginName.Name].Value = v_GoodsWithPriceModel.OriginText;
            dgvList.Rows[rowIndex].Cells[this.cOriginName.Name].Tag = v_GoodsWithPriceModel.OriginID;

            dgvList.Rows[rowIndex].Cells[this.cGoodsType.Name].Value = v_GoodsWithPriceModel.GoodsTypeName;
            dgvList.Rows[rowIndex].Cells[this.cGoodsType.Name].Tag = v_GoodsWithPriceModel.GoodsTypeID.ToString();
            dgvList.Rows[rowIndex].Cells[this.cGoodsID.Name].Value = v_GoodsWithPriceModel.ID.ToString();

            // Totals are recomputed here once for the whole row, because the change handler is
            // locked while the cells are written.
            CaculateTotalPrice();
            _isLockCellValueChangedEvt = false;
        }

        /// <summary>
        /// Sums the stored amount and quantity columns of rows that IsAvailabilityRow accepts into
        /// the two total labels. The amount column is read as stored, so it can differ from the
        /// decimal total that GetInputData computes from price times quantity.
        /// </summary>
        private void CaculateTotalPrice()
        {
            double priceAmount = 0;
            double quality = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (this.IsAvailabilityRow(i) == Is.是)
                {
                    priceAmount += Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cPriceAmount.Name].Value);
                    quality += Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cQuantity.Name].Value);
                }
            }
            labTotalMoney.Text = DataManager.GetRound((object)priceAmount).ToString();
            labTotalQuantity.Text = DataManager.GetRound((object)quality).ToString();
        }

        /// <summary>
        /// Opens the provider list filtered by the typed name and by unlocked providers. A
        /// selection comes back through SetProviderInfo; if the dialog ends without OK, only the
        /// provider id is reset to -100 and the typed text stays.
        /// </summary>
        private void ShowGetProviderDialog()
        {
            DRADELIN.QueryLib.Q_Provider q = new DRADELIN.QueryLib.Q_Provider();
            q.IsLock = (int)Is.否;
            q.ProviderName = tProviderName.Text;
            DRADELIN.Providers.List frmList = new DRADELIN.Providers.List(q);
            frmList.GetProvidersModel = SetProviderInfo;
            if (System.Windows.Forms.DialogResult.OK != GlobalData.MainForm.OpenDailog(frmList))
                tProviderName.Value = -100;
            frmList.Dispose();
        }
        /// <summary>
        /// A provider with ID above zero fills the name, the id and the contact fields. Anything
        /// else clears the provider through ClearProviderValue.
        /// </summary>
        private void SetProviderInfo(V_ProvidersModel v_ProvidersModel)
        {
            if (v_ProvidersModel != null && v_ProvidersModel.ID > 0)
            {
                tProviderName.Text = v_ProvidersModel.FName;
                tProviderName.Value = v_ProvidersModel.ID;

                tContactPsn.Text = v_ProvidersModel.Contact;
                tContactType.Text = v_ProvidersModel.Tel;
                // Phone and mobile are joined with "/" only when both exist: "A" and "B" give
                // "A/B", while an empty first number gives just "B".
                if (tContactType.IsNotEmpty())
                {
                    tContactType.Text += "/" + v_ProvidersModel.Phone;
                }
                else
                {
                    tContactType.Text += v_ProvidersModel.Phone;
                }
            }
            else
            {
                ClearProviderValue();
            }
        }

        /// <summary>
        /// Recomputes a row's amount when the user changes its quantity or unit price, then
        /// refreshes the totals. It does nothing while the lock is set or for header cells
        /// (RowIndex -1).
        /// </summary>
        private void dgvList_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (_isLockCellValueChangedEvt) return;
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex ==this.cQuantity.Index || e.ColumnIndex ==this.cSinglePrice.Index)
                {
                    // Both values must be present and numeric and the row must hold goods;
                    // otherwise the previous amount is left as it was. For example, 3 × 2.5 stores
                    // "7.5".
                    if (this.dgvList.Rows[e.RowIndex].Cells[this.cQuantity.Name].Value != null
                        && this.dgvList.Rows[e.RowIndex].Cells[this.cSinglePrice.Name].Value != null
                        && this.dgvList.Rows[e.RowIndex].Cells[this.cGoodsID.Name].Value != null
                        && DataManager.IsNumber(this.dgvList.Rows[e.RowIndex].Cells[this.cQuantity.Name].Value.ToString())
                        && DataManager.IsNumber(this.dgvList.Rows[e.RowIndex].Cells[this.cSinglePrice.Name].Value.ToString()))
                    {
                        this.dgvList.Rows[e.RowIndex].Cells[this.cPriceAmount.Name].Value = DataManager.GetRound((object)(Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cQuantity.Name].Value) * Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cSinglePrice.Name].Value))).ToString();
                        CaculateTotalPrice();
                    } 
                }
            }
        }

        private void tProvider_OpenFind(object sender, EventArgs e)
        {
            ShowGetProviderDialog();
        }

        /// <summary>
        /// An emptied provider box also resets the contact fields and the provider id to -100, so
        /// validation then reports a missing provider.
        /// </summary>
        private void tProviderName_Leave(object sender, EventArgs e)
        {
            if (tProviderName.Text.Length == 0)
            {
                ClearProviderValue();
            }
        }

        /// <summary>
        /// A row is usable only when its goods id, price, quantity and purchase goods type all pass
        /// their column checks and the quantity is not below what is already in stock. Rejected
        /// rows are left out of totals, validation and saving; for example, quantity 5 with 8
        /// already in stock gives 否.
        /// </summary>
        private VELRODEX.Core.Is IsAvailabilityRow(int rowIndex)
        {
            if (cGoodsID.ValueIsEffect(rowIndex)
                && cSinglePrice.ValueIsEffect(rowIndex)
                && cQuantity.ValueIsEffect(rowIndex)
                && cPurchaseGoodsType.ValueIsEffect(rowIndex))
            {
                if (Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cQuantity.Name].Value) < Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cInStockQuantity.Name].Value))
                {
                    return Is.否;
                }
                return Is.是;
            }
            return Is.否;
        }

        /// <summary>
        /// Builds the stock-in header from the form and the saved order. The provider is the item,
        /// and the order's id and number are the source bill. The amount equals the order total.
        /// </summary>
        private InOutStockModel GetInOutStockModelData(PurchaseOrderLib purchaseOrderModel)
        {
            InOutStockModel inOutStockModel = new InOutStockModel();
            inOutStockModel.StockID = autoInOutStock.StockID;
            inOutStockModel.StockName = autoInOutStock.StockName;
            inOutStockModel.BillType = BillTypes.采购单.ToString();
            inOutStockModel.ItemID = tProviderName.Value;
            inOutStockModel.ItemName = tProviderName.Text;
            inOutStockModel.SourceBillID = _ID;
            inOutStockModel.SourceBillNo = purchaseOrderModel.FNo;
            inOutStockModel.ActDate = new BossDateTime(datActDate.Value.Date);
            inOutStockModel.Remark = tRemark.Text;
            inOutStockModel.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            inOutStockModel.ActPsnName = cbActPsn.Text;
            inOutStockModel.FNo = PublicMethods.GetNewNo(DBTables.InOutStock,BillTypes.采购单);
            inOutStockModel.AddUserID = GlobalData.LoginUser.UserID;
            inOutStockModel.AddUserName = GlobalData.LoginUser.UserName;
            inOutStockModel.AddTime = BossDateTime.Now;
            inOutStockModel.IsDel = (int)Is.否;
            inOutStockModel.PriceAmount = purchaseOrderModel.TotalMoney;
            inOutStockModel.UpdateTime = BossDateTime.Now;
            inOutStockModel.UpdateUserID = GlobalData.LoginUser.UserID;
            inOutStockModel.UpdateUserName = GlobalData.LoginUser.UserName;
            return inOutStockModel;
        }

        /// <summary>
        /// Builds one stock-in line for a saved order detail. It takes the full ordered quantity
        /// and amount, the stock and quality chosen in autoInOutStock, and the direction sign
        /// passed in addOrMinus.
        /// </summary>
        private InOutStockDetailModel GetInStockDetailData(string fNo, string inOutTypeName, int addOrMinus, V_PurchaseOrderDetailModel v_PurchaseOrderDetailModel)
        {
            InOutStockDetailModel inStockDetail = new InOutStockDetailModel();
            
            inStockDetail.FNo = fNo;
            inStockDetail.BillType = BillTypes.采购单.ToString();
            inStockDetail.SourceBillDetailID = v_PurchaseOrderDetailModel.ID;
            inStockDetail.SourceBillDetailNo = v_PurchaseOrderDetailModel.FNo;
            inStockDetail.Quantity = Convert.ToDecimal(v_PurchaseOrderDetailModel.Quantity);
            inStockDetail.SinglePrice = Convert.ToDecimal(v_PurchaseOrderDetailModel.SinglePrice);
            inStockDetail.QualityID = autoInOutStock.GoodsQualityID;
            inStockDetail.QualityName = autoInOutStock.GoodsQualityName;
            inStockDetail.PriceCount = Convert.ToDecimal(v_PurchaseOrderDetailModel.MoneyAmount);
            inStockDetail.GoodsID= v_PurchaseOrderDetailModel.GoodsID;
            inStockDetail.StockID = autoInOutStock.StockID;
            inStockDetail.StockName = autoInOutStock.StockName;
            inStockDetail.InOutType = InOutStockTypes.采购进货.ToString();
            inStockDetail.AddOrMinus = addOrMinus;
            inStockDetail.Remark = "";
            inStockDetail.ActPsnID = Convert.ToInt32(this.cbActPsn.Value);
            inStockDetail.ActPsnName = this.cbActPsn.Text;
            inStockDetail.ItemID = tProviderName.Value;
            inStockDetail.ActDate = new BossDateTime(datActDate.Value.Date);
            inStockDetail.AddTime = BossDateTime.Now;
            inStockDetail.IsDel = (int)Is.否;
            inStockDetail.InOutStockDetailID = 0;
            return inStockDetail;
        }

        /// <summary>
        /// Runs only when automatic stock-in is switched on; otherwise it returns a fresh
        /// ExecuteInfo without touching the database. It must run after the order is saved, because
        /// it reads the details back from the database by order number.
        /// </summary>
        private ExecuteInfo AutoInStock(PurchaseOrderLib purchaseOrderModel)
        {
            if (false == autoInOutStock.IsAutoInOutStock)
            {
                return new ExecuteInfo();
            }
            InOutStockModel inOutStockModel = GetInOutStockModelData(purchaseOrderModel);
            //保存主单数据
            InOutStockBLL inStockBLL = new InOutStockBLL();
            // The number is generated again right before the insert commands are built, so the
            // header and every detail carry the same value.
            inOutStockModel.FNo = PublicMethods.GetNewNo(DBTables.InOutStock, BillTypes.采购单);//必须重新获得，否则明细插入不了。
            OleDbCommandList cmdList = new OleDbCommandList();
            cmdList.Add(inStockBLL.GetInsertCommand(inOutStockModel));

            //开始保存明细
            InOutStockTypeBLL inOutStockTypeBLL = new InOutStockTypeBLL();
            string inOutTypeName = "";
            int addOrMinus = -1;
            // Looks up the type name and the sign (add or subtract) for purchase stock-in; the
            // sign goes onto every detail line.
            inOutStockTypeBLL.GetInOutType(InOutStockTypes.采购进货, out inOutTypeName, out addOrMinus);//进货

            InOutStockDetailBLL inStockDetailBLL = new InOutStockDetailBLL();
            V_PurchaseOrderDetailBLL v_PurchaseOrderDetailBLL = new V_PurchaseOrderDetailBLL();
            V_PurchaseOrderDetailModel[] v_PurchaseOrderDetailModels = v_PurchaseOrderDetailBLL.GetModel(v_PurchaseOrderDetailBLL.GetData("FNo='" + (purchaseOrderModel.FNo ?? "").Replace("'", "''") + "'"));
            foreach (V_PurchaseOrderDetailModel item in v_PurchaseOrderDetailModels)
            {
                cmdList.Add(inStockDetailBLL.GetInsertCommand(
                            GetInStockDetailData(inOutStockModel.FNo, inOutTypeName, addOrMinus, item)));
            }
            
            ExecuteInfo result = new ExecuteInfo();
            // The header and detail commands run together with the order id and provider passed
            // along.
            result = inStockBLL.PurchaseInStockInsert(cmdList, inOutStockModel.FNo,_ID, tProviderName.Value);
            if (result.IsSuccessed)
            {
                // The new stock-in's id is taken as the highest id in the table and broadcast to
                // other windows.
                int maxID = PublicMethods.GetMaxID(DBTables.dt_InOutStock);
                GlobalData.MainForm.SendMsg(EventMsgs.InStockBill_Saved, maxID);
            }
            else
            {
                ShowErrorMsg("入库失败。" + result.Message);
            }
            return result;
        }

        /// <summary>
        /// Saves the order. The order of steps matters: the payment method is added first, then
        /// input is checked, then the order and its details are written in one command list. Only
        /// after a successful write do the provider totals, the process states, the broadcast, the
        /// automatic stock-in and the window switch follow.
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            // Moving focus away from the grid and other inputs ends any edit in progress, so the
            // values read below are current.
            tRemark.Focus();
            if (AddNewOptions() == VELRODEX.Core.Is.否) return;
            SplashScreen.BeginDisplay(WaitTypes.FocusWait);
            string msg = this.CheckInputData();
            if (!string.IsNullOrEmpty(msg))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(msg);
                return;
            }
            PurchaseOrderLib purchaseOrderModel = GetInputData();
            PurchaseOrderBLL purchaseOrderBll = new PurchaseOrderBLL();
            PurchaseOrderDetailBLL purchaseOrderDetailBll = new PurchaseOrderDetailBLL();
            PurchaseOrderDetailLib purchaseOrderDetailModel;
            ExecuteInfo result = new ExecuteInfo();

            OleDbCommandList cmdList = new OleDbCommandList();
            if (this._ID > 0)
            {
                cmdList.Add(purchaseOrderBll.GetUpdateCommand(purchaseOrderModel));
                // All existing details of this order are first marked deleted. The usable rows are
                // then updated or inserted, so rows that were removed from the grid or rejected by
                // IsAvailabilityRow stay deleted.
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.DT_PurchaseOrderDetail, string.Format(" FNo='{0}'", (purchaseOrderModel.FNo ?? "").Replace("'", "''"))));
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (Is.是 == IsAvailabilityRow(i))
                    {
                        purchaseOrderDetailModel = GetDetailData(purchaseOrderModel.FNo, i);
                        if (purchaseOrderDetailModel.ID > 0)
                        {
                            cmdList.Add(purchaseOrderDetailBll.GetUpdateCommand(purchaseOrderDetailModel));
                        }
                        else
                        {
                            cmdList.Add(purchaseOrderDetailBll.GetInsertCommand(purchaseOrderDetailModel));
                        }
                    }
                }
                result = PublicMethods.ExecuteNonQueryCmd(cmdList);
                if (result.IsSuccessed)
                {
                    ProvidersBLL providersBLL = new ProvidersBLL();
                    // When the provider changed, the old provider's purchase total is recomputed
                    // as well as the new one's.
                    if (_oldProviderID != tProviderName.Value)
                    {
                        providersBLL.UpdatePurchaseMoneyAmount(_oldProviderID);
                    }
                    providersBLL.UpdatePurchaseMoneyAmount(tProviderName.Value);
                    purchaseOrderBll.UpdatePayProcess(_ID);
                    purchaseOrderBll.UpdateInStockProcess(_ID, InOutStockTypes.采购进货);
                    GlobalData.MainForm.SendMsg(EventMsgs.PurchaseOrder_Saved,_ID);
                    result = AutoInStock(purchaseOrderModel);
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + result.Message);
                }
            }
            else
            {
                cmdList.Add(purchaseOrderBll.GetInsertCommand(purchaseOrderModel));
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (Is.是 == IsAvailabilityRow(i))
                    {
                        purchaseOrderDetailModel = GetDetailData(purchaseOrderModel.FNo, i);
                        cmdList.Add(purchaseOrderDetailBll.GetInsertCommand(purchaseOrderDetailModel));
                    }
                }
                // Records the number just used, so the next generated order number moves on.
                cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.DT_PurchaseOrder,
                    purchaseOrderModel.FNo, BillTypes.采购单));
                result = PublicMethods.ExecuteNonQueryCmd(cmdList);
                if (result.IsSuccessed)
                {
                    // The new order's id is taken as the highest id in the table; AutoInStock and
                    // the Info window then use it as _ID.
                    _ID = PublicMethods.GetMaxID(DBTables.DT_PurchaseOrder);
                    ProvidersBLL providersBLL = new ProvidersBLL();
                    result = providersBLL.UpdatePurchaseMoneyAmount(tProviderName.Value);
                    GlobalData.MainForm.SendMsg(EventMsgs.PurchaseOrder_Saved, _ID);
                    result = AutoInStock(purchaseOrderModel);
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("新增失败！"+result.Message);
                }
            }
            // The splash screen is closed on every path that reaches here, including after a
            // failed save.
            SplashScreen.EndDisplay();
        }
        /// <summary>
        /// Saves the stock-in settings, closes this form and opens the saved order by _ID, which is
        /// therefore filled in before this call.
        /// </summary>
        private void CloseAndOpenInfoWindow()
        {
            this.autoInOutStock.SaveSetting();
            this.Close();
            GlobalData.MainForm.OpenWindow(new Info(_ID));
        }

        /// <summary>
        /// Opens the default-person settings for purchasing and, on OK, applies the new default to
        /// the buyer combo.
        /// </summary>
        private void SetDefActPsn(object sender, EventArgs e)
        {
            DRADELIN.SystemSet.DefaultPsn frmDefaultPsn = new DRADELIN.SystemSet.DefaultPsn(PsnWorkTypes.采购进货);
            frmDefaultPsn.ShowInTaskbar = false;
            if (System.Windows.Forms.DialogResult.OK == frmDefaultPsn.ShowDialog(this))
            {
                SetDefaultActPsn();
            }
            frmDefaultPsn.Dispose();
        }

        /// <summary>
        /// Opens the goods dialog, excluding goods already in the grid; picked goods arrive through
        /// GetSelectGoodsModelWithPrice. Afterwards, the first row whose quantity fails its check
        /// gets focus and edit mode.
        /// </summary>
        private void OpenFindGoodsDlg(object sender, EventArgs e)
        {
            //排除已经添加的
            string goodsIDs = "";
            VELRODEX.Core.ValidDataInfo result;
            string goodsid;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                goodsid = dgvList.Rows[i].Cells[this.cGoodsID.Name].Value.ToString();
                // Only non-negative integer goods ids go into the exclusion list; for example,
                // rows with ids 12 and 35 give "12,35" once the leading comma is dropped.
                result = VELRODEX.Core.DataManager.ValidText(goodsid, TextType.是否非负整数);
                if (result.IsMatch)
                {
                    goodsIDs = goodsIDs + "," + goodsid;
                }
            }
            if (goodsIDs.Length > 1)
            {
                goodsIDs = goodsIDs.Substring(1);
            }
            DRADELIN.QueryLib.Q_Goods query = new DRADELIN.QueryLib.Q_Goods();
            query.IsShowLock = false;
            if (!string.IsNullOrWhiteSpace(findGoods.Text))
            {
                query.GoodsNo = findGoods.Text;
            }
            DRADELIN.Goods.List goodsList = new DRADELIN.Goods.List(goodsIDs,query);
            goodsList.GetSelectGoodsModelWithPrice += new DRADELIN.Goods.GetSelectGoodsWithPriceModel(GetSelectGoodsModelWithPrice);
            
            GlobalData.MainForm.OpenDailog(goodsList);

            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (this.cQuantity.ValueIsEffect(i) == false)
                {
                    this.ActiveControl = dgvList;
                    this.dgvList.CurrentCell = dgvList.Rows[i].Cells[this.cQuantity.Name];
                    this.dgvList.BeginEdit(true);
                    break;
                }
            }
        }

        /// <summary>
        /// Clears the search text first, so the goods dialog opens without a goods-number filter.
        /// </summary>
        private void butAddGoods_Click(object sender, EventArgs e)
        {
            findGoods.Text = "";
            this.OpenFindGoodsDlg(sender, e);
        }

        /// <summary>
        /// Deletes the checked rows. The index advances only when a row is kept, because RemoveAt
        /// shifts the later rows up. A checked row that already has stock aborts with its 1-based
        /// row number, and rows deleted before it stay deleted.
        /// </summary>
        private void butDelGoods_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgvList.Rows.Count; )
            {
                if (((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)this.dgvList.Rows[i].Cells[this.cChecked.Name]).Checked)
                {
                    if (Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cInStockQuantity.Name].Value) > 0)
                    {
                        ShowErrorMsg(string.Format("第 {0} 行物品已有入库，不能删除！", i + 1));
                        return;
                    }
                    this.dgvList.Rows.RemoveAt(i);
                }
                else
                {
                    i++;
                    continue;
                }
            }
            cChecked.SetSelectAllFalse();
            CaculateTotalPrice();
        }

        /// <summary>
        /// Shows the high/low price settings dialog modally; its result is not read here.
        /// </summary>
        private void tsmPriceSet_Click(object sender, EventArgs e)
        {
            SetHightLowPrice frmSetHightLowPrice = new SetHightLowPrice();
            frmSetHightLowPrice.ShowDialog(this);
        }

        /// <summary>
        /// Moves each row's planned arrival to the new order date plus the day count kept in its
        /// Tag; for example, a Tag of 10 gives the order date plus 10 days.
        /// </summary>
        private void datActDate_ValueChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                dgvList.Rows[i].Cells[this.cPlanArriveDate.Name].Value = VELRODEX.Core.DataManager.ShortDateString(this.datActDate.Value.AddDays(Convert.ToInt32(dgvList.Rows[i].Cells[this.cPlanArriveDate.Name].Tag)));
            }
        }

        /// <summary>
        /// Opens the import dialog, which hands its table to GetInportGoodsData.
        /// </summary>
        private void butInportGoods_Click(object sender, EventArgs e)
        {
            DRADELIN.PurchaseOrder.AddPurchaseInportGoods frm = new AddPurchaseInportGoods();
            frm.GetInportGoodsData = new DRADELIN.ControlLib.GetInportGoodsData(GetInportGoodsData);
            frm.ShowDialog(this);
        }
    }
}
