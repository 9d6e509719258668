/*
 * Keeps a sale order's money block consistent. Receivable equals the discounted total minus the
 * premium, and the whole-order rate equals the receivable over the discounted total, times 100.
 * Property setters and the TextChanged handlers of the three input boxes update the fields;
 * ShowMoney then writes all values back to the controls while _caculatting is set, so those writes
 * do not re-enter the handlers. BindCalulateEvt must be called once to attach the handlers. Only
 * edits through those handlers raise PriceIsChanged; property sets do not.
 */
using System;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 销售单金额控件：原价合计、折后金额，整单折扣、优惠金额、应收金额三者输入其一即算出另两个
    /// </summary>
    public partial class UCColMeny : BaseUI
    {
        private double _priceAmount;    //原价合计
        private double _discountPrice;  //折后金额（各行折扣后的合计）
        private double _discountRate;   //整单折扣（%）
        private double _premiumMoney;   //优惠金额
        /// <summary>
        /// Without this flag, each write made by ShowMoney would re-enter a handler and recompute
        /// from the displayed text.
        /// </summary>
        private bool _caculatting;      //正在计算，不响应文本变化

        /// <summary>
        /// 整单折扣、优惠金额或应收金额被输入改变时
        /// </summary>
        public EventHandler PriceIsChanged;

        public UCColMeny()
        {
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// 原价合计
        /// </summary>
        public double PriceAmount
        {
            get { return _priceAmount; }
            set
            {
                // This setter only refreshes the display; no other value is derived from it here.
                _priceAmount = value;
                ShowMoney();
            }
        }

        /// <summary>
        /// 折后金额，优惠金额不变，整单折扣随之改变
        /// </summary>
        public double DiscountPrice
        {
            get { return _discountPrice; }
            set
            {
                _discountPrice = value;
                // Example: with discounted 200 and premium 20, the rate becomes 90.
                _discountRate = GetDiscountRate(_discountPrice, _premiumMoney);
                ShowMoney();
            }
        }

        /// <summary>
        /// 优惠金额
        /// </summary>
        public double PremiumMoney
        {
            get { return _premiumMoney; }
            set
            {
                _premiumMoney = value;
                _discountRate = GetDiscountRate(_discountPrice, _premiumMoney);
                ShowMoney();
            }
        }

        /// <summary>
        /// 整单折扣（%）
        /// </summary>
        public double DiscountRate
        {
            get { return _discountRate; }
        }

        /// <summary>
        /// 应收金额 = 折后金额 - 优惠金额
        /// </summary>
        public double FinalMoney
        {
            // Rounded with DataManager.GetRound, so 200 minus 20 gives 180.
            get { return DataManager.GetRound(_discountPrice - _premiumMoney); }
        }

        #endregion

        #region 计算

        /// <summary>
        /// 按整单折扣算优惠金额，例：折后200，折扣90，优惠20
        /// </summary>
        public static double GetPremiumMoney(double discountPrice, double discountRate)
        {
            // The discounted amount times the rate is rounded first, so the premium is the exact
            // complement of the rounded receivable.
            return DataManager.GetRound(discountPrice - DataManager.GetRound(discountPrice * discountRate / 100));
        }

        /// <summary>
        /// 按优惠金额算整单折扣，折后金额为0时为100
        /// </summary>
        public static double GetDiscountRate(double discountPrice, double premiumMoney)
        {
            // A zero total would divide by zero, so 100 is returned and any premium leaves the
            // rate unchanged.
            if (discountPrice == 0)
            {
                return 100;
            }
            // Example: discounted 250 and premium 25 give 225 × 100 / 250 = 90.
            return DataManager.GetRound((discountPrice - premiumMoney) * 100 / discountPrice);
        }

        /// <summary>
        /// 绑定输入事件，使用前调用一次
        /// </summary>
        public void BindCalulateEvt()
        {
            // Each call adds another subscription, so calling it twice would run every handler
            // twice per edit.
            tDiscountRate.TextChanged += new EventHandler(tDiscountRate_TextChanged);
            tPremiumMoney.TextChanged += new EventHandler(tPremiumMoney_TextChanged);
            tFinalMoney.TextChanged += new EventHandler(tFinalMoney_TextChanged);
            // Shows the current values once the handlers are in place.
            ShowMoney();
        }

        private void tDiscountRate_TextChanged(object sender, EventArgs e)
        {
            // Text that does not parse as a number, such as an empty box, is ignored and leaves
            // the fields unchanged.
            if (_caculatting || !DataManager.IsNumber(tDiscountRate.Text))
            {
                return;
            }
            _discountRate = Convert.ToDouble(tDiscountRate.Text);
            _premiumMoney = GetPremiumMoney(_discountPrice, _discountRate);
            MoneyChanged();
        }

        private void tPremiumMoney_TextChanged(object sender, EventArgs e)
        {
            if (_caculatting || !DataManager.IsNumber(tPremiumMoney.Text))
            {
                return;
            }
            _premiumMoney = DataManager.GetRound(tPremiumMoney.Text);
            _discountRate = GetDiscountRate(_discountPrice, _premiumMoney);
            MoneyChanged();
        }

        private void tFinalMoney_TextChanged(object sender, EventArgs e)
        {
            if (_caculatting || !DataManager.IsNumber(tFinalMoney.Text))
            {
                return;
            }
            // Example: discounted 200 and an entered receivable of 150 give premium 50 and rate
            // 75.
            _premiumMoney = DataManager.GetRound(_discountPrice - DataManager.GetRound(tFinalMoney.Text));
            _discountRate = GetDiscountRate(_discountPrice, _premiumMoney);
            MoneyChanged();
        }

        /// <summary>
        /// 输入改变后显示其它金额并通知所在窗体
        /// </summary>
        private void MoneyChanged()
        {
            // The display is refreshed before the owner is notified.
            ShowMoney();
            if (PriceIsChanged != null)
            {
                PriceIsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 显示金额，正在输入的文本框不改写
        /// </summary>
        private void ShowMoney()
        {
            _caculatting = true;
            labPriceAmount.Text = _priceAmount.ToString();
            labDiscountPrice.Text = _discountPrice.ToString();
            // The focused box is the one being typed into; rewriting it would replace the user's
            // partial input with the reformatted value.
            if (!tDiscountRate.Focused)
            {
                tDiscountRate.Text = _discountRate.ToString();
            }
            if (!tPremiumMoney.Focused)
            {
                tPremiumMoney.Text = _premiumMoney.ToString();
            }
            if (!tFinalMoney.Focused)
            {
                tFinalMoney.Text = FinalMoney.ToString();
            }
            _caculatting = false;
        }

        #endregion
    }
}
