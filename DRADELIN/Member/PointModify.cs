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
    /// 会员积分管理：增减会员积分，或修改一条积分记录
    /// </summary>
    public partial class PointModify : ModifyForm
    {
        private int _memberID = SystemConfig.DefaultIDValue;

        /// <summary>
        /// 修改积分记录
        /// </summary>
        public PointModify(int id)
        {
            InitializeComponent();
            _ID = id;
            InitUI();
        }

        /// <summary>
        /// 为会员新增积分记录
        /// </summary>
        public PointModify(int memberID, string memberNo, string memberName)
        {
            InitializeComponent();
            _memberID = memberID;
            labMemberNo.Text = memberNo;
            labMemberName.Text = memberName;
            InitUI();
        }

        protected override void InitUI()
        {
            cbAddOrMinus.AddItem(new ComboBoxItem((int)AddOrMinus.Add, "增加"));
            cbAddOrMinus.AddItem(new ComboBoxItem((int)AddOrMinus.Minus, "减少"));
            cbAddOrMinus.SelectByValue((int)AddOrMinus.Add);
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            if (_ID > 0)
            {
                ShowInfo();
            }
            else
            {
                butDel.Visible = false;
                tssDel.Visible = false;
            }
        }

        private void PointModify_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void ShowInfo()
        {
            MemberPointModel model = new MemberPointBLL().GetModelByID(_ID);
            if (model == null)
            {
                NoDataAndClose();
                return;
            }
            _memberID = model.MemberID;
            labMemberNo.Text = model.MemberNo;
            labMemberName.Text = model.MemberName;
            if (model.AddPoints > 0)
            {
                cbAddOrMinus.SelectByValue((int)AddOrMinus.Add);
                tPoints.Text = model.AddPoints.ToString();
            }
            else
            {
                cbAddOrMinus.SelectByValue((int)AddOrMinus.Minus);
                tPoints.Text = model.MinusPoints.ToString();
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

        protected override string CheckInputData()
        {
            if (_memberID <= 0)
            {
                return "请选择会员！";
            }
            if (!tPoints.ValueIsEffect() || Convert.ToDouble(tPoints.Text) <= 0)
            {
                tPoints.Focus();
                return "积分有误！";
            }
            if (!datActDate.ValueIsEffect())
            {
                datActDate.Focus();
                return "日期有误！";
            }
            BossDateTime actDate = new BossDateTime(datActDate.Value.Date);
            MemberPointBLL bll = new MemberPointBLL();
            if (bll.IsBeforeInitDate(_memberID, actDate))
            {
                return "日期早于积分初始日期！";
            }
            if (IsMinus() && bll.PointNotEnough(actDate, Convert.ToDouble(tPoints.Text), _memberID, _ID))
            {
                return "会员积分不足！";
            }
            return "";
        }

        private MemberPointModel GetInputData()
        {
            MemberPointModel model;
            if (_ID > 0)
            {
                model = new MemberPointBLL().GetModelByID(_ID);
            }
            else
            {
                V_MembersModel member = new V_MembersBLL().GetModelByID(_memberID);
                model = new MemberPointModel();
                model.MemberID = _memberID;
                model.MemberNo = member.FNo;
                model.MemberName = member.FName;
                model.MemberTypeID = member.MemberTypeID;
                model.MemberTypeName = member.MemberTypeName;
                // 手工增减的积分不属于任何单据类型（None 与期初积分 Init 同值，不能用）
                model.BillType = string.Empty;
                model.BillTypeText = cbAddOrMinus.Text + "积分";
                model.FNo = PublicMethods.GetNewNo(DBTables.MemberPoint);
                model.SourceBillID = 0;
                model.SourceBillNo = "";
                model.IsDel = 0;
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
            }
            decimal points = Convert.ToDecimal(tPoints.Text);
            model.AddPoints = IsMinus() ? 0 : points;
            model.MinusPoints = IsMinus() ? points : 0;
            model.ActPoints = model.AddPoints - model.MinusPoints;
            model.ActDate = new BossDateTime(datActDate.Value.Date);
            model.Remark = tRemark.Text;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            model.UpdateTime = BossDateTime.Now;
            return model;
        }

        /// <summary>
        /// 重算积分余额和会员的积分合计
        /// </summary>
        private void UpdateMemberPoints(BossDateTime actDate)
        {
            new MemberPointBLL().UpdatePointAmount(_memberID, actDate);
            new MembersBLL().UpdateCPoints(_memberID);
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.Submit);
            string errMsg = CheckInputData();
            if (errMsg.Length > 0)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(errMsg);
                return;
            }
            BossDateTime oldDate = _ID > 0 ? new MemberPointBLL().GetModelByID(_ID).ActDate : null;
            MemberPointModel model = GetInputData();
            MemberPointBLL bll = new MemberPointBLL();
            ExecuteInfo result = _ID > 0 ? bll.Update(model) : bll.Insert(model);
            if (!result.IsSuccessed)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg((_ID > 0 ? "修改失败！" : "新增失败！") + result.Message);
                return;
            }
            // 积分余额从较早的日期起重算
            UpdateMemberPoints(oldDate != null && oldDate.Value < model.ActDate.Value ? oldDate : model.ActDate);
            SplashScreen.EndDisplay();
            GlobalData.MainForm.SendMsg(EventMsgs.InfoBeChanged);
            DialogResult = DialogResult.OK;
            Close();
        }

        public override void DelData(object sender, EventArgs e)
        {
            if (_ID < 1)
            {
                return;
            }
            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                BossDateTime actDate = new MemberPointBLL().GetModelByID(_ID).ActDate;
                SplashScreen.BeginDisplay(WaitTypes.Delete);
                ExecuteInfo result = PublicMethods.SetDataIsDel(DBTables.MemberPoint, _ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                if (!result.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + result.Message);
                    return;
                }
                UpdateMemberPoints(actDate);
                SplashScreen.EndDisplay();
                GlobalData.MainForm.SendMsg(EventMsgs.InfoBeChanged);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
