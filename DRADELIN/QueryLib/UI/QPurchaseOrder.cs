/*
 * A search-criteria panel for purchase orders. ShowData fills the person, goods-type and pay-type
 * drop-downs, presets the provider and acting dates from a Q_PurchaseOrder, then focuses the
 * number box. GetWhere turns each filled filter into an " and ..." clause. IsGetDetailWhere sets
 * the flag that GetWhere reads to choose its columns, and sizes the panel to show or hide the
 * third row.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using DRADELIN.Properties;
using VELRODEX.Model;
using DRADELIN;
using DRADELIN.ControlLib;

namespace DRADELIN.QueryLib.UI
{
    public partial class QPurchaseOrder : VELRODEX.Core.ControlLib.BaseUI
    {
        public QPurchaseOrder()
        {
            // Must run first: IsGetDetailWhere sets Height on the built control, and its true
            // branch reads datePlanArriveDate. The false call shrinks the designed 87-pixel height
            // to 55.
            InitializeComponent();
            this.IsGetDetailWhere(false);
        }

        /// <summary>
        /// Rebinds all three drop-downs on every call, so each ShowData reloads their lists.
        /// </summary>
        public void DataBind()
        {
            PsnBLL psnBLL = new PsnBLL();
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(psnBLL.GetData(""));

            CommonDataBLL goodsTypeCommonDataBLL = new CommonDataBLL(VELRODEX.Core.CommonDataTypes.purchaseGoodsType);
            cbPurchaseGoodsType.DataBindWithValueAndFNameNoDefault(goodsTypeCommonDataBLL.GetData(""));
            CommonDataBLL tempCommonDataBLL = new CommonDataBLL(VELRODEX.Core.CommonDataTypes.purchasePayType);
            cbPurchasePayType.DataBindWithValueAndFNameNoDefault(tempCommonDataBLL.GetData(""));
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="q_PurchaseOrder">查询条件类：Q_PurchaseOrder</param>
        public void ShowData(Q_PurchaseOrder q_PurchaseOrder)
        {
            this.DataBind();

            // A null criteria object still leaves the drop-downs bound; only the presets and focus
            // are skipped.
            if (q_PurchaseOrder == null)
            {
                return;
            }

            if (q_PurchaseOrder.ProviderIDIsEffect())
            {
                this.tProvider.SetProviderInfo(q_PurchaseOrder.ProviderID);
            }

            // Both ends are passed even when only one is effective, so the date region decides
            // what to do with the other.
            if (q_PurchaseOrder.IsEffect(q_PurchaseOrder.ActSDate) || q_PurchaseOrder.IsEffect(q_PurchaseOrder.ActEDate))
            {
                this.dateActDate.SetInitValue(q_PurchaseOrder.ActSDate, q_PurchaseOrder.ActEDate);
            }

            // FindForm returns null when the panel is not hosted on a form, so ShowData needs the
            // panel placed on one first.
            this.FindForm().ActiveControl = this.tNo;
            this.tNo.Focus();
            this.tNo.SelectAll();
        }

        /// <summary>
        /// 获取Where语句
        /// </summary>
        public string GetWhere()
        {
            // Every clause begins with " and ", so the caller appends the result after an existing
            // condition; no active filter gives "". Example: provider 12 and number A'1 give " and
            // ProviderID=12  and FNo like '%A''1%' ".
            string where = "";

            // The same in-stock combo maps to OrderInStockProcess in detail mode and to
            // InStockProcess otherwise. Plan-arrive dates are read only in detail mode.
            if (_isGetDetailWhere)
            {
                if (this.cbInStockProcess.Visible && this.cbInStockProcess.ValueIsEffect())
                {
                    where += " and OrderInStockProcess=" + this.cbInStockProcess.Value + " ";
                }

                if (this.datePlanArriveDate.BeginValueIsEffect())
                {
                    where += " and PlanArriveDate>=" + datePlanArriveDate.BeginDateToQuery();
                }

                if (this.datePlanArriveDate.EndValueIsEffect())
                {
                    where += " and PlanArriveDate<=" + datePlanArriveDate.EndDateToQuery();
                }
            }
            else
            {
                if (this.cbInStockProcess.Visible && this.cbInStockProcess.ValueIsEffect())
                {
                    where += " and InStockProcess=" + this.cbInStockProcess.Value + " ";
                }
            }

            if (this.cbPurchaseGoodsType.Visible && this.cbPurchaseGoodsType.ValueIsEffect())
            {
                where += " and PurchaseGoodsTypeID=" + this.cbPurchaseGoodsType.Value;
            }

            if (this.tProvider.ValueIsEffect())
            {
                where += " and ProviderID=" + this.tProvider.Value.ToString() + " ";
            }

            if (cbPurchasePayType.ValueIsEffect())
            {
                where += " and PayTypeID=" + cbPurchasePayType.Value;
            }

            if (cbActPsn.ValueIsEffect())   //经办人
            {
                where += " and ActPsnID=" + cbActPsn.Value;
            }

            if (this.dateActDate.BeginValueIsEffect())
            {
                where += " and ActDate>=" + dateActDate.BeginDateToQuery();
            }

            if (this.dateActDate.EndValueIsEffect())
            {
                where += " and ActDate<=" + dateActDate.EndDateToQuery();
            }

            if (this.dateAddDate.BeginValueIsEffect())
            {
                where += " and AddTime>=" + dateAddDate.BeginDateToQuery();
            }

            if (this.dateAddDate.EndValueIsEffect())
            {
                where += " and AddTime<=" + dateAddDate.EndDateToQuery();
            }

            // Only this free-text filter is quoted, so its single quotes are doubled before going
            // inside the LIKE pattern.
            if (this.tNo.IsNotEmpty())
            {
                where += " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";
            }

            return where;
        }

        private void QPurchaseOrder_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 设置是否显示详细查询控件
        /// </summary>
        /// <param name="showDetail">true:显示，false:不显示</param>
        public void IsGetDetailWhere(bool showDetail)
        {
            _isGetDetailWhere = showDetail;

            if (showDetail)
            {
                // A height reaching just below the third row (y 58 to 83 as designed: 84) uncovers it.
                // It is set after the form has scaled the panel, so it is taken from the row as scaled
                // (Mono scales by its fallback font; a fixed 84 clipped the row).
                this.Height = this.datePlanArriveDate.Bottom + 1;
            }
            else
            {
                // The second row's date regions end at y 54 as designed, so 55 shows two rows and
                // hides the third.
                this.Height = 55;
            }
        }

        /// <summary>
        /// Stays false until the constructor's call, and only IsGetDetailWhere writes it.
        /// </summary>
        private bool _isGetDetailWhere; //是否获取详细数据
    }
}
