/*
 * Shows one outbound stock bill raised from a usage requisition as a read-only detail window, with
 * its header fields and its goods lines. The id constructor runs InitializeComponent, stores the
 * id, then InitUI, which flags the system and amount columns and, for a positive id, calls
 * ShowInfo. ShowInfo loads the header model, then the detail rows by bill number, and ends with
 * CanDel. CanDel, DelData and butModify_Click all run the same deletability check on the bill
 * number held in labNo.Text, so ShowInfo must have filled that label first. A successful delete
 * refreshes a member amount and sends two messages to the main form before closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.Global;

namespace DRADELIN.InOutStock
{
    public partial class OperateRequstOutInfo : ModifyForm
    {
        /// <summary>
        /// Builds no controls, so every designer field stays null on an instance made this way.
        /// </summary>
        public OperateRequstOutInfo(bool forGetClassName)
        {
        }

        public OperateRequstOutInfo(int id)
        {
            InitializeComponent();

            _ID = id;

            InitUI();
        }

        protected override void InitUI()
        {
            cGoodsID.IsSystemColumn = true;
            cId.IsSystemColumn = true;
            cName.IsSystemColumn = true;

            dgvList.HaveGoodsColumn = true;

            cRequstQuantity.IsAmountValue = true;
            cQuantity.IsAmountValue = true;

            // Placeholder values, overwritten by ShowInfo with the bill's update user and update
            // time.
            labAddDate.Text = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;


            // A zero or negative id has no bill to load, so the form closes before any query runs.
            if (_ID <= 0)
            {
                NoDataAndClose();
                return;
            }

            ShowInfo();
        }

        private void OperateRequstOutInfo_Load(object sender, EventArgs e)
        {
            DRADELIN.ClassLib.ControlStyle ctlStyle = new DRADELIN.ClassLib.ControlStyle(this);
            ctlStyle.SetStyle();
        }

        protected override void ShowInfo()
        {
            VELRODEX.BLL.V_OperateRequstOutStockBLL bll = new VELRODEX.BLL.V_OperateRequstOutStockBLL();
            VELRODEX.Model.V_OperateRequstOutStockModel model = bll.GetModelByID(_ID);
            if (model == null)
            {
                NoDataAndClose();
                return;
            }

            labNo.Text = model.FNo;

            // The title keeps the form caption and appends the bill number, for example caption
            // "-" FNo.
            string winText = this.Text + "-" + model.FNo;
            SetWindowTitle(winText);

            likOperateRequstNo.Text = model.OperateRequstNo;
            // likOperateRequstNo_Click reads this id back from Tag to open the requisition.
            likOperateRequstNo.Tag = model.OperateRequstID;
            labOperateRequstDate.Text = model.OperateRequstDate.ShortDate();
            labRequstPsnName.Text = model.RequstPsnName;
            labUsePsnName.Text = model.UsePsnName;
            labActPsn.Text = model.ActPsnName;
            labActDate.Text = model.ActDate.ShortDate();
            tRemark.Text = model.Remark;
            labAddPsn.Text = model.UpdateUserName;
            labAddDate.Text = model.UpdateTime.ShortDate();
            labStockName.Text = model.StockName;


            VELRODEX.BLL.V_OperateRequstOutStockDetailBLL detailBll = new VELRODEX.BLL.V_OperateRequstOutStockDetailBLL();
            // Detail rows are matched by bill number, not by id; each single quote is doubled, so
            // a number O'1 becomes the filter FNo='O''1'.
            DataTable list = detailBll.GetData("FNo='" + (model.FNo ?? "").Replace("'", "''") + "'");
            dgvList.DataBind(list);

            CanDel();
        }

        protected override void CanDel()
        {
            VELRODEX.BLL.InOutStockBLL billBll = new VELRODEX.BLL.InOutStockBLL();

            // Failing the check disables both Delete and Modify; passing leaves them as they were.
            if (!billBll.OperateRequstStockCanDel(labNo.Text))
            {
                butDel.Enabled = false;
                butModify.Enabled = false;
            }

        }

        protected override string CheckInputData()
        {
            // Nothing on this form is edited, so validation always passes.
            return "";
        }

        public override void DelData(object sender, EventArgs e)
        {
            if (_ID < 1)
                return;

            VELRODEX.BLL.InOutStockBLL bll = new VELRODEX.BLL.InOutStockBLL();

            if (!bll.OperateRequstStockCanDel(labNo.Text))
            {
                ShowErrorMsg("此出库单已有归还物品，不能删除！");
                return;
            }

            if (System.Windows.Forms.DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                // Re-read after confirmation to get the FNo, SourceBillID and ItemID that the
                // delete and the member update need.
                VELRODEX.Model.InOutStockModel model = bll.GetModelByID(_ID);
                if (model == null)
                {
                    ShowErrorMsg("未找到数据！");
                    return;
                }

                SplashScreen.BeginDisplay(WaitTypes.Delete);


                ExecuteInfo ei = bll.OperateRequstStockDelete(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName, model.FNo, model.SourceBillID);
                // The splash screen is ended on this failure path as well as on the success path
                // below.
                if (!ei.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + ei.Message);
                    return;
                }

                VELRODEX.BLL.MembersBLL bllMem = new VELRODEX.BLL.MembersBLL();
                // Runs only after the delete succeeded, for the member tied to the deleted bill.
                bllMem.UpdateOutStockMoneyAmount(model.ItemID);

                GlobalData.MainForm.SendMsg(EventMsgs.OperateRequstStock_Delete_Success, _ID);
                GlobalData.MainForm.SendMsg(EventMsgs.RefreshStockQuantity);

                SplashScreen.EndDisplay();

                this.Close();
            }
        }

        private void butModify_Click(object sender, EventArgs e)
        {
            VELRODEX.BLL.InOutStockBLL bll = new VELRODEX.BLL.InOutStockBLL();

            if (!bll.OperateRequstStockCanDel(labNo.Text))
            {
                ShowErrorMsg("此出库单已有归还物品，不能删除！");
                return;
            }

            // This window closes before the edit window for the same id opens.
            this.Close();
            GlobalData.MainForm.OpenWindow(new OperateRequstOutModify(_ID));
        }

        private void likOperateRequstNo_Click(object sender, EventArgs e)
        {
            // A null Tag converts to 0.
            int id = Convert.ToInt32(likOperateRequstNo.Tag);
            GlobalData.MainForm.OpenWindow(new DRADELIN.StockManage.OperateRequstInfo(id));
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == cNo.Index)
            {
                // The goods id comes from the hidden cGoodsID cell; the goods dialog opens only
                // when that id is numeric.
                string goodsId = dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value.ToString();
                if (VELRODEX.Core.DataManager.IsNumber(goodsId))
                    Global.OpenDialog.GoodsDlg(Convert.ToInt32(goodsId));
            }
        }

        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by this form's full type name together with the bill id.
            GlobalData.MainForm.OpenWindow(new DRADELIN.CommonData.AttachmentForm(this.Text + "：" + labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
    }
}
