/*
 * Adds or edits one cost record tied to a purchase order and can record a payment against it in
 * the same save. The constructors set _ID (zero or below means a new record) and optionally the
 * order id, and InitUI then either prefills from the order (GetPurchaseOrderInfo) or loads the
 * saved record (ShowInfo). SubmitData runs this sequence: add any typed cost type or pay option,
 * validate, build the model with GetInputData, insert or update, recompute the order's cost total,
 * notify the main form, then call QuickPay. _ID, _purchaseOrderID and the paid amount held as
 * likHavePayMoney's text are shared across these methods. DelData soft-deletes only records whose
 * payment process is still Terminated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.BLL;
using VELRODEX.Model;


namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 进货费用修改
    /// </summary>
    public class PurchaseCostModify : ModifyForm
    {
        /// <summary>
        /// Messages returned by CheckInputData or shown in dialogs; DoAddCostType takes the typed
        /// cost type name as {0}.
        /// </summary>
        private struct StringTable
        {
            public const string DoAddCostType = "是否增加费用类型：{0}？";
            public const string ProviderIsNull = "您未填写供应商！";
            public const string PriceIsError = "金额有误！";
            public const string CostTypeIsNull = "请选择费用类型！";
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelNo;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labAddDate;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbCostType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tActPrice;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label label6;
        private DRADELIN.ControlLib.FindProvider tProvider;
        private VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton butDel;
        private ToolStripSeparator tssDel;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butPay;
        private ToolStripSeparator tssPay;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private BossDateTimePicker datActDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labActPsnName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.LinkLabel likPurchseOrderNo;
        private VELRODEX.Core.ControlLib.LinklabelEx.DoubleLinkLabel likHavePayMoney;
        private System.Windows.Forms.GroupBox groupBox1;
        private DRADELIN.ControlLib.QuickPayCost quickPayCost1;

        /// <summary>
        /// Order this cost belongs to, -100 until a constructor or ShowInfo sets it; it is passed
        /// to UpdatePurchaseCostMoney after save and delete, and GetPurchaseOrderInfo looks up this
        /// id.
        /// </summary>
        private int _purchaseOrderID = -100;

        /// <summary>
        /// Opens a saved record; the order id comes later from ShowInfo, which replaces the -100
        /// default.
        /// </summary>
        public PurchaseCostModify(int id)
        {
            InitializeComponent();
            // _ID must be set before InitUI, because InitUI chooses between the new and edit
            // layouts from it.
            this._ID = id;
            InitUI();
        }
        /// <summary>
        /// Used to create a cost from an order: the order id lets GetPurchaseOrderInfo prefill
        /// provider, date and purchaser.
        /// </summary>
        public PurchaseCostModify(int purchaseOrderID, int id)
        {
            InitializeComponent();
            this._ID = id;
            this._purchaseOrderID = purchaseOrderID;
            InitUI();
        }


        protected override void InitUI()
        {
            if (_ID <= 0)
            {
                // For a new record, delete, pay and the number panel are hidden, and the form
                // shrinks by that panel's height so no empty band remains.
                this.butDel.Visible = false;
                this.butPay.Visible = false;
                this.tssPay.Visible = false;
                this.tssDel.Visible = false;
                SetWindowTitle("新增进货费用");
                panelNo.Visible = false;
                this.Height -= panelNo.Height;
            }
            else
            {
                SetWindowTitle("进货费用信息");
            }
            // Cost types are bound before ShowInfo runs so SelectItemAtModifyInfo has items to
            // choose from.
            CommonDataBLL commonData = new CommonDataBLL(CommonDataTypes.CostType);
            this.cbCostType.DataBindWithValueAndFName(commonData.GetDataWithOutLock());
            // Defaults keep later conversions valid: likPurchseOrderNo_Click unboxes Tag as int,
            // and several methods parse the paid text with Convert, so neither may stay empty.
            this.likPurchseOrderNo.Tag = 0;
            likHavePayMoney.Text = "0";

            // Footer shows today and the current user; ShowInfo overwrites both with the last
            // update user and time.
            this.labAddDate.Text = BossDateTime.Today;
            this.labAddPsn.Text = DRADELIN.Global.GlobalData.LoginUser.PsnName;

            this.quickPayCost1.BillType = BillTypes.PurchaseCost;
            this.quickPayCost1.DataBind();
            // The handler is attached before ShowInfo fills tActPrice, so loading a saved amount
            // also pushes it into the quick-pay control.
            this.tActPrice.TextChanged += new EventHandler(tActPrice_TextChanged);
            if (_ID > 0)
            {
                ShowInfo();
                // When part of the cost is already paid, the form is fixed at 358 high and quick
                // pay is disabled; e.g. a paid amount of 50 blocks a second payment from this
                // form.
                if (Convert.ToDecimal(likHavePayMoney.Text) > 0)
                {
                    this.Height = 358;
                    this.quickPayCost1.Enabled = false;
                    return;
                }
            }
            else
            {
                // A new record starts from the order's provider, date and purchaser.
                GetPurchaseOrderInfo();
            }
        }
        void tActPrice_TextChanged(object sender, EventArgs e)
        {
            // Keeps the quick-pay amount equal to the cost total as typed, rounded by
            // DataManager.GetRound.
            quickPayCost1.PayMoney = DataManager.GetRound(tActPrice.Text);
        }

        private void PurchaseCostModify_Load(object sender, EventArgs e)
        {
            // Styling runs on Load, after InitUI has filled and shown or hidden the controls.
            CanDel();
            ClassLib.ControlStyle style = new ClassLib.ControlStyle(this);
            style.SetStyle();
        }

        /// <summary>
        /// 获取输入界面数据
        /// </summary>
        private PurchaseCostModel GetInputData()
        {
            PurchaseCostModel model = new PurchaseCostModel();
            model = new PurchaseCostModel();
            // Relies on CheckInputData having accepted tActPrice, since Convert.ToDecimal throws
            // on text that is not a number.
            model.ActMoney = Convert.ToDecimal(tActPrice.Text);
            model.ActDate = new BossDateTime(this.datActDate.Value.Date);
            model.PurchaseOrderNo = likPurchseOrderNo.Text;
            model.ProviderID = this.tProvider.Value;
            model.ProviderName = this.tProvider.Text;
            model.PurchaseCostTypeID = this.cbCostType.ValueToInt();
            model.PurchaseCostTypeName = this.cbCostType.Text;
            model.Remark = tRemark.Text;

            // Tag must already hold an int set by GetPurchaseOrderInfo or ShowInfo; if neither
            // filled it, the unboxing cast throws.
            model.ActPsnID = (int)labActPsnName.Tag;
            model.ActPsnName = labActPsnName.Text;
            // Bill type, order id, number and creator are written only when inserting; an update
            // keeps the stored values.
            if (_ID <= 0)
            {
                model.BillType = BillTypes.PurchaseCost.ToString();
                model.PurchaseOrderID = _purchaseOrderID;
                // The new number is taken at save time, not when the form opens.
                model.FNo = PublicMethods.GetNewNo(DBTables.PurchaseCost);
                model.PaymentProcess = (int)Processes.Terminated;
                model.PaymentProcessText = EnumManager.GetProcessesText((int)Processes.Terminated);
                model.IsDel = (int)Is.No;
                model.AddTime = BossDateTime.Now;
                model.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
                model.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            }
            else
            { 
                // Status follows the paid amount, refreshed from the database by CheckInputData:
                // paid 0 gives Terminated, paid 120 of 120 gives Complete, paid 50 of 120 gives
                // InProcess.
                decimal havePayMoney = Convert.ToDecimal(likHavePayMoney.Text);
                if (havePayMoney == 0)
                {
                    model.PaymentProcess = (int)Processes.Terminated;
                    model.PaymentProcessText = EnumManager.GetProcessesText((int)Processes.Terminated);

                }
                else if (model.ActMoney == havePayMoney)
                {
                    model.PaymentProcess = (int)Processes.Complete;
                    model.PaymentProcessText = EnumManager.GetProcessesText((int)Processes.Complete);
                }
                else
                {
                    model.PaymentProcess = (int)Processes.InProcess;
                    model.PaymentProcessText = EnumManager.GetProcessesText((int)Processes.InProcess);
                }
            }
            // Update stamps are set in both modes.
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            model.UpdateUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            return model;
        }

        //获取订单信息
        private void GetPurchaseOrderInfo()
        {
            VELRODEX.BLL.PurchaseOrderBLL purchaseOrder = new VELRODEX.BLL.PurchaseOrderBLL();
            VELRODEX.Model.PurchaseOrderModel purchaseOrderModel = purchaseOrder.GetModelByID(_purchaseOrderID);
            // If the order is not found, the fields keep their designer defaults and
            // labActPsnName.Tag stays unset.
            if (purchaseOrderModel != null)
            {
                this.likPurchseOrderNo.Text = purchaseOrderModel.FNo;
                this.likPurchseOrderNo.Tag = purchaseOrderModel.ID;
                this.tProvider.Value = purchaseOrderModel.ProviderID;
                this.tProvider.Text = purchaseOrderModel.ProviderName;
                this.datActDate.Value = purchaseOrderModel.ActDate.Value;
                labActPsnName.Text = purchaseOrderModel.ActPsnName;
                labActPsnName.Tag = purchaseOrderModel.ActPsnID;
                // Focus moves to the amount, the main field left to fill for a new cost.
                ActiveControl = tActPrice;
                tActPrice.Focus();
            }
        }

        protected override void ShowInfo()
        {
            // Reads through the V_PurchaseCost BLL, whose model carries HavePayMoney as well as
            // the stored cost fields.
            VELRODEX.BLL.V_PurchaseCostBLL purchaseCostBLL = new VELRODEX.BLL.V_PurchaseCostBLL();
            var model = purchaseCostBLL.GetModelByID(this._ID);
            if (model == null)
            {
                // A record that no longer exists closes the form instead of showing empty fields.
                this.NoDataAndClose();
                return;
            }
            labNo.Text = model.FNo;
            likPurchseOrderNo.Text = model.PurchaseOrderNo;
            likPurchseOrderNo.Tag = model.PurchaseOrderID;
            // Adopts the record's order id so the one-argument constructor still recomputes the
            // right order total on save or delete.
            _purchaseOrderID = model.PurchaseOrderID;
            this.tProvider.Text = model.ProviderName;
            this.tProvider.Value = model.ProviderID;
            this.cbCostType.SelectItemAtModifyInfo(model.PurchaseCostTypeID, model.PurchaseCostTypeName);
            this.tActPrice.Text = model.ActMoney.ToString();
            this.datActDate.Value = model.ActDate.Value;
            this.tRemark.Text = model.Remark;
            labActPsnName.Text = model.ActPsnName;
            labActPsnName.Tag = model.ActPsnID;
            likHavePayMoney.Text = model.HavePayMoney.ToString();
            // The footer shows the last updater and date rather than the creator.
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();
            // Once payment has started, delete is disabled and the provider locked; a Complete
            // record also disables pay.
            if (model.PaymentProcess != (int)Processes.Terminated)
            {
                this.butDel.Enabled = false;
                tProvider.ReadOnly = true;
                if (model.PaymentProcess == (int)Processes.Complete)
                {
                    this.butPay.Enabled = false;
                }
            }
        }

        protected override void CanDel()
        {
        }

        /// <summary>
        /// 检查输入数据
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            // Checks in order provider, amount, cost type, then paid amount, and returns the first
            // failing message; an empty string means the input passed.
            if (tProvider.ValueIsEffect() == false)
            {
                return StringTable.ProviderIsNull;
            }
            if (tActPrice.ValueIsEffect() == false)
            {
                return StringTable.PriceIsError;
            }
            if (cbCostType.ValueIsEffect() == false)
            {
                return StringTable.CostTypeIsNull;
            }
            // For a saved record, the paid amount is reread from the database and written back to
            // likHavePayMoney, so GetInputData and GetInputPayData use the current figure; e.g.
            // total 60 with 80 paid is rejected.
            if (_ID > 0)
            {
                VELRODEX.BLL.PurchaseCostBLL purchaseCostBLL = new VELRODEX.BLL.PurchaseCostBLL();
                decimal havePayMoney = purchaseCostBLL.GetHavePayMoneyByID(_ID);
                likHavePayMoney.Text = havePayMoney.ToString();
                if (Convert.ToDecimal(tActPrice.Text) < havePayMoney)
                {
                    return "金额不能小于已付款！";
                }
            }
            return "";
        }

        /// <summary>
        /// 增加费用类型
        /// </summary>
        private VELRODEX.Core.Is AddNewOptions()
        {
            string costTypeName = cbCostType.Text.Trim();
            // Text typed into the combo that matches no item gives SelectedIndex -1; empty text
            // skips this and is reported later by CheckInputData.
            if (cbCostType.SelectedIndex == -1 && costTypeName.Length > 0)
            {
                // Returning No when the user declines or the insert fails makes SubmitData stop
                // before any save.
                if (DialogResult.No == ShowQuestionMsg(string.Format(StringTable.DoAddCostType, costTypeName)))
                {
                    return VELRODEX.Core.Is.No;
                }
                CommonDataBLL commonData = new CommonDataBLL(CommonDataTypes.CostType);
                var result = commonData.Insert(costTypeName, "", VELRODEX.Core.Is.No,
                    Global.GlobalData.LoginUser.UserID, Global.GlobalData.LoginUser.UserName);
                if (!result.IsSuccessed)
                {
                    return VELRODEX.Core.Is.No;
                }
                // The new item takes GetMaxValue as its id and is selected, so ValueToInt in
                // GetInputData returns it.
                cbCostType.AddItem(new ComboBoxItem(commonData.GetMaxValue(),costTypeName));
                cbCostType.SelectByText(costTypeName);
            }
            return VELRODEX.Core.Is.Yes;
        }

        /// <summary>
        /// 提交输入数据
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            //增加费用类型
            if (AddNewOptions() == VELRODEX.Core.Is.No)
            {
                return;
            }

            //增加付款方式
            if (quickPayCost1.IsPayCost && quickPayCost1.AddNewOptions() == VELRODEX.Core.Is.No)
            {
                return;
            }

            // The splash is shown from here on, so every early return below calls EndDisplay
            // before showing its error.
            SplashScreen.BeginDisplay(WaitTypes.Processing);
            //验证输入数据
            string checkInputDataResult = CheckInputData();
            if (string.IsNullOrEmpty(checkInputDataResult) == false)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(checkInputDataResult);
                return;
            }
            // Quick-pay fields are validated before anything is written, so a bad payment entry
            // leaves the cost unsaved.
            checkInputDataResult = quickPayCost1.CheckInputData();
            if (string.IsNullOrEmpty(checkInputDataResult) == false)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(checkInputDataResult);
                return;
            }

            // The model is built only after validation, since GetInputData converts the amount
            // text.
            VELRODEX.Model.PurchaseCostModel inputModel = GetInputData();
            VELRODEX.BLL.PurchaseCostBLL purchaseCostBLL = new VELRODEX.BLL.PurchaseCostBLL();
            if (this._ID > 0)
            {
                // The form's id is copied onto the model so Update targets the loaded record.
                inputModel.ID = _ID;
                ExecuteInfo result = purchaseCostBLL.Update(inputModel);
                if (!result.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("修改失败！" + result.Message);
                    return;
                }
            }
            else
            {
                ExecuteInfo result = purchaseCostBLL.Insert(inputModel);
                if (!result.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("新增失败！" + result.Message);
                    return;
                }
                // After an insert, _ID becomes the table's highest id so the notification and the
                // payment detail's SourceBillID refer to the new record.
                _ID = PublicMethods.GetMaxID(DBTables.PurchaseCost);
            }

            //修改订单合计费用
            VELRODEX.BLL.PurchaseOrderBLL purchaseOrderBLL = new VELRODEX.BLL.PurchaseOrderBLL();
            // The order's cost total is recomputed after every save, since the amount may have
            // changed.
            purchaseOrderBLL.UpdatePurchaseCostMoney(_purchaseOrderID);

            DRADELIN.Global.GlobalData.MainForm.SendMsg(EventMsgs.ModifyPurchaseCostInfo, _ID);

            //快捷付款
            ExecuteInfo payResult = QuickPay(inputModel);

            // Settings are saved and the form closed whether or not QuickPay succeeded; QuickPay
            // shows its own error.
            quickPayCost1.SaveSetting();
            SplashScreen.EndDisplay();
            Close();
        }
        //快捷付款
        private ExecuteInfo QuickPay(VELRODEX.Model.PurchaseCostModel purchaseCostModel)
        {
            if (!quickPayCost1.IsPayCost)
            {
                // Without quick pay this returns an empty ExecuteInfo and writes nothing.
                return new ExecuteInfo();
            }
            // The header is built first because the detail line reuses its FNo and ActMoneyAmount.
            VELRODEX.Model.PayPurchaseOrderModel payPurchaseOrderModel = GetInputPayData();
            VELRODEX.BLL.PayPurchaseOrderBLL payPurchaseOrder = new VELRODEX.BLL.PayPurchaseOrderBLL();
            VELRODEX.BLL.PayPurchaseOrderDetailBLL payPurchaseOrderDetail = new VELRODEX.BLL.PayPurchaseOrderDetailBLL();
            ExecuteInfo result = null;
            // Header and detail insert commands go into one list and are passed to Inser together.
            OleDbCommandList cmdList = new OleDbCommandList();
            cmdList.Add(payPurchaseOrder.GetInsertCommand(payPurchaseOrderModel));
            cmdList.Add(payPurchaseOrderDetail.GetInsertCommand(GetPayDetailData(payPurchaseOrderModel.FNo, payPurchaseOrderModel)));
            int id = 0;
            result = payPurchaseOrder.Inser(cmdList, payPurchaseOrderModel.FNo, out id);
            if (result.IsSuccessed)
            {
                VELRODEX.BLL.ProvidersBLL providersBll = new VELRODEX.BLL.ProvidersBLL();
                // On success the provider's payable cost totals are recomputed, then the main form
                // is notified.
                providersBll.UpdatePayCostMoneyAmount(this.tProvider.Value, BillTypes.PurchaseCost);
                DRADELIN.Global.GlobalData.MainForm.SendMsg(EventMsgs.AddOrEditPayPurchaseOrderSuccess);
            }
            else
            {
                ShowErrorMsg("新增失败！" + result.Message);
            }
            return result;
        }
        private PayPurchaseOrderModel GetInputPayData()
        {
            PayPurchaseOrderModel model = new VELRODEX.Model.PayPurchaseOrderModel();
            model.FNo = PublicMethods.GetNewNo(DBTables.PayablePurchase);
            model.BillType = BillTypes.PurchaseCost.ToString();
            // GetPayInfo fills the payment fields from the quick-pay control, including
            // ActMoneyAmount, which GetPayDetailData reads.
            quickPayCost1.GetPayInfo(model);
            model.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            model.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            model.AddTime = BossDateTime.Now;
            model.IsDel = (int)Is.No;

            model.ProviderID = tProvider.Value;
            model.ProviderName = tProvider.Text;
            model.Remark = "";
            // Takes the paid amount shown on the form: "0" for a new record, or the value
            // CheckInputData reloaded for a saved one.
            model.HavePayMoneyAmount = Convert.ToDecimal(likHavePayMoney.Text);

            model.UpdateUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            model.UpdateUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            model.UpdateTime = BossDateTime.Now;
            return model;
        }

        /// <summary>
        /// Builds the detail line tying the payment to this cost through SourceBillID, so _ID must
        /// already hold the saved record's id.
        /// </summary>
        private PayPurchaseOrderDetailModel GetPayDetailData(string fNo, VELRODEX.Model.PayPurchaseOrderModel payPurchaseOrderModel)
        {
            PayPurchaseOrderDetailModel model = new VELRODEX.Model.PayPurchaseOrderDetailModel();
            model.FNo = fNo;
            model.ActMoney = payPurchaseOrderModel.ActMoneyAmount;
            model.PayTypeID = this.quickPayCost1.PayType;
            model.PayTypeText = quickPayCost1.PayTypeText;
            model.HavePayMoney = payPurchaseOrderModel.HavePayMoneyAmount;
            model.SourceBillID = _ID;
            model.DataType = BillTypes.PurchaseCost.ToString();
            model.BillType = BillTypes.PurchaseCost.ToString();
            model.IsDel = (int)Is.No;
            model.InStockMoney = 0;
            return model;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            // Only saved records can be deleted; the record is reread so the check uses stored
            // status, not the form.
            if (_ID > 0)
            {
                VELRODEX.BLL.PurchaseCostBLL purchaseCostBLL = new VELRODEX.BLL.PurchaseCostBLL();
                var model = purchaseCostBLL.GetModelByID(_ID);
                // Deletion is allowed only while the stored payment process is Terminated and goes
                // through SetDataIsDel; any other status shows the message that payment exists.
                if (model != null && model.PaymentProcess == (int)Processes.Terminated)
                {
                    SplashScreen.BeginDisplay(WaitTypes.Processing);
                    ExecuteInfo result = PublicMethods.SetDataIsDel(DBTables.PurchaseCost, _ID, Global.GlobalData.LoginUser.UserID, Global.GlobalData.LoginUser.UserName);
                    SplashScreen.EndDisplay();
                    if (result.IsSuccessed == true)
                    {
                        VELRODEX.BLL.PurchaseOrderBLL purchaseOrderBLL = new VELRODEX.BLL.PurchaseOrderBLL();
                        // After a delete the order's cost total is recomputed and the main form
                        // notified, as after a save.
                        purchaseOrderBLL.UpdatePurchaseCostMoney(_purchaseOrderID);
                        DRADELIN.Global.GlobalData.MainForm.SendMsg(EventMsgs.ModifyPurchaseCostInfo, _ID);
                        Close();
                    }
                    else
                    {
                        ShowErrorMsg("修改失败！" + result.Message);
                    }
                }
                else
                {
                    ShowErrorMsg("该单据已有付款，不能删除！");
                }
            }
        }

        private void butPay_Click(object sender, EventArgs e)
        {
            // This form closes before PayCostModify opens with the cost id passed as a double.
            this.Close();
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new PayCostModify(Convert.ToDouble(_ID)));
        }

        private void likPurchseOrderNo_Click(object sender, EventArgs e)
        {
            // Opens the order whose id is held in Tag, which InitUI, ShowInfo or
            // GetPurchaseOrderInfo set.
            this.Close();
            DRADELIN.Global.OpenDialog.PurchaseOrderDlg((int)likPurchseOrderNo.Tag);
        }

        private void likHavePayMoney_Click(object sender, EventArgs e)
        {
            // A paid amount of zero or less has no payment details to list, so the click does
            // nothing.
            if (Convert.ToDouble(likHavePayMoney.Text) <= 0.0)
            {
                return;
            }
            this.Close();
            // The detail list is opened for this cost's number as shown in labNo.
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new PayCostDetailList(this.labNo.Text));
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which the tool strip was created with,
            // before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout; butPay, likPurchseOrderNo, likHavePayMoney and Load are wired to
        /// handlers here, while InitUI attaches tActPrice's TextChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.tssDel = new System.Windows.Forms.ToolStripSeparator();
            this.butPay = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssPay = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labAddDate = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.panelNo = new System.Windows.Forms.Panel();
            this.likHavePayMoney = new VELRODEX.Core.ControlLib.LinklabelEx.DoubleLinkLabel();
            this.labNo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tActPrice = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbCostType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.likPurchseOrderNo = new System.Windows.Forms.LinkLabel();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.tProvider = new DRADELIN.ControlLib.FindProvider();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labActPsnName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.quickPayCost1 = new DRADELIN.ControlLib.QuickPayCost();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelNo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(575, 48);
            this.panel1.TabIndex = 3;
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
            this.butDel,
            this.tssDel,
            this.butPay,
            this.tssPay,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(575, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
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
            // butDel
            // 
            this.butDel.HotKey = System.Windows.Forms.Keys.F4;
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 45);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDel.ToolTipText = "删除【F4】";
            // 
            // tssDel
            // 
            this.tssDel.Name = "tssDel";
            this.tssDel.Size = new System.Drawing.Size(6, 48);
            // 
            // butPay
            // 
            this.butPay.HotKey = System.Windows.Forms.Keys.None;
            this.butPay.Image = global::DRADELIN.Properties.Resources.Money;
            this.butPay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butPay.Name = "butPay";
            this.butPay.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butPay.Size = new System.Drawing.Size(45, 45);
            this.butPay.Text = "付  款";
            this.butPay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butPay.Click += new System.EventHandler(this.butPay_Click);
            // 
            // tssPay
            // 
            this.tssPay.Name = "tssPay";
            this.tssPay.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.labAddDate);
            this.panel3.Controls.Add(this.labAddPsn);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 376);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(575, 42);
            this.panel3.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(327, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "添加日期：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(97, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "添加人：";
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(398, 7);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 3;
            this.labAddDate.Text = "添加日期";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(156, 7);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(41, 12);
            this.labAddPsn.TabIndex = 1;
            this.labAddPsn.Text = "添加人";
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.likHavePayMoney);
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label7);
            this.panelNo.Controls.Add(this.label11);
            this.panelNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNo.Location = new System.Drawing.Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new System.Drawing.Size(575, 23);
            this.panelNo.TabIndex = 2;
            // 
            // likHavePayMoney
            // 
            this.likHavePayMoney.AutoSize = true;
            this.likHavePayMoney.Location = new System.Drawing.Point(414, 9);
            this.likHavePayMoney.Name = "likHavePayMoney";
            this.likHavePayMoney.Size = new System.Drawing.Size(29, 12);
            this.likHavePayMoney.TabIndex = 3;
            this.likHavePayMoney.TabStop = true;
            this.likHavePayMoney.Text = "0.00";
            this.likHavePayMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likHavePayMoney.Click += new System.EventHandler(this.likHavePayMoney_Click);
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(107, 9);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "费用单号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "费用单号：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(355, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "已付款：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.String;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(80, 103);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(392, 74);
            this.tRemark.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "备注：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(478, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "元";
            // 
            // tActPrice
            // 
            this.tActPrice.AllowNull = false;
            this.tActPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tActPrice.ChageEnterToTab = true;
            this.tActPrice.DataType = VELRODEX.Core.TextType.Money;
            this.tActPrice.HotKey = System.Windows.Forms.Keys.None;
            this.tActPrice.Location = new System.Drawing.Point(386, 44);
            this.tActPrice.MaxLength = 50;
            this.tActPrice.Name = "tActPrice";
            this.tActPrice.Size = new System.Drawing.Size(86, 21);
            this.tActPrice.TabIndex = 11;
            this.tActPrice.Text = "0";
            this.tActPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCostType
            // 
            this.cbCostType.AllowNull = false;
            this.cbCostType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbCostType.DisplayMember = "Name";
            this.cbCostType.FormattingEnabled = true;
            this.cbCostType.Location = new System.Drawing.Point(80, 73);
            this.cbCostType.Name = "cbCostType";
            this.cbCostType.ReadOnly = false;
            this.cbCostType.Size = new System.Drawing.Size(130, 20);
            this.cbCostType.TabIndex = 9;
            this.cbCostType.ValueMember = "ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "费用类型：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "进货单号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(318, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "费用总额：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "供应商：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.quickPayCost1);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 71);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(575, 305);
            this.panel2.TabIndex = 0;
            // 
            // likPurchseOrderNo
            // 
            this.likPurchseOrderNo.AutoSize = true;
            this.likPurchseOrderNo.Location = new System.Drawing.Point(79, 22);
            this.likPurchseOrderNo.Name = "likPurchseOrderNo";
            this.likPurchseOrderNo.Size = new System.Drawing.Size(53, 12);
            this.likPurchseOrderNo.TabIndex = 1;
            this.likPurchseOrderNo.TabStop = true;
            this.likPurchseOrderNo.Text = "进货单号";
            this.likPurchseOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likPurchseOrderNo.Click += new System.EventHandler(this.likPurchseOrderNo_Click);
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(386, 73);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(110, 21);
            this.datActDate.TabIndex = 7;
            // 
            // tProvider
            // 
            this.tProvider.AllowNull = false;
            this.tProvider.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.tProvider.Location = new System.Drawing.Point(80, 43);
            this.tProvider.Name = "tProvider";
            this.tProvider.ReadOnly = false;
            this.tProvider.Size = new System.Drawing.Size(210, 20);
            this.tProvider.TabIndex = 5;
            this.tProvider.Value = -100;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(330, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "进货人：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(342, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "日期：";
            // 
            // labActPsnName
            // 
            this.labActPsnName.AutoSize = true;
            this.labActPsnName.Location = new System.Drawing.Point(388, 22);
            this.labActPsnName.Name = "labActPsnName";
            this.labActPsnName.Size = new System.Drawing.Size(41, 12);
            this.labActPsnName.TabIndex = 3;
            this.labActPsnName.Text = "进货人";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.likPurchseOrderNo);
            this.groupBox1.Controls.Add(this.cbCostType);
            this.groupBox1.Controls.Add(this.datActDate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tActPrice);
            this.groupBox1.Controls.Add(this.tProvider);
            this.groupBox1.Controls.Add(this.labActPsnName);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(25, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(514, 190);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "进货费用";
            // 
            // quickPayCost1
            // 
            this.quickPayCost1.Location = new System.Drawing.Point(26, 205);
            this.quickPayCost1.Name = "quickPayCost1";
            this.quickPayCost1.PayType = -100;
            this.quickPayCost1.Size = new System.Drawing.Size(523, 89);
            this.quickPayCost1.TabIndex = 16;
            // 
            // PurchaseCostModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 418);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PurchaseCostModify";
            this.Text = "新增进货费用";
            this.Load += new System.EventHandler(this.PurchaseCostModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
