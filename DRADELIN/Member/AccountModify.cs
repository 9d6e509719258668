/*
 * A dialog for manually increasing or decreasing a member's account balance. It can also edit or
 * soft-delete one existing account record. One constructor loads a record by ID, and the other
 * starts a new entry for a given member. On submit, CheckInputData validates the input,
 * GetInputData builds the model, and the BLL inserts or updates it. Balances are then recalculated
 * from the earliest affected date and the main form is notified. _memberID is shared state, set by
 * a constructor or by ShowInfo and read by validation, model building and recalculation.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.Member
{
    /// <summary>
    /// 会员帐户管理：增减会员帐户金额，或修改一条帐户记录
    /// </summary>
    public partial class AccountModify : ModifyForm
    {
        /// <summary>
        /// Stays at the default until the new-record constructor or ShowInfo sets it;
        /// CheckInputData rejects any value of 0 or below.
        /// </summary>
        private int _memberID = SystemConfig.DefaultIDValue;

        /// <summary>
        /// 修改帐户记录
        /// </summary>
        public AccountModify(int id)
        {
            InitializeComponent();
            // _ID must be set before InitUI, which uses it to choose between loading the record
            // and hiding the delete controls.
            _ID = id;
            InitUI();
        }

        /// <summary>
        /// 为会员新增帐户记录
        /// </summary>
        public AccountModify(int memberID, string memberNo, string memberName)
        {
            InitializeComponent();
            // _ID is left as inherited, so InitUI treats the form as a new record unless that
            // value is greater than 0.
            _memberID = memberID;
            labMemberNo.Text = memberNo;
            labMemberName.Text = memberName;
            InitUI();
        }

        protected override void InitUI()
        {
            cbAddOrMinus.AddItem(new ComboBoxItem((int)AddOrMinus.Add, "增加"));
            cbAddOrMinus.AddItem(new ComboBoxItem((int)AddOrMinus.Minus, "减少"));
            // Add is the default; ShowInfo overrides it for an existing decrease record.
            cbAddOrMinus.SelectByValue((int)AddOrMinus.Add);
            // Today's date and the current user are shown for a new record; ShowInfo replaces them
            // with the stored update time and user.
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            if (_ID > 0)
            {
                ShowInfo();
            }
            else
            {
                // A new record has nothing to delete, so the delete button and its separator are
                // hidden.
                butDel.Visible = false;
                tssDel.Visible = false;
            }
        }

        private void AccountModify_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void ShowInfo()
        {
            MemberAccountModel model = new MemberAccountBLL().GetModelByID(_ID);
            if (model == null)
            {
                // Returning here stops the fields below from being read off a missing record.
                NoDataAndClose();
                return;
            }
            // Restores the owner so that validation and recalculation target the record's member.
            _memberID = model.MemberID;
            labMemberNo.Text = model.MemberNo;
            labMemberName.Text = model.MemberName;
            // Direction comes from which amount is positive: AddMoney 50 shows Add with 50, while
            // AddMoney 0 and MinusMoney 30 show Minus with 30.
            if (model.AddMoney > 0)
            {
                cbAddOrMinus.SelectByValue((int)AddOrMinus.Add);
                tMoney.Text = model.AddMoney.ToString();
            }
            else
            {
                cbAddOrMinus.SelectByValue((int)AddOrMinus.Minus);
                tMoney.Text = model.MinusMoney.ToString();
            }
            datActDate.Value = model.ActDate.Value;
            tRemark.Text = model.Remark;
            labAddDate.Text = model.UpdateTime.ShortDate();
            labAddPsn.Text = model.UpdateUserName;
        }

        protected override void CanDel()
        {
        }

        private bool IsMinus()
        {
            return cbAddOrMinus.ValueToInt() == (int)AddOrMinus.Minus;
        }

        /// <summary>
        /// Returns "" when valid, otherwise the first failing message. Checks run in order: member,
        /// amount, date format, date against the account's initial date, then the balance.
        /// SubmitData treats any non-empty result as failure.
        /// </summary>
        protected override string CheckInputData()
        {
            if (_memberID <= 0)
            {
                return "请选择会员！";
            }
            // Zero and negative amounts are rejected because the sign comes from the combo box,
            // not the amount.
            if (!tMoney.ValueIsEffect() || Convert.ToDouble(tMoney.Text) <= 0)
            {
                tMoney.Focus();
                return "金额有误！";
            }
            if (!datActDate.ValueIsEffect())
            {
                datActDate.Focus();
                return "日期有误！";
            }
            BossDateTime actDate = new BossDateTime(datActDate.Value.Date);
            MemberAccountBLL bll = new MemberAccountBLL();
            if (bll.IsBeforeInitDate(_memberID, actDate))
            {
                return "日期早于帐户初始日期！";
            }
            // Only decreases need the balance check.
            if (IsMinus() && bll.AccountMoneyNotEnough(actDate, Convert.ToDouble(tMoney.Text), _memberID, _ID))
            {
                return "会员帐户余额不足！";
            }
            return "";
        }

        /// <summary>
        /// An edit reloads the stored record, so fields not on the form keep their values. A new
        /// record gets its member snapshot, a new number, empty source fields and creator fields.
        /// Both then take the amount, date, remark and updater from the form.
        /// </summary>
        private MemberAccountModel GetInputData()
        {
            MemberAccountModel model;
            if (_ID > 0)
            {
                model = new MemberAccountBLL().GetModelByID(_ID);
            }
            else
            {
                V_MembersModel member = new V_MembersBLL().GetModelByID(_memberID);
                model = new MemberAccountModel();
                model.MemberID = _memberID;
                model.MemberNo = member.FNo;
                model.MemberName = member.FName;
                model.MemberTypeID = member.MemberTypeID;
                model.MemberTypeName = member.MemberTypeName;
                // 加款记为充值，扣款不属于任何单据类型（None 与期初金额 Init 同值，不能用）
                model.BillType = IsMinus() ? string.Empty : MemberAccountBillTypes.In.ToString();
                // For a decrease the type text is the combo text plus "金额"; for an increase it is
                // looked up from the bill-type value.
                model.BillTypeText = IsMinus() ? cbAddOrMinus.Text + "金额" : new MemberAccountDataTypeBLL().GetTextByValue(model.BillType);
                model.FNo = PublicMethods.GetNewNo(DBTables.MemberAccount);
                model.SourceBillID = 0;
                model.SourceBillNo = "";
                model.IsDel = 0;
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
            }
            decimal money = Convert.ToDecimal(tMoney.Text);
            // Exactly one of the two amounts is nonzero. A decrease of 30 gives AddMoney 0,
            // MinusMoney 30 and ActMoney -30.
            model.AddMoney = IsMinus() ? 0 : money;
            model.MinusMoney = IsMinus() ? money : 0;
            model.ActMoney = model.AddMoney - model.MinusMoney;
            model.ActDate = new BossDateTime(datActDate.Value.Date);
            model.Remark = tRemark.Text;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            model.UpdateTime = BossDateTime.Now;
            return model;
        }

        /// <summary>
        /// 重算会员的进帐、其他出帐合计和帐面余额
        /// </summary>
        private void UpdateMemberAmount(BossDateTime actDate)
        {
            new MemberAccountBLL().UpdateAccountMoneyAmount(_memberID, actDate);
            MembersBLL membersBLL = new MembersBLL();
            membersBLL.UpdateInAcountMoneyAmount(_memberID);
            membersBLL.UpdateOherOutAcountMoneyAmount(_memberID);
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            // Moving focus off the field being edited lets that control finish its input handling
            // before values are read.
            tRemark.Focus();
            // The splash is shown before validation, so every early return must close it first.
            SplashScreen.BeginDisplay(WaitTypes.Submit);
            string errMsg = CheckInputData();
            if (errMsg.Length > 0)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(errMsg);
                return;
            }
            // The stored date is read before the update overwrites it.
            BossDateTime oldDate = _ID > 0 ? new MemberAccountBLL().GetModelByID(_ID).ActDate : null;
            MemberAccountModel model = GetInputData();
            MemberAccountBLL bll = new MemberAccountBLL();
            ExecuteInfo result = _ID > 0 ? bll.Update(model) : bll.Insert(model);
            if (!result.IsSuccessed)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg((_ID > 0 ? "修改失败！" : "新增失败！") + result.Message);
                return;
            }
            // 余额从较早的日期起重算
            UpdateMemberAmount(oldDate != null && oldDate.Value < model.ActDate.Value ? oldDate : model.ActDate);
            SplashScreen.EndDisplay();
            GlobalData.MainForm.SendMsg(EventMsgs.AddMemberMoney);
            DialogResult = DialogResult.OK;
            Close();
        }

        public override void DelData(object sender, EventArgs e)
        {
            // An unsaved record has nothing to delete.
            if (_ID < 1)
            {
                return;
            }
            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                // The date is read before deletion so balances can be recalculated from it
                // afterwards.
                BossDateTime actDate = new MemberAccountBLL().GetModelByID(_ID).ActDate;
                SplashScreen.BeginDisplay(WaitTypes.Delete);
                ExecuteInfo result = PublicMethods.SetDataIsDel(DBTables.MemberAccount, _ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                if (!result.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + result.Message);
                    return;
                }
                UpdateMemberAmount(actDate);
                SplashScreen.EndDisplay();
                GlobalData.MainForm.SendMsg(EventMsgs.AddMemberMoney);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
