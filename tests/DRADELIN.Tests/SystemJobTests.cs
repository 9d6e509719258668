using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRADELIN.ControlLib;
using DRADELIN.Global;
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
    }

    [CollectionDefinition(SystemWindowTests.Collection, DisableParallelization = true)]
    public class SystemWindowCollection
    {
    }
}
