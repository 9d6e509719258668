/*
 * Adds or edits one supplier record. The constructors choose the mode through _ID: when it is
 * positive, InitUI loads the stored record through ShowInfo; otherwise it pre-fills a new number
 * and hides the delete controls. SubmitData validates with CheckInputData, builds a model with
 * GetInputData, then inserts or updates through ProvidersBLL and tells the main form the database
 * changed. DelData refuses to delete a supplier that IsBeUsed reports as referenced. _ID must be
 * set before InitUI runs, because InitUI branches on it.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.Providers
{
    /// <summary>
    /// 供应商信息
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
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// 修改
        /// </summary>
        public Modify(int id)
        {
            InitializeComponent();
            // Assigned before InitUI because InitUI reads _ID to pick edit mode; setting it
            // afterwards would open the form as a new supplier.
            _ID = id;
            InitUI();
        }

        protected override void InitUI()
        {
            // The three lookup combos are bound first so that ShowInfo can select the stored items
            // in them.
            cbProviderType.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.ProviderType).GetDataWithOutLock());
            cbProvinces.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.Citys).GetDataWithOutLock());
            cbBank.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.Bank).GetDataWithOutLock());

            // These defaults show today's date and the login user's name; in edit mode ShowInfo
            // replaces them with the stored update time and update user.
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            if (_ID > 0)
            {
                SetWindowTitle("供应商信息");
                ShowInfo();
            }
            else
            {
                SetWindowTitle("新增供应商");
                butDel.Visible = false;
                tssDel.Visible = false;
                // The generated number can still be replaced later by
                // cbProviderType_SelectedIndexChanged when a provider type is chosen.
                tNo.Text = PublicMethods.GetNewNo(DBTables.Provider);
            }
        }

        private void Modify_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void ShowInfo()
        {
            ProvidersModel model = new ProvidersBLL().GetModelByID(_ID);
            // When no record exists for _ID, the form reports it through NoDataAndClose and fills
            // nothing.
            if (model == null)
            {
                NoDataAndClose();
                return;
            }
            // Each combo selection gets both the stored ID and the stored name.
            cbProviderType.SelectItemAtModifyInfo(model.ProviderTypeID, model.ProviderTypeName);
            tNo.Text = model.FNo;
            tName.Text = model.FName;
            cbProvinces.SelectItemAtModifyInfo(model.ProvincesID, model.ProvincesText);
            tContact.Text = model.Contact;
            tPhone.Text = model.Phone;
            tTel.Text = model.Tel;
            tFax.Text = model.Fax;
            tEMail.Text = model.EMail;
            cbBank.SelectItemAtModifyInfo(model.BankID, model.BankName);
            tBankAccount.Text = model.BankAccount;
            // IsLock is stored as an int and is compared against Is.Yes to set the check box.
            chkLock.Checked = model.IsLock == (int)Is.Yes;
            tAddress.Text = model.Address;
            tRemark.Text = model.Remark;
            labAddDate.Text = model.UpdateTime.ShortDate();
            labAddPsn.Text = model.UpdateUserName;
            // Runs after the record loads so that the delete button is disabled when the supplier
            // is in use.
            CanDel();
        }

        protected override void CanDel()
        {
            butDel.Enabled = !new ProvidersBLL().IsBeUsed(_ID);
        }

        protected override string CheckInputData()
        {
            // Checks run in order, and the first failure focuses its control and returns its
            // message; an empty string means all checks passed. The duplicate-number lookup comes
            // last, so it only runs after the local checks pass.
            if (tNo.Text.Trim().Length < 1)
            {
                tNo.Focus();
                return "请填写供应商编号！";
            }
            if (tName.Text.Trim().Length < 1)
            {
                tName.Focus();
                return "请填写供应商名称！";
            }
            if (!tEMail.ValueIsEffect())
            {
                tEMail.Focus();
                return "电邮不正确！";
            }
            if (ExistCheck.IsExistTheNo(DBTables.Provider, tNo.Text.Trim(), _ID))
            {
                tNo.Focus();
                return "存在相同编号!";
            }
            return string.Empty;
        }

        /// <summary>
        /// 修改时在原记录上改写界面上的字段，往来金额等不在界面上的字段保持不变
        /// </summary>
        private ProvidersModel GetInputData()
        {
            ProvidersModel model;
            if (_ID > 0)
            {
                model = new ProvidersBLL().GetModelByID(_ID);
            }
            else
            {
                model = new ProvidersModel();
                // A new supplier starts with every running total at zero, is marked neither
                // default nor deleted, and is stamped with the add time and the login user.
                model.AccountMoney = 0;
                model.CostMoneyAmount = 0;
                model.InitMoney = 0;
                model.InStockMoneyAmount = 0;
                model.PayCostMoneyAmount = 0;
                model.PayPurchaseMoneyAmount = 0;
                model.PaySaleCostMoneyAmount = 0;
                model.PurchaseMoneyAmount = 0;
                model.PurchaseReturnMoneyAmount = 0;
                model.ReturnOutStockMoney = 0;
                model.ReturnPayMoneyAmount = 0;
                model.SaleCostMoneyAmount = 0;
                model.IsDef = (int)Is.No;
                model.IsDel = (int)Is.No;
                model.AddTime = BossDateTime.Now;
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
            }
            model.FNo = tNo.Text.Trim();
            model.FName = tName.Text.Trim();
            model.NamePinYin = new Hanzi2Pinyin().GetPinYin(model.FName);
            // Pinyin longer than 100 characters is cut to its first 99; for example, 120
            // characters become 99, while exactly 100 are kept.
            if (model.NamePinYin.Length > 100) model.NamePinYin = model.NamePinYin.Substring(0, 99);
            model.ProviderTypeID = cbProviderType.ValueToInt();
            // The combo text is saved only when a positive ID is selected; otherwise the name
            // field is stored as an empty string.
            model.ProviderTypeName = model.ProviderTypeID > 0 ? cbProviderType.Text : "";
            model.ProvincesID = cbProvinces.ValueToInt();
            model.ProvincesText = model.ProvincesID > 0 ? cbProvinces.Text : "";
            model.Contact = tContact.Text;
            model.Phone = tPhone.Text;
            model.Tel = tTel.Text;
            model.Fax = tFax.Text;
            model.EMail = tEMail.Text;
            model.BankID = cbBank.ValueToInt();
            model.BankName = model.BankID > 0 ? cbBank.Text : "";
            model.BankAccount = tBankAccount.Text;
            model.IsLock = chkLock.Checked ? (int)Is.Yes : (int)Is.No;
            // A display text is saved alongside the int lock flag.
            model.IsLockText = chkLock.Checked ? "是" : "否";
            model.Address = tAddress.Text;
            model.Remark = tRemark.Text;
            // Update stamps are written in both add and edit mode.
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            return model;
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            // Moves focus off whichever box is being edited before any values are read.
            tName.Focus();
            // The splash screen is shown before validation, so the failure path must call
            // EndDisplay before it shows the error.
            SplashScreen.BeginDisplay(WaitTypes.WaittingForSave);
            string strError = CheckInputData();
            if (strError.Length > 0)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(strError);
                return;
            }
            ProvidersModel model = GetInputData();
            ProvidersBLL bll = new ProvidersBLL();
            // _ID decides the call: update the existing record when positive, insert a new one
            // otherwise.
            ExecuteInfo result = _ID > 0 ? bll.Update(model) : bll.Insert(model);
            SplashScreen.EndDisplay();
            if (!result.IsSuccessed)
            {
                ShowErrorMsg((_ID > 0 ? "修改失败！" : "新增失败！") + result.Message);
                return;
            }
            // On success, DBChanged is broadcast to the main form, and DialogResult OK tells the
            // caller the save worked before the form closes.
            GlobalData.MainForm.SendMsg(EventMsgs.DBChanged);
            DialogResult = DialogResult.OK;
            Close();
        }

        public override void DelData(object sender, EventArgs e)
        {
            // Deletion only applies to a record that is already saved.
            if (_ID < 1)
            {
                return;
            }
            ProvidersBLL bll = new ProvidersBLL();
            // The in-use check is repeated at click time instead of relying on the button state
            // set by CanDel when the form loaded.
            if (bll.IsBeUsed(_ID))
            {
                ShowErrorMsg("该供应商已被使用不能再删除！");
                return;
            }
            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);
                // The login user's ID and name are passed along with the supplier ID.
                ExecuteInfo result = bll.DeleteProvider(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                SplashScreen.EndDisplay();
                if (!result.IsSuccessed)
                {
                    ShowErrorMsg("删除失败！" + result.Message);
                    return;
                }
                GlobalData.MainForm.SendMsg(EventMsgs.DBChanged);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// 新增时按供应商类型的编号前缀生成编号
        /// </summary>
        private void cbProviderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only in add mode and with a valid type selected; an empty result leaves the current
            // number unchanged.
            if (_ID <= 0 && cbProviderType.ValueIsEffect())
            {
                string newNo = new ProvidersBLL().GetNewNoByProviderType(cbProviderType.ValueToInt());
                if (newNo.Length > 0)
                {
                    tNo.Text = newNo;
                }
            }
        }
    }
}
