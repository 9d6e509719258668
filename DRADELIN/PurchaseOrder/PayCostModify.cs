/*
 * Creates or edits a payment bill whose detail rows are purchase cost bills of one provider. The
 * constructor chosen sets the mode: a blank new bill, a new bill preloaded with one cost bill, or
 * an existing bill by `_ID`. `InitUI` prepares the grid and loads either the saved rows through
 * `ShowInfo` or the single cost through `AddPurchaseCostModel`. `AddPurchaseCostModel` is also the
 * callback for the cost list dialog. `CaculatePayAmount` keeps the total label in step with the
 * `cActPrice` cells. `SubmitData` validates, collects header and detail commands into one list,
 * runs it, then recomputes provider totals and opens the saved bill's info window.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.Global;
using DRADELIN.QueryLib;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 进货费用付款（付款单、明细为所付的进货费用），做法同进货付款 PayMoneyModify
    /// </summary>
    public partial class PayCostModify : ModifyForm
    {
        /// <summary>
        /// Set only by the double constructor; when it is above zero and no bill is being edited,
        /// `InitUI` preloads that cost bill as the first row.
        /// </summary>
        int _purchaseCostID = SystemConfig.DefaultIDValue;
        /// <summary>
        /// True while code fills the grid, so the `CellValueChanged` handler does not recompute the
        /// total once per cell; each fill recomputes once at the end and then clears the flag.
        /// </summary>
        bool _lockCellValueChangedEvt = false;

        public PayCostModify()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// 为一张进货费用付款
        /// </summary>
        public PayCostModify(double purchaseCostID)
        {
            InitializeComponent();
            // Overload resolution sends a double argument here and an int argument to the edit
            // constructor, so the cost ID must be passed as a double; the cast drops any fraction.
            // The field must be set before `InitUI`, which reads it.
            _purchaseCostID = (int)purchaseCostID;
            InitUI();
        }

        /// <summary>
        /// 修改付款单
        /// </summary>
        public PayCostModify(int id)
        {
            InitializeComponent();
            // `_ID` must be set before `InitUI`, because `InitUI` and `ShowInfo` decide edit mode
            // by `_ID > 0`.
            _ID = id;
            InitUI();
        }

        protected override void InitUI()
        {
            // Only an existing bill has a number, so new bills hide the number panel and shrink
            // the form by its height.
            if (_ID > 0)
            {
                SetWindowTitle(StringTable.OrderInfo);
                panelNo.Visible = true;
            }
            else
            {
                SetWindowTitle(StringTable.AddOrder);
                panelNo.Visible = false;
                this.Height -= panelNo.Height;
            }
            dgvList.UniqueColumn = cCostID;
            labPriceAmount.Text = "0";

            cCostMoney.InitValue = "0";
            cHavePayAmount.InitValue = "0";
            cColPayTypeName.InitValue = "";
            cColPayTypeName.InitTag = SystemConfig.DefaultNullSelectValue;
            cActPrice.InitValue = "0";
            cCostID.InitValue = SystemConfig.DefaultNullSelectValue;
            // A row added by `AddPurchaseCostModel` never sets `cId`, so `SubmitData` sees no
            // saved ID above zero and inserts that row rather than updating it.
            cId.InitValue = SystemConfig.DefaultNullSelectValue;
            cCostID.IsSystemColumn = true;
            cCostNo.IsSystemColumn = true;
            cActPrice.IsSystemColumn = true;
            cId.IsSystemColumn = true;

            cColPayTypeName.ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The pay type list comes from common data of the pay money type. `DropDownList`
            // allows only listed choices, so every row's pay type has a matching ID.
            cColPayTypeName.ComboBox.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.PayMoneyType).GetDataWithOutLock());

            // Runs before `ShowInfo`, so on the edit path the saved payer replaces the default
            // selection made here.
            ActPsnDataBind();
            if (_ID > 0)
            {
                ShowInfo();
            }
            else if (_purchaseCostID > 0)
            {
                // The provider is filled in before the row is added, because
                // `AddPurchaseCostModel` rejects a cost whose provider differs from
                // `tProvider.Value`. A missing cost bill leaves the form empty.
                V_PurchaseCostModel costModel = new V_PurchaseCostBLL().GetModelByID(_purchaseCostID);
                if (costModel != null)
                {
                    tProvider.Text = costModel.ProviderName;
                    tProvider.Value = costModel.ProviderID;
                    AddPurchaseCostModel(costModel);
                }
            }
        }

        private void PayCostModify_Load(object sender, EventArgs e)
        {
            // Attached on Load, after the constructor's `InitUI` has already filled the grid.
            dgvList.CellValueChanged += dgvList_CellValueChanged;
            DRADELIN.ClassLib.ControlStyle xlStyle = new DRADELIN.ClassLib.ControlStyle(this);
            xlStyle.SetStyle();
        }

        private void ActPsnDataBind()
        {
            // The login user is selected first. `SetDefaultActPsn` then replaces that choice with
            // the configured default cashier, if one exists.
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
        }

        private void SetDefaultActPsn()
        {
            // A null model or an ID of zero or below keeps whatever payer is already selected.
            // `butDefaultActPsn_Click` calls this again after the default is changed.
            Sys_DefaultPsnModel model = new Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.Cashier);
            if (model != null && model.ID > 0)
            {
                cbActPsn.SelectByValue(model.PsnID);
            }
        }

        protected override void ShowInfo()
        {
            // A missing bill closes the form through `NoDataAndClose`, and nothing else is loaded.
            V_PayPurchaseCostModel model = new V_PayPurchaseCostBLL().GetModelByID(_ID);
            if (model == null) { NoDataAndClose(); return; }

            // Remembered so `SubmitData` can recompute the old provider's totals if the user
            // switches provider.
            _oldProviderID = model.ProviderID;
            labNo.Text = model.FNo;
            datActDate.Text = model.ActDate.ShortDate();
            tProvider.Text = model.ProviderName;
            tProvider.Value = model.ProviderID;
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
            tRemark.Text = model.Remark;

            V_PayPurchaseCostDetailBLL detailBLL = new V_PayPurchaseCostDetailBLL();
            // Single quotes in the number are doubled so the value stays one SQL literal; for
            // example, `A'B` becomes `'A''B'`.
            V_PayPurchaseCostDetailModel[] detailModels = detailBLL.GetModel(detailBLL.GetData("FNo='" + (model.FNo ?? "").Replace("'", "''") + "'"));

            // Locked for the whole fill; `CaculatePayAmount` runs once after the loop instead of
            // per cell.
            _lockCellValueChangedEvt = true;
            dgvList.Rows.Clear();
            if (detailModels != null)
            {
                for (int j = 0; j < detailModels.Length; j++)
                {
                    // The grid was just cleared, so the row added in pass j sits at index j.
                    dgvList.Rows.Add();
                    dgvList.Rows[j].Cells[cCostNo.Name].Value = detailModels[j].PurchaseCostFNo;
                    dgvList.Rows[j].Cells[cCostID.Name].Value = detailModels[j].SourceBillID;
                    dgvList.Rows[j].Cells[cCostActDate.Name].Value = detailModels[j].PurchaseCostActDate.ShortDate();
                    dgvList.Rows[j].Cells[cCostTypeName.Name].Value = detailModels[j].PurchaseCostTypeName;
                    // Worked example for the paid column below: cost 500, recorded paid 300 of
                    // which this bill pays 100, so the row shows 200 paid elsewhere.
                    dgvList.Rows[j].Cells[cCostMoney.Name].Value = DataManager.GetRound(detailModels[j].PurchaseCostActMoney);
                    // 费用的已付款含本单，显示时扣除本行金额
                    dgvList.Rows[j].Cells[cHavePayAmount.Name].Value = DataManager.GetRound(detailModels[j].PurchaseCostHavePayMoney - detailModels[j].ActMoney);
                    dgvList.Rows[j].Cells[cColPayTypeName.Name].Value = detailModels[j].PayTypeText;
                    // The pay type ID is kept in the cell `Tag` and the text in `Value`;
                    // `GetDetailData` reads both.
                    dgvList.Rows[j].Cells[cColPayTypeName.Name].Tag = detailModels[j].PayTypeID;
                    dgvList.Rows[j].Cells[cActPrice.Name].Value = DataManager.GetRound(detailModels[j].ActMoney).ToString();
                    // A saved detail ID above zero makes `SubmitData` update this row instead of
                    // inserting it.
                    dgvList.Rows[j].Cells[cId.Name].Value = detailModels[j].ID;
                }
            }
            CaculatePayAmount();
            _lockCellValueChangedEvt = false;
        }

        protected override void CanDel()
        {
        }

        /// <summary>
        /// 把一张进货费用加入付款明细（进货费用列表作选择窗口时回调）
        /// </summary>
        public bool AddPurchaseCostModel(V_PurchaseCostModel costModel)
        {
            // Returns false with a message for a duplicate, a different provider or a fully paid
            // cost, and true once a row is appended. `butAddCost_Click` passes it to the cost list
            // dialog as the selection callback.
            if (costModel == null) return false;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                // An empty cost ID cell converts to 0, which matches no real cost ID.
                if (Convert.ToInt32(dgvList.Rows[i].Cells[cCostID.Name].Value) == costModel.ID)
                {
                    ShowErrorMsg("该费用单已在付款明细中！");
                    return false;
                }
            }
            if (costModel.ProviderID != tProvider.Value)
            {
                ShowErrorMsg("该费用单不是所选供应商的！");
                return false;
            }
            // The remainder is rounded before the test; for example, cost 100 with 100 already
            // paid gives 0 and is rejected.
            if (DataManager.GetRound(costModel.ActMoney - costModel.HavePayMoney) <= 0)
            {
                ShowErrorMsg("该费用单已付清！");
                return false;
            }
            _lockCellValueChangedEvt = true;
            dgvList.Rows.Add();
            int rIndex = dgvList.Rows.Count - 1;
            dgvList.Rows[rIndex].Cells[cCostNo.Name].Value = costModel.FNo;
            dgvList.Rows[rIndex].Cells[cCostID.Name].Value = costModel.ID;
            dgvList.Rows[rIndex].Cells[cCostActDate.Name].Value = costModel.ActDate.ShortDate();
            dgvList.Rows[rIndex].Cells[cCostTypeName.Name].Value = costModel.PurchaseCostTypeName;
            dgvList.Rows[rIndex].Cells[cCostMoney.Name].Value = costModel.ActMoney;
            dgvList.Rows[rIndex].Cells[cHavePayAmount.Name].Value = costModel.HavePayMoney;
            // 默认付清余下的费用
            dgvList.Rows[rIndex].Cells[cActPrice.Name].Value = DataManager.GetRound(costModel.ActMoney - costModel.HavePayMoney).ToString();
            CaculatePayAmount();
            // Clears the select-all state of the checkbox column after the grid changes.
            cChecked.SetSelectAllFalse();
            _lockCellValueChangedEvt = false;
            return true;
        }

        /// <summary>
        /// Returns the first error message found, or an empty string when the input is valid. Rows
        /// failing `IsAvailabilityRow` do not count as filled in, and `SubmitData` skips them.
        /// </summary>
        protected override string CheckInputData()
        {
            if (!datActDate.ValueIsEffect()) { return "请输入正确的日期"; }
            if (!cbActPsn.ValueIsEffect()) { return StringTable.ActPsnIsNull; }
            if (!tProvider.ValueIsEffect()) return StringTable.ProviderIsNull;
            bool haveRow = false;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.OK == IsAvailabilityRow(i))
                {
                    haveRow = true;
                    break;
                }
            }
            if (!haveRow)
            {
                return "请填写明细数据!";
            }
            // Relies on the grid's repeat check; `AddPurchaseCostModel` already blocks duplicate
            // cost IDs when rows are added.
            if (dgvList.HaveRepeatRow() > 0)
            {
                return "明细数据有重复！";
            }
            return "";
        }

        private Is IsAvailabilityRow(int rowIndex)
        {
            // A row counts only with a cost ID, an amount, a pay type and an amount above zero. A
            // row with payment 0 is silently left out of the total and the save. The `&&`
            // short-circuit runs the conversion only after the amount cell passes its check.
            if (cCostID.ValueIsEffect(rowIndex) && cActPrice.ValueIsEffect(rowIndex)
                && cColPayTypeName.ValueIsEffect(rowIndex) && Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cActPrice.Name].Value) > 0)
            {
                return Is.OK;
            }
            return Is.Error;
        }

        /// <summary>
        /// Builds the header from the form. A new bill gets a fresh number and creation fields; an
        /// edit keeps its number and ID.
        /// </summary>
        private PayPurchaseOrderModel GetInputData()
        {
            PayPurchaseOrderModel model = new PayPurchaseOrderModel();
            if (_ID <= 0)
            {
                model.FNo = PublicMethods.GetNewNo(DBTables.PayablePurchase);
                model.BillType = BillTypes.PurchaseCost.ToString();
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
            }
            else
            {
                model.FNo = labNo.Text;
                model.ID = _ID;
            }
            model.ProviderID = tProvider.Value;
            model.ProviderName = tProvider.Text;
            model.ActDate = new BossDateTime(datActDate.Value.Date);
            model.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            model.ActPsnName = cbActPsn.Text;
            model.Remark = tRemark.Text;
            // Parsed from the total label, so `SubmitData` runs `CaculatePayAmount` before calling
            // this method.
            model.ActMoneyAmount = Convert.ToDecimal(labPriceAmount.Text);
            model.HavePayMoneyAmount = 0;
            model.InStockMoneyAmount = 0;
            model.IsDel = 0;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            model.UpdateTime = BossDateTime.Now;
            return model;
        }

        /// <summary>
        /// Builds one detail record from grid row `rIndex` under bill number `fNo`. `IsDel` is 0,
        /// so updating a row that `SubmitData` just marked deleted restores it.
        /// </summary>
        private PayPurchaseOrderDetailModel GetDetailData(string fNo, int rIndex)
        {
            PayPurchaseOrderDetailModel model = new PayPurchaseOrderDetailModel();
            model.ID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cId.Name].Value);
            model.FNo = fNo;
            model.ActMoney = Convert.ToDecimal(dgvList.Rows[rIndex].Cells[cActPrice.Name].Value);
            model.PayTypeID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cColPayTypeName.Name].Tag);
            model.PayTypeText = dgvList.Rows[rIndex].Cells[cColPayTypeName.Name].Value.ToString();
            // Stores the paid amount shown in the row, which excludes this bill's own payment.
            model.HavePayMoney = Convert.ToDecimal(dgvList.Rows[rIndex].Cells[cHavePayAmount.Name].Value);
            model.InStockMoney = 0;
            model.SourceBillID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cCostID.Name].Value);
            model.IsDel = 0;
            model.DataType = BillTypes.PurchaseCost.ToString();
            model.BillType = BillTypes.PurchaseCost.ToString();
            return model;
        }

        /// <summary>
        /// Sums `cActPrice` over valid rows only; for example, rows of 100, 0 and 50.5 total 150.5,
        /// because the 0 row is not valid.
        /// </summary>
        private void CaculatePayAmount()
        {
            double amountTotal = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.OK == IsAvailabilityRow(i))
                {
                    amountTotal += Convert.ToDouble(dgvList.Rows[i].Cells[cActPrice.Name].Value);
                }
            }
            labPriceAmount.Text = DataManager.GetRound(amountTotal).ToString();
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            // Moving focus off the grid first commits any cell edit in progress before the rows
            // are read.
            tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.Save);
            // Recomputed before validation because `GetInputData` reads the total from the label.
            CaculatePayAmount();
            string errInfo = CheckInputData();
            if (!string.IsNullOrEmpty(errInfo))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(errInfo);
                return;
            }

            PayPurchaseOrderModel model = GetInputData();
            PayPurchaseOrderBLL payBLL = new PayPurchaseOrderBLL();
            PayPurchaseOrderDetailBLL detailBLL = new PayPurchaseOrderDetailBLL();
            ExecuteInfo xeInfo;
            OleDbCommandList myCom = new OleDbCommandList();
            if (_ID > 0)
            {
                myCom.Add(payBLL.GetUpdateCommand(model));
                // 先把本单明细全部标为删除，界面上仍有的明细再按 ID 修改或新增
                myCom.Add(PublicMethods.SetDataIsDelCommand(DBTables.T_PayPurchaseOrderDetail, " FNo='" + (model.FNo ?? "").Replace("'", "''") + "'"));
                for (int j = 0; j < dgvList.Rows.Count; j++)
                {
                    if (IsAvailabilityRow(j) == Is.OK)
                    {
                        // Rows with a saved ID are updated, and the rest are inserted. Saved rows
                        // the user removed stay marked deleted by the command above.
                        if (Convert.ToInt32(dgvList.Rows[j].Cells[cId.Name].Value) > 0)
                        {
                            myCom.Add(detailBLL.GetUpdateCommand(GetDetailData(model.FNo, j)));
                        }
                        else
                        {
                            myCom.Add(detailBLL.GetInsertCommand(GetDetailData(model.FNo, j)));
                        }
                    }
                }
                xeInfo = payBLL.Update(myCom, _ID);
            }
            else
            {
                myCom.Add(payBLL.GetInsertCommand(model));
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (IsAvailabilityRow(i) == Is.OK)
                    {
                        myCom.Add(detailBLL.GetInsertCommand(GetDetailData(model.FNo, i)));
                    }
                }
                // On success the new bill's ID comes back through `_ID`, and it is used to open
                // the info window below.
                xeInfo = payBLL.Inser(myCom, model.FNo, out _ID);
            }
            if (!xeInfo.IsSuccessed)
            {
                SplashScreen.EndDisplay();
                // `model.ID` is set only on the edit path, which picks the update or add failure
                // message.
                ShowErrorMsg((model.ID > 0 ? "修改失败！" : "新增失败！") + xeInfo.Message);
                return;
            }
            ProvidersBLL providerBLL = new ProvidersBLL();
            // `_oldProviderID` is set only by `ShowInfo`. When the provider was changed, the old
            // provider's totals are recomputed as well as the current provider's.
            if (_oldProviderID > 0 && _oldProviderID != tProvider.Value)
            {
                providerBLL.UpdatePayCostMoneyAmount(_oldProviderID, BillTypes.PurchaseCost);
            }
            providerBLL.UpdatePayCostMoneyAmount(tProvider.Value, BillTypes.PurchaseCost);
            GlobalData.MainForm.SendMsg(EventMsgs.AddOrEditPayPurchaseOrderSuccess);
            SplashScreen.EndDisplay();
            Close();
            // The form closes first, then the saved bill opens in its info window.
            GlobalData.MainForm.OpenWindow(new PayCostInfo(_ID));
        }

        private void butDefaultActPsn_Click(object sender, EventArgs e)
        {
            // On OK, the new default cashier is applied to this form. The dialog is disposed
            // explicitly because a form shown with `ShowDialog` is not disposed when it closes.
            DRADELIN.SystemSet.DefaultPsn frm = new DRADELIN.SystemSet.DefaultPsn(PsnWorkTypes.Cashier);
            frm.ShowInTaskbar = false;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.SetDefaultActPsn();
            }
            frm.Dispose();
        }

        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_lockCellValueChangedEvt) return;
            // Only edits to the payment column change the total, and the header row index of -1 is
            // ignored.
            if (e.RowIndex > -1 && e.ColumnIndex == cActPrice.Index)
            {
                CaculatePayAmount();
            }
        }

        /// <summary>
        /// 从所选供应商的进货费用中选取
        /// </summary>
        private void butAddCost_Click(object sender, EventArgs e)
        {
            // The cost list is filtered by the chosen provider, so a provider is required.
            // `EndEdit` and `RefreshEdit` commit pending cell edits before the dialog opens.
            if (tProvider.Value <= 0) { ShowErrorMsg("请选择供应商！"); return; }
            dgvList.EndEdit();
            dgvList.RefreshEdit();
            Q_PurchaseCost q = new Q_PurchaseCost();
            q.ProviderID = tProvider.Value;
            PurchaseCostList costList = new PurchaseCostList(q);
            // Each chosen cost goes through `AddPurchaseCostModel`, which applies its duplicate,
            // provider and paid-off checks.
            costList.GetPurchaseCostModel = new GetPurchaseCostModel(AddPurchaseCostModel);
            GlobalData.MainForm.OpenDailog(costList);
        }

        private void butDelCost_Click(object sender, EventArgs e)
        {
            int index = 0;
            // `index` advances only past kept rows, because `RemoveAt` shifts later rows up. For
            // example, with A and B checked and C not, A is removed at 0, then B at 0, and C
            // stays.
            while (index < dgvList.Rows.Count)
            {
                BossDataGridViewCheckBoxCell cell = (BossDataGridViewCheckBoxCell)dgvList.Rows[index].Cells[cChecked.Name];
                if (cell.Checked)
                {
                    dgvList.Rows.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }
            cChecked.SetSelectAllFalse();
            this.CaculatePayAmount();
        }

        private void datActDate_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Window titles and messages used by this form.
        /// </summary>
        private struct StringTable
        {
            public const string AddOrder = "进货费用付款";
            public const string OrderInfo = "进货费用付款修改";
            public const string ActPsnIsNull = "请选择付款人！";
            public const string ProviderIsNull = "您未填写供应商！";
        }
    }
}
