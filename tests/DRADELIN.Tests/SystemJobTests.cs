/*
 * Tests that drive the business layer and the windows against the database that the TestDb fixture
 * provides. SystemJobTests covers the database-level jobs: clearing bills, changing the database
 * password, numbering new bills, backing up and restoring through a binary stream, report totals,
 * and rejecting a foreign backup header. Its static helpers Sale and NewPurchaseOrder insert rows
 * through the BLL classes, and SystemWindowTests reuses Sale. SystemWindowTests opens real forms
 * in a collection that runs without parallelization. Both constructors run before every test and
 * reset the database choice and GlobalData.LoginUser, which the code under test reads.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRADELIN.ControlLib;
using DRADELIN.Global;
using DRADELIN.SoftRegist;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ObjectLib;
using VELRODEX.DAL;
using VELRODEX.Model;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The start, the home flow charts, the reports and the database settings.</summary>
    [Collection(TestDb.Collection)]
    public class SystemJobTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this setup repeats before every fact in
        /// the class.
        /// </summary>
        public SystemJobTests(TestDb db)
        {
            db.Use("");
            GlobalData.LoginUser = new LoginUser(1, 1, "admin", "888888", "管理员", "admin");
        }

        /// <summary>
        /// A sale of one goods line on a day, as the sale screens save it: the order line, its out-stock line at the
        /// stock cost and a cash payment of the whole.
        /// </summary>
        internal static void Sale(DateTime date, string fNo, int goodsID, decimal quantity, decimal price, decimal cost)
        {
            // The order line's PriceCount is quantity times price, so 3 at 15 gives 45, which the
            // report test reads back.
            SaleOrderDetailModel line = new SaleOrderDetailModel();
            line.FNo = fNo; line.BillType = BillTypes.SaleOrder.ToString(); line.GoodsID = goodsID; line.GoodsNo = "G" + goodsID;
            line.GoodsName = "物品" + goodsID; line.GoodsTypeID = 1; line.GoodsTypeName = "默认类别"; line.QualityID = 1; line.QualityName = "正品";
            line.Quantity = quantity; line.SinglePrice = price; line.DiscountRate = 100; line.FinalPrice = price; line.PriceCount = quantity * price;
            line.IsDel = 0;
            // The order line must be saved before the stock line, because the stock line takes its
            // SourceBillDetailID from GetMaxID and expects that value to be this line's ID.
            Assert.True(new SaleOrderDetailBLL().Insert(line).IsSuccessed);

            InOutStockDetailBLL stockBLL = new InOutStockDetailBLL();
            string inOutType;
            int addOrMinus;
            // GetInOutType fills the type text and the sign for an out-stock movement, so the
            // stock row carries the same direction values the BLL uses elsewhere.
            stockBLL.GetInOutType(InOutStockTypes.OutStock, out inOutType, out addOrMinus);
            InOutStockDetailModel stock = new InOutStockDetailModel();
            stock.FNo = "CK" + fNo; stock.BillType = BillTypes.OutStock.ToString(); stock.InOutType = inOutType; stock.AddOrMinus = addOrMinus;
            stock.SourceBillDetailID = PublicMethods.GetMaxID(DBTables.SaleOrderDetail); stock.SourceBillDetailNo = fNo;
            stock.GoodsID = goodsID; stock.StockID = 1; stock.StockName = "默认仓库"; stock.QualityID = 1; stock.QualityName = "正品";
            // The stock line is priced at cost, not at the sale price: 2 sold at 15 with cost 10
            // gives 20 here against 30 on the order line, the 10 profit the grid test expects.
            stock.Quantity = quantity; stock.SinglePrice = cost; stock.PriceCount = quantity * cost; stock.ItemID = 0;
            stock.ActDate = new BossDateTime(date); stock.AddTime = BossDateTime.Now; stock.InOutStockDetailID = 0; stock.IsDel = 0;
            Assert.True(stockBLL.Insert(stock).IsSuccessed);

            // The payment collects the whole sale amount in ColMoney, which is what the income
            // report counts as received.
            PaySaleOrderModel pay = new PaySaleOrderModel();
            pay.FNo = "SK" + fNo; pay.ActDate = new BossDateTime(date); pay.ActPsnID = 1; pay.ActPsnName = "admin 管理员";
            pay.PayMoneyAmount = quantity * price; pay.ColMoney = quantity * price; pay.IsDel = 0;
            OleDbCommandList cmds = new OleDbCommandList();
            cmds.Add(new PaySaleOrderBLL().GetInsertCommand(pay));
            Assert.True(DBManager.ExecuteNonQueryCmd(cmds).IsSuccessed);
        }

        /// <summary>
        /// Picks the single report row whose TypeName matches and converts one column to double.
        /// With no matching row, indexing [0] throws, and the name is quoted straight into the
        /// filter text.
        /// </summary>
        private static double Cell(DataTable dt, string typeName, string column)
        {
            return Convert.ToDouble(dt.Select("TypeName='" + typeName + "'")[0][column]);
        }

        /// <summary>
        /// Saves a purchase order with the given total and paid amount, then returns GetMaxID of
        /// PurchaseOrder as the new order's ID.
        /// </summary>
        internal static int NewPurchaseOrder(string fNo, DateTime date, decimal total, decimal paid)
        {
            PurchaseOrderModel order = new PurchaseOrderModel();
            order.FNo = fNo; order.BillType = BillTypes.PurchaseOrder.ToString(); order.ActDate = new BossDateTime(date);
            order.TotalMoney = total; order.HavePayMoney = paid; order.IsDel = 0;
            OleDbCommandList cmds = new OleDbCommandList();
            cmds.Add(new PurchaseOrderBLL().GetInsertCommand(order));
            Assert.True(DBManager.ExecuteNonQueryCmd(cmds).IsSuccessed);
            return PublicMethods.GetMaxID(DBTables.PurchaseOrder);
        }

        [Fact]
        public void ClearingTheBillsEmptiesThemRestartsTheirIDsAndKeepsTheirNumbering()
        {
            // The first number handed out for a purchase order; the test only relies on its JH
            // prefix and on getting the same number again later.
            string no = PublicMethods.GetNewNo(DBTables.DT_PurchaseOrder, BillTypes.采购单);
            Assert.StartsWith("JH", no);
            NewPurchaseOrder(no, DateTime.Today, 100, 0);
            Sale(DateTime.Today, "XS-C27", 28, 1, 15, 10);

            // ClearBills must clear purchase orders, stock movements and sale payments alike; the
            // three counts below check each table.
            Assert.True(new InitSystemBLL().ClearBills().IsSuccessed);

            Assert.Equal(0, Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from PurchaseOrder")));
            Assert.Equal(0, Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InOutStockDetail")));
            Assert.Equal(0, Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from PaySaleOrder")));
            // Seeing the same number again shows that numbering follows the bills present, not a
            // separate counter.
            Assert.Equal(no, PublicMethods.GetNewNo(DBTables.DT_PurchaseOrder, BillTypes.采购单));
            // An ID of 1 shows that ClearBills also restarts the table's ID sequence.
            Assert.Equal(1, NewPurchaseOrder(no, DateTime.Today, 100, 0));
        }

        [Fact]
        public void AfterAPasswordChangeTheDatabaseOpensWithTheNewPasswordOnlyAndCanBeSetBackToNone()
        {
            Sys_SettingBLL bll = new Sys_SettingBLL();
            // ChangeDbPwd takes the new password first and the current one second. Because
            // SystemConfig still holds the empty password, the next connection must fail with a
            // DbException.
            Assert.True(bll.ChangeDbPwd("pw1", "").IsSuccessed);
            Assert.ThrowsAny<System.Data.Common.DbException>(() => new V_Sys_UsersBLL().CheckLoginUser("admin", "888888"));
            // Only after the configured password matches does the same login query return a row.
            SystemConfig.DataBase.Pwd = "pw1";
            Assert.True(new V_Sys_UsersBLL().CheckLoginUser("admin", "888888").Read());

            // A wrong current password must make the change fail and leave the password as pw1.
            Assert.False(bll.ChangeDbPwd("pw2", "wrong").IsSuccessed);
            // An empty new password removes it again, so the shared database ends this test with
            // the password it started with.
            Assert.True(bll.ChangeDbPwd("", "pw1").IsSuccessed);
            SystemConfig.DataBase.Pwd = "";
            Assert.True(new V_Sys_UsersBLL().CheckLoginUser("admin", "888888").Read());
        }

        [Fact]
        public void ANewBillIsNumberedAfterTheLargestNumberOfItsKindThatDay()
        {
            // 销售退货单(ReturnGoodsModify)：编号按 SaleReturnOrder 分配，保存时记下的是 SaleOrderReturn 的编号
            string[] nos = new string[3];
            // Each bill is saved before the next number is requested, so every call sees the
            // previous bill and counts up from it.
            for (int i = 0; i < nos.Length; i++)
            {
                SaleOrderReturnModel bill = new SaleOrderReturnModel();
                bill.FNo = PublicMethods.GetNewNo(DBTables.SaleReturnOrder);
                bill.ActDate = BossDateTime.Now; bill.IsDel = 0;
                SaleOrderReturnBLL bll = new SaleOrderReturnBLL();
                OleDbCommandList cmds = new OleDbCommandList();
                cmds.Add(bll.GetInsertCommand(bill));
                int id;
                Assert.True(bll.Insert(cmds, bill.FNo, out id).IsSuccessed);
                nos[i] = bill.FNo;
            }
            // The expected numbers use the XT prefix, today's date as yyMMdd and a three-digit
            // sequence starting at 001.
            string day = "XT" + DateTime.Now.ToString("yyMMdd");
            Assert.Equal(new[] { day + "001", day + "002", day + "003" }, nos);
        }

        [Fact]
        public void ARestoreMovesTheDatabaseAsideAndWritesTheBackedUpOneInItsPlace()
        {
            // The backup layout is the header written by DBBackupBLL.Write, then the database
            // file's length as an Int32, then its bytes. The restore below reads those parts back
            // in the same order.
            string dbPath = SystemConfig.DataBase.DBPath;
            NewPurchaseOrder("JH-B27", DateTime.Today, 50, 0);
            // 备份(DataBaseSetting)：备份信息，再是数据库文件的长度与内容
            MemoryStream backup = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(backup);
            DBBackupModel info = new DBBackupModel();
            info.AddTime = DateTime.Now.ToString(); info.AddUserID = 1; info.AddUserName = "管理员";
            info.DBPwd = new PwdManager().Encode(""); info.DBVersion = "1.0.0.0";
            info.ProcessorID = new PwdManager().Encode(ComputerDevices.GetProcessor()); info.SoftName = SystemConfig.ApplicationName;
            Assert.True(new DBBackupBLL().Write(info, writer).IsSuccessed);
            byte[] db = File.ReadAllBytes(dbPath);
            writer.Write(db.Length);
            writer.Write(db);
            // The order is deleted after the backup was taken, so only a restore of the file can
            // bring it back.
            Assert.True(DBManager.ExecuteNonQuerySql("delete from PurchaseOrder").IsSuccessed);

            // 还原：原数据库先移到旁边的 .old，再写入备份的数据库
            backup.Position = 0;
            BinaryReader reader = new BinaryReader(backup);
            // Read consumes the header and leaves the reader at the length field. Its ProcessorID
            // must match the encoded one that was written.
            Assert.Equal(info.ProcessorID, new DBBackupBLL().Read(reader).ProcessorID);
            // The live file is moved aside, overwriting any earlier .old file, before the
            // backed-up bytes are written at its path.
            FileOperation.MoveFile(dbPath, dbPath + ".old", true);
            Assert.True(File.Exists(dbPath + ".old"));
            // Reads the Int32 length and then exactly that many bytes, as written above.
            File.WriteAllBytes(dbPath, reader.ReadBytes(reader.ReadInt32()));
            File.Delete(dbPath + ".old");

            // The deleted order is present again, so the database now in use is the restored one.
            Assert.Equal(1, Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from PurchaseOrder where FNo='JH-B27'")));
        }

        [Fact]
        public void TheDailyReportsCountTheSaleAndThePurchaseOfTheirDayWeekAndMonth()
        {
            // A Sunday: a sale of 3 at 15 makes 45 on the day. The purchase six days earlier falls
            // on that week's Monday, so it counts 200 in the week and month but 0 for the day. The
            // next day opens a new week, so that week's income is 0.
            DateTime sunday = new DateTime(2025, 3, 16);
            Sale(sunday, "XS-R26", 26, 3, 15, 10);
            NewPurchaseOrder("JH-R26", sunday.AddDays(-6), 200, 120);

            // 星期日属于从星期一开始的那一周
            DataTable sale = new SaleIncomeReportBLL().GetData(sunday);
            Assert.Equal(45, Cell(sale, "销售金额", "Day"));
            Assert.Equal(45, Cell(sale, "销售金额", "Week"));
            Assert.Equal(45, Cell(sale, "销售收入", "Week"));
            Assert.Equal(0, Cell(new SaleIncomeReportBLL().GetData(sunday.AddDays(1)), "销售收入", "Week"));

            DataTable purchase = new PurchasePayReportBLL().GetData(sunday);
            Assert.Equal(0, Cell(purchase, "进货金额", "Day"));
            Assert.Equal(200, Cell(purchase, "进货金额", "Week"));
            Assert.Equal(120, Cell(purchase, "进货付款", "Month"));
        }

        /// <summary>
        /// A serializable type that is not a backup header. Its OnDeserialized callback sets the
        /// static Built flag, which reveals whether deserialization ever created an instance.
        /// </summary>
        [Serializable]
        private class NotABackupHeader
        {
            internal static bool Built;

            [System.Runtime.Serialization.OnDeserialized]
            private void Mark(System.Runtime.Serialization.StreamingContext context) { Built = true; }
        }

        [Fact]
        public void ARestoreBuildsNothingButTheBackupHeaderFromTheFile()
        {
            // 备份信息的位置放的是另一个可序列化的类型：不创建，文件被拒
            MemoryStream header = new MemoryStream();
            // The foreign object is written into the header slot, prefixed by its length as an
            // Int32, and handed to Read.
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(header, new NotABackupHeader());
            MemoryStream file = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(file);
            writer.Write((int)header.Length);
            writer.Write(header.ToArray());
            file.Position = 0;

            // Read returns null for this file instead of throwing.
            Assert.Null(new DBBackupBLL().Read(new BinaryReader(file)));
            // Built is static and is never reset, so this check holds only while nothing else
            // deserializes the type.
            Assert.False(NotABackupHeader.Built);
        }
    }

    /// <summary>
    /// Tests that show windows: they run alone, as the program does (libgdiplus text measuring from two threads at
    /// once crashes the test host), after the parallel classes.
    /// </summary>
    [Collection(SystemWindowTests.Collection)]
    public class SystemWindowTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// Name of the collection that SystemWindowCollection declares with parallelization
        /// disabled.
        /// </summary>
        public const string Collection = "windows";

        public SystemWindowTests(TestDb db)
        {
            db.Use("");
            GlobalData.LoginUser = new LoginUser(1, 1, "admin", "888888", "管理员", "admin");
            // 等待窗口(SplashScreen)的窗体只建一次，前面的测试类可能在另一个线程上建了它：Mono 只把窗口的消息交给建它的线程，在这里再显示它会一直等下去，所以在本线程上重建
            typeof(SplashScreen).GetField("_waitForm", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        /// <summary>
        /// Calls the protected OnMouseClick through reflection with a left click at x, y. This runs
        /// the panel's hot-spot handling without showing the panel or using the mouse.
        /// </summary>
        private static void ClickHotSpot(Control map, int x, int y)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(map, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [DisplayFact]
        public void FlowChartHotSpotsOpenTheirOwnWindowEvenWhereTitlesMatchAndActivateOneAlreadyOpen()
        {
            // A fresh MainForm becomes the global main window, since the hot spots open MDI
            // children that this test counts on it; windows left open from earlier runs are closed
            // first.
            GlobalData.MainForm = new MainForm();
            MainForm main = GlobalData.MainForm;
            foreach (Form child in main.MdiChildren)
            {
                child.Close();
            }
            PanelStockMap stock = new PanelStockMap();
            ClickHotSpot(stock, 174, 110);  // 领用单列表
            ClickHotSpot(stock, 174, 184);  // 同一窗体类、同一窗口标题：待出库领用单
            // A repeat click on the first hot spot must bring back the window it already opened,
            // not open a third one.
            ClickHotSpot(stock, 174, 110);
            PanelPurchaseMap purchase = new PanelPurchaseMap();
            ClickHotSpot(purchase, 117, 108); // 进货单列表
            ClickHotSpot(purchase, 195, 108); // 另一窗体类，窗口标题也是“进货单列表”：进货入库

            Type[] open = main.MdiChildren.Select(f => f.GetType()).ToArray();
            Assert.Equal(2, open.Count(t => t == typeof(StockManage.OperateRequstList)));
            Assert.Contains(typeof(PurchaseOrder.List), open);
            Assert.Contains(typeof(InOutStock.PurchaseOrderList), open);
            // Four windows: two request lists with equal class and title, and one window for each
            // of the two purchase hot spots.
            Assert.Equal(4, open.Length);
            foreach (Form child in main.MdiChildren)
            {
                child.Close();
            }
        }

        [DisplayFact]
        public void ADatabaseSelectionThatWillNotOpenLeavesTheLoginOnTheDatabaseInUse()
        {
            string dbPath = SystemConfig.DataBase.DBPath;
            using (SystemSet.SelectDB select = new SystemSet.SelectDB())
            {
                // A path that does not exist, so opening the chosen database fails.
                select.Controls.Find("labDBPath", true)[0].Text = dbPath + ".missing";
                select.Controls.Find("tDBPwd", true)[0].Text = "pwd";
                // 关掉“数据库连接失败！”
                FormAccess.Answer(DialogResult.OK, () => select.SubmitData(null, EventArgs.Empty));
            }
            // 退出选择后登录
            Assert.Equal(dbPath, SystemConfig.DataBase.DBPath);
            Assert.True(new V_Sys_UsersBLL().CheckLoginUser("admin", "888888").Read());
        }

        [DisplayFact]
        public void TheRegistrationWindowAnswersNoOnceTheTrialIsOverAndRefusesAWrongCode()
        {
            // 注册表放在本测试自己的目录下(Mono 的注册表是文件)，不动本机的试用期
            string store = Path.Combine(Path.GetTempPath(), "reg-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", store);
            try
            {
                // Records the setup date as 51 days ago, encoded with PwdManager, in the test's
                // own registry store; the window then shows -1 days left.
                new RegistManager(SystemConfig.ApplicationName).SetData("SetupDate",
                    new PwdManager().Encode(DateTime.Today.AddDays(-51).ToString()));
                using (AddRegistCode regist = new AddRegistCode())
                {
                    regist.Show();
                    Assert.Equal("-1天", ((Label)regist.Controls.Find("labEndDays", true)[0]).Text);
                    // A registration code that CheckInputData must reject.
                    regist.Controls.Find("tRegistCodeText", true)[0].Text = "0x41-8-0x1";
                    // CheckInputData returns its error message as the result.
                    Assert.Equal("您请输入的注册码不正确！", typeof(AddRegistCode)
                        .GetMethod("CheckInputData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(regist, null));
                    regist.Close();
                    // Closing the window once the trial is over leaves DialogResult.No.
                    Assert.Equal(DialogResult.No, regist.DialogResult);
                }
            }
            finally
            {
                // Runs even when an assert fails, so later tests do not use this store and the
                // directory does not remain.
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", null);
                Directory.Delete(store, true);
            }
        }

        [DisplayFact]
        public void TheModuleCodeBoxShowsAndOpensTheModuleOfTheCodeTypedIntoIt()
        {
            GlobalData.MainForm = new MainForm();
            MainForm main = GlobalData.MainForm;
            // The code box is a private field of MainForm, so it is read through reflection.
            GoToModuleTextBox box = (GoToModuleTextBox)typeof(MainForm)
                .GetField("tGotoModule", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            Assert.Equal(100, box.GetPreferredSize(Size.Empty).Width);

            box.Text = "050101";
            // Enter goes through the protected OnKeyDown of ToolStripControlHost, the same path as
            // a key press in the box.
            typeof(ToolStripControlHost).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });

            // Single also checks that exactly one income report window was opened.
            Form report = main.MdiChildren.Single(f => f is SaleOrder.SaleIncomeReport);
            Assert.Equal("", box.Text);
            report.Close();
        }

        [DisplayFact]
        public void TheProfitListAndTheIncomeReportShowTheSaleInTheirGrids()
        {
            // A sale of 2 at 15 with cost 10: revenue 30, profit 10.
            SystemJobTests.Sale(DateTime.Today, "XS-W26", 27, 2, 15, 10);
            GlobalData.MainForm = new MainForm();
            MainForm main = GlobalData.MainForm;
            // The main window is shown before the child windows are opened in it.
            main.Show();

            SaleOrder.GoodsProfitList list = new SaleOrder.GoodsProfitList();
            main.OpenWindow(list);
            DataGridView grid = (DataGridView)list.Controls.Find("dgvList", true)[0];
            // Single fails if goods 27 has no row or more than one row in the profit list.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["cGoodsID"].Value) == 27);
            Assert.Equal(10.0, Convert.ToDouble(row.Cells["cProfit"].Value));
            list.Close();

            SaleOrder.SaleIncomeReport report = new SaleOrder.SaleIncomeReport();
            main.OpenWindow(report);
            grid = (DataGridView)report.Controls.Find("dgvList", true)[0];
            // The month column holds the 30 of revenue from this sale, compared as formatted text.
            Assert.Equal("30", grid.Rows[0].Cells["cMonth"].FormattedValue);
            report.Close();
        }
    }

    /// <summary>
    /// Turns off parallel running for the windows collection, so these tests run one at a time
    /// after the parallel classes.
    /// </summary>
    [CollectionDefinition(SystemWindowTests.Collection, DisableParallelization = true)]
    public class SystemWindowCollection
    {
    }
}
