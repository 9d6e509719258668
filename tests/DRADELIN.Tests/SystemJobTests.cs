using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRADELIN.ControlLib;
using DRADELIN.Global;
using DRADELIN.SoftRegist;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ObjectLib;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The start, the home flow charts, the reports and the database settings (jobs J1-J3, J26-J28).</summary>
    [Collection(TestDb.Collection)]
    public class SystemJobTests : IClassFixture<TestDb>
    {
        public SystemJobTests(TestDb db)
        {
            db.Use("");
            GlobalData.LoginUser = new LoginUser(1, 1, "admin", "888888", "管理员", "admin");
        }

    }

    /// <summary>
    /// Tests that show windows: they run alone, as the program does (libgdiplus text measuring from two threads at
    /// once crashes the test host), after the parallel classes.
    /// </summary>
    [Collection(SystemWindowTests.Collection)]
    public class SystemWindowTests : IClassFixture<TestDb>
    {
        public const string Collection = "windows";

        public SystemWindowTests(TestDb db)
        {
            db.Use("");
            GlobalData.LoginUser = new LoginUser(1, 1, "admin", "888888", "管理员", "admin");
        }

        private static void ClickHotSpot(Control map, int x, int y)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(map, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [DisplayFact]
        public void FlowChartHotSpotsOpenTheirOwnWindowEvenWhereTitlesMatchAndActivateOneAlreadyOpen()
        {
            GlobalData.MainForm = new MainForm();
            MainForm main = GlobalData.MainForm;
            foreach (Form child in main.MdiChildren)
            {
                child.Close();
            }
            PanelStockMap stock = new PanelStockMap();
            ClickHotSpot(stock, 174, 110);  // 领用单列表
            ClickHotSpot(stock, 174, 184);  // 同一窗体类、同一窗口标题：待出库领用单
            ClickHotSpot(stock, 174, 110);
            PanelPurchaseMap purchase = new PanelPurchaseMap();
            ClickHotSpot(purchase, 117, 108); // 进货单列表
            ClickHotSpot(purchase, 195, 108); // 另一窗体类，窗口标题也是“进货单列表”：进货入库

            Type[] open = main.MdiChildren.Select(f => f.GetType()).ToArray();
            Assert.Equal(2, open.Count(t => t == typeof(StockManage.OperateRequstList)));
            Assert.Contains(typeof(PurchaseOrder.List), open);
            Assert.Contains(typeof(InOutStock.PurchaseOrderList), open);
            Assert.Equal(4, open.Length);
            foreach (Form child in main.MdiChildren)
            {
                child.Close();
            }
        }

        [DisplayFact]
        public void TheRegistrationWindowAnswersNoOnceTheTrialIsOverAndRefusesAWrongCode()
        {
            // 注册表放在本测试自己的目录下(Mono 的注册表是文件)，不动本机的试用期
            string store = Path.Combine(Path.GetTempPath(), "reg-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", store);
            try
            {
                new RegistManager(SystemConfig.ApplicationName).SetData("SetupDate",
                    new PwdManager().Encode(DateTime.Today.AddDays(-51).ToString()));
                using (AddRegistCode regist = new AddRegistCode())
                {
                    regist.Show();
                    Assert.Equal("-1天", ((Label)regist.Controls.Find("labEndDays", true)[0]).Text);
                    regist.Controls.Find("tRegistCodeText", true)[0].Text = "0x41-8-0x1";
                    Assert.Equal("您请输入的注册码不正确！", typeof(AddRegistCode)
                        .GetMethod("CheckInputData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(regist, null));
                    regist.Close();
                    Assert.Equal(DialogResult.No, regist.DialogResult);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", null);
                Directory.Delete(store, true);
            }
        }

        [DisplayFact]
        public void TheModuleCodeBoxShowsAndOpensTheModuleOfTheCodeTypedIntoIt()
        {
            GlobalData.MainForm = new MainForm();
            MainForm main = GlobalData.MainForm;
            GoToModuleTextBox box = (GoToModuleTextBox)typeof(MainForm)
                .GetField("tGotoModule", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            Assert.Equal(100, box.GetPreferredSize(Size.Empty).Width);

            box.Text = "050101";
            typeof(ToolStripControlHost).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });

            Form report = main.MdiChildren.Single(f => f is SaleOrder.SaleIncomeReport);
            Assert.Equal("", box.Text);
            report.Close();
        }
    }

    [CollectionDefinition(SystemWindowTests.Collection, DisableParallelization = true)]
    public class SystemWindowCollection
    {
    }
}
