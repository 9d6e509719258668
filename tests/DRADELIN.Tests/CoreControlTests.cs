/*
 * Checks the shared paging and query-condition code and two key rules of text boxes. The paging
 * tests write CommonData rows under a DataType of their own, point a SelectDataSQL at them through
 * a where-clause delegate and an order, and compare the returned page by FName with the Names
 * helper. The last two tests build real WinForms controls and reach their non-public members by
 * reflection or FormAccess.Field, so they are marked DisplayFact.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.DAL;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The paging every grid query runs through (Core SplitPage), the query conditions and the text boxes' keys.</summary>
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
            // Seven rows with FValue 1 to 7, plus one row of another DataType that the where
            // clause must keep out of the count.
            for (int i = 1; i <= 7; i++)
            {
                DBManager.ExecuteNonQuerySql("insert into CommonData (DataType,FName,FValue) values ('PageTest','c" + i + "'," + i + ")");
            }
            DBManager.ExecuteNonQuerySql("insert into CommonData (DataType,FName,FValue) values ('Other','o',9)");
            SelectDataSQL sql = new SelectDataSQL(DBTables.CommonData);
            sql.GetWhere = () => "DataType='PageTest'";
            sql.OrderBy = "FValue desc";
            int pageCount, recordCount;

            // Seven rows in FValue desc order at 3 per page give ceil(7/3) = 3 pages. Page 1 holds
            // c7, c6, c5, so page 2 holds c4, c3, c2.
            DataTable page = new SplitPage().GetData(2, 3, sql, out pageCount, out recordCount);
            Assert.Equal(3, pageCount);
            Assert.Equal(7, recordCount);
            Assert.Equal(new[] { "c4", "c3", "c2" }, Names(page));

            // 超出页数时取最后一页；条件可以" and "开头(查询面板的写法)
            sql.GetWhere = () => " and DataType='PageTest'";
            // Page 9 is past the 3 pages, so the last page comes back; it holds only c1.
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

            // 45 rows at 20 per page round up to 3 pages. Page 3 holds rows 41 to 45, only 5 rows.
            DataTable page = SplitPage.SplitDataTablePage(ref dt, 3, 20, out pageCount, out recordCount);
            Assert.Equal(3, pageCount);
            Assert.Equal(45, recordCount);
            Assert.Equal(new[] { "r41", "r42", "r43", "r44", "r45" }, Names(page));

            // Page 0 is expected to act as the first page: 20 rows starting at r1.
            page = SplitPage.SplitDataTablePage(ref dt, 0, 20, out pageCount, out recordCount);
            Assert.Equal("r1", page.Rows[0]["FName"]);
            Assert.Equal(20, page.Rows.Count);
        }

        /// <summary>
        /// Reads the FName column of each row in order, so a page can be compared with an expected
        /// array.
        /// </summary>
        private static string[] Names(DataTable dt)
        {
            string[] names = new string[dt.Rows.Count];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = dt.Rows[i]["FName"].ToString();
            }
            return names;
        }

        // 条件都已填写(没有一个是无效值)时，生成的条件照样用在查询上
        [Fact]
        public void ReConditionKeepsTheFiltersWhenEveryConditionIsFilled()
        {
            DBManager.ExecuteNonQuerySql("insert into CommonData (DataType,FName,FValue) values ('CondTest','a',1)");
            DBManager.ExecuteNonQuerySql("insert into CommonData (DataType,FName,FValue) values ('CondTest','b',2)");
            SelectDataSQL sql = new SelectDataSQL(DBTables.CommonData);
            // The field, operator and value arrays line up by position, giving DataType='CondTest'
            // and FValue>1. Of the two rows a (FValue 1) and b (FValue 2), only b should remain.
            sql.GetWhere = () => DataManager.ReCondition(new[] { "DataType", "FValue" }, new[] { "=", ">" }, new[] { "'CondTest'", "1" }, new[] { "", "", "", "" }, new[] { "and", "" }, "");
            int pageCount, recordCount;

            DataTable page = new SplitPage().GetData(1, 10, sql, out pageCount, out recordCount);
            Assert.Equal(new[] { "b" }, Names(page));
        }

        // 不把回车当 Tab 的单行框，回车留给文本框自己处理
        [DisplayFact]
        public void EnterIsLeftToTheSingleLineBoxThatDoesNotChangeEnterToTab()
        {
            using (BossTextBox box = new BossTextBox())
            {
                box.ChageEnterToTab = false;
                object[] args = { new Message(), Keys.Return };
                // ProcessCmdKey is protected, so it is called by reflection. Returning false means
                // the box didn't handle Return as a command key.
                Assert.False((bool)typeof(BossTextBox).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, args));
            }
        }

        // 销售单不结账时付款框只读，它们的快捷键(Ctrl+J 本次积分)不再把光标移进去
        [DisplayFact]
        public void TheHotkeyOfAReadOnlyPayBoxOfTheSaleOrderIsNotTaken()
        {
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            using (DRADELIN.SaleOrder.Modify form = new DRADELIN.SaleOrder.Modify())
            {
                Control pay = FormAccess.Field<Control>(form, "ucPaySaleOrderMoney");
                CheckBox payMoney = FormAccess.Field<CheckBox>(pay, "chkPayMoney");
                // Checking and then clearing the box makes sure a change to the unchecked state is
                // raised, whatever state the box started in.
                payMoney.Checked = true;
                payMoney.Checked = false;
                BossTextBox points = FormAccess.Field<BossTextBox>(pay, "tActPoints");
                Assert.True(points.ReadOnly);
                Assert.False(points.ResponseHotkey(Keys.Control | Keys.J));
            }
        }
    }
}
