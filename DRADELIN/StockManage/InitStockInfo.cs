/*
 * Shows one stock-initialization document read-only. The id-taking constructor stores the id in
 * _ID and runs InitUI, which sets up the grid, prefills the adder labels and then calls ShowInfo.
 * ShowInfo loads the header by _ID, overwrites those labels and binds the detail rows that match
 * the document number. Modify closes this window and opens the edit form for the same id. Delete
 * sends labNo's text to the business layer, so it relies on ShowInfo having filled that label.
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
    /// 库存初始化信息
    /// </summary>
    public partial class InitStockInfo : ModifyForm
    {
        #region 构造函数
        /// <summary>
        /// 界面显示 供反射用
        /// </summary>
        public InitStockInfo(bool forGetClassName)
        {

        }
        /// <summary>
        /// 查看库存初始化单 界面
        /// </summary>
        public InitStockInfo(int id)
        {
            InitializeComponent();
            // _ID has to be set before InitUI, because InitUI ends by calling ShowInfo, which
            // looks the record up by _ID.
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
            cPriceAmount.IsAmountValue = true;
            // These defaults only remain on screen if ShowInfo returns early; otherwise it
            // overwrites both labels with the stored adder and add time.
            labAddDate.Text = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            ShowInfo();
        }
        #endregion

        protected override void CanDel()
        {
        }

        #region 加载界面控制权限
        private void InitStockInfo_Load(object sender, EventArgs e)
        {
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }
        #endregion

        #region 显示信息
        protected override void ShowInfo()
        {
            V_InOutStockBLL bll = new V_InOutStockBLL();
            V_InOutStockModel model = bll.GetModelByID(_ID);
            // When no record matches _ID the window closes, and the return stops any field or grid
            // binding.
            if (model == null)
            {
                this.NoDataAndClose();
                return;
            }
            labNo.Text = model.FNo;
            string windowFormtitle = this.Text + "-" + model.FNo;
            SetWindowTitle(windowFormtitle);
            labStockName.Text = model.StockName;
            labActPsn.Text = model.ActPsnName;
            labActDate.Text = model.ActDate.ShortDate();
            tRemark.Text = model.Remark;
            labAddPsn.Text = model.AddUserName;
            labAddDate.Text = model.AddTime.ShortDate();

            V_InStockDetailBLL detailBll = new V_InStockDetailBLL();
            // The filter is built as text with single quotes doubled, so FNo A'1 gives FNo='A''1'
            // and a null FNo gives FNo=''; rows are sorted by GoodsNo.
            DataTable dt = detailBll.GetData("FNo='" + (model.FNo ?? "").Replace("'", "''") + "'", "*", "GoodsNo");
            dgvList.DataBind(dt);
            CanDel();
        }
        #endregion

        #region 检查数据是否合法
        protected override string CheckInputData()
        {
            return "";
        }
        #endregion

        #region 修改按钮
        private void butModify_Click(object sender, EventArgs e)
        {
            Close();
            GlobalData.MainForm.OpenWindow(new InitStockModify(_ID));
        }
        #endregion

        #region 删除按钮
        public override void DelData(object sender, EventArgs e)
        {
            // An _ID below 1 means no document was loaded, so the method returns without asking
            // the user.
            if (_ID < 1)
            {
                return;
            }
            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.NormalWait);
                InitStockBLL bll = new InitStockBLL();
                // The record is deleted by the number shown in labNo, not by _ID.
                ExecuteInfo info = bll.Delete(labNo.Text, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                SplashScreen.EndDisplay();
                if (!info.IsSuccessed)
                {
                    ShowErrorMsg("删除失败！" + info.Message);
                    return;
                }
                // On success the other windows are told to refresh stock quantities before this
                // one closes.
                GlobalData.MainForm.SendMsg(EventMsgs.RefreshStockQuantity);
                this.Close();
            }
        }
        #endregion

        #region 单击DataGridView内容
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1; only cells in the goods-number column open a dialog.
            if (e.RowIndex > -1 && e.ColumnIndex == cGoodsNo.Index)
            {
                string goodsID = dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value.ToString();
                // The id is checked as numeric first, so Convert.ToInt32 is never given
                // non-numeric text.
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
            // Attachments are keyed by this form's full type name together with _ID.
            GlobalData.MainForm.OpenWindow(new CommonData.AttachmentForm(this.Text + "：" + labNo.Text + "，相关附件", GetType().FullName, _ID));
        }
        #endregion
    }
}
