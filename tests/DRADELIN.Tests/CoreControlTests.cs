using System.Data;
using VELRODEX.Core;
using VELRODEX.DAL;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The paging every grid query runs through (Core SplitPage).</summary>
    [Collection(TestDb.Collection)]
    public class CoreControlTests : IClassFixture<TestDb>
    {
        public CoreControlTests(TestDb db)
        {
            db.Use("");
        }

        [Fact]
        public void SplitPageReadsOnePageOfTheGridQueryInItsOrderAndKeepsThePageInRange()
        {
            for (int i = 1; i <= 7; i++)
            {
                DBManager.ExecuteNonQuerySql("insert into CommonData (DataType,FName,FValue) values ('PageTest','c" + i + "'," + i + ")");
            }
            DBManager.ExecuteNonQuerySql("insert into CommonData (DataType,FName,FValue) values ('Other','o',9)");
            SelectDataSQL sql = new SelectDataSQL(DBTables.CommonData);
            sql.GetWhere = () => "DataType='PageTest'";
            sql.OrderBy = "FValue desc";
            int pageCount, recordCount;

            DataTable page = new SplitPage().GetData(2, 3, sql, out pageCount, out recordCount);
            Assert.Equal(3, pageCount);
            Assert.Equal(7, recordCount);
            Assert.Equal(new[] { "c4", "c3", "c2" }, Names(page));

            // 超出页数时取最后一页；条件可以" and "开头(查询面板的写法)
            sql.GetWhere = () => " and DataType='PageTest'";
            page = new SplitPage().GetData(9, 3, sql, out pageCount, out recordCount);
            Assert.Equal(new[] { "c1" }, Names(page));
        }

        [Fact]
        public void SplitDataTablePageCountsPagesRoundingUpAndReturnsTheRowsOfTheAskedPage()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("FName");
            for (int i = 1; i <= 45; i++)
            {
                dt.Rows.Add("r" + i);
            }
            int pageCount, recordCount;

            DataTable page = SplitPage.SplitDataTablePage(ref dt, 3, 20, out pageCount, out recordCount);
            Assert.Equal(3, pageCount);
            Assert.Equal(45, recordCount);
            Assert.Equal(new[] { "r41", "r42", "r43", "r44", "r45" }, Names(page));

            page = SplitPage.SplitDataTablePage(ref dt, 0, 20, out pageCount, out recordCount);
            Assert.Equal("r1", page.Rows[0]["FName"]);
            Assert.Equal(20, page.Rows.Count);
        }

        private static string[] Names(DataTable dt)
        {
            string[] names = new string[dt.Rows.Count];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = dt.Rows[i]["FName"].ToString();
            }
            return names;
        }
    }
}
