/*
 * Shows one purchase order, read-only, by its id. The constructor stores the id and calls InitUI,
 * which sets column flags and default add date and person, then either closes on a bad id or calls
 * ShowInfo. ShowInfo loads the order, replaces those defaults with saved values, disables delete
 * once stock-in or payment has started, and binds the detail rows by order number. The delete,
 * modify, provider link, goods cell and attachment handlers all use the same stored _ID.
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

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 功能：显示指定进货单信息
    /// </summary>
    public partial class Info : ModifyForm
    {
        #region 构造函数
        /// <summary>
        /// Skips InitializeComponent and leaves _ID unset, so no controls exist on an instance
        /// built this way.
        /// </summary>
        public Info(bool forGetClassName)
        {
        }

        public Info(int id)
        {
            InitializeComponent();

            // _ID must be set before InitUI, because InitUI and ShowInfo both read it.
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
            cMoneyAmount.IsAmountValue = true;
            cInStockQuantity.IsAmountValue = true;

            // These defaults are overwritten by ShowInfo with the saved update time and user once
            // the record loads.
            labAddDate.Text = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;

            // An id of zero or below cannot match a record, so the form closes without querying.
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
            V_PurchaseOrderBLL bll = new V_PurchaseOrderBLL();
            V_PurchaseOrderModel model = bll.GetModelByID(_ID);
            // A null model means no record exists for _ID.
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
            labContactPsn.Text = model.ContactPsn;
            labContactType.Text = model.ContactType;
            labPayType.Text = model.PayTypeText;
            labDeliveryType.Text = model.DeliveryType;
            // Each amount passes through DataManager.GetRound before it is displayed.
            labTotalMoney.Text = DataManager.GetRound(model.TotalMoney).ToString();
            labInStockMoney.Text = DataManager.GetRound(model.InStockMoney).ToString();
            labHavePayMoney.Text = DataManager.GetRound(model.HavePayMoney).ToString();
            labInStockProcess.Text = model.InStockProcessText;
            labPaymentProcess.Text = model.PaymentProcessText;
            tRemark.Text = model.Remark;
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();

            // 已有入库或付款的进货单不能删除
            if (model.InStockProcess != 0 || model.PaymentProcess != 0)
            {
                butDel.Enabled = false;
            }

            V_PurchaseOrderDetailBLL detailBll = new V_PurchaseOrderDetailBLL();
            // Single quotes are doubled so that an order number O'1 becomes FNo='O''1' in the
            // filter, and a null FNo becomes FNo=''.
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
            // Same bound as InitUI: ids below 1 are ignored.
            if (_ID < 1)
                return;

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);

                PurchaseOrderBLL bll = new PurchaseOrderBLL();
                ExecuteInfo info = bll.DeletePurchaseOrder(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                // The splash is ended before the result is checked, so it closes on both success
                // and failure.
                SplashScreen.EndDisplay();

                if (!info.IsSuccessed)
                {
                    ShowErrorMsg("删除失败！" + info.Message);
                    return;
                }

                // Notifies the main form with the deleted id under the PurchaseOrder_Saved message
                // before this window closes.
                GlobalData.MainForm.SendMsg(EventMsgs.PurchaseOrder_Saved, _ID);
                Close();
            }
        }
        #endregion

        #region 修改
        private void butModify_Click(object sender, EventArgs e)
        {
            // Closes this view first, then opens the Modify form for the same id.
            Close();
            GlobalData.MainForm.OpenWindow(new Modify(_ID));
        }
        #endregion

        private void likProviderName_Click(object sender, EventArgs e)
        {
            // Tag holds the ProviderID set in ShowInfo; a null Tag converts to 0.
            OpenDialog.ProviderDlg(Convert.ToInt32(likProviderName.Tag));
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row; only clicks on the goods number column react.
            if (e.RowIndex > -1 && e.ColumnIndex == cGoodsNo.Index)
            {
                string goodsID = dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value.ToString();
                // The IsNumber check keeps a non-numeric goods id out of Convert.ToInt32, which
                // would throw.
                if (DataManager.IsNumber(goodsID))
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(goodsID));
                }
            }
        }

        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by this form's full type name together with _ID.
            GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(Text + "：" + labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
    }
}
