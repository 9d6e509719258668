/*
 * Checks that settings saved through the program's own dialogs are used by forms opened
 * afterwards. Most tests show a settings dialog, set its private controls (reached with Field from
 * FormAccess), and call SubmitData directly. They then build a new list or bill form and assert it
 * starts with the saved column layout, person, member, discount or quality. The constructor runs
 * before each test and sets up the shared TestDb and a logged-in user before any form is built.
 * The hotkey test and the last test skip the forms and call HotKeyConfigManager and
 * Sys_DefaultPsnBLL directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ObjectLib;
using VELRODEX.DAL;
using VELRODEX.Model;
using Xunit;
using static DRADELIN.Tests.FormAccess;

namespace DRADELIN.Tests
{
    /// <summary>The settings jobs (the other settings and the settings screens of the bills): grid columns, default persons and objects, sale defaults, hotkeys.</summary>
    [Collection(TestDb.Collection)]
    public class SettingsJobTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// xUnit makes a new instance per test, so this runs before every test, ahead of any form
        /// construction.
        /// </summary>
        public SettingsJobTests(TestDb db)
        {
            db.Use("");
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
        }

        /// <summary>
        /// Scans the column dialog's rows for the one whose cColName cell holds the given grid
        /// column name. It returns -1 when none matches, and callers would then fail on Rows[-1]. A
        /// null cell value would throw at ToString.
        /// </summary>
        private static int RowOf(DataGridView grid, string colName)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Cells["cColName"].Value.ToString() == colName)
                {
                    return row.Index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Inserts a person with every audit field filled and asserts the insert succeeded.
        /// GetMaxID then gives the new person's ID only because nothing else is inserted in
        /// between.
        /// </summary>
        private static int NewPsn(string fNo)
        {
            PsnModel psn = new PsnModel();
            psn.FNo = fNo; psn.FName = "店员" + fNo; psn.Sex = 1; psn.SexText = "男"; psn.IsLock = 0; psn.IsLockText = "否";
            psn.IsDel = 0; psn.IsSystem = 0; psn.AddTime = BossDateTime.Now; psn.AddUserID = 1; psn.AddUserName = "管理员";
            psn.UpdateTime = BossDateTime.Now; psn.UpdateUserID = 1; psn.UpdateUserName = "管理员";
            Assert.True(new PsnBLL().Insert(psn).IsSuccessed);
            return PublicMethods.GetMaxID(DBTables.Psn);
        }

        /// <summary>The default person of a work type chosen in DefaultPsn (its list) and saved with 确定.</summary>
        private static void SetDefaultPsn(PsnWorkTypes psnWorkType, int psnID)
        {
            // The dialog is shown first so its list is filled. The item whose ID string equals
            // psnID is selected; if several match, the last one wins. If none matches, whatever
            // was already selected is saved.
            using (DRADELIN.SystemSet.DefaultPsn dialog = new DRADELIN.SystemSet.DefaultPsn(psnWorkType))
            {
                dialog.Show();
                ListBox list = Field<ListBox>(dialog, "liPsn");
                foreach (ComboBoxItem item in list.Items)
                {
                    if (item.ID == psnID.ToString())
                    {
                        list.SelectedItem = item;
                    }
                }
                // Calls the OK handler directly with a null sender, as if 确定 were clicked.
                dialog.SubmitData(null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        /// <summary>The salesperson a new sale order (SaleOrder.Modify) starts with.</summary>
        private static int NewSaleOrderActPsn()
        {
            using (DRADELIN.SaleOrder.Modify form = new DRADELIN.SaleOrder.Modify())
            {
                // The form is constructed but never shown, so the value read is the one set while
                // the form is being built.
                return Convert.ToInt32(Field<BossComboBox>(form, "cbActPsn").Value);
            }
        }

        // 列显示设置：在物品列表上把“类别”上移到“名称”前、“名称”列宽改为200、隐藏“品牌”，再打开物品列表时照此显示
        [DisplayFact]
        public void ColumnsSetInTheColumnDialogKeepTheirOrderWidthAndHidingWhenTheListIsOpenedAgain()
        {
            using (DRADELIN.Goods.List list = new DRADELIN.Goods.List())
            {
                list.Show();
                // The dialog edits the list's own dgvList grid, so its rows describe that grid's
                // columns.
                using (DRADELIN.SystemSet.ColumnInfoSet dialog = new DRADELIN.SystemSet.ColumnInfoSet(Field<BossDataGridView>(list, "dgvList")))
                {
                    dialog.Show();
                    BossDataGridView rows = Field<BossDataGridView>(dialog, "dgvList");
                    // MoveDataIndex acts on the current row, so the cell is placed on the type row
                    // first; the method is private and reached by reflection.
                    rows.CurrentCell = rows.Rows[RowOf(rows, "cGoodsTypeName")].Cells["cColText"];
                    typeof(DRADELIN.SystemSet.ColumnInfoSet).GetMethod("MoveDataIndex", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(dialog, new object[] { IndexMoveDirection.MoveUp });
                    // The width is entered as text, as a user would type it.
                    rows.Rows[RowOf(rows, "cName")].Cells["cColWidth"].Value = "200";
                    ((BossDataGridViewCheckBoxCell)rows.Rows[RowOf(rows, "cBrandName")].Cells["cIsHide"]).Checked = true;
                    dialog.SubmitData(null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            }
            // Hiding is stored per form class and column name, so the brand column's row must hold
            // IsShow 0.
            Assert.Equal(0, Convert.ToInt32(DBManager.ExecuteScalar("select IsShow from Sys_ShowColumn where ClassFullName='DRADELIN.Goods.List' and ColName='cBrandName'")));

            using (DRADELIN.Goods.List list = new DRADELIN.Goods.List())
            {
                list.Show();
                BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
                // Together with the next assert, this shows type moved exactly one place: before
                // name but still after cNo.
                Assert.True(grid.Columns["cGoodsTypeName"].DisplayIndex < grid.Columns["cName"].DisplayIndex);
                Assert.True(grid.Columns["cNo"].DisplayIndex < grid.Columns["cGoodsTypeName"].DisplayIndex);
                Assert.Equal(200, grid.Columns["cName"].Width);
                Assert.False(grid.Columns["cBrandName"].Visible);
            }
            // 表格自己的列配置(XML\ColumnInfo)：测试不带 MONO_IOMAP，那是名字里带反斜杠的一个文件夹
            Directory.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"XML\ColumnInfo"), true);
        }

        // 快捷键存进 XML\HotKeyConfig 后读得回来(主窗口按 MainForm.xml 里的快捷键打开模块)
        [Fact]
        public void AHotKeySavedToItsConfigFileIsReadBack()
        {
            // Save and GetConfig must agree on this folder and on a file named after the manager's
            // name.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"XML\HotKeyConfig");
            try
            {
                new HotKeyConfigManager("SettingsJobTests").Save(new List<HotKeyConfig> { new HotKeyConfig("010101", Keys.F3) });
                List<HotKeyConfig> read = new HotKeyConfigManager("SettingsJobTests").GetConfig(Path.Combine(dir, "SettingsJobTests.xml"));
                // If no F3 entry was read, Find returns null and the test fails with a null
                // reference.
                Assert.Equal("010101", read.Find(k => k.HotKey == Keys.F3).ControlName);
            }
            finally
            {
                // Runs even when the asserts fail, so the saved config file does not stay for
                // later runs.
                Directory.Delete(dir, true);
            }
        }

        // 默认售货员：在销售单的“默认售货员”里选定后，此后每张新销售单都以他为售货员
        [DisplayFact]
        public void EveryNewSaleOrderTakesTheDefaultSalespersonSetInItsDialog()
        {
            // Two new orders are checked so the default must hold for each order, not just the
            // first.
            int psnID = NewPsn("YG-S1");
            SetDefaultPsn(PsnWorkTypes.Sale, psnID);
            Assert.Equal(psnID, NewSaleOrderActPsn());
            Assert.Equal(psnID, NewSaleOrderActPsn());
        }

        // 改了默认售货员，新销售单取的是新设的那个，不是先前读过的
        [DisplayFact]
        public void ANewSaleOrderTakesTheDefaultSalespersonAsChangedNotAsReadBefore()
        {
            int first = NewPsn("YG-S2");
            int second = NewPsn("YG-S3");
            // The default is read once before being changed, so a value cached from that read
            // would make the last assert fail.
            SetDefaultPsn(PsnWorkTypes.Sale, first);
            Assert.Equal(first, NewSaleOrderActPsn());
            SetDefaultPsn(PsnWorkTypes.Sale, second);
            Assert.Equal(second, NewSaleOrderActPsn());
        }

        // 销售默认设置：设了默认会员和默认折扣，新销售单开出时就是这个会员、这个折扣
        [DisplayFact]
        public void ANewSaleOrderStartsWithTheMemberAndDiscountOfTheSaleDefaults()
        {
            MembersModel member = new MembersModel();
            member.FNo = "HY-D1"; member.FName = "默认会员"; member.MemberTypeID = 1; member.MemberTypeName = "普通会员";
            member.IsDel = 0; member.IsLock = 0; member.AddTime = BossDateTime.Now; member.UpdateTime = BossDateTime.Now;
            member.AddUserID = 1; member.AddUserName = "管理员"; member.UpdateUserID = 1; member.UpdateUserName = "管理员";
            Assert.True(new MembersBLL().Insert(member).IsSuccessed);
            // The new member's ID is taken as the table's highest ID, right after the insert.
            int memberID = PublicMethods.GetMaxID(DBTables.Members);

            using (DRADELIN.SaleOrder.DefaultDataConfig dialog = new DRADELIN.SaleOrder.DefaultDataConfig())
            {
                dialog.Show();
                // SetMemberInfo fills the member box from an ID, standing in for picking a member.
                Field<DRADELIN.ControlLib.FindMember>(dialog, "tMemberNo").SetMemberInfo(memberID);
                Field<Control>(dialog, "tDiscount").Text = "90";
                // 保存后的“设置成功”消息框按确定
                Answer(DialogResult.OK, () => dialog.SubmitData(null, EventArgs.Empty));
            }

            using (DRADELIN.SaleOrder.Modify form = new DRADELIN.SaleOrder.Modify())
            {
                // Modify is not shown, so both defaults must already be applied when the form is
                // constructed.
                Assert.Equal(memberID, Field<VELRODEX.Core.ControlLib.TextBoxEx.FindControl>(form, "tMemberNo").Value);
                // The discount typed as "90" is expected to come back as the rate 90.0 in a
                // private field.
                Assert.Equal(90.0, Field<double>(form, "_difDiscountRate"));
            }
        }

        // 销售默认设置：选好默认会员后按 Shift(Shift+Tab 回上一栏)或方向键，会员不丢，保存的仍是它
        [DisplayFact]
        public void ShiftOrAnArrowKeyInTheMemberBoxKeepsThePickedDefaultMember()
        {
            MembersModel member = new MembersModel();
            member.FNo = "HY-D2"; member.FName = "按键会员"; member.MemberTypeID = 1; member.MemberTypeName = "普通会员";
            member.IsDel = 0; member.IsLock = 0; member.AddTime = BossDateTime.Now; member.UpdateTime = BossDateTime.Now;
            member.AddUserID = 1; member.AddUserName = "管理员"; member.UpdateUserID = 1; member.UpdateUserName = "管理员";
            Assert.True(new MembersBLL().Insert(member).IsSuccessed);
            int memberID = PublicMethods.GetMaxID(DBTables.Members);

            using (DRADELIN.SaleOrder.DefaultDataConfig dialog = new DRADELIN.SaleOrder.DefaultDataConfig())
            {
                dialog.Show();
                DRADELIN.ControlLib.FindMember find = Field<DRADELIN.ControlLib.FindMember>(dialog, "tMemberNo");
                find.SetMemberInfo(memberID);
                // OnKeyDown is protected on Control, so it is invoked by reflection on the inner
                // tFind box. The first event is Shift pressed on its own (Shift plus ShiftKey),
                // then Left arrow; saving afterwards must still store the picked member.
                MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                keyDown.Invoke(Field<Control>(find, "tFind"), new object[] { new KeyEventArgs(Keys.Shift | Keys.ShiftKey) });
                keyDown.Invoke(Field<Control>(find, "tFind"), new object[] { new KeyEventArgs(Keys.Left) });
                Answer(DialogResult.OK, () => dialog.SubmitData(null, EventArgs.Empty));
            }

            using (DRADELIN.SaleOrder.Modify form = new DRADELIN.SaleOrder.Modify())
            {
                Assert.Equal(memberID, Field<VELRODEX.Core.ControlLib.TextBoxEx.FindControl>(form, "tMemberNo").Value);
            }
        }

        // 默认值设置：在质量变更单上把默认质量设为“次品”，新的质量变更单就以它为(批量选择)现质量
        [DisplayFact]
        public void ANewQualityChangeTakesTheDefaultQualitySetInItsDialog()
        {
            // The dialog is tied to the quality change form's type and to the quality kind of
            // default.
            using (DRADELIN.SystemSet.DefaultObject dialog = new DRADELIN.SystemSet.DefaultObject(typeof(DRADELIN.StockManage.QualityChangeModify), DefaultObjectTypes.Quality))
            {
                dialog.Show();
                ListBox list = Field<ListBox>(dialog, "liObject");
                foreach (ComboBoxItem item in list.Items)
                {
                    // Items are matched by display name here, not by ID.
                    if (item.Name == "次品")
                    {
                        list.SelectedItem = item;
                    }
                }
                dialog.SubmitData(null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            using (DRADELIN.StockManage.QualityChangeModify form = new DRADELIN.StockManage.QualityChangeModify())
            {
                Assert.Equal("次品", Field<BossComboBox>(form, "cbQuality").Text);
            }
        }

        // 单据的表格(不弹右键菜单)：点左上角的表头格打开“列显示设置”
        [DisplayFact]
        public void ClickingTheTopLeftHeaderOfABillGridOpensTheColumnDialog()
        {
            using (Form form = new Form())
            {
                // A bare grid in a plain form isolates the header click from any bill form.
                BossDataGridViewForModify grid = new BossDataGridViewForModify();
                grid.Dock = DockStyle.Fill;
                grid.Columns.Add("cGoodsNo", "物品编号");
                grid.AllowUserToSetColumnInfo = true;
                int opened = 0;
                // Counts how often the column dialog request event fires.
                grid.OpenCloumnShowDlg += () => opened++;
                form.Controls.Add(grid);
                form.Show();

                // The grid is docked from the form's corner, so point (3,3) is inside the top-left
                // header cell.
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0);
                // Down, up and click are replayed in that order as one real click. An exact count
                // of 1 means the request fires once per click.
                foreach (string handler in new string[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                {
                    typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
                }
                Assert.Equal(1, opened);
            }
        }

        // 用 Sys_DefaultPsnBLL.Update 改了默认人员，再取默认人员ID得到改后的人，不是先前读过的
        [Fact]
        public void TheDefaultPersonIDAfterAnUpdateIsTheChangedPerson()
        {
            int first = NewPsn("YG-U1");
            int second = NewPsn("YG-U2");
            Sys_DefaultPsnBLL bll = new Sys_DefaultPsnBLL();
            Sys_DefaultPsnModel model = new Sys_DefaultPsnModel();
            // The work type is stored as the enum's name string.
            model.PsnID = first; model.PsnWorkType = PsnWorkTypes.InventoryStockMan.ToString();
            Assert.True(bll.Insert(model).IsSuccessed);
            Assert.Equal(first, bll.GetDefaultPsnID(PsnWorkTypes.InventoryStockMan));
            // WhereForUpdate picks the row by that same name string, so the update changes the row
            // inserted above.
            model.PsnID = second; model.WhereForUpdate = "PsnWorkType='InventoryStockMan'";
            Assert.True(bll.Update(model).IsSuccessed);
            Assert.Equal(second, bll.GetDefaultPsnID(PsnWorkTypes.InventoryStockMan));
        }
    }
}
