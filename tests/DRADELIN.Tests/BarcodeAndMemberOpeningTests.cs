using System;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The BLL rules that the barcode print and the member account and points forms rest on.</summary>
    [Collection(TestDb.Collection)]
    public class BarcodeAndMemberOpeningTests : IClassFixture<TestDb>
    {
        public BarcodeAndMemberOpeningTests(TestDb db)
        {
            db.Use("");
        }

        private static BarcodeSetModel Template(string name, int isDef, int goodsID)
        {
            BarcodeSetModel m = new BarcodeSetModel();
            m.SaveDefName = name; m.IsDef = isDef; m.GoodsID = goodsID; m.BarcodeTypeName = "EAN_13";
            m.ImageWidth = 60; m.ImageHeight = 30; m.BarcodeWidth = 50; m.BarcodeHeight = 15;
            m.TopMargin = 5; m.LeftMargin = 5; m.ColCount = 3; m.RowCount = 9;
            m.FontName = "宋体"; m.FontSize = 9; m.Forecolor = "Black"; m.Backcolor = "White";
            m.Remark1 = ""; m.Remark2 = ""; m.RemarkAlign = "Center";
            m.AddUserID = 1; m.AddUserName = "管理员"; m.UpdateUserID = 1; m.UpdateUserName = "管理员";
            m.UpdateTime = BossDateTime.Now;
            return m;
        }

        [Fact]
        public void BarcodePrintTakesTheNewestTemplateAndAGoodsOwnSetting()
        {
            BarcodeSetBLL bll = new BarcodeSetBLL();
            Assert.True(bll.Insert(Template("小标签", 1, 0)).IsSuccessed);
            Assert.True(bll.Insert(Template("", 0, 7)).IsSuccessed);
            BarcodeSetModel big = Template("大标签", 1, 0);
            big.ColCount = 2;
            Assert.True(bll.Insert(big).IsSuccessed);

            BarcodeSetModel last = bll.GetLastDefaultSet();
            Assert.Equal("大标签", last.SaveDefName);
            Assert.Equal(2, last.ColCount);
            int own = bll.GetIDByGoodsID(7);
            Assert.Equal(0, bll.GetModelByID(own).IsDef);
            Assert.Equal(0, bll.GetIDByGoodsID(8));

            last.SaveDefName = "大标签二";
            last.AddTime = null;
            Assert.True(bll.Update(last).IsSuccessed);
            Assert.Equal("大标签二", bll.GetModelByID(last.ID).SaveDefName);
        }

        [Fact]
        public void OnlyTheOpeningRowSetsTheFirstDateOfAMembersAccountAndPoints()
        {
            MembersModel member = new MembersModel();
            member.FNo = "M-INIT"; member.FName = "期初测试"; member.MemberTypeID = 1; member.MemberTypeName = "普通会员";
            member.IsDel = 0; member.IsLock = 0; member.AddTime = BossDateTime.Now; member.UpdateTime = BossDateTime.Now;
            member.AddUserID = 1; member.AddUserName = "管理员"; member.UpdateUserID = 1; member.UpdateUserName = "管理员";
            Assert.True(new MembersBLL().Insert(member).IsSuccessed);
            int memberID = Convert.ToInt32(new MembersBLL().GetData("FNo='M-INIT'", "ID").Rows[0]["ID"]);
            BossDateTime today = BossDateTime.NowDate;
            BossDateTime later = new BossDateTime(today.Value.AddDays(5));
            BossDateTime between = new BossDateTime(today.Value.AddDays(3));

            // 手工增减（AccountModify / PointModify）不带单据类型，日期在期初之后
            MemberAccountModel money = new MemberAccountModel();
            money.FNo = "ZH-T1"; money.BillType = ""; money.BillTypeText = "减少金额"; money.MemberID = memberID;
            money.MemberNo = "M-INIT"; money.MemberName = "期初测试"; money.MemberTypeID = 1; money.MemberTypeName = "普通会员";
            money.MinusMoney = 10; money.ActMoney = -10; money.ActDate = later; money.IsDel = 0;
            money.AddTime = BossDateTime.Now; money.UpdateTime = BossDateTime.Now;
            MemberAccountBLL accounts = new MemberAccountBLL();
            Assert.True(accounts.Insert(money).IsSuccessed);

            MemberPointModel points = new MemberPointModel();
            points.FNo = "JF-T1"; points.BillType = ""; points.BillTypeText = "增加积分"; points.MemberID = memberID;
            points.MemberNo = "M-INIT"; points.MemberName = "期初测试"; points.MemberTypeID = 1; points.MemberTypeName = "普通会员";
            points.AddPoints = 50; points.ActPoints = 50; points.ActDate = later; points.IsDel = 0;
            points.AddTime = BossDateTime.Now; points.UpdateTime = BossDateTime.Now;
            MemberPointBLL pointBll = new MemberPointBLL();
            Assert.True(pointBll.Insert(points).IsSuccessed);

            BossDateTime before = new BossDateTime(today.Value.AddDays(-1));
            Assert.True(accounts.IsBeforeInitDate(memberID, before));
            Assert.False(accounts.IsBeforeInitDate(memberID, between));
            Assert.True(pointBll.IsBeforeInitDate(memberID, before));
            Assert.False(pointBll.IsBeforeInitDate(memberID, between));
        }
    }
}
