/*
 * Shows one quality-and-price change record for viewing only. The id-taking constructor builds the
 * controls, stores the id in _ID and calls InitUI, which sets up the grid columns and then calls
 * ShowInfo to fill the header labels and the detail grid. The detail rows are looked up by the
 * record number placed in labNo, so ShowInfo must fill labNo before that query. The modify, delete
 * and attachment buttons work from _ID or labNo, and clicking a goods number opens that item from
 * the current grid row.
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
    public partial class QualityChangeInfo : ModifyForm
    {
        #region 构造函数
        /// <summary>
        /// 界面显示 供反射用
        /// </summary>
        public QualityChangeInfo(bool forGetClassName)
        {

        }
        /// <summary>
        /// 查看质量变更单 界面
        /// </summary>
        public QualityChangeInfo(int id)
        {
            InitializeComponent();
            // _ID must be set before InitUI, because InitUI ends by calling ShowInfo, which loads
            // the record by _ID.
            _ID = id;
            InitUI();
        }
        #endregion

        #region 界面初始化
        protected override void InitUI()
        {
            // cId is bound to InOutStockDetailID and serves as the grid's unique row column.
            dgvList.UniqueColumn = cId;
            cId.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cChangeQuantity.IsSystemColumn = true;
            cStockQuantity.IsSystemColumn = true;
            cOldQuality.IsSystemColumn = true;
            cNewQualityName.IsSystemColumn = true;
            cOldSinglePrice.IsSystemColumn = true;
            cNewSinglePrice.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;
            cChangeQuantity.IsAmountValue = true;
            // These defaults are overwritten by ShowInfo whenever the record is found.
            labAddDate.Text = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            ShowInfo();
        }
        #endregion
        protected override void CanDel()
        {
        }
        #region 加载界面控制权限
        private void QualityChangeInfo_Load(object sender, EventArgs e)
        {
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }
        #endregion
        #region 显示信息
        protected override void ShowInfo()
        {
            V_QualityChangeBLL bll = new V_QualityChangeBLL();
            V_QualityChangeModel model = bll.GetModelByID(_ID);
            // A missing record closes the form through NoDataAndClose and leaves the labels and
            // grid unfilled.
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

            V_QualityChangeDetailBLL detailBll = new V_QualityChangeDetailBLL();
            // Single quotes in the number are doubled, so A'1 becomes the filter FNo='A''1'. Every
            // column is selected, and rows are sorted by GoodsNo.
            DataTable dt = detailBll.GetData("FNo='" + (labNo.Text ?? "").Replace("'", "''") + "'", "*", "GoodsNo");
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
            // This view closes before the edit window opens for the same _ID.
            Close();
            GlobalData.MainForm.OpenWindow(new QualityChangeModify(_ID));
        }
        #endregion

        #region 删除按钮
        public override void DelData(object sender, EventArgs e)
        {
            // An _ID below 1 returns at once, without asking to confirm.
            if (_ID < 1)
            {
                return;
            }
            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.NormalWait);
                QualityChangeBLL bll = new QualityChangeBLL();
                // The delete is made by the number in labNo, passing the login user's id and name.
                // EndDisplay runs before the result is checked, so the wait screen closes whether
                // the delete succeeds or fails.
                ExecuteInfo info = bll.Delete(labNo.Text, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                SplashScreen.EndDisplay();
                if (!info.IsSuccessed)
                {
                    ShowErrorMsg("删除失败！" + info.Message);
                    return;
                }
                // Only a successful delete sends the QualityChange message and closes the form.
                GlobalData.MainForm.SendMsg(EventMsgs.QualityChange);
                this.Close();
            }
        }
        #endregion

        #region 单击DataGridView内容

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. Only goods-number cells in data rows open the goods
            // dialog, using the hidden cGoodsID value of the current row, and ids of 0 or less are
            // ignored.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == cGoodsNo.Index)
                {
                    int goodsID = Convert.ToInt32(dgvList.Rows[dgvList.CurrentRow.Index].Cells[cGoodsID.Name].Value.ToString());
                    if (goodsID > 0)
                    {
                        OpenDialog.GoodsDlg(goodsID);
                    }
                }
            }
        }
        #endregion

        #region 附件
        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // The attachment window is keyed by this form's full type name and _ID, and its title
            // joins the form text with the record number.
            GlobalData.MainForm.OpenWindow(new CommonData.AttachmentForm(this.Text + "：" + labNo.Text + "，相关附件", GetType().FullName, _ID));
        }
        #endregion

    }
}
