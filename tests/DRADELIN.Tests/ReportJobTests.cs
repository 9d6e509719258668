using System;
using System.Data;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ObjectLib;
using VELRODEX.Model;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The reports of the statistics menu (job J26) beyond the daily sale and purchase reports.</summary>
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
            return dt.Select(column + "='" + value + "'")[0];
        }

        [Fact]
        public void TheQuarterOfTheLastDayOfMayRunsFromAprilToJune()
        {
            SystemJobTests.Sale(new DateTime(2025, 3, 31), "XS-Q1", 31, 1, 10, 5);
            SystemJobTests.Sale(new DateTime(2025, 6, 30), "XS-Q2", 31, 2, 10, 5);

            DataTable sale = new SaleIncomeReportBLL().GetData(new DateTime(2025, 5, 31));
            Assert.Equal(20, Convert.ToDouble(Row(sale, "TypeName", "销售金额")["Quarter"]));
        }

        [Fact]
        public void TheMemberCountReportCountsARegistrationOnItsDayAndAnExpiryOnItsOwn()
        {
            MembersModel member = new MembersModel();
            member.FNo = "M-R26"; member.FName = "报表会员"; member.MemberTypeID = 1; member.MemberTypeName = "普通会员";
            member.RegisteDate = new BossDateTime(new DateTime(2024, 2, 10));
            member.MaturityDate = new BossDateTime(new DateTime(2024, 3, 5));
            member.IsDel = 0; member.IsLock = 0; member.AddTime = BossDateTime.Now; member.UpdateTime = BossDateTime.Now;
            member.AddUserID = 1; member.AddUserName = "管理员"; member.UpdateUserID = 1; member.UpdateUserName = "管理员";
            Assert.True(new MembersBLL().Insert(member).IsSuccessed);

            DataRow row = Row(new MemberCountReportBLL().GetData(new DateTime(2024, 2, 10)), "TypeName", "普通会员");
            Assert.Equal(1, row["AddDay"]);
            Assert.Equal(0, row["MinusMonth"]);
            Assert.Equal(1, row["MinusQuarter"]);
            Assert.Equal(1, row["All"]);
        }
    }
}
