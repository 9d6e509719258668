/*
 * Drives real WinForms windows to check that the Core controls lay out and select under Mono as
 * the user needs: the pager's page box after a move, the third row of the purchase detail query
 * panel, and the first row of a newly opened list. Each test builds the window and lets its
 * messages run. It then reads private controls through FormAccess.Field and measures or queries
 * them.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.ToolStripEx;
using Xunit;
using static DRADELIN.Tests.FormAccess;

namespace DRADELIN.Tests
{
    /// <summary>What the Core controls must show under Mono as they do on .NET for the user to do a job.</summary>
    [Collection(TestDb.Collection)]
    public class MonoUiTests : IClassFixture<TestDb>
    {
        public MonoUiTests(TestDb db)
        {
            // Every class in the database collection shares SystemConfig, so each test starts by
            // pointing it at this class's file with an empty password.
            db.Use("");
        }

        // 列表的分页条：页码框宽得能显示页码，翻页后显示新的页码
        [DisplayFact]
        public void ThePagerShowsThePageNumberItMovedTo()
        {
            using (Form form = new Form())
            {
                ToolStripPageSplit pager = new ToolStripPageSplit();
                // The pager is given a PageChanged handler that returns null, so the test needs no
                // query behind it.
                pager.PageChanged = delegate { return null; };
                form.Controls.Add(pager);
                // The form is shown before binding, so the pager has a handle and real sizes when
                // it is measured.
                form.Show();
                pager.DataBind(50, 120);
                // The next-page click handler is private, so it is invoked by reflection with a
                // null sender, as a click on the button would run it.
                typeof(ToolStripPageSplit).GetMethod("butMoveNext_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pager, new object[] { null, EventArgs.Empty });
                // Queued layout and paint messages run here, so the box width is settled before it
                // is read.
                Application.DoEvents();

                ToolStripTextBox box = Field<ToolStripTextBox>(pager, "tCurrentPage");
                Assert.Equal("2", box.Text);
                // The inner TextBox must be at least as wide as the page text measured in the
                // box's font; a narrower box would clip the number.
                Assert.True(box.TextBox.Width >= TextRenderer.MeasureText(box.Text, box.Font).Width, "page box " + box.TextBox.Width + " px wide");
            }
        }

        // 进货明细的查询面板：第三行(付款方式、进货物品类型、预计到货)在面板之内，能用来查询
        [DisplayFact]
        public void ThePurchaseDetailQueryPanelShowsItsThirdRow()
        {
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            using (DRADELIN.PurchaseOrder.DetailList list = new DRADELIN.PurchaseOrder.DetailList())
            {
                // The panel and its date control are private fields, so they are reached by name.
                // The third row is checked through its date control, whose Bottom, in panel
                // coordinates, must not pass the panel's height.
                Control panel = Field<Control>(list, "orderInfoForQuery");
                Control thirdRow = Field<Control>(panel, "datePlanArriveDate");
                Assert.True(thirdRow.Bottom <= panel.Height, thirdRow.Bottom + " > " + panel.Height);
            }
        }

        // 新打开的列表：第一行是选中的行(同 .NET)，入库、结账、退货等按钮不点行也作用于它
        [DisplayFact]
        public void AFreshlyOpenedListHasItsFirstRowSelected()
        {
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            // OpenWindow is called on GlobalData.MainForm, so the main form is shown first.
            ShowMainForm();
            DRADELIN.UserManager.List list = new DRADELIN.UserManager.List();
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(list);
            // Queued messages run here so the list can load and select its row before it is read.
            Application.DoEvents();
            int selected = Field<VELRODEX.Core.ControlLib.DgvEx.BossDataGridView>(list, "dgvList").GetSelectedRowIndex();
            // The list is closed before the assert, so a failing check does not leave the window
            // open.
            list.Close();
            Assert.Equal(0, selected);
        }
    }
}
