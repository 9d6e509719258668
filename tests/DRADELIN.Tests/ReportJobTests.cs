/*
 * Checks the statistics reports for the period a date falls in and for leaving deleted bills out.
 * It covers the quarter of a day in May, the day, month and quarter columns of the member count,
 * and the purchase and salesperson reports after deletions. Rows are made through SystemJobTests
 * helpers or BLL insert commands. Each report BLL's GetData for a date returns a table with a row
 * per TypeName or TypeID and a column per period. The constructor also sets an admin login in
 * GlobalData before each test.
 */
using System;
using System.Data;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ObjectLib;
using VELRODEX.DAL;
using VELRODEX.Model;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The reports of the statistics menu beyond the daily sale and purchase reports.</summary>
    [Collection(TestDb.Collection)]
    public class ReportJobTests : IClassFixture<TestDb>
    {
        public ReportJobTests(TestDb db)
        {
            db.Use("");
            GlobalData.LoginUser = new LoginUser(1, 1, "admin", "888888", "管理员", "admin");
        }

        private static DataRow Row(DataTable dt, string column, string value)
        {
            // Only the first matching row is taken; if none matches, the [0] throws, so a missing
            // report row fails the test.
            return dt.Select(column + "='" + value + "'")[0];
        }

        [Fact]
        public void TheQuarterOfTheLastDayOfMayRunsFromAprilToJune()
        {
            // The two sales fall on the last day of March and the last day of June, just outside
            // and just inside April to June.
            SystemJobTests.Sale(new DateTime(2025, 3, 31), "XS-Q1", 31, 1, 10, 5);
            SystemJobTests.Sale(new DateTime(2025, 6, 30), "XS-Q2", 31, 2, 10, 5);

            DataTable sale = new SaleIncomeReportBLL().GetData(new DateTime(2025, 5, 31));
            // Only the June sale counts, so Quarter is expected to be 20, with the March sale left
            // out.
            Assert.Equal(20, Convert.ToDouble(Row(sale, "TypeName", "销售金额")["Quarter"]));
        }

        [Fact]
        public void TheMemberCountReportCountsARegistrationOnItsDayAndAnExpiryOnItsOwn()
        {
            MembersModel member = new MembersModel();
            member.FNo = "M-R26"; member.FName = "报表会员"; member.MemberTypeID = 1; member.MemberTypeName = "普通会员";
            // The member registers on 10 Feb 2024 and expires on 5 Mar 2024; the report below is
            // taken for 10 Feb.
            member.RegisteDate = new BossDateTime(new DateTime(2024, 2, 10));
            member.MaturityDate = new BossDateTime(new DateTime(2024, 3, 5));
            member.IsDel = 0; member.IsLock = 0; member.AddTime = BossDateTime.Now; member.UpdateTime = BossDateTime.Now;
            member.AddUserID = 1; member.AddUserName = "管理员"; member.UpdateUserID = 1; member.UpdateUserName = "管理员";
            Assert.True(new MembersBLL().Insert(member).IsSuccessed);

            DataRow row = Row(new MemberCountReportBLL().GetData(new DateTime(2024, 2, 10)), "TypeName", "普通会员");
            // AddDay is 1 for a registration on the report day. MinusMonth is 0 because the expiry
            // falls in March, not February. MinusQuarter is 1 because March is in the same first
            // quarter. All is 1.
            Assert.Equal(1, row["AddDay"]);
            Assert.Equal(0, row["MinusMonth"]);
            Assert.Equal(1, row["MinusQuarter"]);
            Assert.Equal(1, row["All"]);
        }
            // 删除的单据不计入报表：删除的进货单不算进货金额，删除的收款不算销售员业绩
        [Fact]
        public void DeletedBillsAreLeftOutOfThePurchaseSpendingAndTheSalespersonReports()
        {
            DateTime day = new DateTime(2023, 7, 12);
            // Two purchase orders fall on the same day, for 70 and 30; the 30 one is deleted, so
            // the day's purchase amount must be 70.
            SystemJobTests.NewPurchaseOrder("JH-D26", day, 70, 0);
            int deleted = SystemJobTests.NewPurchaseOrder("JH-D27", day, 30, 0);
            Assert.True(new PurchaseOrderBLL().DeletePurchaseOrder(deleted, 1, "管理员").IsSuccessed);
            Assert.Equal(70, Convert.ToDouble(Row(new PurchasePayReportBLL().GetData(day), "TypeName", "进货金额")["Day"]));

            SaleOrderModel order = new SaleOrderModel();
            order.FNo = "XS-D26"; order.BillType = BillTypes.SaleOrder.ToString(); order.ActDate = new BossDateTime(day);
            order.ActPsnID = 1; order.ActPsnName = "admin 管理员"; order.FinalMoney = 50; order.IsDel = 0;
            OleDbCommandList cmds = new OleDbCommandList();
            // The sale order is written with its insert command alone, so the payments below can
            // take its ID as the highest SaleOrder ID.
            cmds.Add(new SaleOrderBLL().GetInsertCommand(order));
            Assert.True(DBManager.ExecuteNonQueryCmd(cmds).IsSuccessed);
            cmds = new OleDbCommandList();
            for (int i = 0; i < 2; i++)
            {
                PaySaleOrderModel pay = new PaySaleOrderModel();
                // SourceBillID is the highest SaleOrder ID, which is the order just inserted.
                pay.FNo = "SK-D26" + i; pay.SourceBillID = PublicMethods.GetMaxID(DBTables.SaleOrder); pay.ActDate = new BossDateTime(day);
                // The payments are 20 for i = 0 and 30 for i = 1.
                pay.PayMoneyAmount = 20 + 10 * i; pay.MemberID = 0; pay.IsDel = 0;
                cmds.Add(new PaySaleOrderBLL().GetInsertCommand(pay));
            }
            Assert.True(DBManager.ExecuteNonQueryCmd(cmds).IsSuccessed);
            // Deleting the highest PaySaleOrder ID removes the 30 payment, so AddDay for the row
            // with TypeID 1 must be 20.
            Assert.True(new PaySaleOrderBLL().Delete(PublicMethods.GetMaxID(DBTables.PaySaleOrder), 1, "管理员").IsSuccessed);
            Assert.Equal(20, Convert.ToDouble(new SalerReportBLL().GetData(day).Select("TypeID='1'")[0]["AddDay"]));
        }
    }
}
