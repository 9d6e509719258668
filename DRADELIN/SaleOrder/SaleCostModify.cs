/*
 * Creates and edits sale cost records through a form that stores each record as a
 * PurchaseCostModel tagged with BillType SaleCost, and can record a payment against it in the same
 * step. The constructors set _ID, and optionally the sale order ID, before InitUI, which fills the
 * controls either from the stored record (ShowInfo) or from the parent sale order
 * (GetSaleOrderInfo). SubmitData runs in a fixed order: it adds any new cost type, validates,
 * builds the model with GetInputData, inserts or updates it, recomputes the sale order's cost
 * total and broadcasts a refresh. It then calls QuickPay, which writes a payment header and detail
 * as one command list. DelData soft-deletes only records with no payment progress, and the link
 * handlers close this form before opening a related window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using DRADELIN.Global;
using DRADELIN.ClassLib;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;
using VELRODEX.BLL;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// Edit form built on ModifyForm; the inherited _ID is the record key, and a value of zero or
    /// below means a new record.
    /// </summary>
    public class SaleCostModify : ModifyForm
    {
        /// <summary>
        /// Holds -100 until the two-argument constructor sets it or ShowInfo copies the stored
        /// order ID in. SubmitData and DelData pass it to UpdateSaleCostMoney, so it must name the
        /// right order by then.
        /// </summary>
        int _saleOrderID = -100;

        /// <summary>
        /// _ID is assigned before InitUI because InitUI branches on it to choose between loading a
        /// stored record and starting a new one.
        /// </summary>
        public SaleCostModify(int id)
        {
            InitializeComponent();
            _ID = id;
            InitUI();
        }

        /// <summary>
        /// The sale order ID is stored before InitUI so GetSaleOrderInfo can look the order up for
        /// a new record; GetInputData later copies it into PurchaseOrderID.
        /// </summary>
        public SaleCostModify(int saleOrderID, int id)
        {
            InitializeComponent();
            _ID = id;
            _saleOrderID = saleOrderID;
            InitUI();
        }

        /// <summary>
        /// For a new record, the delete and pay buttons, their separators and the number panel are
        /// hidden, and the form shrinks by the panel's height so no empty band remains.
        /// </summary>
        protected override void InitUI()
        {
            if (_ID <= 0)
            {
                butDel.Visible = false;
                this.butPay.Visible = false;
                tssPay.Visible = false;
                tssDel.Visible = false;
                this.SetWindowTitle("新增销售费用");
                panelNo.Visible = false;
                this.Height -= panelNo.Height;
            }
            else
            {
                this.SetWindowTitle("销售费用信息");
            }

            //初始化控件值
            CommonDataBLL costTypeBLL = new CommonDataBLL(CommonDataTypes.CostType);
            cbCostType.DataBindWithValueAndFName(costTypeBLL.GetDataWithOutLock());

            // Gives the tag a boxed 0 so GetInputData's Convert.ToInt32 still has a value if no
            // sale order is found.
            likSaleOrderNo.Tag = 0;
            likHavePayMoney.Text = "0";
            
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;

            // BillType is set before DataBind so the quick-pay control binds for sale costs.
            quickPayCost1.BillType = BillTypes.SaleCost;
            quickPayCost1.DataBind();

            // Subscribed after InitializeComponent, so the designer's default "0" does not fire
            // it, but before ShowInfo, so loading a stored amount also prefills the quick-pay
            // amount.
            tActPrice.TextChanged += new EventHandler(tActPrice_TextChanged);

            if (_ID > 0)
            {
                //根据单据ID查找对应数据，将数据显示到页面上
                ShowInfo();
                // Once anything is paid, the form height is fixed at 363 and quick pay is
                // disabled; further payments go through the pay button instead.
                if (Convert.ToDecimal(likHavePayMoney.Text) > 0)
                {
                    this.Height = 363;
                    quickPayCost1.Enabled = false;
                }
            }
            else
            {
                GetSaleOrderInfo();
            }
        }

        /// <summary>
        /// Copies the rounded cost total into the quick-pay amount on every text change, whether
        /// typed or assigned in code.
        /// </summary>
        void tActPrice_TextChanged(object sender, EventArgs e)
        {
            quickPayCost1.PayMoney = DataManager.GetRound(tActPrice.Text);
        }

        /// <summary>
        /// Message texts returned by CheckInputData or shown by AddNewOptions; DoAddCostType takes
        /// the typed type name as {0}.
        /// </summary>
        struct StringTable
        {
            public const string DoAddCostType = "是否增加费用类型：{0}？";
            public const string ProviderIsNull = "您未填写供应商！";
            public const string PriceIsError = "金额有误！";
            public const string CostTypeIsNull = "请选择费用类型！";
        }

        /// <summary>
        /// CanDel has an empty body here, and styling runs on Load after InitializeComponent has
        /// created all the controls.
        /// </summary>
        private void SaleCostModify_Load(object sender, EventArgs e)
        {
            //设置界面外观
            CanDel();

            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }

        /// <summary>
        /// Assembles the model from the controls and assumes CheckInputData has already accepted
        /// the amount, provider and cost type.
        /// </summary>
        private PurchaseCostModel GetInputData()
        {
            PurchaseCostModel purchaseCostModel = new PurchaseCostModel();

            //获取输入数据
            purchaseCostModel = new PurchaseCostModel();
            purchaseCostModel.ActMoney = Convert.ToDecimal(tActPrice.Text);
            purchaseCostModel.ActDate = new BossDateTime(this.datActDate.Value.Date);
            purchaseCostModel.PurchaseOrderNo = likSaleOrderNo.Text;
            // For new records this value is replaced below by _saleOrderID; for edits it keeps the
            // order ID that ShowInfo stored in the tag.
            purchaseCostModel.PurchaseOrderID = Convert.ToInt32(likSaleOrderNo.Tag);
            purchaseCostModel.ProviderID = tProvider.Value;
            purchaseCostModel.ProviderName = tProvider.Text;
            purchaseCostModel.PurchaseCostTypeID = cbCostType.ValueToInt();
            purchaseCostModel.PurchaseCostTypeName = cbCostType.Text;
            purchaseCostModel.Remark = tRemark.Text;
            // The unboxing cast needs the tag to hold an int, which only ShowInfo or a successful
            // GetSaleOrderInfo puts there.
            purchaseCostModel.ActPsnID = (int)labActPsnName.Tag;
            purchaseCostModel.ActPsnName = labActPsnName.Text;

            // New records get a fresh number from the PurchaseCost table, payment process 0, zero
            // paid and add-audit fields; edits keep those values and recompute only the process.
            if (_ID <= 0)
            {
                purchaseCostModel.BillType = BillTypes.SaleCost.ToString();
                purchaseCostModel.PurchaseOrderID = _saleOrderID;
                //单号
                purchaseCostModel.FNo = PublicMethods.GetNewNo(DBTables.PurchaseCost);
                purchaseCostModel.PaymentProcess = 0;
                purchaseCostModel.PaymentProcessText = EnumManager.GetProcessesText(0);
                purchaseCostModel.HavePayMoney = 0;
                purchaseCostModel.IsDel = 0;
                purchaseCostModel.AddTime = BossDateTime.Now;
                purchaseCostModel.AddUserID = GlobalData.LoginUser.UserID;
                purchaseCostModel.AddUserName = GlobalData.LoginUser.UserName;
            }
            else
            {
                // likHavePayMoney was just refreshed from the database by CheckInputData, which
                // also rejects totals below it. Paid 0 gives process 0; total 200 with 200 paid
                // gives 2; total 500 with 200 paid gives 1.
                decimal haveMoeny = Convert.ToDecimal(likHavePayMoney.Text);
                if (haveMoeny == 0)
                {
                    purchaseCostModel.PaymentProcess = 0;
                    purchaseCostModel.PaymentProcessText = EnumManager.GetProcessesText(0);
                }
                else if (purchaseCostModel.ActMoney == haveMoeny)
                {
                    purchaseCostModel.PaymentProcess = 2;
                    purchaseCostModel.PaymentProcessText = EnumManager.GetProcessesText(2);
                }
                else
                {
                    purchaseCostModel.PaymentProcess = 1;
                    purchaseCostModel.PaymentProcessText = EnumManager.GetProcessesText(1);
                }
            }

            // Update-audit fields are set on both insert and edit.
            purchaseCostModel.UpdateTime = BossDateTime.Now;
            purchaseCostModel.UpdateUserID = GlobalData.LoginUser.UserID;
            purchaseCostModel.UpdateUserName = GlobalData.LoginUser.UserName;

            return purchaseCostModel;
        }

        /// <summary>
        /// 得到销售订单信息
        /// </summary>
        private void GetSaleOrderInfo()
        {
            // Runs only for new records. When the order is found, its number, ID, date and
            // salesperson are copied in; otherwise the defaults from InitUI stay.
            SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
            SaleOrderModel saleOrderModel = saleOrderBLL.GetModelByID(_saleOrderID);
            if (saleOrderModel != null)
            {
                likSaleOrderNo.Text = saleOrderModel.FNo;
                likSaleOrderNo.Tag = saleOrderModel.ID;
                this.datActDate.Value = saleOrderModel.ActDate.Value;
                labActPsnName.Text = saleOrderModel.ActPsnName;
                labActPsnName.Tag = saleOrderModel.ActPsnID;
            }
        }

        /// <summary>
        /// Loads the view model for _ID. A missing row closes the form through NoDataAndClose, and
        /// return stops before any control is touched.
        /// </summary>
        protected override void ShowInfo()
        {
            V_SaleCostBLL saleCostBLL = new V_SaleCostBLL();
            V_SaleCostModel saleCostModel = saleCostBLL.GetModelByID(_ID);
            if (saleCostModel == null)
            {
                this.NoDataAndClose();
                return;
            }

            //单号
            labNo.Text = saleCostModel.FNo;

            likSaleOrderNo.Text = saleCostModel.PurchaseOrderNo;
            likSaleOrderNo.Tag = saleCostModel.PurchaseOrderID;
            // Keeping _saleOrderID in step lets later saves and deletes recompute the cost total
            // of the order this record really belongs to.
            _saleOrderID = saleCostModel.PurchaseOrderID;
            tProvider.Text = saleCostModel.ProviderName;
            tProvider.Value = saleCostModel.ProviderID;
            cbCostType.SelectItemAtModifyInfo(saleCostModel.PurchaseCostTypeID, saleCostModel.PurchaseCostTypeName);
            tActPrice.Text = saleCostModel.ActMoney.ToString();
            this.datActDate.Value = saleCostModel.ActDate.Value;
            tRemark.Text = saleCostModel.Remark;
            labActPsnName.Text = saleCostModel.ActPsnName;
            labActPsnName.Tag = saleCostModel.ActPsnID;
            
            likHavePayMoney.Text = saleCostModel.HavePayMoney.ToString();

            // The add labels show the last updater and update date rather than the original
            // creator.
            labAddPsn.Text = saleCostModel.UpdateUserName;
            labAddDate.Text = saleCostModel.UpdateTime.ShortDate();

            // Any payment progress blocks deletion and provider changes; process 2 (fully paid)
            // also disables the pay button.
            if (saleCostModel.PaymentProcess != 0)
            {
                butDel.Enabled = false;
                tProvider.ReadOnly = true;

                if (saleCostModel.PaymentProcess == 2)
                {
                    this.butPay.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 检查信息是否可以被删除
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// Returns the first failing message, checked in the order provider, amount, cost type, or
        /// an empty string when all pass.
        /// </summary>
        protected override string CheckInputData()
        {
            if (!tProvider.ValueIsEffect())
            {
                return StringTable.ProviderIsNull;
            }

            if (!tActPrice.ValueIsEffect())
            {
                return StringTable.PriceIsError;
            }

            if (!cbCostType.ValueIsEffect())
            {
                return StringTable.CostTypeIsNull;
            }

            // For existing records the paid amount is re-read from the database and written to
            // likHavePayMoney, which GetInputData and GetInputPayData read later. A total of 250
            // against 300 paid is rejected.
            if (_ID > 0)
            {
                //检查输入的金额是否小于已付款
                PurchaseCostBLL purchaseCostBLL = new PurchaseCostBLL();
                decimal haveMoney = purchaseCostBLL.GetHavePayMoneyByID(_ID);
                likHavePayMoney.Text = haveMoney.ToString();

                if (Convert.ToDecimal(tActPrice.Text) < haveMoney)
                {
                    return "金额不能小于已付款！";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 增加新选项
        /// </summary>
        /// <returns></returns>
        private Is AddNewOptions()
        {
            // SelectedIndex -1 with non-empty text means the user typed a cost type not in the
            // list. Empty text returns True here and is caught later by CheckInputData.
            string showText = cbCostType.Text.Trim();
            if (cbCostType.SelectedIndex == -1 && showText.Length > 0)
            {
                // Declining the prompt, or a failed insert, returns False, and SubmitData stops
                // without saving.
                if (DialogResult.No == ShowQuestionMsg(string.Format(StringTable.DoAddCostType, showText)))
                {
                    return Is.False;
                }

                //增加类型
                CommonDataBLL commonDataBLL = new CommonDataBLL(CommonDataTypes.CostType);
                if (!commonDataBLL.Insert(showText, "", Is.False, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName).IsSuccessed)
                {
                    return Is.False;
                }

                // The new item takes the table's current maximum value as its ID and is then
                // selected, so GetInputData reads it as a normal choice.
                cbCostType.AddItem(new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxItem(commonDataBLL.GetMaxValue(), showText));
                cbCostType.SelectByText(showText);
            }

            return Is.True;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            tRemark.Focus();

            // Both option steps run before the wait screen opens, since AddNewOptions can show a
            // yes/no question.
            if (AddNewOptions() == Is.False)
            {
                return;
            }

            // The quick-pay control's own option step runs only when a payment is requested.
            if (quickPayCost1.IsPayCost && quickPayCost1.AddNewOptions() == Is.False)
            {
                return;
            }

            // The wait screen opens before validation, and each error return below closes it
            // before its message.
            SplashScreen.BeginDisplay(WaitTypes.Wait);//开启等待界面

            //检查输入数据合法性
            string infoStr = CheckInputData();

            //如过验证不通过，则显示错误消息
            if (!string.IsNullOrEmpty(infoStr))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(infoStr);
                return;
            }

            // Payment input is validated only after the cost fields pass, so the cost message is
            // shown first.
            infoStr = quickPayCost1.CheckInputData();
            if (!string.IsNullOrEmpty(infoStr))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(infoStr);
                return;
            }

            //提取输入数据
            PurchaseCostModel purchaseCostModel = GetInputData();

            PurchaseCostBLL purchaseCostBLL = new PurchaseCostBLL();
            ExecuteInfo executeInfo = null;

            // On insert, _ID is replaced with the table's maximum ID; this must happen before
            // QuickPay because GetPayDetailData stores _ID as the payment's source bill.
            if (_ID > 0)
            {
                purchaseCostModel.ID = _ID;
                executeInfo = purchaseCostBLL.Update(purchaseCostModel);
                if (!executeInfo.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("修改失败！" + executeInfo.Message);
                    return;
                }
            }
            else
            {
                executeInfo = purchaseCostBLL.Insert(purchaseCostModel);
                if (!executeInfo.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("新增失败！" + executeInfo.Message);
                    return;
                }

                _ID = PublicMethods.GetMaxID(DBTables.十_销售费用);
            }

            SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
            // The order's cost total is recomputed after the cost is saved and before any payment
            // is written.
            saleOrderBLL.UpdateSaleCostMoney(_saleOrderID);

            GlobalData.MainForm.SendMsg(EventMsgs.SaleCostRefresh, _ID);

            // A failed payment does not undo the saved cost; the form stays open after QuickPay
            // has shown its error.
            executeInfo = QuickPay(purchaseCostModel);
            // Quick-pay settings are saved whatever the payment result.
            quickPayCost1.SaveSetting();

            // Every early return above it after BeginDisplay closes the wait screen itself.
            SplashScreen.EndDisplay();
            
            if (!executeInfo.IsSuccessed)
            {
                return;
            }

            this.Close();
        }

        /// <summary>
        /// 快速付款
        /// </summary>
        private ExecuteInfo QuickPay(PurchaseCostModel purchaseCostModel)
        {
            // With quick pay off, a fresh ExecuteInfo is returned and nothing is written.
            if (!quickPayCost1.IsPayCost)
            {
                return new ExecuteInfo();
            }

            //提取数据
            PayPurchaseOrderModel payPurchaseOrderModel = GetInputPayData();

            PayPurchaseOrderBLL payptolist = new PayPurchaseOrderBLL();
            PayPurchaseOrderDetailBLL payptoDetailList = new PayPurchaseOrderDetailBLL();
            ExecuteInfo executeInfo = null;

            // Header and detail insert commands go into one list, header first, and are passed to
            // Inser together with the header number.
            OleDbCommandList nonQueryCommandList = new OleDbCommandList();

            nonQueryCommandList.Add(payptolist.GetInsertCommand(payPurchaseOrderModel));
            // The detail carries the header's number, which links the two rows.
            nonQueryCommandList.Add(payptoDetailList.GetInsertCommand(GetPayDetailData(
                payPurchaseOrderModel.FNo, payPurchaseOrderModel)));

            int id = 0;
            executeInfo = payptolist.Inser(nonQueryCommandList, payPurchaseOrderModel.FNo,out id);

            if (executeInfo.IsSuccessed)
            {
                // Only after a successful insert are the provider's paid cost total updated and
                // payment lists told to refresh.
                ProvidersBLL providersBLL = new ProvidersBLL();
                providersBLL.UpdatePayCostMoneyAmount(this.tProvider.Value,BillTypes.SaleCost);

                GlobalData.MainForm.SendMsg(EventMsgs.PayPurchaseOrderRefresh);
            }
            else
            {
                ShowErrorMsg("新增失败！" + executeInfo.Message);
            }

            return executeInfo;
        }

        /// <summary>
        /// 提取付款信息
        /// </summary>
        /// <returns></returns>
        private PayPurchaseOrderModel GetInputPayData()
        {
            // The header number comes from the PayablePurchase table; GetPayInfo fills the payment
            // fields, and the assignments after it set provider, audit and paid-amount values.
            PayPurchaseOrderModel payPurchaseOrderModel = new PayPurchaseOrderModel();

            //单号
            payPurchaseOrderModel.FNo = PublicMethods.GetNewNo(DBTables.PayablePurchase);
            payPurchaseOrderModel.BillType = BillTypes.SaleCost.ToString();

            quickPayCost1.GetPayInfo(payPurchaseOrderModel);

            payPurchaseOrderModel.AddUserID = GlobalData.LoginUser.UserID;
            payPurchaseOrderModel.AddUserName = GlobalData.LoginUser.UserName;
            payPurchaseOrderModel.AddTime = BossDateTime.Now;
            payPurchaseOrderModel.IsDel = 0;
            payPurchaseOrderModel.ProviderID = this.tProvider.Value;
            payPurchaseOrderModel.ProviderName = this.tProvider.Text;
            payPurchaseOrderModel.Remark = "";
            // Uses the paid amount from before this payment: the refreshed database value for
            // edits, or "0" for new records.
            payPurchaseOrderModel.HavePayMoneyAmount = Convert.ToDecimal(likHavePayMoney.Text);

            payPurchaseOrderModel.UpdateUserID = GlobalData.LoginUser.UserID;
            payPurchaseOrderModel.UpdateUserName = GlobalData.LoginUser.UserName;
            payPurchaseOrderModel.UpdateTime = BossDateTime.Now;
            return payPurchaseOrderModel;
        }


        /// <summary>
        /// 取出付款详细信息
        /// </summary>
        /// <returns></returns>
        private PayPurchaseOrderDetailModel GetPayDetailData(string fNo,
            PayPurchaseOrderModel payPurchaseOrderModel)
        {
            // The detail's amount comes from the header's ActMoneyAmount as filled by GetPayInfo,
            // and its source bill is this record's _ID.
            PayPurchaseOrderDetailModel payPurchaseOrderDetailModel = new PayPurchaseOrderDetailModel();

            payPurchaseOrderDetailModel.FNo = fNo;
            payPurchaseOrderDetailModel.ActMoney = payPurchaseOrderModel.ActMoneyAmount;
            payPurchaseOrderDetailModel.PayTypeID = quickPayCost1.PayType;
            payPurchaseOrderDetailModel.PayTypeText = quickPayCost1.PayTypeText;
            payPurchaseOrderDetailModel.HavePayMoney = payPurchaseOrderModel.HavePayMoneyAmount;
            payPurchaseOrderDetailModel.SourceBillID = _ID;

            payPurchaseOrderDetailModel.DataType = BillTypes.SaleCost.ToString();
            payPurchaseOrderDetailModel.BillType = BillTypes.SaleCost.ToString();
            payPurchaseOrderDetailModel.IsDel = 0;
            payPurchaseOrderDetailModel.InStockMoney = 0;

            return payPurchaseOrderDetailModel;
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            // A new, unsaved record has no ID to delete.
            if (_ID <= 0)
            {
                ShowErrorMsg("ID 值为空！");
                return;
            }

            PurchaseCostBLL purchaseCostBLL = new PurchaseCostBLL();
            // The record is re-read so that payments made elsewhere since the form opened still
            // block deletion.
            PurchaseCostModel purchaseCostModel = purchaseCostBLL.GetModelByID(_ID);
            if (purchaseCostModel == null)
            {
                ShowErrorMsg("未找到数据！");
                return;
            }

            if (purchaseCostModel.PaymentProcess != 0)
            {
                ShowErrorMsg("该单据已有付款，不能删除！");
                return;
            }

            SplashScreen.BeginDisplay(WaitTypes.Wait);
            // SetDataIsDel marks the row deleted and records the user instead of removing it.
            ExecuteInfo executeInfo = PublicMethods.SetDataIsDel(DBTables.十_销售费用, _ID, 
                GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
            SplashScreen.EndDisplay();

            if (executeInfo.IsSuccessed)
            {
                SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
                // After deletion the order's cost total is recomputed and cost lists are refreshed
                // before the form closes.
                saleOrderBLL.UpdateSaleCostMoney(_saleOrderID);

                GlobalData.MainForm.SendMsg(EventMsgs.SaleCostRefresh, _ID);
                this.Close();
                return;
            }

            ShowErrorMsg("修改失败！" + executeInfo.Message);
        }

        /// <summary>
        /// 点击付款按钮
        /// </summary>
        private void butPay_Click(object sender, EventArgs e)
        {
            // This form closes before the payment window opens for the same record, whose ID is
            // passed as a double.
            this.Close();
            GlobalData.MainForm.OpenWindow(new PayCostModify(Convert.ToDouble(_ID)));
        }

        /// <summary>
        /// 销售单号link
        /// </summary>
        private void likSaleOrderNo_Click(object sender, EventArgs e)
        {
            this.Close();
            // Opens the sale order whose ID is held in the link's tag.
            OpenDialog.SaleOrderDlg(Convert.ToInt32(likSaleOrderNo.Tag));
        }

        private void likHavePayMoney_Click(object sender, EventArgs e)
        {
            // The paid-amount link does nothing at zero or below; otherwise it opens the payment
            // detail list for this cost number.
            if (Convert.ToDouble(this.likHavePayMoney.Text) <= 0)
            {
                return;
            }
            this.Close();
            GlobalData.MainForm.OpenWindow(new PayCostDetailList(this.labNo.Text));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码生成内容
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private ToolScriptOperation toptoolStrip;
        private SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private ExitToolStripButton butExit;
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
        private global::DRADELIN.ControlLib.FindProvider tProvider;
        private DelToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator tssDel;
        private XLToolStripButton butPay;
        private System.Windows.Forms.ToolStripSeparator tssPay;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labActPsnName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.LinkLabel likSaleOrderNo;
        private VELRODEX.Core.ControlLib.LinklabelEx.DoubleLinkLabel likHavePayMoney;
        private global::DRADELIN.ControlLib.QuickPayCost quickPayCost1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Builds the layout. tActPrice starts as "0" and tProvider.Value as -100, so a provider
        /// must be chosen before CheckInputData passes.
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.likSaleOrderNo = new System.Windows.Forms.LinkLabel();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.labActPsnName = new System.Windows.Forms.Label();
            this.tProvider = new global::DRADELIN.ControlLib.FindProvider();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.quickPayCost1 = new global::DRADELIN.ControlLib.QuickPayCost();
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
            this.panel1.Size = new System.Drawing.Size(564, 48);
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
            this.toptoolStrip.Size = new System.Drawing.Size(564, 48);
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
            this.panel3.Location = new System.Drawing.Point(0, 397);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(564, 36);
            this.panel3.TabIndex = 2;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(327, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "添加日期：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(97, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "添加人：";
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(398, 3);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 3;
            this.labAddDate.Text = "添加日期";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(157, 3);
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
            this.panelNo.Size = new System.Drawing.Size(564, 23);
            this.panelNo.TabIndex = 0;
            // 
            // likHavePayMoney
            // 
            this.likHavePayMoney.AutoSize = true;
            this.likHavePayMoney.Location = new System.Drawing.Point(410, 8);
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
            this.labNo.Location = new System.Drawing.Point(109, 8);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "费用单号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "费用单号：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(352, 8);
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
            this.tRemark.DataType = VELRODEX.Core.TextType.General;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(77, 118);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(387, 67);
            this.tRemark.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "备注：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(471, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "元";
            // 
            // tActPrice
            // 
            this.tActPrice.AllowNull = false;
            this.tActPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tActPrice.ChageEnterToTab = true;
            this.tActPrice.DataType = VELRODEX.Core.TextType.Money;
            this.tActPrice.HotKey = System.Windows.Forms.Keys.None;
            this.tActPrice.Location = new System.Drawing.Point(378, 54);
            this.tActPrice.MaxLength = 50;
            this.tActPrice.Name = "tActPrice";
            this.tActPrice.Size = new System.Drawing.Size(86, 21);
            this.tActPrice.TabIndex = 7;
            this.tActPrice.Text = "0";
            this.tActPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCostType
            // 
            this.cbCostType.AllowNull = false;
            this.cbCostType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbCostType.DisplayMember = "Name";
            this.cbCostType.FormattingEnabled = true;
            this.cbCostType.Location = new System.Drawing.Point(78, 85);
            this.cbCostType.Name = "cbCostType";
            this.cbCostType.ReadOnly = false;
            this.cbCostType.Size = new System.Drawing.Size(130, 20);
            this.cbCostType.TabIndex = 10;
            this.cbCostType.ValueMember = "ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "费用类型：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "销售单号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(310, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "费用总额：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "供应商：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.quickPayCost1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 71);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(564, 326);
            this.panel2.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.likSaleOrderNo);
            this.groupBox1.Controls.Add(this.cbCostType);
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.datActDate);
            this.groupBox1.Controls.Add(this.tActPrice);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.labActPsnName);
            this.groupBox1.Controls.Add(this.tProvider);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(31, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 196);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "费用信息";
            // 
            // likSaleOrderNo
            // 
            this.likSaleOrderNo.AutoSize = true;
            this.likSaleOrderNo.Location = new System.Drawing.Point(78, 32);
            this.likSaleOrderNo.Name = "likSaleOrderNo";
            this.likSaleOrderNo.Size = new System.Drawing.Size(53, 12);
            this.likSaleOrderNo.TabIndex = 1;
            this.likSaleOrderNo.TabStop = true;
            this.likSaleOrderNo.Text = "销售单号";
            this.likSaleOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likSaleOrderNo.Click += new System.EventHandler(this.likSaleOrderNo_Click);
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(378, 85);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(110, 21);
            this.datActDate.TabIndex = 12;
            // 
            // labActPsnName
            // 
            this.labActPsnName.AutoSize = true;
            this.labActPsnName.Location = new System.Drawing.Point(380, 32);
            this.labActPsnName.Name = "labActPsnName";
            this.labActPsnName.Size = new System.Drawing.Size(41, 12);
            this.labActPsnName.TabIndex = 3;
            this.labActPsnName.Text = "售货人";
            // 
            // tProvider
            // 
            this.tProvider.AllowNull = false;
            this.tProvider.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.tProvider.Location = new System.Drawing.Point(78, 53);
            this.tProvider.Name = "tProvider";
            this.tProvider.ReadOnly = false;
            this.tProvider.Size = new System.Drawing.Size(210, 20);
            this.tProvider.TabIndex = 5;
            this.tProvider.Value = -100;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(322, 32);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "售货人：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(334, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "日期：";
            // 
            // quickPayCost1
            // 
            this.quickPayCost1.Location = new System.Drawing.Point(31, 221);
            this.quickPayCost1.Name = "quickPayCost1";
            this.quickPayCost1.Size = new System.Drawing.Size(523, 89);
            this.quickPayCost1.TabIndex = 1;
            // 
            // SaleCostModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 433);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SaleCostModify";
            this.Text = "新增销售费用";
            this.Load += new System.EventHandler(this.SaleCostModify_Load);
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
