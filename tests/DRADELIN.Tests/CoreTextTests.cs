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
    }
}
