/*
 * Runs a Windows Forms payment panel for a sale order. The host sets the amount due, the member
 * balance, the points and any premium. The operator splits payment across a member account
 * deduction and two pay types, labelled from the pay-type table. CaculateGiveChange turns the
 * three inputs into a total, change, remaining balance and earned points, and mirrors the total
 * and change onto the seven-segment displays. BindCalulateEvt must be called before any of this
 * recalculates on its own, because it wires the handlers and loads the saved settings.
 * CheckInputData validates the inputs, and AutoPayMoney then writes the payment header and detail
 * rows and optionally opens a receipt print dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DRADELIN.Global;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.Printer.ObjectLib;
using VELRODEX.BLL;
using VELRODEX.Model;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 销售单快速收银控件
    /// </summary>
    public partial class UCPaySaleOrderMoney : BaseUI
    {
        /// <summary>
        /// Clamped to zero or more by the ColMoney setter. It caps both the automatic fill in
        /// UpdateAccountMinus and PayMoneyAmount in GetInputData.
        /// </summary>
        private double _colMoney;               //待收款
        private double _accountMinus;           //会员账户扣款
        private double _payCash;                //总付现
        private double _payCard;                //总刷卡
        private double _actPoints;              //获取积分
        private double _pointsAmount;           //已有积分
        private double _accountMoney;           //会员帐户金额
        /// <summary>
        /// Can exceed _colMoney; the excess shows as change.
        /// </summary>
        private double _payAmount;              //付现合计(三者之和)
        /// <summary>
        /// Starts false and becomes true only in BindCalulateEvt, when the AutoUpdateAccountMinus
        /// setting is "1".
        /// </summary>
        private bool _autoUpdateAccountMinus;   //刷新控件是否自动刷新会员扣款
        private double _premiumMoney;           //加价金额
        /// <summary>
        /// Re-entrancy guard. CaculateGiveChange writes to labPayAmount, and after BindCalulateEvt
        /// that label's TextChanged handler calls back into CaculateGiveChange.
        /// </summary>
        private bool _isCaculateGive;           //表示是否在计算给会员多少
        /// <summary>
        /// Null until the Load event. While it is null, CaculateGiveChange skips the earned-points
        /// calculation and leaves tActPoints unchanged.
        /// </summary>
        private MemberPointBLL _memberPointBLL; //会员积分业务类

        public UCPaySaleOrderMoney()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it configures controls that method creates.
            InitUI();
        }

        /// <summary>
        /// 初始界面
        /// </summary>
        protected void InitUI()
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 10;
            toolTip1.ReshowDelay = 10;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(tAccountMinus, "双击自动填充");
            toolTip1.SetToolTip(tPayCash, "双击自动填充");
            toolTip1.SetToolTip(tPayCard, "双击自动填充");
            // Resets the labels the designer shows as "0.00" to "0".
            labPayAmount.Text = "0";
            labGiveChange.Text = "0";
            labAccountMoney.Text = "0";
            labAccountBalance.Text = "0";
            labPointsAmount.Text = "0";
            labNewPoints.Text = "0";
        }

        private void labGiveChange_TextChanged(object sender, EventArgs e)
        {
            // Subscribed only in BindCalulateEvt; copies the change text onto the blue
            // seven-segment display.
            ssaZl.Value = labGiveChange.Text;
        }

        private void labPayAmount_TextChanged(object sender, EventArgs e)
        {
            // Subscribed only in BindCalulateEvt; copies the payment total onto the red
            // seven-segment display.
            ssaFk.Value = labPayAmount.Text;
        }

        #region 属性

        /// <summary>
        /// 待收款
        /// </summary>
        public double ColMoney
        {
            set
            {
                // Negative values are stored as 0. While the pay box is unchecked the value is
                // only stored and nothing on screen changes. Example with auto-fill on, due 120
                // and balance 50: the deduction becomes 50, cash 70 and card 0.
                _colMoney = value;
                if (_colMoney < 0)
                {
                    _colMoney = 0;
                }
                if (!chkPayMoney.Checked)
                {
                    return;
                }
                if (_autoUpdateAccountMinus)
                {
                    UpdateAccountMinus(tAccountMinus);
                }
                CaculateGiveChange();
            }
        }

        /// <summary>
        /// 刷新控件是否自动刷新会员扣款
        /// </summary>
        public bool AutoUpdateAccountMinus
        {
            get
            {
                return _autoUpdateAccountMinus;
            }
        }

        /// <summary>
        /// 会员余额
        /// </summary>
        public double AccountMoney
        {
            get
            {
                return _accountMoney;
            }
            set
            {
                // Clamps to zero or more and shows the value. Only a positive balance makes the
                // deduction box editable, whatever the pay box state.
                _accountMoney = value;
                if (_accountMoney < 0)
                {
                    _accountMoney = 0;
                }

                // CaculateGiveChange and UpdateAccountMinus read the balance back from this label
                // text, not from the field.
                labAccountMoney.Text = _accountMoney.ToString();
                if (_accountMoney <= 0)
                {
                    tAccountMinus.ReadOnly = true;
                }
                else
                {
                    tAccountMinus.ReadOnly = false;
                }
                if (!chkPayMoney.Checked)
                {
                    return;
                }
                if (_autoUpdateAccountMinus)
                {
                    UpdateAccountMinus(tAccountMinus);
                }
                CaculateGiveChange();
            }
        }

        /// <summary>
        /// 账户扣款
        /// </summary>
        public double AccountMinus
        {
            get
            {
                return _accountMinus;
            }
        }

        /// <summary>
        /// 收款现金
        /// </summary>
        public double PayCash
        {
            get
            {
                return _payCash;
            }
        }

        /// <summary>
        /// 收款刷卡
        /// </summary>
        public double PayCard
        {
            get
            {
                return _payCard;
            }
        }

        /// <summary>
        /// 获取积分
        /// </summary>
        public double ActPoints
        {
            get
            {
                return _actPoints;
            }
        }

        ///<summary>
        /// 付现合计
        ///</summary>
        public double PayAmount
        {
            get
            {
                return _payAmount;
            }
        }

        ///<summary>
        /// 加价金额
        ///</summary>
        public double PremiumMoney
        {
            set
            {
                // Only feeds MemberPointBLL.GetPoints; it does not change the total or the change.
                _premiumMoney = value;
                if (_premiumMoney < 0)
                {
                    _premiumMoney = 0;
                }
                if (!chkPayMoney.Checked)
                {
                    return;
                }
                CaculateGiveChange();
            }
        }

        /// <summary>
        /// 会员积分
        /// </summary>
        public double PointsAmount
        {
            set
            {
                // Shown at once. The new points total is recomputed only while the pay box is
                // checked.
                _pointsAmount = value;
                if (_pointsAmount < 0)
                {
                    _pointsAmount = 0;
                }
                labPointsAmount.Text = _pointsAmount.ToString();
                if (!chkPayMoney.Checked)
                {
                    return;
                }
                CalulateNewPoints();
            }
        }
        #endregion 属性

        /// <summary>
        /// 计算找零
        /// </summary>
        protected void CaculateGiveChange()
        {
            // The flag is set before any label is written, so nested calls made through
            // TextChanged return immediately.
            if (_isCaculateGive)
            {
                return;
            }
            _isCaculateGive = true;
            // If the deduction text does not parse, TryParse leaves _accountMinus at 0.
            double.TryParse(tAccountMinus.Text, out _accountMinus);                                           //扣款
            // Remaining balance is the shown balance minus the deduction. Example: 50 minus 30
            // shows 20.
            labAccountBalance.Text = DataManager.GetRound(Convert.ToDouble(labAccountMoney.Text) - _accountMinus).ToString();     //账户余额
            _payCash = DataManager.GetRound(tPayCash.Text);                                                   //付款
            _payCard = DataManager.GetRound(tPayCard.Text);                                                   //刷卡
            _payAmount = _accountMinus + _payCash + _payCard;                                                   //付现合计
            labPayAmount.Text = DataManager.GetRound(_payAmount).ToString();                                          //付现合计

            if (_memberPointBLL != null)
            {
                //首先计算付款可以产生多少点积分，再加上已有积分。
                //若付款不足不足开单金额(待收款)，因按付款金额计算开单金额，否则按开单金额计算
                if (_payAmount < _colMoney)
                {
                    // Writing tActPoints raises tActPoints_TextChanged, which refreshes _actPoints
                    // and the new-points label.
                    tActPoints.Text = _memberPointBLL.GetPoints(_payAmount, _premiumMoney).ToString();
                }
                else
                {
                    tActPoints.Text = _memberPointBLL.GetPoints(_colMoney, _premiumMoney).ToString();//获取积分
                }
            }
            // Change is the total minus the amount due and goes negative when underpaid. Example:
            // 80 paid on 100 due shows -20.
            labGiveChange.Text = DataManager.GetRound(_payAmount - _colMoney).ToString();                                //找零
            _isCaculateGive = false;
        }

        /// <summary>
        /// 计算新会员积分
        /// </summary>
        private void CalulateNewPoints()
        {
            // Called from the PointsAmount setter and from tActPoints_TextChanged, so it uses
            // whichever _actPoints was last parsed.
            labNewPoints.Text = DataManager.GetRound(_pointsAmount + _actPoints).ToString();
        }

        /// <summary>
        /// 检查输入付款数据
        /// </summary>
        /// <returns></returns>
        public string CheckInputData()
        {
            // Returns an empty string when all is valid or when payment is switched off. Otherwise
            // it returns the first failing message, in the order shown.
            if (!chkPayMoney.Checked)
            {
                return "";
            }
            if (!tAccountMinus.ValueIsEffect())
            {
                tAccountMinus.Text = "0";
                // The faulty field is reset to "0" before the message returns. That change can
                // itself trigger recalculation once events are bound.
                return "账户扣款金额有误！";
            }
            // Compares the deduction from the last CaculateGiveChange run with the balance clamped
            // by the AccountMoney setter.
            if (_accountMinus > _accountMoney)
            {
                return "账户扣款金额大于帐户金额！";
            }
            if (!tPayCash.ValueIsEffect())
            {
                tPayCash.Text = "0";
                return "付现金额有误！";
            }
            if (!tPayCard.ValueIsEffect())
            {
                tPayCard.Text = "0";
                return "刷卡金额有误！";
            }
            if (!tActPoints.ValueIsEffect())
            {
                tActPoints.Text = "0";
                return "积分有误！";
            }
            return "";
        }

        /// <summary>
        /// 收款/结计框条件
        /// </summary>
        public bool IsPayMoney
        {
            get
            {
                return chkPayMoney.Checked;
            }
        }

        private void butPayAll_Click(object sender, EventArgs e)
        {
            // The designer wires this to double-click on the deduction, cash and card boxes. The
            // sender decides which box takes the remainder.
            UpdateAccountMinus(sender);
            CaculateGiveChange();
        }

        /// <summary>
        /// 自动全额付款
        /// </summary>
        /// <param name="sender"></param>
        private void UpdateAccountMinus(object sender)
        {
            // Deduction is the smaller of the amount due and the balance label. The rest goes to
            // card when tPayCard was double-clicked and to cash otherwise, and the other pay type
            // is zeroed. Example: due 100, balance 30, card double-clicked gives deduction 30,
            // card 70 and cash 0.
            double t = _colMoney;
            double remainMoney = Convert.ToDouble(labAccountMoney.Text);//余额
            if (t > remainMoney)
            {
                t = remainMoney;
            }
            _accountMinus = t;
            // After BindCalulateEvt each of these text writes raises MoneyChanged.
            tAccountMinus.Text = t.ToString();
            if (sender == tPayCard)
            {
                tPayCard.Text = (_colMoney - t).ToString();
                tPayCash.Text = "0";
            }
            else
            {
                tPayCash.Text = (_colMoney - t).ToString();
                tPayCard.Text = "0";
            }
        }

        /// <summary>
        /// A guard separate from _isCaculateGive. It stops MoneyChanged from nesting when its own
        /// recalculation changes watched text.
        /// </summary>
        private bool _caculatting;
        private void MoneyChanged(object sender, EventArgs e)
        {
            if (_caculatting)
            {
                return;
            }
            _caculatting = true;
            CaculateGiveChange();
            _caculatting = false;
        }

        /// <summary>
        /// Call this once after the control is set up. Each call adds every handler again, because
        /// event subscriptions with += accumulate.
        /// </summary>
        public void BindCalulateEvt()
        {
            //绑定事件
            labPayAmount.TextChanged += MoneyChanged;
            labPayAmount.TextChanged += labPayAmount_TextChanged;
            tAccountMinus.LostFocus += MoneyChanged;
            tAccountMinus.TextChanged += MoneyChanged;
            tPayCash.LostFocus += MoneyChanged;
            tPayCash.TextChanged += MoneyChanged;
            tPayCard.LostFocus += MoneyChanged;
            tPayCard.TextChanged += MoneyChanged;
            labGiveChange.TextChanged += labGiveChange_TextChanged;
            // Brings the labels in line with the current inputs before the settings below are
            // applied.
            CaculateGiveChange();
            Sys_SettingBLL sys = new Sys_SettingBLL();
            string str = sys.GetValue("QuickSaleOrderPay", "QuickPay");
            // An empty setting keeps the current state; any other value is parsed as an integer,
            // and "1" means on.
            if (str.Length > 0)
            {
                // Changing Checked raises chkPayMoney_CheckedChanged only if the value actually
                // changes. The PayMoneyChange call at the end applies the state either way.
                chkPayMoney.Checked = (Convert.ToInt32(str) == 1);
            }
            str = sys.GetValue("QuickSaleOrderPay", "PrintBill");
            if (str.Length > 0)
            {
                chkPrintBill.Checked = (Convert.ToInt32(str) == 1);
            }

            str = sys.GetValue("AddSaleOrderDefaultData", "AutoUpdateAccountMinus");
            if (str.Length > 0 && Convert.ToInt32(str) == 1)
            {
                _autoUpdateAccountMinus = true;
            }
            str = sys.GetValue("AddSaleOrderDefaultData", "VoicePayMoney");
            if (str.Length > 0)
            {
                labPayMoneyVoice.Visible = Convert.ToInt32(str) == 1;
            }
            str = sys.GetValue("AddSaleOrderDefaultData", "VoiceChangeMoney");
            if (str.Length > 0)
            {
                labChageMoneyVoice.Visible = Convert.ToInt32(str) == 1;
            }

            // Default tags, used when the pay-type table has no rows.
            labCash.Tag = 1;
            labCard.Tag = 2;
            // The cash slot takes the first pay type, then the first row with IsDef 1 replaces it.
            // Example: rows A (0), B (1), C (0) give B. If the first row is the default, the loop
            // stops there.
            DataTable dt = new CommonDataBLL(CommonDataTypes.PayType).GetDataWithOutLock();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (i == 0)
                {
                    labCash.Text = string.Format("{0}：", dt.Rows[i]["FName"].ToString());
                    labCash.Tag = dt.Rows[i]["FValue"].ToString();
                    if (Convert.ToInt32(dt.Rows[i]["IsDef"].ToString()) == 1)
                    {
                        break;
                    }
                    continue;
                }
                if (Convert.ToInt32(dt.Rows[i]["IsDef"].ToString()) == 1)
                {
                    labCash.Text = string.Format("{0}：", dt.Rows[i]["FName"].ToString());
                    labCash.Tag = dt.Rows[i]["FValue"].ToString();
                    break;
                }
            }
            // The card slot takes the first pay type whose FValue differs from the cash slot. With
            // one row, it keeps its designer text and tag 2.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.ToInt32(dt.Rows[i]["FValue"].ToString()) != Convert.ToInt32(labCash.Tag))
                {
                    labCard.Text = string.Format("{0}：", dt.Rows[i]["FName"].ToString());
                    labCard.Tag = dt.Rows[i]["FValue"].ToString();
                    break;
                }
            }
            PayMoneyChange();
        }

        /// <summary>
        /// 播放付款语音
        /// </summary>
        public void VoicePayMoney()
        {
            // Visibility of the speaker icon also serves as the on/off switch, since
            // BindCalulateEvt sets it from VoicePayMoney.
            if (!labPayMoneyVoice.Visible)
            {
                return;
            }
            ChangeMoneyTalk talk = new ChangeMoneyTalk();
            talk.Talk(_payAmount);
        }

        /// <summary>
        /// 播放找零语音
        /// </summary>
        public void VoiceChageMoney()
        {
            if (!labChageMoneyVoice.Visible)
            {
                return;
            }
            ChangeMoneyTalk talk = new ChangeMoneyTalk();
            // Parses the change label, so a negative change is spoken as a negative amount.
            double changeMoney = double.Parse(labGiveChange.Text);
            talk.Talk(changeMoney);
        }

        private void tActPoints_TextChanged(object sender, EventArgs e)
        {
            // Invalid or empty text counts as 0 points rather than keeping the previous value.
            _actPoints = 0;
            if (tActPoints.ValueIsEffect())
            {
                _actPoints = Convert.ToDouble(tActPoints.Text);
            }
            CalulateNewPoints();
        }

        public void SaveSetting()
        {
            string value;
            // Writes "1" or "0" under the same section and keys that BindCalulateEvt reads back.
            value = (chkPayMoney.Checked ? 1 : 0).ToString();
            Sys_SettingBLL sys = new Sys_SettingBLL();
            sys.UpdateValue("QuickSaleOrderPay", "QuickPay", value);
            value = (chkPrintBill.Checked ? 1 : 0).ToString();
            sys.UpdateValue("QuickSaleOrderPay", "PrintBill", value);
        }

        /// <summary>
        /// 处理盈付款和不付款时的显示
        /// </summary>
        private void PayMoneyChange()
        {
            // Turning payment off clears every input and result to "0".
            if (!chkPayMoney.Checked)
            {
                tAccountMinus.Text = "0";
                tPayCash.Text = "0";
                tPayCard.Text = "0";
                tActPoints.Text = "0";
                labPayAmount.Text = "0";
                labGiveChange.Text = "0";
            }

            tAccountMinus.ReadOnly = !chkPayMoney.Checked;
            tActPoints.ReadOnly = !chkPayMoney.Checked;
            tPayCash.ReadOnly = !chkPayMoney.Checked;
            tPayCard.ReadOnly = !chkPayMoney.Checked;
            chkPrintBill.Enabled = chkPayMoney.Checked;

            // Runs after the checkbox-based line, so with a positive balance the deduction box
            // stays editable even while payment is off.
            if (_accountMoney <= 0)
            {
                tAccountMinus.ReadOnly = true;
            }
            else
            {
                tAccountMinus.ReadOnly = false;
            }
        }

        private void chkPayMoney_CheckedChanged(object sender, EventArgs e)
        {
            // The designer wires both the pay box and the print box to this handler.
            PayMoneyChange();
        }

        /// <summary>
        /// 获取付款订单数据
        /// </summary>
        /// <param name="saleOrderModel"></param>
        /// <returns></returns>
        private PaySaleOrderModel GetInputData(SaleOrderModel saleOrderModel)
        {
            PaySaleOrderModel model = new PaySaleOrderModel();
            // Each call draws a new payment number, so call it once per saved payment.
            model.FNo = PublicMethods.GetNewNo(DBTables.PaySaleOrder);
            model.AddUserID = GlobalData.LoginUser.UserID;
            model.AddUserName = GlobalData.LoginUser.UserName;
            model.AddTime = BossDateTime.Now;

            model.SourceBillID = saleOrderModel.ID;
            model.MemberID = saleOrderModel.MemberID;
            model.MemberNo = saleOrderModel.MemberNo;
            model.MemberName = saleOrderModel.MemberName;
            model.MemberTypeID = saleOrderModel.MemberTypeID;
            model.MemberTypeName = saleOrderModel.MemberTypeName;
            model.ActDate = saleOrderModel.ActDate;
            model.ActPsnID = saleOrderModel.ActPsnID;
            model.ActPsnName = saleOrderModel.ActPsnName;
            model.Remark = "";
            // Convert.ToDecimal throws on text it cannot parse, so the inputs are expected to have
            // passed CheckInputData.
            model.AccountMinus = Convert.ToDecimal(tAccountMinus.Text);
            model.AccountMoney = Convert.ToDecimal(labAccountMoney.Text);
            model.ColMoney = Convert.ToDecimal(_colMoney);
            model.HavePayMoney = 0;//不修改销售单已付款金额，因为另外一个字段需要共用

            model.OutStockMoney = saleOrderModel.OutStockMoney;
            //设置付款金额，不能超货款待收金额ColMoney
            if (Convert.ToDecimal(labPayAmount.Text) > model.ColMoney)
            {
                // Paid amount is capped at the amount due. Example: 130 paid on 100 due records
                // 100, and the 30 is change.
                model.PayMoneyAmount = model.ColMoney;
            }
            else
            {
                model.PayMoneyAmount = Convert.ToDecimal(labPayAmount.Text);
            }
            // Takes the uncapped total from the label, unlike PayMoneyAmount above.
            model.PointsAmount = Convert.ToDecimal(labPayAmount.Text);
            model.ActPoints = Convert.ToDecimal(tActPoints.Text);
            model.IsDel = 0;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            model.UpdateTime = BossDateTime.Now;
            return model;
        }

        /// <summary>
        /// 设置现金付款明细
        /// </summary>
        /// <returns></returns>
        private PaySaleOrderDetailModel GetDetailDataCash(string fNo, int saleOrderID)
        {
            PaySaleOrderDetailModel model = new PaySaleOrderDetailModel();
            model.ID = 0;
            model.FNo = fNo;
            model.SaleOrderID = saleOrderID;
            model.ActMoney = Convert.ToDecimal(tPayCash.Text);
            model.PayTypeID = Convert.ToInt32(labCash.Tag);
            // Drops the final character of the label text, which is the full-width colon that
            // BindCalulateEvt appends.
            model.PayTypeText = labCash.Text.Substring(0, labCash.Text.Length - 1);
            model.IsDel = 0;
            return model;
        }

        /// <summary>
        /// 设置刷卡付款明细
        /// </summary>
        /// <returns></returns>
        private PaySaleOrderDetailModel GetDetailDataCard(string fNo, int saleOrderID)
        {
            PaySaleOrderDetailModel model = new PaySaleOrderDetailModel();
            model.ID = 0;
            model.FNo = fNo;
            model.SaleOrderID = saleOrderID;
            model.ActMoney = Convert.ToDecimal(tPayCard.Text);
            model.PayTypeID = Convert.ToInt32(labCard.Tag);
            model.PayTypeText = labCard.Text.Substring(0, labCard.Text.Length - 1);
            model.IsDel = 0;
            return model;
        }

        /// <summary>
        /// Returns an empty ExecuteInfo without saving when payment is off or the total is zero or
        /// less. Otherwise it saves the header, plus one detail row for each pay type with a
        /// positive amount. The account deduction has no detail row; it is carried only in the
        /// header's AccountMinus.
        /// </summary>
        public ExecuteInfo AutoPayMoney(SaleOrderModel saleOrderModel)
        {
            //自动付款
            if (!IsPayMoney || Convert.ToDecimal(labPayAmount.Text) <= 0)
            {
                return new ExecuteInfo();
            }
            PaySaleOrderModel payModel = GetInputData(saleOrderModel);
            PaySaleOrderBLL bll = new PaySaleOrderBLL();
            PaySaleOrderDetailBLL detailBLL = new PaySaleOrderDetailBLL();

            ExecuteInfo er = null;
            OleDbCommandList sqlList = new OleDbCommandList();
            sqlList.Add(bll.GetInsertCommand(payModel));
            if (Convert.ToDecimal(tPayCash.Text) > 0)
            {
                sqlList.Add(detailBLL.GetInsertCommand(GetDetailDataCash(payModel.FNo, saleOrderModel.ID)));
            }
            if (Convert.ToDecimal(tPayCard.Text) > 0)
            {
                sqlList.Add(detailBLL.GetInsertCommand(GetDetailDataCard(payModel.FNo, saleOrderModel.ID)));
            }
            int id = 0;
            // Inser receives the header number and the command list. The id it outputs selects the
            // record for the print dialog.
            er = bll.Inser(sqlList, payModel.FNo, out id);
            if (er.IsSuccessed)
            {
                MembersBLL memberBLL = new MembersBLL();
                memberBLL.UpdatePaySaleMoneyAmount(saleOrderModel.MemberID);
                // The receipt dialog opens only when printing is both checked and enabled;
                // PayMoneyChange enables the box only while payment is on.
                if (chkPrintBill.Checked && chkPrintBill.Enabled)
                {
                    PayMoneyPrintSet print = new PayMoneyPrintSet(id);
                    print.Show(FindForm());
                }
                // Runs only after a successful save, telling the main form to refresh customer
                // money totals.
                GlobalData.MainForm.SendMsg(EventMsgs.UpdateCusMoneyAmount);
            }
            return er;
        }

        private void UCPaySaleOrderMoney_Load(object sender, EventArgs e)
        {
            // Points calculation in CaculateGiveChange starts only after this assignment.
            _memberPointBLL = new MemberPointBLL();
        }

        /// <summary>
        /// 根据配置的数据来初始化
        /// </summary>
        public void InitDataFromConfig()
        {
            //构造配置文件名字，多个功能共用付款小票，各配各的
            string configName = new PayMoneyPrintSet(true).GetType().FullName + "Config.xml";
            // The config file name comes from PayMoneyPrintSet's full type name plus "Config.xml",
            // so every screen using that type reads the same file.
            PayMoneyPrintConfig config = new PayMoneyPrintConfig(configName);
            PayMoneyPrintModel configModel = config.GetPayMoneyPrintConfig();
            // Appends the copy count in brackets to the current text, so each call adds another
            // suffix.
            chkPrintBill.Text = chkPrintBill.Text + "【" + configModel.PrintCount + "份】";
            #region 根据积分小数位设置确定 积分 的输入类型
            // Points entry defaults to integers and switches to decimals only when the AllowF
            // setting is present and equals 0.
            tActPoints.DataType = VELRODEX.Core.TextType.IntNull;
            Sys_SettingBLL sys = new Sys_SettingBLL();
            string str = sys.GetValue(SysSettingDataType.AddMoneyAddPoints, "AllowF");
            if (str.Length > 0)
            {
                if (Convert.ToInt32(str) == 0)
                {
                    tActPoints.DataType = VELRODEX.Core.TextType.DecimalNull;
                }
            }
            #endregion
        }
    }
}
