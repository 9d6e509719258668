/*
 * Shows one return-to-stock record read-only, with links to the documents it refers to. The
 * constructor stores the record id. The Load handler then fills the header labels from a view
 * model, the linked requisition and the out-stock record, binds the goods rows found by the
 * in-stock number, and decides whether delete and modify stay enabled. Link labels keep their
 * target ids in Tag, and the goods grid keeps its ids in a hidden column. Delete asks for
 * confirmation, calls the business layer, notifies the main window and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.Global;
using DRADELIN.StockManage;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 归还入库详细信息
    /// </summary>
    public partial class OperateRequstReturnInInfo : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        /// <summary>
        /// InitializeComponent is skipped and _ID stays unset, so this instance has no controls and
        /// must not be shown or loaded.
        /// </summary>
        public OperateRequstReturnInInfo(bool forGetClassName)
        {
            // 此构造函数用于获取该类的全名
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id"></param>
        public OperateRequstReturnInInfo(int id)
        {
            InitializeComponent();
            // _ID is read later by ShowInfo, DelData, the modify button and the attachment button.
            // It is set before Load can fire.
            this._ID = id;
            InitUI();
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void InitUI()
		{
            //初始化物品列表
            cGoodsID.IsSystemColumn = true;
            // These values override what InitializeComponent set, where every one of these flags
            // was false.
            cId.IsSystemColumn = true;
            cName.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;
            cPurchaseQuantity.IsAmountValue =true;
            cQuantity.IsAmountValue = true;
				
            // These are only initial values. ShowInfo replaces both with the record's update time
            // and update user.
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;

        }
        /// <summary>
        /// 加载  窗体
        /// </summary>
        private void OperateRequstReturnInInfo_Load(object sender, EventArgs e)
        {
            // ShowInfo must run first because CanDel reads labNo.Text, which ShowInfo fills. If
            // the record is missing, CanDel sees the designer text instead.
            this.ShowInfo();
            this.CanDel();
            //设置文字大小
		    DRADELIN.ClassLib.ControlStyle cs=new DRADELIN.ClassLib.ControlStyle(this);
            cs.SetStyle();
        }
        /// <summary>
        /// 装载信息
        /// </summary>
        protected override void ShowInfo()
        {
            V_OperateRequstReturnInStockBLL bll3 = new V_OperateRequstReturnInStockBLL();
            V_OperateRequstReturnInStockModel model = bll3.GetModelByID(_ID);
            // When no record matches _ID, NoDataAndClose is called and no label is filled.
            if(model==null)
            {
                NoDataAndClose();
                return;
            }
            labNo.Text = model.FNo;
            string title = this.Text + "-" + model.FNo;
            this.SetWindowTitle(title);
            this.labStockName.Text = model.StockName;
            this.labActPsn.Text = model.ActPsnName;

            this.labActDate.Text =model.ActDate.ShortDate();

            this.likRequstNo.Text = model.RequstNo;
            // likRequstNo_Click converts this Tag back to an int to open the requisition window.
            likRequstNo.Tag = model.RequstID;
            this.labRequstPsnName.Text = model.RequstPsnName;

            V_OperateRequstBLL bll1 = new V_OperateRequstBLL();
            // The requisition date comes from a separate query. When it returns no rows, the label
            // keeps its designer text.
            System.Data.DataTable dt = bll1.GetDataByID(Convert.ToInt32(model.RequstID));
            if (dt != null && dt.Rows.Count > 0)
           {
                this.labRequstDate.Text = DataManager.ShortDateString(dt.Rows[0]["ActDate"].ToString());
           }

            InOutStockBLL bll2 = new InOutStockBLL();
            var outStockModel = bll2.GetModelByID(model.OutStockID);
            // When no out-stock record is found, the link's Tag stays null and its click converts
            // that to 0.
            if (outStockModel != null)
            {
                this.likOutStockNo.Text = outStockModel.FNo;
                likOutStockNo.Tag = outStockModel.ID;
                this.labOutStockDate.Text = outStockModel.ActDate.ShortDate();
                this.labOutStockPsn.Text = outStockModel.ActPsnName;
            }
            
            likRequstReturnNo.Text = model.RequstReturnNo;
            likRequstReturnNo.Tag = model.RequstReturnID;
            this.labRequstReturnPsnName.Text = model.RequstReturnPsnName;
            this.labReturnDate.Text = model.RequstReturnDate.ShortDate();
            this.tRemark.Text = model.Remark;
            // This shows the last updater, replacing the current user that InitUI put here.
            this.labAddPsn.Text = model.UpdateUserName;
            this.labAddDate.Text = model.UpdateTime.ShortDate();
            // Detail rows are keyed by the in-stock number FNo, not by _ID.
            this.ShowDetailInfo(model.FNo);

          

        }
        /// <summary>
        /// 是否可以删除
        /// </summary>
        protected override void CanDel()
        {
            InOutStockBLL _inOutBll = new InOutStockBLL();
            // Delete and modify are disabled together when this check fails. Otherwise both keep
            // their current state.
            if (!_inOutBll.PurchaseInStockCanDelete(this.labNo.Text))
            {
                this.butDel.Enabled = false;
                this.butModify.Enabled = false;
            }
        }
        /// <summary>
        /// 显示物品明细信息
        /// </summary>
        /// <param name="fNo"></param>
        private void ShowDetailInfo(string fNo)
        {
            V_InStockDetailBLL _bll5 = new V_InStockDetailBLL();
            this.dgvList.Rows.Clear();
            // Single quotes are doubled so the value stays one literal. For example, AB'1 becomes
            // FNo='AB''1', and a null number becomes FNo=''.
            System.Data.DataTable _dt5 = _bll5.GetData("FNo='" + (fNo ?? "").Replace("'", "''") + "'");
            dgvList.DataBind(_dt5);
        }

        /// <summary>
        /// 检查数据的举例性
        /// </summary>
        protected override string CheckInputData()
        {
            // An empty string means no validation error, so every input passes.
            return "";//返回的信息不为空则不相等显示出去
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            // Ids below 1 mean there is no saved record, so nothing is asked or deleted.
            if (this._ID < 1)
            {
                return;
            }
            if (DialogResult.Yes == this.ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.Delete);

                InOutStockBLL _bll = new InOutStockBLL();
                var msg = _bll.OperateRequstReturnInStockDelete(_ID, GlobalData.LoginUser.UserID,
                                                                GlobalData.LoginUser.UserName);

                // The splash is closed before the error box appears, and the form stays open after
                // a failure.
                if (!msg.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + msg.Message);
                    return;
                }

                // The main window receives the deleted id and a stock-quantity refresh request
                // before this form closes.
                GlobalData.MainForm.SendMsg(EventMsgs.StockInDeleted, _ID);
                GlobalData.MainForm.SendMsg(EventMsgs.RefreshStockQuantity);

                SplashScreen.EndDisplay();

                this.Close();
            }

        }

        private void butModify_Click(object sender, EventArgs e)
        {
            // This form closes before the modify window for the same id opens.
            this.Close();
            GlobalData.MainForm.OpenWindow(new OperateRequstReturnInStockModify(_ID));
        }

        private void SetDefActPsn(object sender, EventArgs e)
        {
            DRADELIN.SystemSet.DefaultPsn _dlg = new DRADELIN.SystemSet.DefaultPsn(PsnWorkTypes.仓库);
            _dlg.ShowDialog(this);
            _dlg.Dispose();
        }


        /// <summary>
        /// 查看领用单详细信息
        /// </summary>
        private void likRequstNo_Click(object sender, EventArgs e)
        {
            int _requstNoID= Convert.ToInt32(likRequstNo.Tag);
            GlobalData.MainForm.OpenWindow(new OperateRequstInfo(_requstNoID));
        }

        /// <summary>
        /// 查看归还单详细信息
        /// </summary>
        private void likRequstReturnNo_Click(object sender, EventArgs e)
        {
            int _requstReturnNoID = Convert.ToInt32(likRequstReturnNo.Tag);
            GlobalData.MainForm.OpenWindow(new OperateRequstReturnInfo(_requstReturnNoID));
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex > -1 excludes header clicks. Only the goods-number column reacts, reading
            // the id from the hidden cGoodsID column and opening it only when it is numeric.
            if (e.RowIndex > -1 && e.ColumnIndex == cNo.Index)
            {
                string goods = this.dgvList.Rows[e.RowIndex].Cells[cGoodsID.Name].Value.ToString();
                if (DataManager.IsNumber(goods))
                {
                    DRADELIN.Global.OpenDialog.GoodsDlg(Convert.ToInt32(goods));
                }
            }
        }

        /// <summary>
        /// 查看出库单详细信息
        /// </summary>
        private void likOutStockNo_Click(object sender, EventArgs e)
        {
            // Tag holds the out-stock id only when ShowInfo found that record.
            int outStockNoID = Convert.ToInt32(likOutStockNo.Tag);
            GlobalData.MainForm.OpenWindow(new OperateRequstOutInfo(outStockNoID));
        }

        /// <summary>
        /// 附件
        /// </summary>
        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by this form's full type name plus _ID. The title joins the
            // window text and the in-stock number.
            GlobalData.MainForm.OpenWindow(new CommonData.AttachmentForm(this.Text + "：" + this.labNo.Text + "，相关附件", this.GetType().FullName, _ID));
        }
    }
}
