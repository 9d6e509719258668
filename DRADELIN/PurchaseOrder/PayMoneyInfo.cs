/*
 * Shows one saved purchase payment document read-only. The id constructor loads the header fields
 * into labels and its detail lines into the grid through ShowInfo. Toolbar actions work on the
 * same _ID. Modify closes this view and opens the edit form. Delete asks for confirmation, removes
 * the document, recalculates the supplier's paid total and refreshes user rights. Link clicks on
 * the supplier and on a purchase order number open their own dialogs.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.LabelEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using DRADELIN.CommonData;
using DRADELIN.Global;

namespace DRADELIN.PurchaseOrder 
{
    /// <summary>
    /// 付款信息
    /// </summary>
    public partial class PayMoneyInfo : ModifyForm
    {
        /// <summary>
        /// Skips InitializeComponent and InitUI, so every control field stays null and no data is
        /// loaded.
        /// </summary>
        public PayMoneyInfo(bool forGetClassName)
        {

        }

        /// <summary>
        /// InitializeComponent must run first, because InitUI touches the grid columns and ShowInfo
        /// reads _ID.
        /// </summary>
        public PayMoneyInfo(int id)
        {
            InitializeComponent();
            _ID = id;
            InitUI();
        }

        protected override void InitUI()
        {
            // The designer leaves all four flags false. They are switched on here, before ShowInfo
            // fills the grid and calls AmountCurPageData.
            this.cId.IsSystemColumn = true;
            this.cPurchaseOrderPrice.IsAmountValue = true;
            this.cInStockPrice.IsAmountValue = true;
            this.cActMoney.IsAmountValue = true;

            // These defaults stay on screen only when _ID is 0 or less. Otherwise ShowInfo
            // overwrites them with the stored adder and time.
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            if (_ID > 0)
            {
                ShowInfo();
            }
        }

        private void PayMoneyInfo_Load(object sender, EventArgs e)
        {
            CanDel();
            DRADELIN.ClassLib.ControlStyle controlStyle = new DRADELIN.ClassLib.ControlStyle(this);
            controlStyle.SetStyle();
        }

        /// <summary>
        /// If no header exists for _ID, the form closes through NoDataAndClose and the grid is
        /// never filled.
        /// </summary>
        protected override void ShowInfo()
        {
            //付款单据
            VELRODEX.BLL.V_PayPurchaseOrderBLL bllPayOrder = new VELRODEX.BLL.V_PayPurchaseOrderBLL();
            VELRODEX.Model.V_PayPurchaseOrderModel ordModel = bllPayOrder.GetModelByID(_ID);
            if (ordModel == null)
            {
                NoDataAndClose();
                return;
            }
            labNo.Text      = ordModel.FNo;
            // For example, with FNo "P001" the title becomes "进货付款信息-P001".
            string title = this.Text + "-" + ordModel.FNo;
            this.SetWindowTitle(title);

            labActDate.Text = ordModel.ActDate.ShortDate();
            labActPsn.Text  = ordModel.ActPsnName;
            likProvider.Text= ordModel.ProviderName;
            // The Tag keeps the provider id for likProvider_LinkClicked.
            likProvider.Tag = ordModel.ProviderID;
            labPriceAmount.Text = ordModel.ActMoneyAmount.ToString();
            tRemark.Text    = ordModel.Remark;
            labAddPsn.Text  = ordModel.AddUserName;
            labAddDate.Text = ordModel.AddTime.ShortDate();

            //付款单据明细信息
            VELRODEX.BLL.V_PayPurchaseOrderDetailBLL bllPayOrderDetail = new VELRODEX.BLL.V_PayPurchaseOrderDetailBLL();
            // Single quotes in FNo are doubled before the filter is built, so O'B becomes
            // FNo='O''B'. A null FNo gives FNo=''.
            VELRODEX.Model.V_PayPurchaseOrderDetailModel[] orderDetailModelList = bllPayOrderDetail.GetModel(bllPayOrderDetail.GetData("FNo='" + (ordModel.FNo ?? "").Replace("'", "''") + "'"));
            dgvList.Rows.Clear();
            if (orderDetailModelList != null)
            {
                for (int i = 0; i < orderDetailModelList.Length; i++)
                {
                    // The rows were cleared just before this, so the new row's index always equals
                    // i.
                    dgvList.Rows.Add();
                    dgvList.Rows[i].Cells[this.cPurchaseOrderNo.Name].Value = orderDetailModelList[i].PurchaseOrderNo;
                    dgvList.Rows[i].Cells[this.cPurchaseOrderPrice.Name].Value = orderDetailModelList[i].PurchaseOrderTotalMoney;
                    dgvList.Rows[i].Cells[this.cColPayTypeName.Name].Value = orderDetailModelList[i].PayTypeText;
                    // The cell shows the pay type text, while its Tag keeps the type id.
                    dgvList.Rows[i].Cells[this.cColPayTypeName.Name].Tag = orderDetailModelList[i].PayTypeID;
                    dgvList.Rows[i].Cells[this.cPurchaseDate.Name].Value = orderDetailModelList[i].PurchaseOrderActDate.ShortDate();
                    dgvList.Rows[i].Cells[this.cInStockPrice.Name].Value = orderDetailModelList[i].InStockMoney;
                    dgvList.Rows[i].Cells[this.cActMoney.Name].Value = orderDetailModelList[i].ActMoney;
                    // This hidden column holds the source bill id that dgvList_CellClick opens.
                    dgvList.Rows[i].Cells[this.cPurchaseOrderID.Name].Value = orderDetailModelList[i].SourceBillID;
                    dgvList.Rows[i].Cells[this.cId.Name].Value = orderDetailModelList[i].ID;
                }
            }
            this.dgvList.AmountCurPageData();
        }

        protected override void CanDel()
        {
        }

        protected override string CheckInputData()
        {
            return "";
        }

        /// <summary>
        /// 删除进货付款单
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            // An id below 1 means there is no stored document to delete.
            if (_ID < 1) return;

            if(DialogResult.Yes == this.ShowQuestionMsg("你确定要删除吗?"))
            {
                VELRODEX.Core.SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.Delete);

                VELRODEX.BLL.PayPurchaseOrderBLL bllOrder = new VELRODEX.BLL.PayPurchaseOrderBLL();
                // The provider id is read before Delete, while the payment still exists, so the
                // supplier total can be recalculated afterwards.
                int providerID = bllOrder.GetProviderID(_ID);
                VELRODEX.Core.ExecuteInfo del = bllOrder.Delete(_ID, labNo.Text, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                if (!del.IsSuccessed)
                {
                    // The splash screen is ended on both paths, before the error message or Close.
                    VELRODEX.Core.SplashScreen.EndDisplay();
                    this.ShowErrorMsg("删除失败！" + del.Message);
                    return;
                }
                else
                {
                    //重新计算供应商的付款金额
                    VELRODEX.BLL.ProvidersBLL provBLL = new VELRODEX.BLL.ProvidersBLL();
                    provBLL.UpdatePayPurchaseMoneyAmount(providerID);
                    //更新权限对象，否则从此进入其他界面时没有此父界面的权限
                    GlobalData.MainForm.SendMsg(VELRODEX.Core.EventMsgs.UpdateUserRights);
                    VELRODEX.Core.SplashScreen.EndDisplay();
                    this.Close();
                }
            }
        }

        private void butModify_Click(object sender, EventArgs e)
        {
            OpenModifyWindow();
        }

        /// <summary>
        /// 打开修改界面
        /// </summary>
        protected void OpenModifyWindow()
        {
            // The view closes first, and then the edit form opens for the same _ID.
            this.Close();
            GlobalData.MainForm.OpenWindow(new PayMoneyModify(_ID));
        }

        private void likProvider_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // If ShowInfo never set the Tag, Convert.ToInt32(null) gives 0.
            int profID = Convert.ToInt32(likProvider.Tag);
            DRADELIN.Global.OpenDialog.ProviderDlg(profID);
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. Only clicks on the order-number column open a dialog.
            if (e.RowIndex > -1 && e.ColumnIndex == this.cPurchaseOrderNo.Index)
            {
                int poID = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[this.cPurchaseOrderID.Name].Value);
                DRADELIN.Global.OpenDialog.PurchaseOrderDlg(poID);
            }
        }

        private void tsbAtta_Click(object sender, EventArgs e)
        {
            //附件界面
            GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(this.Text + "：" + labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
    }
}
