/*
 * Opens the edit or detail form for a record, given only its id. Each method ignores an id of zero
 * or below, otherwise builds the form for that id and hands it to GlobalData.MainForm. Edit forms
 * for members, providers, goods and purchase costs go through OpenDailog, while purchase orders,
 * payments, stock-in records and sale orders go through OpenWindow.
 */
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.Goods;
using DRADELIN.InOutStock;
using DRADELIN.Member;
using DRADELIN.Providers;
using DRADELIN.PurchaseOrder;
using DRADELIN.SaleOrder;

namespace DRADELIN.Global
{
    public class OpenDialog
    {
        #region 会员
        public static void MemberDlg(int id)
        {
            // An id of zero or below opens nothing, so MemberDlg(0) returns at once.
            if (id <= 0) return;
            var dlg = new DRADELIN.Member.Modify(id);
            GlobalData.MainForm.OpenDailog(dlg);
        }
        #endregion

        #region 供应商
        public static void ProviderDlg(int id)
        {
            if (id <= 0) return;
            var dlg = new DRADELIN.Providers.Modify(id);
            GlobalData.MainForm.OpenDailog(dlg);
        }
        #endregion

        #region 货品资料
        public static void GoodsDlg(int id)
        {
            if (id <= 0) return;
            var dlg = new DRADELIN.Goods.Modify(id);
            GlobalData.MainForm.OpenDailog(dlg);
        }
        #endregion

        #region 采购管理
        /// <summary>
        /// 采购订单
        /// </summary>
        public static void PurchaseOrderDlg(int id)
        {
            if (id <= 0) return;
            // Order detail forms go to OpenWindow as BaseForm, unlike the edit forms above, which
            // go to OpenDailog.
            GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.Info(id) as BaseForm);
        }

        public static void PayPurchaseCostDlg(int id)
        {
            if (id <= 0) return;
            GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.PayCostInfo(id) as BaseForm);
        }

        public static void PayPurchaseDlg(int id)
        {
            if (id <= 0) return;

            // This builds the same PayCostInfo form as PayPurchaseCostDlg, so both methods show
            // the same view for a given id.
            GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.PayCostInfo(id) as BaseForm);
        }

        public static void PurchaseInStockDlg(int id)
        {
            if (id <= 0) return;
            GlobalData.MainForm.OpenWindow(new PurchaseInInfo(id) as BaseForm);
        }

        public static void PurchaseCostDlg(int id)
        {
            if (id <= 0) return;
            // Unlike the other methods in this region, the purchase cost form goes through
            // OpenDailog.
            var dlg = new PurchaseCostModify(id);
            GlobalData.MainForm.OpenDailog(dlg);
        }
        #endregion

        #region 销售管理
        public static void SaleOrderDlg(int id)
        {
            if (id <= 0) return;
            GlobalData.MainForm.OpenWindow(new DRADELIN.SaleOrder.Info(id) as BaseForm);
        }
        #endregion
    }
}
