using DRADELIN.SaleOrder;
using Xunit;

namespace DRADELIN.Tests
{
    public class FormsControlTests
    {
        // 销售单金额控件：整单折扣按折后金额算优惠金额，应收 = 折后 - 优惠
        [Theory]
        [InlineData(200, 90, 20)]
        [InlineData(33.33, 95, 1.67)]   // 应收 31.6635 四舍五入为 31.66，余下为优惠
        [InlineData(200, 100, 0)]
        [InlineData(0, 90, 0)]
        public void DiscountRateGivesPremiumMoney(double discountPrice, double discountRate, double premiumMoney)
        {
            Assert.Equal(premiumMoney, UCColMeny.GetPremiumMoney(discountPrice, discountRate));
        }

        // 输入优惠金额或应收金额后反算整单折扣；负的优惠即加价；折后金额为0时不除零
        [Theory]
        [InlineData(200, 20, 90)]
        [InlineData(200, -10, 105)]
        [InlineData(300, 100, 66.67)]
        [InlineData(0, 0, 100)]
        public void PremiumMoneyGivesDiscountRate(double discountPrice, double premiumMoney, double discountRate)
        {
            // Worked example for 300 and 100: the receivable is 200, 200 / 300 = 66.666…, which
            // rounds to 66.67. The zero-price case must return 100, not divide by zero.
            Assert.Equal(discountRate, UCColMeny.GetDiscountRate(discountPrice, premiumMoney));
        }
    }
}
