/*
 * Wipes the stored bills and, depending on the check boxes, related records, after the user
 * confirms. SubmitData first asks InitSystemBLL to clear the bills, then deletes the attachment
 * folder of each bill type under SystemConfig.AttachmentPath. It then handles members, providers,
 * column widths and goods in that order. Each step shows the returned message and returns at the
 * first failure, so earlier steps stay done and later ones never run. The success message appears
 * only after every step that ran has succeeded.
 */
using System;
using System.Windows.Forms;
using System.IO;
using VELRODEX.Core;

namespace DRADELIN.SystemSet
{
    public partial class ClearBills : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        /// <summary>
        /// InitializeComponent must run first so the controls exist before InitUI; here InitUI does
        /// nothing.
        /// </summary>
        public ClearBills()
        {
            InitializeComponent();

            InitUI();
        }

        protected override void InitUI()
        {
        }

        /// <summary>
        /// The form has no free-text input, so no check message is ever produced.
        /// </summary>
        protected override string CheckInputData()
        {
            return "";
        }

        /// <summary>
        /// Applies the shared ControlStyle to this form's controls once it loads.
        /// </summary>
        private void ClearBills_Load(object sender, EventArgs e)
        {
            DRADELIN.ClassLib.ControlStyle style = new DRADELIN.ClassLib.ControlStyle(this);
            style.SetStyle();
        }

        protected override void CanDel()
        {
        }

        protected override void ShowInfo()
        {
        }

        #region "OK"

        public override void SubmitData(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves all data and folders untouched.
            if (DialogResult.Yes != this.ShowQuestionMsg("此功能将彻底删除：进货、销售、仓储管理相关单据。\r\n 请在确认前做好数据备份。\r\n 您确定要删除所有单据和所选内容吗？"))
                return;

            // A wait screen is shown while the deletions run.
            VELRODEX.Core.SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.AsteriskFormWait);

            VELRODEX.BLL.InitSystemBLL bll = new VELRODEX.BLL.InitSystemBLL();
            // Bills are cleared before anything else; if this fails, the method returns before any
            // attachment folder or optional data is touched.
            VELRODEX.Core.ExecuteInfo executeInfo = bll.ClearBills();

            if (!executeInfo.IsSuccessed)
            {
                this.ShowErrorMsg(executeInfo.Message);
                return;
            }

            #region "删除附件"
            // Each folder name is a form type's full name, e.g. AttachmentPath combined with
            // "DRADELIN.PurchaseOrder.Info"; an instance is built only to read that name, so
            // renaming or moving one of these classes changes the folder deleted here.
            if (executeInfo.IsSuccessed)
            {
                //1、进货
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.PurchaseOrder.Info(true).GetType().FullName)));
                //2、进货付款单
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.PurchaseOrder.PayCostInfo(true).GetType().FullName)));
                //3、进货付款单
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.PurchaseOrder.PayMoneyInfo(true).GetType().FullName)));
                //4、退货单
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.PurchaseOrder.PurchaseReturnInfo(true).GetType().FullName)));
                //5、销售单
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.SaleOrder.Info(true).GetType().FullName)));
                //6、销售付款单
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.SaleOrder.PayCostInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.SaleOrder.PayMoneyInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.SaleOrder.ReturnGoodsInfo(true).GetType().FullName)));
                // The stock in and out bill types follow, then the stock management types.
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.InOutStock.SaleOutInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.InOutStock.OperateRequstOutInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.InOutStock.OperateRequstReturnInInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.InOutStock.PurchaseInInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.InOutStock.PurchaseReturnOutInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.InOutStock.SaleReturnInInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.StockManage.InitStockInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.StockManage.InventoryStockInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.StockManage.OperateRequstInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.StockManage.OperateRequstReturnInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.StockManage.QualityChangeInfo(true).GetType().FullName)));
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.StockManage.ChangeStockInfo(true).GetType().FullName)));
            }
            #endregion

            /*会员信息*/
            if (this.chkDelMembers.Checked)
            {
                // Members are deleted in the business layer first, and their attachment folder is
                // removed only when that succeeds.
                executeInfo = bll.DelMembers();
                if (!executeInfo.IsSuccessed)
                {
                    this.ShowErrorMsg(executeInfo.Message);
                    return;
                }
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.Member.Modify(true).GetType().FullName)));
            }
            else
            {
                // Kept members go through UpdateMembersAccount instead; a failure here stops the
                // run before providers, column widths and goods.
                executeInfo = bll.UpdateMembersAccount();
                if (!executeInfo.IsSuccessed)
                {
                    this.ShowErrorMsg(executeInfo.Message);
                    return;
                }
            }

            /*供应商信息*/
            if (chkDelProviders.Checked)
            {
                // Providers get the same choice as members: delete them plus their folder, or keep
                // them and call UpdateProvidersAccount.
                executeInfo = bll.DelProvicers();
                if (!executeInfo.IsSuccessed)
                {
                    this.ShowErrorMsg(executeInfo.Message);
                    return;
                }
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.Providers.Modify(true).GetType().FullName)));
            }
            else
            {
                executeInfo = bll.UpdateProvidersAccount();
                if (!executeInfo.IsSuccessed)
                {
                    this.ShowErrorMsg(executeInfo.Message);
                    return;
                }
            }

            /*列宽数据 删除*/
            if (chkDelListWidthConfig.Checked)
            {
                // Column width settings have no other branch; when the box is unchecked nothing is
                // done with them.
                executeInfo = bll.DeleteListWidthConfig();
                if (!executeInfo.IsSuccessed)
                {
                    this.ShowErrorMsg(executeInfo.Message);
                    return;
                }
            }
            

            /*物品信息*/
            if (this.chkDelGoods.Checked)
            {
                // Goods come last, so a failure here leaves bills, members, providers and column
                // widths already processed.
                executeInfo = bll.DelGoods();
                if (!executeInfo.IsSuccessed)
                {
                    this.ShowErrorMsg(executeInfo.Message);
                    return;
                }
                FileOperation.DelFloder(Path.Combine(SystemConfig.AttachmentPath, (new DRADELIN.Goods.Modify(true).GetType().FullName)));
            }

            // Reached only when every step that ran reported IsSuccessed.
            this.ShowSuccessMsg("删除成功！");
        }

        #endregion
    }
}
