/*
 * Lets a user's remark and disabled flag be edited, and resets that user's password to a
 * configured default. The constructor stores the id and calls InitUI, which sets the title and,
 * for a positive id, loads the view record into labels, the remark box and the checkbox. On
 * submit, CheckInputData validates, GetInputData builds a Sys_UsersModel from the controls and the
 * logged-in user, and the business layer updates or inserts it. On success the main form is
 * notified and this form closes. The splash screen opened at submit start is ended on the
 * validation-failure path and after the save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;
using VELRODEX.Core;
using DRADELIN.Global;
using DRADELIN.ClassLib;

namespace DRADELIN.UserManager
{
    /// <summary>
    /// 用户管理 -- 修改
    /// </summary>
    public partial class Modify : VELRODEX.Core.ControlLib.FormEx.ModifyForm  
    {
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="id">用户ID</param>
        public Modify(int id)
        {
            // Must run before InitUI, because ShowInfo writes into the controls created here.
            InitializeComponent();

            // Set before InitUI because both the title choice and the loading step read it.
            _ID = id;
            InitUI();
        }        
        /// <summary>
        /// 显示界面
        /// </summary>
        protected override void InitUI()
        {
            if (_ID > 0)
            {
                SetWindowTitle("用户信息");
            }
            else
            {
                SetWindowTitle("新增用户");
            }

            // With an id of zero or less nothing is loaded, so the controls keep their designer
            // text.
            if (_ID > 0)
            {
                ShowInfo();
            }
        }

        private void Modify_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        /// <summary>
        /// 显示内容
        /// </summary>
        protected override void ShowInfo()
        {
            V_Sys_UsersBLL blod = new V_Sys_UsersBLL();
            V_Sys_UsersModel model = blod.GetModelByID(_ID);
            if (model == null)
            {
                this.NoDataAndClose();
                return;
            }

            this.labLoginName.Text = model.LoginName;
            this.labPsnName.Text = model.PsnName;
            this.tRemark.Text = model.Remark;

            // Only the checkbox's visibility depends on IsSystem; its Checked state is still set
            // below and still read by GetInputData.
            if(model.IsSystem == (int)EnumUser.System)
            {
                this.chkLock.Visible = false;
            }
            else
            {
                this.chkLock.Visible = true;
            }
            this.labAddPsn.Text = model.UpdateUserName;
            this.labAddDate.Text = model.UpdateTime.ShortDate();
            if (model.IsLock == (int)EnumUser.Lock)
            {
                this.chkLock.Checked = true;
            }
            else
            {
                this.chkLock.Checked = false; ;
            }
            CanDel();
        }
        /// <summary>
        /// 是否能删除
        /// </summary>
        protected override void CanDel()
        {
        }
        /// <summary>
        /// 输入检查
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            if (_ID <= 0)
            {
                return "未找到用户ID！";
            }

            // Disabling is refused when no other row has IsLock=0. For example, with _ID 5 and
            // user 5 the only such row, the filter "IsLock=0 and ID<>5" returns zero rows and the
            // save is blocked.
            if (this.chkLock.Checked)
            {
                Sys_UsersBLL blod = new Sys_UsersBLL();
                System.Data.DataTable dt = blod.GetData("IsLock=0 and ID<>" + _ID );
                if (dt.Rows.Count < 1)
                {
                    return "此帐号为最后一个可登录帐号不能停用！";
                }
            }

            // An empty string means the input is valid; SubmitData treats null or empty as a pass.
            return "";
        }
        /// <summary>
        /// 获得输入的数据
        /// </summary>
        /// <returns></returns>
        private Sys_UsersModel GetInputData()
        {
            // Only ID, IsDel, the lock fields, the remark and the update stamp are filled; login
            // name and person name are not taken from the form.
            Sys_UsersModel model = new Sys_UsersModel();
            model.ID = _ID;
            model.IsDel = (int)EnumIsDel.NotDel;

            if (this.chkLock.Checked)
            {
                model.IsLock = (int)EnumUser.Lock;
                model.IsLockText = "是";
            }
            else
            {
                model.IsLock = (int)EnumUser.NotLock;
                model.IsLockText = "否";
            }
            model.Remark = this.tRemark.Text;

            model.UpdateUserID =GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            model.UpdateTime = BossDateTime.Now;

            return model;
        }
        /// <summary>
        /// 保存内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SubmitData(object sender, EventArgs e)
        {
            this.tRemark.Focus();

            VELRODEX.Core.SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.Loading);

            string msg = CheckInputData();
            if (!string.IsNullOrEmpty(msg))
            {
                VELRODEX.Core.SplashScreen.EndDisplay();
                ShowErrorMsg(msg);
                return;
            }

            Sys_UsersModel model = GetInputData();
            Sys_UsersBLL blod = new Sys_UsersBLL();
            ExecuteInfo einfo = null;
            // On success both branches send EventMsgs.UserData to the main form and close. On
            // failure, the service message is appended to the error text and the form stays open.
            if (_ID > 0)
            {
                model.ID = _ID;
                einfo = blod.Update(model);
                if (einfo.IsSuccessed)
                {
                    GlobalData.MainForm.SendMsg(EventMsgs.UserData);
                    this.Close();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + einfo.Message);
                }
            }
            else
            {
                einfo = blod.Insert(model);
                if (einfo.IsSuccessed)
                {
                    GlobalData.MainForm.SendMsg(EventMsgs.UserData);
                    this.Close();
                }
                else
                {
                    ShowErrorMsg("新增失败！" + einfo.Message);
                }
            }

            // Also reached after Close on success, so the splash screen is ended in that case too.
            VELRODEX.Core.SplashScreen.EndDisplay();
        }

        private void butResetPwd_Click(object sender, EventArgs e)
        {
            Sys_UsersBLL blod = new Sys_UsersBLL();
            PwdManager pm = new PwdManager();

            // The stored value is the MD5 of SystemConfig.DefaultPwd, while the message shows the
            // plain default. A failed update shows nothing.
            ExecuteInfo einfo = blod.UpdatePwd(_ID, pm.MD5ForWord(SystemConfig.DefaultPwd));

            if (einfo.IsSuccessed)
            {
                ShowSuccessMsg("密码重置成功！新密码：" + SystemConfig.DefaultPwd);
            }
        }  
    }
}
