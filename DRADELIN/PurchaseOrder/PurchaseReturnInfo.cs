using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 功能：显示指定进货退货单信息
    /// </summary>
    public partial class PurchaseReturnInfo : ModifyForm
    {
        #region 构造函数
        /// <summary>
        /// This constructor builds no controls, so the instance cannot be shown as a window.
        /// </summary>
        public PurchaseReturnInfo(bool forGetClassName)
        {
        }

        public PurchaseReturnInfo(int id)
        {
            InitializeComponent();

            _ID = id;
            // This runs after _ID is set because InitUI and ShowInfo read it.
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

            // These are only defaults; ShowInfo overwrites both with the last updater and update
            // time.
            labAddDate.Text = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;

            // An ID of zero or less closes the form before any data is read.
            if (_ID <= 0)
            {
                NoDataAndClose();
                return;
            }
            ShowInfo();
        }
        #endregion

        private void PurchaseReturnInfo_Load(object sender, EventArgs e)
        {
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }

        #region 读接口
        protected override void ShowInfo()
        {
            V_PurchaseReturnBLL bll = new V_PurchaseReturnBLL();
            V_PurchaseReturnModel model = bll.GetModelByID(_ID);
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
            likProviderName.Text = model.ProviderName;
            likProviderName.Tag = model.ProviderID;
            likPurchaseOrderNo.Text = model.PurchaseOrderNo;
            likPurchaseOrderNo.Tag = model.PurchaseOrderID;
            likInStockNo.Text = model.PurchaseInStockNo;
            likInStockNo.Tag = model.PurchaseInStockID;
            labInStockDate.Text = model.PurchaseInStockActDate.ShortDate();
            labReturnMoney.Text = DataManager.GetRound(model.FinalMoney).ToString();
            labOutStockProcess.Text = model.OutStockProcessText;
            tRemark.Text = model.Remark;
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();

            // 已全部出库的不能修改，已有出库或退款的不能删除
            if (model.OutStockProcess == 2)
            {
                butModify.Enabled = false;
            }
            // Delete needs both processes at zero, so any partial stock-out or refund blocks it.
            if (model.OutStockProcess != 0 || model.PaymentProcess != 0)
            {
                butDel.Enabled = false;
            }
            // 已全部退款的不能再退款
            if (model.PaymentProcess == (int)Processes.Complete)
            {
                butReturnMoney.Enabled = false;
            }

            V_PurchaseReturnDetailBLL detailBll = new V_PurchaseReturnDetailBLL();
            // Apostrophes in the number are doubled so the filter string stays well formed, and a
            // null number filters on an empty number.
            DataTable dt = detailBll.GetData("FNo='" + (model.FNo ?? "").Replace("'", "''") + "'");
            dgvList.DataBind(dt);
        }
        #endregion

        protected override void CanDel()
        {
        }

        protected override string CheckInputData()
        {
            return "";
        }

        #region 删除
        public override void DelData(object sender, EventArgs e)
        {
            if (_ID < 1)
                return;

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);

                // 进货退货单存放在销售单表中
                SaleOrderBLL bll = new SaleOrderBLL();
                ExecuteInfo info = bll.SaleOutDelete(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                if (!info.IsSuccessed)
                {
                    // The splash screen is closed before the error box so the message is not
                    // hidden behind it; the form stays open.
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + info.Message);
                    return;
                }

                // 更新供应商的退货金额
                ProvidersBLL providersBLL = new ProvidersBLL();
                // The provider's return total is recalculated only after the delete succeeds. The
                // ID comes from the Tag set in ShowInfo, and a null Tag converts to 0.
                providersBLL.UpdatePurchaseReturnMoneyAmount(Convert.ToInt32(likProviderName.Tag));

                GlobalData.MainForm.SendMsg(EventMsgs.PurchaseReturnListWindow);
                SplashScreen.EndDisplay();
                Close();
            }
        }
        #endregion

        #region 修改
        private void butModify_Click(object sender, EventArgs e)
        {
            Close();
            GlobalData.MainForm.OpenWindow(new PurchaseReturnModify(_ID));
        }
        #endregion

        #region 退款
        private void butReturnMoney_Click(object sender, EventArgs e)
        {
            Close();
            GlobalData.MainForm.OpenWindow(new ReturnPayMoneyModify((double)_ID));
        }
        #endregion

        private void likProviderName_Click(object sender, EventArgs e)
        {
            OpenDialog.ProviderDlg(Convert.ToInt32(likProviderName.Tag));
        }

        private void likPurchaseOrderNo_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new Info(Convert.ToInt32(likPurchaseOrderNo.Tag)));
        }

        private void likInStockNo_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.PurchaseInInfo(Convert.ToInt32(likInStockNo.Tag)));
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header; only the goods number column opens the goods
            // dialog.
            if (e.RowIndex > -1 && e.ColumnIndex == cGoodsNo.Index)
            {
                string goodsID = dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value.ToString();
                // Empty or non-numeric goods IDs open nothing.
                if (DataManager.IsNumber(goodsID))
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(goodsID));
                }
            }
        }

        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by this form's full type name together with the return ID.
            GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(Text + "：" + labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
    }
}
