/*
 * Shows one purchase stock-in bill read-only and lets the user delete it, switch to editing, or
 * open linked records. The constructor stores the bill ID, then InitUI configures the grid and
 * calls ShowInfo, which fills the labels from the bill's view record and binds the detail rows
 * that match its number. On Load, CanDel uses that number, read back from labNo, to disable delete
 * and modify when the business layer refuses deletion. The link labels carry IDs in their Tag for
 * the click handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.BLL;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 进货入库单信息
    /// </summary>
    public partial class PurchaseInInfo : ModifyForm
    {
        #region 构造函数

        /// <summary>
        /// Builds the form without calling InitializeComponent, so no controls exist; the flag is
        /// never read.
        /// </summary>
        public PurchaseInInfo(bool forGetClassName)
        { }

        public PurchaseInInfo(int id)
        {
            InitializeComponent();

            // _ID must be set before InitUI, because InitUI loads data only when _ID is positive.
            _ID = id;
            InitUI();
        }

        #endregion

        #region 重写父类函数

        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void InitUI()
        {
            // These hidden key and name columns are flagged as system columns.
            cGoodsID.IsSystemColumn = true;
            cId.IsSystemColumn = true;
            cGoodsName.IsSystemColumn = true;

            dgvList.HaveGoodsColumn = true;

            // The quantity and price columns are flagged as amount values.
            cPurchaseQuantity.IsAmountValue = true;
            cQuantity.IsAmountValue = true;
            cPriceCount.IsAmountValue = true;

            // With zero or a negative ID, no data is loaded and the controls keep their designer
            // values.
            if (_ID > 0)
            {
                ShowInfo();
            }
        }

        /// <summary>
        /// 设置外观样式
        /// </summary>
        private void PurchaseInInfo_Load(object sender, EventArgs e)
        {
            // Runs after the constructor's ShowInfo, so labNo already holds the loaded bill number
            // that CanDel checks.
            CanDel();

            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        /// <summary>
        /// 已出库的物品或已有退货的入库单不能删除、修改
        /// </summary>
        protected override void CanDel()
        {
            InOutStockBLL bll = new InOutStockBLL();
            if (!bll.PurchaseInStockCanDelete(labNo.Text))
            {
                butDel.Enabled = false;
                butModify.Enabled = false;
            }
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        protected override void ShowInfo()
        {
            V_PurchaseInStockBLL bll = new V_PurchaseInStockBLL();
            V_PurchaseInStockModel model = bll.GetModelByID(_ID);
            // No matching record: the form reports missing data and closes instead of showing
            // empty fields.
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
            labStockName.Text = model.StockName;
            likPurchaseOrderNo.Text = model.PurchaseOrderNo;
            // The Tag keeps the purchase order ID for likPurchaseOrderNo_Click, which converts it
            // back with Convert.ToInt32.
            likPurchaseOrderNo.Tag = model.PurchaseOrderID;
            labPurchaseDate.Text = model.PurchaseActDate.ShortDate();
            likProviderName.Text = model.ProviderName;
            likProviderName.Tag = model.ProviderID;
            labPriceAmount.Text = DataManager.GetRound(model.PriceAmount).ToString();
            tRemark.Text = model.Remark;
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();

            VV_PurchaseInStockDetailBLL detailBll = new VV_PurchaseInStockDetailBLL();
            // Single quotes are doubled so the number stays inside the quoted filter, e.g. A'1
            // becomes 'A''1'; a null number becomes ''.
            DataTable dt = detailBll.GetData("FNo='" + (model.FNo ?? "").Replace("'", "''") + "'");
            dgvList.DataBind(dt);
        }

        /// <summary>
        /// 检测输入信息
        /// </summary>
        protected override string CheckInputData()
        {
            return "";
        }

        #endregion

        /// <summary>
        /// 删除进货入库单
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            // An unsaved form (ID below 1) has nothing to delete.
            if (_ID < 1)
            {
                return;
            }

            InOutStockBLL bll = new InOutStockBLL();
            // The rule is checked again at delete time, since stock may have moved out after the
            // buttons were set on Load.
            if (!bll.PurchaseInStockCanDelete(labNo.Text))
            {
                ShowErrorMsg("此入库单的物品已出库或已有退货，不能删除！");
                return;
            }

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);

                // 删除后同时更新进货单的入库状态和供应商的入库金额
                ExecuteInfo info = bll.PurchaseInStockDelete(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                // The wait screen is closed before the result is checked, so it is closed on both
                // success and failure.
                SplashScreen.EndDisplay();
                if (!info.IsSuccessed)
                {
                    ShowErrorMsg("删除失败！" + info.Message);
                    return;
                }

                // Other windows are told that this bill changed, and the form closes only after a
                // successful delete.
                GlobalData.MainForm.SendMsg(EventMsgs.InStockBill_Saved, _ID);
                Close();
            }
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        private void butModify_Click(object sender, EventArgs e)
        {
            // This view closes first, then the edit form opens for the same bill ID.
            Close();
            GlobalData.MainForm.OpenWindow(new PurchaseInModify(_ID));
        }

        /// <summary>
        /// 转到进货单详细
        /// </summary>
        private void likPurchaseOrderNo_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.Info(Convert.ToInt32(likPurchaseOrderNo.Tag)));
        }

        /// <summary>
        /// 转到供应商详细
        /// </summary>
        private void likProviderName_Click(object sender, EventArgs e)
        {
            OpenDialog.ProviderDlg(Convert.ToInt32(likProviderName.Tag));
        }

        /// <summary>
        /// 打开物品资料
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on data rows in the goods-number column react; a header click has
            // RowIndex -1.
            if (e.RowIndex > -1 && e.ColumnIndex == cGoodsNo.Index)
            {
                string goodsID = dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value.ToString();
                // Opens the goods dialog only when the hidden ID cell holds a number.
                if (DataManager.IsNumber(goodsID))
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(goodsID));
                }
            }
        }

        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by this form's full type name plus the bill ID.
            GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(Text + "：" + labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
    }
}
