/*
 * A dialog for adding or editing one common-data entry of a given CommonDataTypes kind. The
 * constructor picks add mode or edit mode depending on whether an id is passed. InitUI fills in
 * defaults and, when the id is greater than zero, ShowInfo loads the row and decides whether
 * deleting is allowed. On Load, ControlStyle styles the form and looks up its menu row, using the
 * type name as Params. SubmitData validates the input, builds a model, and inserts or updates it,
 * then broadcasts CommonDataChanged and closes; DelData marks the row deleted and broadcasts the
 * same message.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;


namespace DRADELIN.CommonData
{
    public partial class Modify : ModifyForm
    {
        /// <summary>
        /// Set at construction. It feeds the title, the BLL instances, the duplicate filter, the
        /// DataType on new rows, and the change message.
        /// </summary>
        private CommonDataTypes _commonDataType;

        public Modify(CommonDataTypes commonDataType)
        {
            _commonDataType = commonDataType;
            InitializeComponent();

            this.SetWindowTitle("新增" + GetCommonDataTypeBLL.GetBLLByName(_commonDataType).GetRemark());
            // InitUI runs inside the constructor, before Load, so the fields are filled before
            // ControlStyle walks the controls.
            InitUI();
        }

        public Modify(CommonDataTypes commonDataType, int id)
        {
            InitializeComponent();
            // _ID must be assigned before InitUI runs, because InitUI checks it to decide whether
            // to call ShowInfo.
            _ID = id;
            _commonDataType = commonDataType;

            this.SetWindowTitle(GetCommonDataTypeBLL.GetBLLByName(_commonDataType).GetRemark() + "信息");

            InitUI();
        }

        protected override void InitUI()
        {
            // Shows today's date and the logged-in user as defaults. For an existing row, ShowInfo
            // replaces these with the update time and the updating user. The delete button starts
            // disabled and only ShowInfo can enable it.
            this.labAddDate.Text = BossDateTime.Today;
            this.labAddPsn.Text = Global.GlobalData.LoginUser.PsnName;
            this.butDel.Enabled = false;
            labIsSystem.Visible = false;

            if (_ID > 0)
            {
                ShowInfo();
            }
        }

        private void CommonDataModify_Load(object sender, EventArgs e)
        {
            ClassLib.ControlStyle controlStyle = new ClassLib.ControlStyle(this);
            // Passing the type name adds a Params filter to the menu lookup, so each common-data
            // type is resolved to its own menu row.
            controlStyle.SetStyle(_commonDataType.ToString());
        }

        protected override string CheckInputData()
        {
            if (!this.tName.ValueIsEffect())
            {
                return "名称有误！";
            }
            // The duplicate check is limited to the current DataType, so the same name can exist
            // under another type. It checks the trimmed name, but GetInputData saves tName.Text
            // untrimmed.
            if (ExistCheck.IsExistTheName(DBTables.Sys_制作组,
                        tName.Text.Trim(),
                        _ID, " DataType='" + _commonDataType.ToString() + "'"))
            {
                return "存在相同名称!";

            }
            // An empty string means the input is valid. SubmitData treats any non-empty result as
            // an error message to show.
            return "";
        }

        private CommonDataModel GetInputData()
        {
            CommonDataModel mx = new CommonDataModel();
            mx.ID = _ID;
            mx.FName = tName.Text;
            Hanzi2Pinyin h2y =new Hanzi2Pinyin();
            mx.NamePinYin = h2y.GetPinYin(mx.FName);
            mx.IsLock = chkLock.Checked ? 1 : 0;
            mx.IsLockText = chkLock.Checked ? "是" : "否";
            mx.Remark = tRemark.Text;
            // Only new rows get FValue, RIndex, DataType, flags and creator fields. For an update,
            // these fields are left at the model's defaults, and only the edited fields and the
            // updater fields are filled.
            if (_ID <= 0)
            {
                CommonDataBLL bll = new CommonDataBLL(_commonDataType);
                mx.FValue = bll.GetNewValue();
                mx.FNo = "";
                mx.DataType = _commonDataType.ToString();
                mx.RIndex = bll.GetNewIndex();
                mx.IsDef = 0;
                mx.IsDel = 0;
                mx.IsSystem = 0;
                mx.AddUserID = Global.GlobalData.LoginUser.UserID;
                mx.AddUserName = Global.GlobalData.LoginUser.UserName;
                mx.AddTime = BossDateTime.Now;
            }
            mx.UpdateUserID = Global.GlobalData.LoginUser.UserID;
            mx.UpdateUserName = Global.GlobalData.LoginUser.UserName;
            mx.UpdateTime = BossDateTime.Now;

            return mx;
        }

        protected override void ShowInfo()
        {
            V_CommonDataBLL bll = new V_CommonDataBLL();

            V_CommonDataModel[] mxs = bll.GetModel(bll.GetDataByID(_ID));
            // If no row is found for the id, the dialog closes through NoDataAndClose and no
            // fields are filled.
            if (mxs == null || mxs.Length < 1)
            {
                NoDataAndClose();
                return;
            }
            V_CommonDataModel mx = mxs[0];
            this.tName.Text = mx.FName;
            this.tRemark.Text = mx.Remark;
            if (mx.IsLock == 1)
            {
                chkLock.Checked = true;
            }
            else
            {
                chkLock.Checked = false;
            }
            this.labAddDate.Text = mx.UpdateTime.ShortDate();
            this.labAddPsn.Text = mx.UpdateUserName;
            // System rows can never be deleted. Other rows can be deleted only when IsBeUsed
            // returns false for their FValue.
            if (mx.IsSystem == 1)
            {
                butDel.Enabled = false;
                labIsSystem.Visible = true;
            }
            else
            {
                CommonDataBLL commdbll = new CommonDataBLL(_commonDataType);
                if (commdbll.IsBeUsed(mx.FValue))
                {
                    butDel.Enabled = false;
                }
                else
                {
                    butDel.Enabled = true;
                }
            }
        }
        protected override void CanDel()
        {
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            // The splash screen starts before validation, so every path has to end it. A
            // validation failure ends it early, and the save paths reach the final EndDisplay even
            // after Close.
            SplashScreen.BeginDisplay(WaitTypes.SaveData);
            string message = CheckInputData();
            if (!string.IsNullOrEmpty(message))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg( message);
                return;
            }

            CommonDataBLL bll = new CommonDataBLL(_commonDataType);
            ExecuteInfo execInfo = new ExecuteInfo();
            CommonDataModel mx= GetInputData();
            if (_ID > 0)
            {
                mx.ID = _ID;
                execInfo = bll.Update(mx);
                if (execInfo.IsSuccessed)
                {
                   
                    // The change message is sent before the dialog closes, so listeners learn
                    // about the change for this type.
                    Global.GlobalData.MainForm.SendMsg(EventMsgs.CommonDataChanged, _commonDataType);
                    this.Close();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + execInfo.Message);

                }
            }
            else
            {
                execInfo = bll.Insert(mx);
                if (execInfo.IsSuccessed)
                {
                    Global.GlobalData.MainForm.SendMsg(EventMsgs.CommonDataChanged, _commonDataType);
                    this.Close();
                }
                else
                {
                    ShowErrorMsg("新增失败！" + execInfo.Message);
                }
            }
            SplashScreen.EndDisplay();
        }

        public override void DelData(object sender, EventArgs e)
        {

            // An unsaved entry has no row to delete. In that case the delete button is also left
            // disabled by InitUI.
            if (_ID< 1)
            {
                return ;
            }
             
            if (System.Windows.Forms.DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.SaveData);
                // Marks the row as deleted and records the current user. If this fails, the splash
                // screen ends and the dialog stays open without sending a change message.
                if (!PublicMethods.SetDataIsDel(DBTables.Sys_制作组, _ID,Global.GlobalData.LoginUser.UserID,Global.GlobalData.LoginUser.UserName).IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！");
                    return ;
                }
                Global.GlobalData.MainForm.SendMsg(EventMsgs.CommonDataChanged, _commonDataType);
                SplashScreen.EndDisplay();
                this.Close();
            }
        }
    }
}
