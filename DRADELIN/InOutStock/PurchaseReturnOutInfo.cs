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
    /// 进货退货出库单信息
    /// </summary>
    public partial class PurchaseReturnOutInfo : ModifyForm
    {
        #region 构造函数

        /// <summary>
        /// This constructor runs neither InitializeComponent nor InitUI, so the instance has no
        /// controls and loads no bill.
        /// </summary>
        public PurchaseReturnOutInfo(bool forGetClassName)
        { }

        public PurchaseReturnOutInfo(int id)
        {
            InitializeComponent();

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
            cGoodsID.IsSystemColumn = true;
            cId.IsSystemColumn = true;
            cGoodsName.IsSystemColumn = true;

            dgvList.HaveGoodsColumn = true;

            cReturnQuantity.IsAmountValue = true;
            cQuantity.IsAmountValue = true;
            cPriceCount.IsAmountValue = true;

            // Only a positive ID loads a bill. Otherwise the labels and the grid keep their
            // designer values.
            if (_ID > 0)
            {
                ShowInfo();
            }
        }

        /// <summary>
        /// 设置外观样式
        /// </summary>
        private void PurchaseReturnOutInfo_Load(object sender, EventArgs e)
        {
            CanDel();

            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        protected override void CanDel()
        {
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        protected override void ShowInfo()
        {
            V_PurchaseReturnOutStockBLL bll = new V_PurchaseReturnOutStockBLL();
            V_PurchaseReturnOutStockModel model = bll.GetModelByID(_ID);
            if (model == null)
            {
                NoDataAndClose();
                return;
            }

            labNo.Text = model.FNo;

            // The title joins the form's own text and the bill number, so windows for different
            // bills can be told apart.
            string title = Text + "-" + model.FNo;
            SetWindowTitle(title);

            labActDate.Text = model.ActDate.ShortDate();
            labActPsn.Text = model.ActPsnName;
            labStockName.Text = model.StockName;
            likPurchaseOrderNo.Text = model.PurchaseOrderNo;
            // The link Tags hold the IDs that the click handlers below read back with
            // Convert.ToInt32. An unset Tag converts to 0.
            likPurchaseOrderNo.Tag = model.PurchaseOrderID;
            likPurchaseReturnNo.Text = model.SourceBillNo;
            likPurchaseReturnNo.Tag = model.SourceBillID;
            labReturnDate.Text = model.PurchaseReturnActDate.ShortDate();
            likProviderName.Text = model.ItemName;
            likProviderName.Tag = model.ItemID;
            labPriceAmount.Text = DataManager.GetRound(model.PriceAmount).ToString();
            tRemark.Text = model.Remark;
            // The add labels show the last updating user and the update time.
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();

            V_PurchaseReturnOutStockDetailBLL detailBll = new V_PurchaseReturnOutStockDetailBLL();
            // Single quotes in the bill number are doubled because it sits inside a quoted filter
            // value.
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
        /// 删除进货退货出库单
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            // Only a saved bill, with an ID of 1 or more, can be deleted.
            if (_ID < 1)
            {
                return;
            }

            InOutStockBLL bll = new InOutStockBLL();

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);

                // 删除后同时更新退货单的出库状态
                ExecuteInfo info = bll.PurchaseReturnOutStockDelete(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                // The splash is ended on each path, before the error message or before the window
                // closes.
                if (!info.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + info.Message);
                    return;
                }

                // 更新供应商的退货出库金额
                ProvidersBLL providersBLL = new ProvidersBLL();
                // The supplier total is recalculated only after a successful delete. It uses the
                // supplier ID that ShowInfo stored in the link Tag.
                providersBLL.UpdateReturnOutStockMoney(Convert.ToInt32(likProviderName.Tag));

                GlobalData.MainForm.SendMsg(EventMsgs.UpdatePurchaseReturnOutStockInfo);
                SplashScreen.EndDisplay();
                Close();
            }
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        private void butModify_Click(object sender, EventArgs e)
        {
            // This window closes before the edit form opens on the same bill ID.
            Close();
            GlobalData.MainForm.OpenWindow(new PurchaseReturnOutModify(_ID));
        }

        /// <summary>
        /// 转到进货退货单详细
        /// </summary>
        private void likPurchaseReturnNo_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.PurchaseReturnInfo(Convert.ToInt32(likPurchaseReturnNo.Tag)));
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
            // RowIndex -1 is the header row. Only clicks on the goods number column open the
            // goods.
            if (e.RowIndex > -1 && e.ColumnIndex == cGoodsNo.Index)
            {
                string goodsID = dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value.ToString();
                // The hidden goods ID is checked as a number before conversion, so a row without a
                // numeric ID opens nothing.
                if (DataManager.IsNumber(goodsID))
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(goodsID));
                }
            }
        }

        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by this form's full type name and the bill ID.
            GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(Text + "：" + labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
    }
}
