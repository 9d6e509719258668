using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 销售结账：为一张销售单收款，保存方式同快速收款 UCPaySaleOrderMoney.AutoPayMoney
    /// </summary>
    public partial class PayMoneyModify : ModifyForm
    {
        private SaleOrderModel _saleOrderModel;
        private double _colMoney;

        public PayMoneyModify(double saleOrderID)
        {
            InitializeComponent();
            _saleOrderModel = new SaleOrderBLL().GetModelByID((int)saleOrderID);
            InitUI();
        }

        protected override void InitUI()
        {
            if (_saleOrderModel == null)
            {
                NoDataAndClose();
                return;
            }
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            cbPayType.DataBindWithValueAndFNameNoDefault(new CommonDataBLL(CommonDataTypes.PayMoneyType).GetDataWithOutLock());
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            Sys_DefaultPsnModel defPsnModel = new Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.Cashier);
            if (defPsnModel != null && defPsnModel.ID > 0)
            {
                cbActPsn.SelectByValue(defPsnModel.PsnID);
            }
            ShowInfo();
        }

        private void PayMoneyModify_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void ShowInfo()
        {
            labSaleOrderNo.Text = _saleOrderModel.FNo;
            labMember.Text = _saleOrderModel.MemberNo + " " + _saleOrderModel.MemberName;
            labFinalMoney.Text = _saleOrderModel.FinalMoney.ToString();
            labHavePayMoney.Text = _saleOrderModel.HavePayMoney.ToString();
            _colMoney = DataManager.GetRound(_saleOrderModel.FinalMoney - _saleOrderModel.HavePayMoney);
            labColMoney.Text = _colMoney.ToString();
            MembersModel member = new MembersBLL().GetModelByID(_saleOrderModel.MemberID);
            labAccountMoney.Text = member != null ? member.CAccountMoney.ToString() : "0";
            tPayMoney.Text = _colMoney.ToString();
            tPayMoney.TextChanged += new EventHandler(Money_TextChanged);
            tAccountMinus.TextChanged += new EventHandler(Money_TextChanged);
            CaculatePoints();
        }

        private double PayAmount()
        {
            return DataManager.GetRound(tPayMoney.Text) + DataManager.GetRound(tAccountMinus.Text);
        }

        /// <summary>
        /// 积分按实收计算，超过待收款的部分不计
        /// </summary>
        private void CaculatePoints()
        {
            double amount = Math.Min(PayAmount(), _colMoney);
            tActPoints.Text = new MemberPointBLL().GetPoints(amount, Convert.ToDouble(_saleOrderModel.PremiumMoney)).ToString();
        }

        private void Money_TextChanged(object sender, EventArgs e)
        {
            if (tPayMoney.ValueIsEffect() && tAccountMinus.ValueIsEffect())
            {
                CaculatePoints();
            }
        }

        protected override void CanDel()
        {
        }

        protected override string CheckInputData()
        {
            if (!datActDate.ValueIsEffect()) return "请输入正确的日期！";
            if (!cbActPsn.ValueIsEffect()) return "请选择收款人！";
            if (!tPayMoney.ValueIsEffect()) return "付款金额有误！";
            if (!tAccountMinus.ValueIsEffect()) return "帐户扣款有误！";
            if (!tActPoints.ValueIsEffect()) return "积分有误！";
            if (PayAmount() <= 0) return "请输入收款金额！";
            if (DataManager.GetRound(tPayMoney.Text) > 0 && !cbPayType.ValueIsEffect()) return "请选择付款方式！";
            if (DataManager.GetRound(tAccountMinus.Text) > 0
                && new MemberAccountBLL().AccountMoneyNotEnough(new BossDateTime(datActDate.Value.Date), DataManager.GetRound(tAccountMinus.Text), _saleOrderModel.MemberID, 0))
            {
                return "会员帐户余额不足！";
            }
            return "";
        }

        private PaySaleOrderModel GetInputData()
        {
            PaySaleOrderModel model = new PaySaleOrderModel();
            model.FNo = PublicMethods.GetNewNo(DBTables.PaySaleOrder);
            model.AddUserID = GlobalData.LoginUser.UserID;
            model.AddUserName = GlobalData.LoginUser.UserName;
            model.AddTime = BossDateTime.Now;
            model.SourceBillID = _saleOrderModel.ID;
            model.MemberID = _saleOrderModel.MemberID;
            model.MemberNo = _saleOrderModel.MemberNo;
            model.MemberName = _saleOrderModel.MemberName;
            model.MemberTypeID = _saleOrderModel.MemberTypeID;
            model.MemberTypeName = _saleOrderModel.MemberTypeName;
            model.ActDate = new BossDateTime(datActDate.Value.Date);
            model.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            model.ActPsnName = cbActPsn.Text;
            model.Remark = tRemark.Text;
            model.AccountMinus = Convert.ToDecimal(tAccountMinus.Text);
            model.AccountMoney = Convert.ToDecimal(labAccountMoney.Text);
            model.ColMoney = Convert.ToDecimal(_colMoney);
            model.HavePayMoney = 0;
            model.OutStockMoney = _saleOrderModel.OutStockMoney;
            // 收款额不超过待收款
            decimal payAmount = Convert.ToDecimal(PayAmount());
            model.PayMoneyAmount = payAmount > model.ColMoney ? model.ColMoney : payAmount;
            model.PointsAmount = payAmount;
            model.ActPoints = Convert.ToDecimal(tActPoints.Text);
            model.IsDel = 0;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            model.UpdateTime = BossDateTime.Now;
            return model;
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.Save);
            string errMsg = CheckInputData();
            if (errMsg.Length > 0)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(errMsg);
                return;
            }
            PaySaleOrderModel payModel = GetInputData();
            PaySaleOrderBLL bll = new PaySaleOrderBLL();
            OleDbCommandList sqlList = new OleDbCommandList();
            sqlList.Add(bll.GetInsertCommand(payModel));
            if (Convert.ToDecimal(tPayMoney.Text) > 0)
            {
                PaySaleOrderDetailModel detail = new PaySaleOrderDetailModel();
                detail.ID = 0;
                detail.FNo = payModel.FNo;
                detail.SaleOrderID = _saleOrderModel.ID;
                detail.ActMoney = Convert.ToDecimal(tPayMoney.Text);
                detail.PayTypeID = cbPayType.ValueToInt();
                detail.PayTypeText = cbPayType.Text;
                detail.IsDel = 0;
                sqlList.Add(new PaySaleOrderDetailBLL().GetInsertCommand(detail));
            }
            int id = 0;
            ExecuteInfo result = bll.Inser(sqlList, payModel.FNo, out id);
            if (!result.IsSuccessed)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg("新增失败！" + result.Message);
                return;
            }
            new MembersBLL().UpdatePaySaleMoneyAmount(_saleOrderModel.MemberID);
            GlobalData.MainForm.SendMsg(EventMsgs.UpdateCusMoneyAmount);
            SplashScreen.EndDisplay();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
