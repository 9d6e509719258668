using System;
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.DAL;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The BLL (part 001) on a database from xl.sql.</summary>
    [Collection(TestDb.Collection)]
    public class BllTests : IClassFixture<TestDb>
    {
        public BllTests(TestDb db)
        {
            db.Use("");
        }

        [Fact]
        public void CommonDataTakesTheNextValueAndIndexOfItsOwnKindAndNeverReusesADeletedValue()
        {
            CommonDataBLL colors = new CommonDataBLL(CommonDataTypes.Color);
            CommonDataBLL brands = new CommonDataBLL(CommonDataTypes.Brand);
            Assert.True(colors.Insert("红色", "", Is.No, 1, "管理员").IsSuccessed);
            Assert.True(colors.Insert("蓝色", "", Is.Yes, 1, "管理员").IsSuccessed);
            Assert.True(brands.Insert("甲牌", "", Is.No, 1, "管理员").IsSuccessed);

            Assert.Equal(2, colors.GetMaxValue());
            Assert.Equal("蓝色", colors.GetNameByValue(2));
            Assert.Equal(2, colors.GetModelByValue(2).RIndex);
            Assert.Equal("甲牌", brands.GetNameByValue(1));
            DataTable unlocked = colors.GetDataWithOutLock();
            Assert.Equal(1, unlocked.Rows.Count);
            Assert.Equal("红色", unlocked.Rows[0]["FName"]);

            DBManager.ExecuteNonQuerySql("update CommonData set IsDel=1 where DataType='Color' and FValue=2");
            Assert.Equal("", colors.GetNameByValue(2));
            Assert.Equal(3, colors.GetNewValue());
            Assert.Equal(3, colors.GetNewIndex());
        }
    }
}
