/*
 * Shows one sale-return stock-in record read-only. The int constructor stores the id, then InitUI
 * loads the header through the view BLL and fills the grid with detail rows found by the record's
 * number. ShowInfo puts related ids in the link labels' Tag values, and the click handlers read
 * them back to open the sale order, the return bill or the member; a click in the goods-number
 * column opens that item's goods dialog. On Load, CanDel disables delete and modify when the
 * business layer refuses deletion for the shown number. Modify closes this form and opens the edit
 * form for the same id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.BLL;
using VELRODEX.Model;
using DRADELIN.ClassLib;
namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 销售退货入库单信息
    /// </summary>
    public partial class SaleReturnInInfo : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        #region 构造函数

        /// <summary>
        /// Skips InitializeComponent and InitUI, so no controls exist and any method that touches
        /// them would fail.
        /// </summary>
        public SaleReturnInInfo(bool forGetClassName)
        { }

        public SaleReturnInInfo(int id)
        {
            InitializeComponent();

            _ID = id;
            // InitUI must come after InitializeComponent and the _ID assignment, because it reads
            // both the grid columns and _ID.
            InitUI();
        }

        #endregion

        #region 重写父类函数

        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void InitUI()
        {
            // These column flags are set here in code; the designer leaves every one of them
            // false.
            cGoodsID.IsSystemColumn = true;
            cId.IsSystemColumn = true;
            cName.IsSystemColumn = true;

            dgvList.HaveGoodsColumn = true;

            cReturnQuantity.IsAmountValue = true;
            cQuantity.IsAmountValue = true;

            // With an id of zero or less nothing is loaded, and the labels keep their designer
            // placeholder text.
            if (_ID > 0)
            {
                ShowInfo();
            }
        }

        /// <summary>
        /// 设置外观样式
        /// </summary>
        private void SaleReturnInfo_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor's ShowInfo has put the record number into labNo,
            // which CanDel passes to the business layer.
            CanDel();

            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        /// <summary>
        /// 是否可以删除或修改
        /// </summary>
        protected override void CanDel()
        {
            VELRODEX.BLL.InOutStockBLL bll = new VELRODEX.BLL.InOutStockBLL();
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
            VELRODEX.BLL.V_SaleReturnInStockBLL bll = new VELRODEX.BLL.V_SaleReturnInStockBLL();
            VELRODEX.Model.V_SaleReturnInStockModel model = bll.GetModelByID(_ID);
            if (model == null)
            {
                // Returns at once so that no field is read from a null model.
                NoDataAndClose();
                return;
            }

            labNo.Text = model.FNo;

            string title = Text + "-" + model.FNo;
            SetWindowTitle(title);

            likSaleOrderNo.Text = model.SaleOrderNo;
            // likSaleOrderNo_Click unboxes this Tag with (int), so it must hold a boxed int; the
            // other link Tags are read back the same way.
            likSaleOrderNo.Tag = model.SaleOrderID;

            #region 基本信息
            labActDate.Text = model.ActDate.ShortDate();
            labStockName.Text = model.StockName;

            likSaleOrderReturnNo.Text = model.SaleOrderReturnNo;
            likSaleOrderReturnNo.Tag = model.SourceBillID;

            labSaleDate.Text = model.SaleOrderActDate.ShortDate();
            labReturnDate.Text = model.SaleOrderReturnActDate.ShortDate();
            likMemberNo.Text = model.MemberNo;
            likMemberNo.Tag = model.MemberID;
            labMemberName.Text = model.MemberName;
            labActPsn.Text = model.ActPsnName;

            tRemark.Text = model.Remark;
            
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();
            #endregion
            // Detail rows are looked up by the record number, not by _ID.
            ShowDetailInfo(model.FNo);
        }

        /// <summary>
        /// 显示详细信息
        /// </summary>
        /// <param name="fNo"></param>
        private void ShowDetailInfo(string fNo)
        {
            VELRODEX.BLL.V_SaleReturnInStockDetailBLL bll = new VELRODEX.BLL.V_SaleReturnInStockDetailBLL();
            dgvList.Rows.Clear();
            // Doubling single quotes keeps the number a single SQL literal, so AB'1 becomes
            // FNo='AB''1'. A null number becomes FNo=''.
            DataTable dt = bll.GetData("FNo='" + (fNo ?? "").Replace("'", "''") + "'");
            dgvList.DataBind(dt);
        }

        /// <summary>
        /// 检测输入信息
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            // Nothing on this form is editable, so the check always reports no problem.
            return "";
        }

        #endregion

        /// <summary>
        /// 删除销售退货入库信息
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            // With no record loaded there is nothing to delete.
            if (_ID < 1)
            {
                return;
            }

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.DELETE);

                VELRODEX.BLL.InOutStockBLL bll = new VELRODEX.BLL.InOutStockBLL();

                ExecuteInfo info = bll.SaleReturnInStockDelete(_ID, Global.GlobalData.LoginUser.UserID, Global.GlobalData.LoginUser.UserName);//删除后同时更新会员信息
                if (!info.IsSuccessed)
                {
                    // The splash screen is ended before the error box and on the success path, so
                    // it never stays on screen.
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！"+info.Message);
                    return;
                }

                VELRODEX.BLL.MembersBLL usersBll = new MembersBLL();
                // The member's total is recomputed only after the delete succeeds. The member id
                // comes from the link Tag, and Convert.ToInt32 turns a null Tag into 0.
                usersBll.UpdateInStockMoneyAmount(Convert.ToInt32(likMemberNo.Tag));

                // Tells other open windows to refresh their sale-return data.
                Global.GlobalData.MainForm.SendMsg(EventMsgs.RefreshSaleOrderReturn);

                SplashScreen.EndDisplay();
                Close();
            }
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        private void butModify_Click(object sender, EventArgs e)
        {
            // This form closes before the edit form for the same id opens.
            Close();
            Global.GlobalData.MainForm.OpenWindow(new SaleReturnInModify(_ID));
        }
        /// <summary>
        /// 设置默认经手人
        /// </summary>
        private void SetDefActPsn(object sender, EventArgs e)
        {
            // ShowDialog does not dispose the form when it closes, so it is disposed explicitly
            // here.
            SystemSet.DefaultPsn dlg = new DRADELIN.SystemSet.DefaultPsn(PsnWorkTypes.XSTHRKD);
            dlg.ShowDialog(this);
            dlg.Dispose();
        }

        /// <summary>
        /// 转到会员详细
        /// </summary>
        private void likMember_Click(object sender, EventArgs e)
        {
            Member.Modify modify = new DRADELIN.Member.Modify(Convert.ToInt32(likMemberNo.Tag));
            modify.ShowDialog(this);
        }

        /// <summary>
        /// 转到销售单详细
        /// </summary>
        private void likSaleOrderNo_Click(object sender, EventArgs e)
        {
            Global.GlobalData.MainForm.OpenWindow(new SaleOrder.Info((int)likSaleOrderNo.Tag));
        }

        /// <summary>
        /// 打开物品资料
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == cNo.Index)
            {
                // Only data rows count (the header row has index -1), and only clicks in the
                // goods-number column. The goods id is read from the hidden cGoodsID column of
                // that row.
                string goodsID = dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value.ToString();
                // A blank or non-numeric id opens no dialog.
                if (DataManager.IsNumber(goodsID))
                {
                    Global.OpenDialog.GoodsDlg(Convert.ToInt32(goodsID));
                }
            }
        }

        /// <summary>
        /// 转到售出退货单详细
        /// </summary>
        private void likSaleOrderReturnNo_Click(object sender, EventArgs e)
        {
            Global.GlobalData.MainForm.OpenWindow(new DRADELIN.SaleOrder.ReturnGoodsInfo((int)likSaleOrderReturnNo.Tag));
        }

        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by this form's full type name together with _ID. The window
            // title is built from the form text and the record number.
            Global.GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(Text + "：" + labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
    }
}
