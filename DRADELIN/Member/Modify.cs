/*
 * Runs a dialog that adds or edits a member: the constructor chosen decides the mode, because _ID
 * stays at or below zero for a new member and holds the record key for an edit. InitUI fills the
 * choice lists. In edit mode it then loads the stored record through ShowInfo; in add mode it
 * hides the delete controls and proposes a new number instead. SubmitData validates with
 * CheckInputData, builds a model from the controls with GetInputData, and then inserts or updates
 * through MembersBLL. On success it notifies the main form and closes with OK, and DelData deletes
 * after a confirmation in the same way. Failures keep the dialog open and show the returned
 * message.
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
    /// 会员信息
    /// </summary>
    public partial class Modify : ModifyForm
    {
        /// <summary>
        /// 只用于取得类名，不初始化控件
        /// </summary>
        public Modify(bool forGetClassName)
        {
        }

        /// <summary>
        /// 添加
        /// </summary>
        public Modify()
        {
            // InitializeComponent has to run first because InitUI writes into the controls it
            // creates.
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// 修改
        /// </summary>
        public Modify(int id)
        {
            InitializeComponent();
            // _ID must be set before InitUI, which branches on it to choose edit or add mode.
            _ID = id;
            InitUI();
        }

        protected override void InitUI()
        {
            cbMemberType.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.MemberType).GetDataWithOutLock());
            // The values 1 and 0 are the ones GetInputData maps back to Sex and its text.
            cbSex.AddItem(new ComboBoxItem(1, "男"));
            cbSex.AddItem(new ComboBoxItem(0, "女"));

            // These are add-mode defaults, and in edit mode ShowInfo replaces them with the stored
            // update time and user.
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            if (_ID > 0)
            {
                SetWindowTitle("会员信息");
                ShowInfo();
            }
            else
            {
                SetWindowTitle("新增会员");
                butDel.Visible = false;
                tssDel.Visible = false;
                // The proposed number is still checked for duplicates by CheckInputData when
                // saving.
                tNo.Text = PublicMethods.GetNewNo(DBTables.Members);
            }
        }

        private void Modify_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void ShowInfo()
        {
            MembersModel model = new MembersBLL().GetModelByID(_ID);
            // A missing record closes the dialog through NoDataAndClose before any control is
            // filled.
            if (model == null)
            {
                NoDataAndClose();
                return;
            }
            tNo.Text = model.FNo;
            tName.Text = model.FName;
            cbMemberType.SelectItemAtModifyInfo(model.MemberTypeID, model.MemberTypeName);
            cbSex.SelectByValue(model.Sex);
            // An unset stored date leaves the picker at its current value, as SetDate explains.
            SetDate(datBirthday, model.Birthday);
            tIDCard.Text = model.IDCard;
            tPhone.Text = model.Phone;
            tTel.Text = model.Tel;
            tDriverCard.Text = model.DriverCard;
            SetDate(datRegisteDate, model.RegisteDate);
            SetDate(datMaturityDate, model.MaturityDate);
            tAddress.Text = model.Address;
            chkLock.Checked = model.IsLock == (int)Is.Yes;
            tRemark.Text = model.Remark;
            labAddDate.Text = model.UpdateTime.ShortDate();
            labAddPsn.Text = model.UpdateUserName;
            CanDel();
        }

        /// <summary>
        /// 未设置的日期（早于日期控件的最小值）不显示
        /// </summary>
        private void SetDate(DateTimePicker picker, BossDateTime date)
        {
            // Setting a DateTimePicker value below its minimum throws, so null or too-early dates
            // are skipped and the picker keeps its value.
            if (date != null && date.Value > DateTimePicker.MinimumDateTime)
            {
                picker.Value = date.Value;
            }
        }

        protected override void CanDel()
        {
        }

        /// <summary>
        /// Returns the first failing message and focuses that control, and an empty string means
        /// the input is valid; the database lookup for a duplicate number runs only after the local
        /// checks pass.
        /// </summary>
        protected override string CheckInputData()
        {
            if (tNo.Text.Trim().Length < 1)
            {
                tNo.Focus();
                return "请填写会员编号！";
            }
            if (tName.Text.Trim().Length < 1)
            {
                tName.Focus();
                return "请填写会员名称！";
            }
            if (!cbMemberType.ValueIsEffect())
            {
                cbMemberType.Focus();
                return "请选择会员等级！";
            }
            if (!tIDCard.ValueIsEffect())
            {
                tIDCard.Focus();
                return "身份证号不正确！";
            }
            if (ExistCheck.IsExistTheNo(DBTables.Members, tNo.Text.Trim(), _ID))
            {
                tNo.Focus();
                return "存在相同编号!";
            }
            return string.Empty;
        }

        private MembersModel GetInputData()
        {
            MembersModel model = new MembersModel();
            model.FNo = tNo.Text.Trim();
            model.FName = tName.Text.Trim();
            model.NamePinYin = new Hanzi2Pinyin().GetPinYin(model.FName);
            // A pinyin string longer than 100 characters is cut to its first 99, so a
            // 120-character string keeps 99 while one of exactly 100 is kept whole.
            if (model.NamePinYin.Length > 100) model.NamePinYin = model.NamePinYin.Substring(0, 99);
            model.MemberTypeID = Convert.ToInt32(cbMemberType.Value);
            model.MemberTypeName = cbMemberType.Text;
            // Any selected value other than 1 is stored as 0.
            model.Sex = cbSex.ValueToInt() == 1 ? 1 : 0;
            model.SexText = model.Sex == 1 ? "男" : "女";
            // The .Date calls drop the time part from each picker.
            model.Birthday = new BossDateTime(datBirthday.Value.Date);
            model.IDCard = tIDCard.Text;
            model.Phone = tPhone.Text;
            model.Tel = tTel.Text;
            model.DriverCard = tDriverCard.Text;
            model.RegisteDate = new BossDateTime(datRegisteDate.Value.Date);
            model.MaturityDate = new BossDateTime(datMaturityDate.Value.Date);
            model.Address = tAddress.Text;
            model.IsLock = chkLock.Checked ? (int)Is.Yes : (int)Is.No;
            model.IsLockText = chkLock.Checked ? "是" : "否";
            model.Remark = tRemark.Text;
            // The Add fields are filled only for a new member; on update only the Update fields
            // below are set.
            if (_ID <= 0)
            {
                model.IsDel = (int)Is.No;
                model.AddTime = BossDateTime.Now;
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
            }
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            return model;
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            tName.Focus();
            // The splash is shown before validation, so every exit path below calls EndDisplay
            // before showing a message or closing.
            SplashScreen.BeginDisplay(WaitTypes.WaittingForSave);
            string strError = CheckInputData();
            if (strError.Length > 0)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(strError);
                return;
            }
            MembersModel model = GetInputData();
            MembersBLL bll = new MembersBLL();
            ExecuteInfo result;
            if (_ID > 0)
            {
                // GetInputData does not set the ID, so the edited record's key is copied here
                // before Update.
                model.ID = _ID;
                result = bll.Update(model);
                if (result.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    // An update sends MemberModified, while an insert sends MemberAdd.
                    GlobalData.MainForm.SendMsg(EventMsgs.MemberModified);
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                SplashScreen.EndDisplay();
                ShowErrorMsg("修改失败！" + result.Message);
            }
            else
            {
                result = bll.Insert(model);
                if (result.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    GlobalData.MainForm.SendMsg(EventMsgs.MemberAdd);
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                SplashScreen.EndDisplay();
                ShowErrorMsg("新增失败！" + result.Message);
            }
        }

        public override void DelData(object sender, EventArgs e)
        {
            // In add mode there is no stored record, so delete does nothing.
            if (_ID < 1)
            {
                return;
            }
            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);
                ExecuteInfo result = new MembersBLL().DeleteMember(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                // The splash is ended before the result is checked, so the error box is not shown
                // under it.
                SplashScreen.EndDisplay();
                if (!result.IsSuccessed)
                {
                    ShowErrorMsg("删除失败！" + result.Message);
                    return;
                }
                // A successful delete sends MemberModified, the same message an edit sends.
                GlobalData.MainForm.SendMsg(EventMsgs.MemberModified);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
