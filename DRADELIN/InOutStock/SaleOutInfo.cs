/*
 * Shows one sales outbound stock document read-only, loaded by ID, with its detail rows bound to a
 * grid. From here the user can delete it, switch to the edit form, or jump to the linked sales
 * order, member, goods and attachments. The id constructor stores _ID before InitUI, which calls
 * ShowInfo only for positive IDs. ShowInfo fills labNo and the link Tags that CanDel, DelData and
 * the click handlers later read. When the business layer reports that the document number cannot
 * be deleted, both deleting and modifying are disabled.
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
    /// 销售出库单信息
    /// </summary>
    public partial class SaleOutInfo : ModifyForm
    {
        #region 构造函数

        /// <summary>
        /// Builds an instance without calling InitializeComponent or loading any data.
        /// </summary>
        public SaleOutInfo(bool forGetClassName)
        { }

        public SaleOutInfo(int id)
        {
            InitializeComponent();

            // _ID must be set before InitUI, because InitUI reads it to decide whether to load the
            // record.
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

            cSaleQuantity.IsAmountValue = true;
            cQuantity.IsAmountValue = true;
            cPriceCount.IsAmountValue = true;

            // Zero or negative IDs skip loading, so every field stays empty.
            if (_ID > 0)
            {
                ShowInfo();
            }
        }

        /// <summary>
        /// 设置外观样式
        /// </summary>
        private void SaleOutInfo_Load(object sender, EventArgs e)
        {
            // CanDel reads labNo.Text, so it depends on ShowInfo having already filled the number
            // during construction.
            CanDel();

            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        /// <summary>
        /// 已有退货的出库单不能删除、修改
        /// </summary>
        protected override void CanDel()
        {
            InOutStockBLL bll = new InOutStockBLL();
            if (!bll.SaleOutStockCanDelete(labNo.Text))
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
            V_SaleOutStockBLL bll = new V_SaleOutStockBLL();
            V_SaleOutStockModel model = bll.GetModelByID(_ID);
            // A missing record closes the form, and the return stops the remaining fields from
            // being filled.
            if (model == null)
            {
                NoDataAndClose();
                return;
            }

            labNo.Text = model.FNo;

            // For example, a form text of "X" and FNo "S001" give the title "X-S001".
            string title = Text + "-" + model.FNo;
            SetWindowTitle(title);

            labActDate.Text = model.ActDate.ShortDate();
            labActPsn.Text = model.ActPsnName;
            labStockName.Text = model.StockName;
            likSaleOrderNo.Text = model.SaleOrderNo;
            // The Tags keep the record IDs, which DelData and the link handlers later read back
            // with Convert.ToInt32.
            likSaleOrderNo.Tag = model.SaleOrderID;
            labSaleDate.Text = model.SaleDate.ShortDate();
            likMemberNo.Text = model.MemberNo;
            likMemberNo.Tag = model.MemberID;
            labMemberName.Text = model.MemberName;
            labPriceAmount.Text = DataManager.GetRound(model.PriceAmount).ToString();
            tRemark.Text = model.Remark;
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();

            V_SaleOutStockDetailBLL detailBll = new V_SaleOutStockDetailBLL();
            // A null FNo becomes empty, and single quotes are doubled, so O'1 produces the filter
            // FNo='O''1'.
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
        /// 删除销售出库单
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            // Without a loaded record there is nothing to delete.
            if (_ID < 1)
            {
                return;
            }

            InOutStockBLL bll = new InOutStockBLL();
            // The delete rule is checked again at delete time instead of relying only on the
            // button state set by CanDel.
            if (!bll.SaleOutStockCanDelete(labNo.Text))
            {
                ShowErrorMsg("此出库单已有退货，不能删除！");
                return;
            }

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);

                // 删除后同时更新销售单的出库状态
                ExecuteInfo info = bll.SaleOutStockDelete(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName, labNo.Text, Convert.ToInt32(likSaleOrderNo.Tag));
                if (!info.IsSuccessed)
                {
                    // The splash screen is ended on both the failure path and the success path
                    // once it has been shown.
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + info.Message);
                    return;
                }

                // 更新会员的出库金额
                MembersBLL membersBll = new MembersBLL();
                // The member totals are refreshed only after a successful delete, using the member
                // ID kept in the Tag.
                membersBll.UpdateOutStockMoneyAmount(Convert.ToInt32(likMemberNo.Tag));

                // Sends the deleted document's ID to the main form before this window closes.
                GlobalData.MainForm.SendMsg(EventMsgs.Msg_InOutStockIsModified, _ID);
                SplashScreen.EndDisplay();
                Close();
            }
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        private void butModify_Click(object sender, EventArgs e)
        {
            // This view closes first, then SaleOutModify opens for the same ID.
            Close();
            GlobalData.MainForm.OpenWindow(new SaleOutModify(_ID));
        }

        /// <summary>
        /// 转到销售单详细
        /// </summary>
        private void likSaleOrderNo_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new DRADELIN.SaleOrder.Info(Convert.ToInt32(likSaleOrderNo.Tag)));
        }

        /// <summary>
        /// 转到会员详细
        /// </summary>
        private void likMemberNo_Click(object sender, EventArgs e)
        {
            OpenDialog.MemberDlg(Convert.ToInt32(likMemberNo.Tag));
        }

        /// <summary>
        /// 打开物品资料
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, and only clicks in the goods number column open the
            // goods dialog.
            if (e.RowIndex > -1 && e.ColumnIndex == cGoodsNo.Index)
            {
                string goodsID = dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value.ToString();
                // The ID text is checked as numeric before Convert.ToInt32 is applied.
                if (DataManager.IsNumber(goodsID))
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(goodsID));
                }
            }
        }

        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by this class's full type name together with _ID, and the
            // window title is built from the form text and document number.
            GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(Text + "：" + labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
    }
}
