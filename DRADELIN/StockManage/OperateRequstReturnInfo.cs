/*
 * Shows one requisition-return record read-only: the constructor stores the record ID, InitUI
 * configures the goods grid and calls ShowInfo, and ShowInfo fills the labels, link tags and
 * detail grid from the business layer. The two link labels keep related record IDs in their Tag,
 * which the link, delete and navigation handlers read back later. Deleting goes through the
 * business layer, recalculates the linked requisition and then broadcasts a change message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Model;

namespace DRADELIN.StockManage
{
    /// <summary>
    /// 物品领用归还单信息
    /// </summary>
    public partial class OperateRequstReturnInfo : ModifyForm
    {
        #region 构造函数
        /// <summary>
        /// 界面显示 供反射用
        /// </summary>
        public OperateRequstReturnInfo(bool forGetClassName)
        {

        }
        /// <summary>
        /// 查看领用归还单 界面
        /// </summary>
        public OperateRequstReturnInfo(int id)
        {
            InitializeComponent();
            // _ID must be set before InitUI, because ShowInfo loads the record by it.
            _ID = id;
            InitUI();
        }
        #endregion

        #region 界面初始化
        protected override void InitUI()
        {
            dgvList.UniqueColumn = cId;
            cId.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;
            cQuantity.IsAmountValue = true;
            cInStockQuantity.IsAmountValue = true;
            // Placeholder values only; ShowInfo, called below, replaces both with the stored
            // updater and update time.
            labAddDate.Text = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            ShowInfo();
        }
        #endregion

        protected override void CanDel()
        {
        }

        #region 加载界面控制权限
        private void OperateRequstReturnInfo_Load(object sender, EventArgs e)
        {
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }
        #endregion

        #region 显示信息
        protected override void ShowInfo()
        {
            V_OperateRequstReturnBLL bll = new V_OperateRequstReturnBLL();
            V_OperateRequstReturnModel model = bll.GetModelByID(_ID);
            // With no matching record the window closes instead of showing empty fields.
            if (model == null)
            {
                this.NoDataAndClose();
                return;
            }
            labNo.Text = model.FNo;
            string windowFormtitle = this.Text + "-" + model.FNo;
            SetWindowTitle(windowFormtitle);
            labActDate.Text = model.ActDate.ShortDate();
            labActPsn.Text = model.ActPsnName;
            likRequstNo.Text = model.RequstNo;
            // Holds the requisition ID for likRequstNo_Click and for the recalculation in DelData.
            likRequstNo.Tag = model.RequstID;
            labRequstPsnName.Text = model.RequstPsnName;
            labUsePsnName.Text = model.UsePsnName;
            likOutStockNo.Text = model.OutStockNo;
            // Holds the source bill ID that likOutStockNo_Click opens.
            likOutStockNo.Tag = model.SourceBillID;
            labOutStockDate.Text = model.OutStockDate;
            tRemark.Text = model.Remark;
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();

            // 已全部入库的不能修改，已有入库的不能删除
            if (model.InStockProcess == 2)
            {
                // With InStockProcess 1 only delete is disabled; with 2 both buttons are.
                butModify.Enabled = false;
            }
            if (model.InStockProcess != 0)
            {
                butDel.Enabled = false;
            }

            V_PurchaseOrderDetailBLL detailBll = new V_PurchaseOrderDetailBLL();
            // The bill number is embedded in a filter string, so single quotes are doubled and a
            // null number becomes an empty match value.
            DataTable dt = detailBll.GetData("FNo='" + (model.FNo ?? "").Replace("'", "''") + "'", "*", "GoodsNo");
            dgvList.DataBind(dt);
            // The base hook runs after binding; this class overrides it with an empty body.
            CanDel();
        }
        #endregion

        #region 检查数据是否合法
        protected override string CheckInputData()
        {
            // An empty message means no input problem is reported.
            return "";
        }
        #endregion

        #region 修改按钮
        private void butModify_Click(object sender, EventArgs e)
        {
            // Closes this view before opening the edit window for the same record ID.
            Close();
            GlobalData.MainForm.OpenWindow(new OperateRequstReturnModify(_ID));
        }
        #endregion

        #region 删除按钮
        public override void DelData(object sender, EventArgs e)
        {
            // IDs below 1 have no stored record to delete.
            if (_ID < 1)
            {
                return;
            }
            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);
                PurchaseOrderBLL bll = new PurchaseOrderBLL();
                ExecuteInfo info = bll.DeletePurchaseOrder(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                if (!info.IsSuccessed)
                {
                    // The splash is ended before the error box so it doesn't cover the message.
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + info.Message);
                    return;
                }
                // 重新计算领用单的归还状态
                SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
                // Reads the requisition ID that ShowInfo put in the link Tag, so it depends on
                // ShowInfo having run.
                saleOrderBLL.UpdateRequstHaveReturnProcess(Convert.ToInt32(likRequstNo.Tag));
                // Tells other windows that this return record changed, passing its ID.
                GlobalData.MainForm.SendMsg(EventMsgs.RequstOutStockReturn_Changed, _ID);
                SplashScreen.EndDisplay();
                this.Close();
            }
        }
        #endregion

        private void likRequstNo_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new OperateRequstInfo(Convert.ToInt32(likRequstNo.Tag)));
        }

        private void likOutStockNo_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.OperateRequstOutInfo(Convert.ToInt32(likOutStockNo.Tag)));
        }

        #region 单击DataGridView内容
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; only clicks on the goods-number column open the goods
            // dialog.
            if (e.RowIndex > -1 && e.ColumnIndex == cGoodsNo.Index)
            {
                string goodsID = dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value.ToString();
                // The ID is checked to be numeric before conversion, so an empty or non-numeric
                // cell opens nothing.
                if (DataManager.IsNumber(goodsID))
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(goodsID));
                }
            }
        }
        #endregion

        #region 附件
        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by this form's full type name plus the record ID.
            GlobalData.MainForm.OpenWindow(new CommonData.AttachmentForm(this.Text + "：" + labNo.Text + "，相关附件", GetType().FullName, _ID));
        }
        #endregion
    }
}
