/*
 * Shows one sale order read-only and offers delete, modify, member, goods and attachment actions
 * on it. The id constructor stores the order id and calls InitUI. InitUI marks grid columns and
 * then either closes the form or calls ShowInfo. ShowInfo fills the header labels from the order
 * model, binds the detail rows found by order number, and then calls CanDel. Every action
 * afterwards works from the same _ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 功能：显示指定销售单信息
    /// </summary>
    public partial class Info : ModifyForm
    {
        #region 构造函数
        /// <summary>
        /// Builds the form without calling InitializeComponent or InitUI, so no controls are
        /// created and no id is set.
        /// </summary>
        public Info(bool forGetClassName)
        {
        }

        public Info(int id)
        {
            InitializeComponent();

            // _ID must be set before InitUI, because InitUI checks it and ShowInfo loads by it.
            _ID = id;
            InitUI();
        }
        #endregion

        #region 初始化界面
        protected override void InitUI()
        {
            cGoodsID.IsSystemColumn = true;
            cId.IsSystemColumn = true;
            cGoodsName.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;

            cQuantity.IsAmountValue = true;
            cPriceCount.IsAmountValue = true;
            cOutStockQuantity.IsAmountValue = true;

            // These add-date and add-person values only remain if loading stops early; ShowInfo
            // overwrites them with the order's update user and time.
            labAddDate.Text = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;

            // Any id of zero or below closes the form through NoDataAndClose without querying.
            if (_ID <= 0)
            {
                NoDataAndClose();
                return;
            }
            ShowInfo();
        }
        #endregion

        private void Info_Load(object sender, EventArgs e)
        {
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }

        #region 读接口
        protected override void ShowInfo()
        {
            V_SaleOrderBLL bll = new V_SaleOrderBLL();
            V_SaleOrderModel model = bll.GetModelByID(_ID);
            // An id with no matching order also closes the form.
            if (model == null)
            {
                NoDataAndClose();
                return;
            }

            labNo.Text = model.FNo;
            string title = Text + "-" + model.FNo;
            SetWindowTitle(title);

            labActDate.Text = model.ActDate.ShortDate();
            labActPsn.Text = model.ActPsnName;
            likMemberNo.Text = model.MemberNo;
            // The member id kept in Tag is read back by likMemberNo_Click to open the member
            // dialog.
            likMemberNo.Tag = model.MemberID;
            labMemberName.Text = model.MemberName;
            // Money values pass through DataManager.GetRound before display, while the discount
            // rate is shown as stored.
            labPriceAmount.Text = DataManager.GetRound(model.PriceAmount).ToString();
            labDiscountRate.Text = model.DiscountRate.ToString();
            labPremiumMoney.Text = DataManager.GetRound(model.PremiumMoney).ToString();
            labFinalMoney.Text = DataManager.GetRound(model.FinalMoney).ToString();
            labHavePayMoney.Text = DataManager.GetRound(model.HavePayMoney).ToString();
            labOutStockMoney.Text = DataManager.GetRound(model.OutStockMoney).ToString();
            labPaymentProcess.Text = model.PaymentProcessText;
            labOutStockProcess.Text = model.OutStockProcessText;
            tRemark.Text = model.Remark;
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();

            V_SaleOrderDetailBLL detailBll = new V_SaleOrderDetailBLL();
            // Single quotes in the order number are doubled and null becomes empty, so the number
            // A'1 yields the filter FNo='A''1'.
            DataTable dt = detailBll.GetData("FNo='" + (model.FNo ?? "").Replace("'", "''") + "'");
            dgvList.DataBind(dt);
            // CanDel runs after the data is bound, so the delete button reflects the loaded order.
            CanDel();
        }
        #endregion

        /// <summary>
        /// 已有付款或出库的销售单不能删除
        /// </summary>
        protected override void CanDel()
        {
            SaleOrderBLL bll = new SaleOrderBLL();
            if (!bll.CanDel(_ID))
            {
                // Only disables the button; nothing here enables it again.
                butDel.Enabled = false;
            }
        }

        protected override string CheckInputData()
        {
            return "";
        }

        #region 删除
        public override void DelData(object sender, EventArgs e)
        {
            // Deletion is skipped entirely when no valid id is held.
            if (_ID < 1)
                return;

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);

                SaleOrderBLL bll = new SaleOrderBLL();
                ExecuteInfo info = bll.SaleOutDelete(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                // The wait screen is ended before the result is checked, so it is closed on both
                // the success and failure paths.
                SplashScreen.EndDisplay();

                if (!info.IsSuccessed)
                {
                    ShowErrorMsg("删除失败！" + info.Message);
                    return;
                }

                // On success the main form receives AddOrModifySale with this id, and then this
                // view closes.
                GlobalData.MainForm.SendMsg(EventMsgs.AddOrModifySale, _ID);
                Close();
            }
        }
        #endregion

        #region 修改
        private void butModify_Click(object sender, EventArgs e)
        {
            // This view closes first, and then a Modify window is opened for the same id.
            Close();
            GlobalData.MainForm.OpenWindow(new Modify(_ID));
        }
        #endregion

        private void likMemberNo_Click(object sender, EventArgs e)
        {
            OpenDialog.MemberDlg(Convert.ToInt32(likMemberNo.Tag));
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header, so only data-row clicks in the goods-number column
            // continue.
            if (e.RowIndex > -1 && e.ColumnIndex == cGoodsNo.Index)
            {
                string goodsID = dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value.ToString();
                // The goods dialog opens only when the hidden goods-id cell holds a number.
                if (DataManager.IsNumber(goodsID))
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(goodsID));
                }
            }
        }

        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by this form's full type name together with the order id.
            GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(Text + "：" + labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
    }
}
