using VELRODEX.Core;
using Xunit;

namespace DRADELIN.Tests
{
    public class CoreTextTests
    {
        [Fact]
        public void ProcessTextMatchesTheValueTheBillsStore()
        {
            // The bills write (int)Processes.X next to GetProcessesText((int)Processes.X).
            Assert.Equal("未开始", EnumManager.GetProcessesText((int)Processes.NoProcess));
            Assert.Equal("进行中", EnumManager.GetProcessesText((int)Processes.Processing));
            Assert.Equal("完成", EnumManager.GetProcessesText((int)Processes.Finished));
            Assert.Equal("完成", EnumManager.GetText(Processes.Finish));
            Assert.Equal("是", EnumManager.GetText(Is.Yes));
        }

        [Fact]
        public void StoredNamesAgreeWhereSqlTextComparesThem()
        {
            // Sale-out lines are written as OutStock; the reports count InOutType='SaleOut'.
            Assert.Equal("SaleOut", InOutStockTypes.OutStock.ToString());
            // A deleted sale return drops its point rows by the account bill type's name.
            Assert.Equal(MemberAccountBillTypes.SaleOrderReturn.ToString(), MemberPointTypes.销售退货单.ToString());
            // The purchase order form writes 采购单, the lists filter PurchaseOrder / 进货单.
            Assert.Equal(BillTypes.PurchaseOrder.ToString(), BillTypes.采购单.ToString());
        }

        [Theory]
        // integers: the forms' Int/Integer/Id columns, goods IDs (是否非负整数), module codes (IntZ0)
        [InlineData(TextType.Integer, "12", true)]
        [InlineData(TextType.Int, "1.5", false)]
        [InlineData(TextType.Int, "12345678", false)]
        [InlineData(TextType.PositiveInt, "0", false)]
        [InlineData(TextType.是否非负整数, "0", true)]
        [InlineData(TextType.IntZ0, "-1", false)]
        [InlineData(TextType.IntF, "0", false)]
        [InlineData(TextType.IntF0, "0", true)]
        // numbers: quantities, prices and money columns
        [InlineData(TextType.Decimal, "-1.5", true)]
        [InlineData(TextType.Number, "abc", false)]
        [InlineData(TextType.Number, "1234567.89", false)]
        [InlineData(TextType.PositiveDouble, "0", false)]
        [InlineData(TextType.Money, "0", true)]
        [InlineData(TextType.Price, "-0.01", false)]
        [InlineData(TextType.NumberF, "1", false)]
        [InlineData(TextType.NumberF0, "0", true)]
        // dates
        [InlineData(TextType.日期, "2013-04-23", true)]
        [InlineData(TextType.Date, "1700-01-01", false)]
        [InlineData(TextType.Date, "2013/04/23", false)]
        // free text (remarks, names) is not checked
        [InlineData(TextType.任意字符, "备注 #1'", true)]
        // contact data
        [InlineData(TextType.Tel, "0371-63912345", true)]
        [InlineData(TextType.Tel, "12-34", false)]
        [InlineData(TextType.Phone, "13812345678", true)]
        [InlineData(TextType.Email, "shop@example.com", true)]
        [InlineData(TextType.Email, "shop.example.com", false)]
        [InlineData(TextType.Zip, "450000", true)]
        [InlineData(TextType.IDCard, "41010519800101123X", true)]
        [InlineData(TextType.IDCard, "4101051980", false)]
        [InlineData(TextType.StringABC123, "A12_", false)]
        public void ValidTextChecksTheKindsTheFormsUse(TextType kind, string text, bool valid)
        {
            Assert.Equal(valid, DataManager.ValidText(text, kind).IsMatch);
        }

        [Theory]
        // ChangeMoneyTalk speaks this text clip by clip
        [InlineData(0, "零元整")]
        [InlineData(32, "叁拾贰元整")]
        [InlineData(100.5, "壹佰元伍角")]
        [InlineData(1046.25, "壹千零肆拾陆元贰角伍分")]
        [InlineData(20300.05, "贰万零叁佰元零伍分")]
        [InlineData(12345678.9, "壹千贰佰叁拾肆万伍千陆佰柒拾捌元玖角")]
        [InlineData(-32, "叁拾贰元整")]
        public void AmountBecomesCapitalMoneyText(double amount, string text)
        {
            Assert.Equal(text, DataManager.ChangeNumberToWords(amount));
        }

        [Fact]
        public void PinyinInitialsForTheNameSearch()
        {
            Hanzi2Pinyin pinyin = new Hanzi2Pinyin();
            // the first hanzi of each initial in the GB2312 order, and the hanzi just before 芭
            Assert.Equal("ABCDEFGHJKLMNOPQRSTWXYZA", pinyin.GetPinYin("啊芭擦搭蛾发噶哈击喀垃妈拿哦啪期然撒塌挖昔压匝澳"));
            // spaces and commas dropped, other characters kept as they are
            Assert.Equal("ZSA1鑫", pinyin.GetPinYin("张三 A1,鑫"));
        }
    }
}
