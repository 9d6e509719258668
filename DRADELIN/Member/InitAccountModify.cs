/*
 * Loads and saves a member's initial account balance record. The record is found either directly
 * by its id or by querying the member's InitMoney bill. InitUI fills the type list and defaults,
 * then calls ShowInfo when _ID is above zero. ShowInfo stores the member id in labFNo.Tag.
 * SubmitData validates the input, calls UpdateInitMoney, refreshes the member's incoming total
 * using that Tag, closes the form and broadcasts a change message.
 */
using System;
using System.Data;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using DRADELIN.Global;
using VELRODEX.Model;

namespace DRADELIN.Member
{
    /// <summary>
    /// 会员帐户初始化
    /// </summary>
    public partial class InitAccountModify : ModifyForm
    {

        /// <summary>
        /// 根据id，显示会员初始金额信息
        /// </summary>
        /// <param name="id"></param>
        public InitAccountModify(int id)
        {
            InitializeComponent();
            // _ID must be set before InitUI, because InitUI uses it to decide whether to load an
            // existing record.
            _ID = id;
            this.InitUI();
        }

        /// <summary>
        /// 根据memberid，显示会员初始金额信息
        /// </summary>
        /// <param name="memberID"></param>
        public InitAccountModify(double memberID)
        {
            InitializeComponent();

            MemberAccountBLL bll = new MemberAccountBLL();
            // The filter is built by string concatenation and matches only rows whose BillType is
            // InitMoney for this member.
            string strWhere = "BillType='" + MemberAccountBillTypes.InitMoney.ToString() + "' and MemberID=" + memberID.ToString();
            DataTable dt = bll.GetData(strWhere);
            // With no matching row, _ID is not assigned here, so InitUI loads data only if _ID is
            // already above zero.
            if (dt.Rows.Count > 0)
            {
                // Only the first matching row is used if several exist.
                this._ID = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
            }

            this.InitUI();
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        protected override void InitUI()
        {
            //初始金额类型
            cbInitType.AddItem(new ComboBoxItem(-1, "欠款(欠本店的钱)"));
            cbInitType.AddItem(new ComboBoxItem(1, "已充值(已提前付给本店的钱)"));
            cbInitType.SelectByValue(EnumManager.EToS(AddOrMinus.Add));//增加

           
            // These are the defaults for a new entry; ShowInfo overwrites them with the stored
            // update time and user.
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;

            if (this._ID > 0)
            {
                this.ShowInfo();
            }
        }

        /// <summary>
        /// 窗体加载时
        /// </summary>
        private void InitAccountModify_Load(object sender, EventArgs e)
        {
            DRADELIN.ClassLib.ControlStyle c = new DRADELIN.ClassLib.ControlStyle(this);
            c.SetStyle();
        }


        /// <summary>
        /// 显示信息
        /// </summary>
        protected override void ShowInfo()
        {
            V_MemberAccountBLL bll = new V_MemberAccountBLL();
            V_MemberAccountModel model = bll.GetModelByID(_ID);
            if (model == null)
            {
                this.NoDataAndClose();
                return;
            }

            labFNo.Text= model.MemberNo;
            // SubmitData reads this Tag to refresh the member's account totals.
            labFNo.Tag = model.MemberID;
            labFName.Text = model.MemberName;

            //初始类型，增加金额>0,则为增加
            if (model.AddMoney > 0)
            {
                // Only a positive AddMoney selects Add; zero or negative selects Minus.
                this.cbInitType.SelectByValue((int)AddOrMinus.Add);
            }
            else
            {
                this.cbInitType.SelectByValue((int)AddOrMinus.Minus);
            }

            this.datInidate.Text = model.ActDate.ShortDate();
            // The displayed amount is the sum of both columns; for example, AddMoney 200 and
            // MinusMoney 0 shows 200.
            this.tActPrice.Text = (model.AddMoney+model.MinusMoney).ToString();//结余金额

            this.tRemark.Text = model.Remark;

            labAddDate.Text = model.UpdateTime.ShortDate();
            labAddPsn.Text = model.UpdateUserName;
        }

        /// <summary>
        /// 不允许删除
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// 检查界面上的数据，如果有错误返回错误信息，如果正常返回空字符串
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            //头部输入验证
            if (!this.tActPrice.ValueIsEffect())
            {
                // The box is typed UnsignedDouble and does not allow null, so this rejects empty,
                // non-numeric or negative text.
                return "初始金额应为大等于0的数值！";
            }

            if (!this.datInidate.ValueIsEffect())
            {
                return "请输入正确的初始日期";
            }

            // An empty string means the input passed; SubmitData treats any non-empty result as an
            // error.
            return "";
        }

        /// <summary>
        /// 保存操作
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            // Every exit path below must call EndDisplay, including the early return after a
            // validation error.
            SplashScreen.BeginDisplay(WaitTypes.Warnning);

            string result = this.CheckInputData();
            if (!string.IsNullOrEmpty(result))
            {
                SplashScreen.EndDisplay();
                this.ShowErrorMsg(result);
                return;
            }

            //增加
            MemberAccountBLL bll = new MemberAccountBLL();
            AddOrMinus aoa = AddOrMinus.Add;
            // Only the Minus value selects subtraction; any other selection is treated as Add.
            if (this.cbInitType.Value == EnumManager.EToS(AddOrMinus.Minus))//减值
            {
                aoa = AddOrMinus.Minus;
            }
            // The amount is passed unsigned, and the direction travels separately in aoa; the date
            // has its time part removed.
            ExecuteInfo einfo = bll.UpdateInitMoney(this._ID
                , Convert.ToDouble(this.tActPrice.Text)
                , aoa
                , new BossDateTime(this.datInidate.Value.Date)
                , GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName
                , this.tRemark.Text);

            if (einfo.IsSuccessed)
            {
                //更新会员表中的账户金额进账总和
                MembersBLL membllUp = new MembersBLL();
                // This runs only after the update succeeds; the member id comes from the Tag that
                // ShowInfo set.
                membllUp.UpdateInAcountMoneyAmount(Convert.ToInt32(labFNo.Tag));

                this.Close();

                //发送消息
                GlobalData.MainForm.SendMsg(EventMsgs.MemberInitMoneyChange);
            }
            else
            {
                // On failure, the form stays open so the user can retry.
                ShowErrorMsg("修改失败！" + einfo.Message);
            }

            // This is reached after both branches, so the splash closes even after a successful
            // Close.
            SplashScreen.EndDisplay();
        }

        private void cbInitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label shows 增 for the Add value and 减 for any other selection.
            if ((int)AddOrMinus.Add == Convert.ToInt32(cbInitType.Value))
            {
                labAddOrMinus.Text = "增";
            }
            else
            {
                labAddOrMinus.Text = "减";
            }
        }
    }
}
