/*
 * Runs DBManager and the BLL against the fixture's database through the OLE DB layer. One test
 * reads an inserted user back through a view with date and top-1 filters. Another runs a command
 * list whose second command fails, and a third changes the database password and reopens with it.
 * The password test ends by setting the password back to empty, because every test of the class
 * uses the same file.
 */
using System;
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;
using VELRODEX.Model;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The Jet OLE DB replacement (stubs/OleDb) under DBManager and the BLL, on a database from xl.sql.</summary>
    [Collection(TestDb.Collection)]
    public class OleDbTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// The fixture is kept so the password test can reopen the database with a new password
        /// through Use.
        /// </summary>
        private readonly TestDb _db;

        public OleDbTests(TestDb db)
        {
            _db = db;
            db.Use("");
        }

        /// <summary>
        /// Only the login name differs between users, so tests can count their rows by it.
        /// </summary>
        private static Sys_UsersModel User(string loginName)
        {
            Sys_UsersModel user = new Sys_UsersModel();
            user.LoginName = loginName;
            user.Pwd = "21218cca77804d2ba1922c33e0151105";
            user.PsnID = 1;
            user.IsDel = 0;
            user.IsLock = 0;
            return user;
        }

        private static int CountUsers(string loginName)
        {
            // count(*) comes back as an object, and Convert.ToInt32 accepts whatever numeric type
            // the provider returns.
            return Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from Sys_Users where LoginName='" + loginName + "'"));
        }

        [Fact]
        public void InsertedUserReadsBackThroughTheViewByDateAndTop1()
        {
            Assert.True(new Sys_UsersBLL().Insert(User("张三")).IsSuccessed);

            string today = BossDateTime.Today;
            V_Sys_UsersBLL view = new V_Sys_UsersBLL();
            // The filter keeps only the highest ID, the user just inserted, so users added by
            // other tests on the same day do not count.
            string top1 = " and ID=(select top 1 ID from Sys_Users order by ID desc)";
            // BeginDateForQuery and EndDateForQuery bound today, so the new row must be found
            // inside today.
            DataTable dt = view.GetData("AddTime>=" + DataManager.BeginDateForQuery(today) + " and AddTime<=" + DataManager.EndDateForQuery(today) + top1, "[ID],[LoginName],[AddTime]");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("张三", dt.Rows[0]["LoginName"]);
            // The same row must not appear before today's start, which shows AddTime was stored as
            // today.
            Assert.Equal(0, view.GetData("AddTime<" + DataManager.BeginDateForQuery(today) + top1, "[ID]").Rows.Count);
        }

        [Fact]
        public void CommandListFailingOnItsSecondCommandLeavesTheFirstUndone()
        {
            Sys_UsersBLL bll = new Sys_UsersBLL();
            OleDbCommandList list = new OleDbCommandList();
            list.Add(bll.GetInsertCommand(User("李四")));
            var broken = bll.GetInsertCommand(User("王五"));
            // The second command is pointed at a missing table, so it fails only when run, after
            // the first insert has already executed.
            broken.CommandText = "insert into NoSuchTable(ID) values(1)";
            list.Add(broken);

            ExecuteInfo info = DBManager.ExecuteNonQueryCmd(list);
            Assert.False(info.IsSuccessed);
            Assert.Contains("NoSuchTable", info.Message);
            // No 李四 row is left, so the failure undid the first insert as well.
            Assert.Equal(0, CountUsers("李四"));
        }

        [Fact]
        public void DatabasePasswordIsCheckedFromTheNextOpen()
        {
            Sys_SettingBLL bll = new Sys_SettingBLL();
            // The new password is set while SystemConfig still holds the empty one, so the next
            // open is refused and its error mentions the password.
            Assert.True(bll.ChangeDbPwd("新密码1", "").IsSuccessed);
            Exception refused = Assert.ThrowsAny<Exception>(() => CountUsers("x"));
            Assert.Contains("password", refused.Message);

            _db.Use("新密码1");
            Assert.Equal(0, CountUsers("x"));
            // A wrong old password is refused.
            Assert.False(bll.ChangeDbPwd("x", "wrong").IsSuccessed);
            // The password is cleared and the fixture reset to empty, so later tests of the class
            // open the file as before.
            Assert.True(bll.ChangeDbPwd("", "新密码1").IsSuccessed);

            _db.Use("");
            Assert.Equal(0, CountUsers("x"));
        }
    }
}
