/*
 * Shows one saved sale-payment record read-only and lets the user delete it, print it, open its
 * attachments, or jump to its sale order or member. The id constructor builds the controls, stores
 * the id and calls InitUI, which fills the add-person and add-date labels from the current login;
 * for a positive id, ShowInfo then overwrites them from the record. ShowInfo also keeps the member
 * and sale-order ids that the link handlers and DelData use later. After a successful delete, the
 * member's paid total is recomputed and the main form is notified before the dialog closes with
 * OK.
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

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 销售结账单信息：查看、删除、打印收款单
    /// </summary>
    public partial class PayMoneyInfo : ModifyForm
    {
        /// <summary>
        /// Set only by ShowInfo, so it stays 0 if no record was loaded.
        /// </summary>
        private int _memberID;
        private int _saleOrderID;

        /// <summary>
        /// 只用于取得类名，不初始化控件
        /// </summary>
        public PayMoneyInfo(bool forGetClassName)
        {
        }

        public PayMoneyInfo(int id)
        {
            InitializeComponent();
            _ID = id;
            InitUI();
        }

        protected override void InitUI()
        {
            // Defaults for a form with no record; ShowInfo replaces both with the record's update
            // user and update time.
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            if (_ID > 0)
            {
                ShowInfo();
            }
        }

        private void PayMoneyInfo_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void ShowInfo()
        {
            // A null model means the id matched no row, and NoDataAndClose ends the form before
            // any label is filled.
            V_PaySaleOrderModel model = new V_PaySaleOrderBLL().GetModelByID(_ID);
            if (model == null)
            {
                NoDataAndClose();
                return;
            }
            _memberID = model.MemberID;
            _saleOrderID = model.SourceBillID;
            labNo.Text = model.FNo;
            SetWindowTitle(this.Text + "-" + model.FNo);
            labActDate.Text = model.ActDate.ShortDate();
            likSaleOrderNo.Text = model.SaleOrderNo;
            likMember.Text = model.MemberNo + " " + model.MemberName;
            labSaleOrderMoney.Text = model.SaleOrderMoney.ToString();
            labActPsn.Text = model.ActPsnName;
            labPayMoneyAmount.Text = model.PayMoneyAmount.ToString();
            labAccountMinus.Text = model.AccountMinus.ToString();
            labActPoints.Text = model.ActPoints.ToString();
            tRemark.Text = model.Remark;
            tRemark.ReadOnly = true;
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();

            V_PaySaleOrderDetailBLL detailBLL = new V_PaySaleOrderDetailBLL();
            // Single quotes in the number are doubled before it goes into the filter, so A'1
            // becomes FNo='A''1'.
            V_PaySaleOrderDetailModel[] details = detailBLL.GetModel(detailBLL.GetData("FNo='" + (model.FNo ?? "").Replace("'", "''") + "'"));
            string text = "";
            if (details != null)
            {
                foreach (V_PaySaleOrderDetailModel detail in details)
                {
                    // Entries are joined with a full-width semicolon, so details (X, 100) and (Y,
                    // 50) give "X 100；Y 50".
                    text += (text.Length > 0 ? "；" : "") + detail.PayTypeText + " " + detail.ActMoney;
                }
            }
            labPayDetail.Text = text;
        }

        protected override void CanDel()
        {
        }

        protected override string CheckInputData()
        {
            return "";
        }

        public override void DelData(object sender, EventArgs e)
        {
            // With no loaded record there is nothing to delete.
            if (_ID < 1)
            {
                return;
            }
            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);
                ExecuteInfo result = new PaySaleOrderBLL().Delete(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                // On failure the splash screen is ended before the error is shown, and the form
                // stays open.
                if (!result.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + result.Message);
                    return;
                }
                // Runs only after the delete succeeds, so the member's total is recomputed before
                // other windows are told to refresh.
                new MembersBLL().UpdatePaySaleMoneyAmount(_memberID);
                GlobalData.MainForm.SendMsg(EventMsgs.UpdateCusMoneyAmount);
                SplashScreen.EndDisplay();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void butPrint_Click(object sender, EventArgs e)
        {
            PayMoneyPrintSet print = new PayMoneyPrintSet(_ID);
            print.Show(this);
        }

        private void likSaleOrderNo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenDialog.SaleOrderDlg(_saleOrderID);
        }

        private void likMember_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenDialog.MemberDlg(_memberID);
        }

        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // The form's full type name and the record id key the attachments to this kind of
            // record and this record.
            GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(this.Text + "：" + labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
    }
}
