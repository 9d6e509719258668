/*
 * Exercises the stock-management jobs against a shared test database: opening stock, stock counts,
 * quality changes, requisitions with their out-stock and return bills, stock warnings, and a few
 * grid and date controls those screens use. Most tests seed rows either through the BLL insert
 * methods or with raw SQL, then check the outcome with scalar queries or by opening the real
 * WinForms form. Forms are read through FormAccess helpers, and non-public CheckInputData methods
 * are called by reflection. Seeded rows are usually found again with PublicMethods.GetMaxID, so
 * each test relies on its own insert being the newest row in that table.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.DAL;
using VELRODEX.Model;
using Xunit;
using static DRADELIN.Tests.FormAccess;

namespace DRADELIN.Tests
{
    /// <summary>The stock jobs: opening stock, stock count, transfer, quality change, requisitions, stock queries.</summary>
    [Collection(TestDb.Collection)]
    public class StockJobTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// Each test gets a new class instance, so db.Use("") runs before every test. The shared
        /// collection makes xUnit run these tests one after another, and the GetMaxID lookups below
        /// depend on that.
        /// </summary>
        public StockJobTests(TestDb db)
        {
            db.Use("");
        }

        /// <summary>
        /// Converts the query's single result to double, so that counts, sums and prices can all be
        /// compared with plain numeric literals.
        /// </summary>
        private static double Scalar(string sql)
        {
            return Convert.ToDouble(DBManager.ExecuteScalar(sql));
        }

        /// <summary>
        /// Adds a goods row with type 1 and unit 1 and returns the highest Goods ID, which is taken
        /// to be the row just inserted. Each caller passes its own FNo so that tests can tell their
        /// goods apart in lists.
        /// </summary>
        private static int NewGoods(string fNo)
        {
            GoodsModel goods = new GoodsModel();
            goods.FNo = fNo; goods.FName = "物品" + fNo; goods.Barcode = ""; goods.GoodsTypeID = 1; goods.UnitID = 1;
            goods.IsLock = 0; goods.IsDel = 0; goods.AddTime = BossDateTime.Now; goods.AddUserID = 1; goods.AddUserName = "管理员";
            Assert.True(new GoodsBLL().Insert(goods).IsSuccessed);
            return PublicMethods.GetMaxID(DBTables.Goods);
        }

        /// <summary>Opening stock of one line in warehouse 1, as InitStockModify saves it.</summary>
        private static ExecuteInfo InitStock(int goodsID, int qualityID, double quantity, double price, string date)
        {
            // The BLL takes one parallel array per column, and each array here holds one element.
            // The stored amount is quantity times price: 20 at 12 is saved as 240.
            return new InitStockBLL().Insert(1, 1, "admin 管理员", new BossDateTime(date), 1, "管理员", "",
                new int[] { goodsID }, new double[] { price }, new double[] { quantity }, new int[] { qualityID }, new string[] { "" });
        }

        private static double Stock(int goodsID, int qualityID)
        {
            // Sums across every warehouse and every row for the goods and quality. ifnull turns
            // the result into 0 when no row exists.
            return Scalar("select ifnull(sum(QuantityAmount),0) from ImmediateStock where GoodsID=" + goodsID + " and QualityID=" + qualityID);
        }

        // 期初库存：保存后即时库存为期初数量，金额为数量×单价
        [Fact]
        public void OpeningStockSetsTheImmediateStock()
        {
            // Worked case: 20 units at 12 each should give QuantityAmount 20 and PriceAmount 240.
            int goods = NewGoods("S-01");
            Assert.True(InitStock(goods, 1, 20, 12, "2026-01-05").IsSuccessed);

            Assert.Equal(20, Stock(goods, 1));
            Assert.Equal(240, Scalar("select PriceAmount from ImmediateStock where GoodsID=" + goods));
        }

        // 同一物品、仓库、质量已有期初时，更早日期的期初也不能再录
        [Fact]
        public void AGoodsIsInitedOnlyOnce()
        {
            int goods = NewGoods("S-02");
            Assert.True(InitStock(goods, 1, 5, 1, "2026-02-10").IsSuccessed);
            InitStockBLL bll = new InitStockBLL();

            // The opening is dated 2026-02-10, and the check asks about the earlier date
            // 2026-02-01. Only the last argument differs between the two checks: 1 matches the
            // quality of the saved opening, so the first check is true.
            Assert.True(bll.IsInitedOrHaveEarlierData(-100, new BossDateTime("2026-02-01"), goods, 1, 1));
            // No opening exists for 2, so this check is false.
            Assert.False(bll.IsInitedOrHaveEarlierData(-100, new BossDateTime("2026-02-01"), goods, 1, 2));
        }

        // 修改期初单：明细按保存的质量显示（次品不变成默认的正品）
        [DisplayFact]
        public void AnOpeningStockOpensForEditWithItsQuality()
        {
            int goods = NewGoods("S-03");
            Assert.True(InitStock(goods, 2, 4, 5, "2026-03-01").IsSuccessed);
            // The user is set before the form is constructed, so the form's constructor already
            // runs with someone logged in.
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");

            // The ID passed is the highest in InStock, which is the opening just saved by
            // InitStock.
            using (DRADELIN.StockManage.InitStockModify form = new DRADELIN.StockManage.InitStockModify(PublicMethods.GetMaxID(DBTables.InStock)))
            {
                BossDataGridViewForModify grid = Field<BossDataGridViewForModify>(form, "dgvList");
                // The opening was saved with quality 2. The grid must show that quality's name,
                // and the cell Tag must carry its ID as "2", rather than falling back to quality
                // 1.
                Assert.Equal("次品", grid.Rows[0].Cells["cQuality"].Value);
                Assert.Equal("2", grid.Rows[0].Cells["cQuality"].Tag.ToString());
            }
        }

        // 库存盘点：即时库存改为盘点数；盘点单不出现在进货单、进货入库单里
        [Fact]
        public void AStockCountSetsTheStockToTheCountedQuantity()
        {
            int goods = NewGoods("S-04");
            Assert.True(InitStock(goods, 1, 20, 12, "2026-04-01").IsSuccessed);

            // The book quantity is 20 and the counted quantity is 18. After saving, the immediate
            // stock must equal the counted figure, not the book figure minus some difference.
            Assert.True(new InventoryStockBLL().Insert(1, 1, "admin 管理员", new BossDateTime("2026-04-05"), 1, "管理员", "",
                new int[] { goods }, new double[] { 20 }, new double[] { 18 }, new int[] { 1 }, new string[] { "" }).IsSuccessed);

            Assert.Equal(18, Stock(goods, 1));
            // Both views must stay empty. A count bill that leaked into them would raise these
            // counts above 0.
            Assert.Equal(0, Scalar("select count(*) from V_PurchaseOrder where BillType='" + BillTypes.PurchaseOrder + "'"));
            Assert.Equal(0, Scalar("select count(*) from V_PurchaseInStock"));
        }

        // 修改两行的质量变更单(各把库存 10 件全部变更)：每行的库存不算这张单自己的变更，照样可以保存，保存后显示这张单
        [DisplayFact]
        public void AnEditedQualityChangeOfTwoLinesCountsEachLinesStockWithoutItsOwnChangeAndShowsItselfWhenSaved()
        {
            // Goods are created in the order second, then first, so the goods with the lower ID
            // comes first in the bill's line arrays.
            int second = NewGoods("S-12B");
            int first = NewGoods("S-12A");
            Assert.True(InitStock(second, 1, 10, 5, "2026-04-01").IsSuccessed);
            Assert.True(InitStock(first, 1, 10, 5, "2026-04-01").IsSuccessed);
            // This return request adds a PurchaseOrder row that has no in/out stock bill. It is
            // saved before the quality change, so the quality change still ends up with the
            // highest PurchaseOrder ID that the form is opened with.
            PurchaseOrderModel back = new PurchaseOrderModel();   // 一张归还申请：有单据，无出入库单
            back.FNo = "GS-S12"; back.BillType = BillTypes.领用归还申请.ToString(); back.ActDate = new BossDateTime("2026-04-02"); back.IsDel = 0;
            Assert.True(DBManager.ExecuteNonQueryCmd(new PurchaseOrderBLL().GetInsertCommand(back)).IsSuccessed);
            // Each line moves its whole stock of 10 at price 5 from quality 1 to quality 2. After
            // saving, neither goods has any quality-1 stock left.
            Assert.True(new QualityChangeBLL().Insert(1, 1, "admin 管理员", new BossDateTime("2026-04-10"), 1, "管理员", "",
                new int[] { second, first }, new double[] { 10, 10 }, new double[] { 10, 10 }, new double[] { 5, 5 }, new double[] { 5, 5 },
                new int[] { 1, 1 }, new int[] { 2, 2 }, new string[] { "", "" }).IsSuccessed);
            Login();

            DRADELIN.StockManage.QualityChangeModify form = new DRADELIN.StockManage.QualityChangeModify(PublicMethods.GetMaxID(DBTables.PurchaseOrder));
            ShowMainForm();
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(form);
            // CheckInputData returns an empty string when the input is valid. If the bill's own
            // change were subtracted from the stock, a line's stock would read 0 and the check
            // would fail, because 10 would exceed it.
            Assert.Equal("", (string)typeof(DRADELIN.StockManage.QualityChangeModify).GetMethod("CheckInputData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
            // Every row must show 10, the stock as it stood before this bill changed it.
            Assert.All(Field<DataGridView>(form, "dgvList").Rows.Cast<DataGridViewRow>(), r => Assert.Equal(10, Convert.ToDouble(r.Cells["cStockQuantity"].Value)));
            // The bill number is read before saving, so the info window opened afterwards can be
            // matched to it.
            string fNo = Field<Control>(form, "labNo").Text;

            // 保存后打开的信息窗口是这张单
            Answer(DialogResult.OK, () => form.SubmitData(null, EventArgs.Empty));
            // Single throws unless exactly one QualityChangeInfo child is open. That guards
            // against no window, or several windows, appearing.
            Form info = DRADELIN.Global.GlobalData.MainForm.MdiChildren.Single(f => f is DRADELIN.StockManage.QualityChangeInfo);
            Assert.Equal(fNo, Field<Control>(info, "labNo").Text);
            info.Close();
        }

        private static void Login()
        {
            // The same user that the forms in these tests expect: ID 1, name 管理员, login admin.
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
        }

        /// <summary>A requisition of one line dated 2026-05-01, as OperateRequstModify saves a new one; returns its ID.</summary>
        private static int NewRequisition(int goodsID, decimal quantity)
        {
            SaleOrderModel order = new SaleOrderModel();
            // The number comes from GetNewNo for the requisition bill type, so repeated calls
            // produce distinct numbers.
            order.FNo = PublicMethods.GetNewNo(DBTables.SaleOrder, BillTypes.RequstOrder);
            order.BillType = BillTypes.RequstOrder.ToString();
            order.ActDate = new BossDateTime("2026-05-01"); order.ActPsnID = 1; order.ActPsnName = "admin 管理员";
            order.MemberID = 1; order.MemberName = "admin 管理员"; order.MemberNo = "2026-05-10"; order.Remark = "";
            order.OutStockProcess = 0; order.PaymentProcess = 0; order.IsClose = 0; order.IsDel = 0;
            SaleOrderDetailModel line = new SaleOrderDetailModel();
            line.FNo = order.FNo; line.BillType = order.BillType; line.GoodsID = goodsID; line.GoodsNo = "G" + goodsID; line.GoodsName = "物品";
            // StockID is 0 and quality is 1. Only the quantity varies between callers.
            line.Quantity = quantity; line.QualityID = 1; line.QualityName = "正品"; line.StockID = 0; line.Remark = "";
            line.OutStockQuantity = 0; line.OutStockProcess = 0; line.IsDel = 0;
            // The header and line commands are handed to Insert together, with the bill number and
            // type, and Insert reports the new order's ID through the out parameter.
            OleDbCommandList cmds = new OleDbCommandList();
            cmds.Add(new SaleOrderBLL().GetInsertCommand(order));
            cmds.Add(new SaleOrderDetailBLL().GetInsertCommand(line));
            int id;
            Assert.True(new SaleOrderBLL().Insert(cmds, order.FNo, BillTypes.RequstOrder, out id).IsSuccessed);
            return id;
        }

        // 领用单：保存的领用单列在待出库领用单里
        [DisplayFact]
        public void ARequisitionIsListedForOutStock()
        {
            int id = NewRequisition(NewGoods("S-05"), 3);
            Login();

            using (DRADELIN.StockManage.OperateRequstList list = new DRADELIN.StockManage.OperateRequstList(1))
            {
                BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
                // The grid is bound explicitly so its rows reflect the database as it is now. IDs
                // are compared as strings because the cell holds an object.
                Assert.True(grid.DataBind().IsSuccessed);
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["cID"].Value.ToString() == id.ToString());
            }
        }

        // 修改领用单：归还状态仍是未开始
        [DisplayFact]
        public void AnEditedRequisitionIsStillNotReturned()
        {
            int id = NewRequisition(NewGoods("S-08"), 2);
            Login();

            Submit(new DRADELIN.StockManage.OperateRequstModify(id));

            // A non-null UpdateTime shows the submit went through the edit path. PaymentProcess,
            // which the return status is kept in, must still be NotStart after the edit.
            SaleOrderModel saved = new SaleOrderBLL().GetModelByID(id);
            Assert.NotNull(saved.UpdateTime);
            Assert.Equal((int)Processes.NotStart, saved.PaymentProcess);
        }

        /// <summary>
        /// Binds a list form's grid and returns the cNo column, the bill numbers that users see.
        /// Callers filter or search the result.
        /// </summary>
        private static string[] ListedNumbers(ListForm list)
        {
            BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
            Assert.True(grid.DataBind().IsSuccessed);
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cNo"].Value.ToString()).ToArray();
        }

        // 删除的领用单、领用出库单、归还单、归还入库单(IsDel=1)不再列出
        [DisplayFact]
        public void DeletedRequisitionBillsLeaveTheirLists()
        {
            int requisition = NewRequisition(NewGoods("S-09"), 1);
            string requisitionNo = new SaleOrderBLL().GetModelByID(requisition).FNo;
            // The requisition is soft-deleted after insertion. The other three bills below are
            // inserted already carrying IsDel=1.
            Assert.True(PublicMethods.SetDataIsDel(DBTables.SaleOrder, requisition).IsSuccessed);
            OleDbCommandList cmds = new OleDbCommandList();
            // One out-stock bill and one return in-stock bill are made, each numbered "DEL-" plus
            // its bill type and pointing at the deleted requisition.
            foreach (string type in new string[] { BillTypes.OperateRequstOut.ToString(), BillTypes.RequstReturn.ToString() })
            {
                InOutStockModel bill = new InOutStockModel();
                bill.FNo = "DEL-" + type; bill.BillType = type; bill.SourceBillID = requisition; bill.StockID = 1;
                bill.ActDate = new BossDateTime("2026-05-02"); bill.IsDel = 1; bill.IsRed = 0;
                cmds.Add(new InOutStockBLL().GetInsertCommand(bill));
            }
            PurchaseOrderModel back = new PurchaseOrderModel();
            back.FNo = "DEL-GS"; back.BillType = BillTypes.领用归还申请.ToString(); back.ActDate = new BossDateTime("2026-05-03"); back.IsDel = 1;
            cmds.Add(new PurchaseOrderBLL().GetInsertCommand(back));
            // All three inserts run in a single command batch.
            Assert.True(PublicMethods.ExecuteNonQueryCmd(cmds).IsSuccessed);
            Login();

            // Each assertion opens a different list form and expects the matching deleted bill to
            // be absent from it.
            Assert.DoesNotContain(requisitionNo, ListedNumbers(new DRADELIN.StockManage.OperateRequstList()));
            Assert.DoesNotContain("DEL-" + BillTypes.OperateRequstOut, ListedNumbers(new DRADELIN.InOutStock.OperateRequstOutList()));
            Assert.DoesNotContain("DEL-GS", ListedNumbers(new DRADELIN.StockManage.OperateRequstReturnList()));
            Assert.DoesNotContain("DEL-" + BillTypes.RequstReturn, ListedNumbers(new DRADELIN.InOutStock.OperateRequstReturnInStockList()));
        }

        // 领用归还列表导出Excel：标题"领用出库单列表[领用归还]"作工作表名，文件照样存下
        [DisplayFact]
        public void TheRequisitionReturnListExportsToExcelUnderItsTitle()
        {
            Login();
            // File.Delete does not throw when the file is absent. Clearing the file first means
            // the final Exists check can only pass on a new export.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "requisition-return.xls");
            System.IO.File.Delete(file);

            using (DRADELIN.InOutStock.OperateRequstOutList list = new DRADELIN.InOutStock.OperateRequstOutList(1))
            using (Timer timer = new Timer())
            {
                // 在保存对话框里填上文件名并保存，之后的"是否打开文档"答否
                timer.Interval = 100;
                // The timer fires on the UI thread while ExportExcel's modal dialogs are pumping
                // messages. That is how the dialogs get answered without anyone at the keyboard.
                timer.Tick += (s, e) =>
                {
                    // OpenForms is copied first, because clicking save or setting DialogResult can
                    // close forms, which would change the collection while it is being enumerated.
                    foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        // A file dialog is recognised by its host form's type name, and the dialog
                        // itself is reached through the host's owner field.
                        FileDialog dialog = open.GetType().Name == "DialogForm" ? Field<CommonDialog>(open, "owner") as FileDialog : null;
                        if (dialog != null && open.Visible)
                        {
                            // Private FileDialog fields are looked up by name so the file name can
                            // be typed in and the save button clicked programmatically.
                            FieldInfo name = typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic);
                            FieldInfo save = typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic);
                            ((ComboBox)name.GetValue(dialog)).Text = file;
                            ((Button)save.GetValue(dialog)).PerformClick();
                        }
                        else if (open is VELRODEX.Core.ControlLib.BossMessageBox)
                        {
                            // Setting DialogResult closes the modal message box with No.
                            open.DialogResult = DialogResult.No;
                        }
                    }
                };
                timer.Start();
                // The export blocks here until its dialogs are closed by the timer handler above.
                Assert.True(Field<BossDataGridView>(list, "dgvList").ExportExcel().IsSuccessed);
            }
            Assert.True(System.IO.File.Exists(file));
        }

        // 领用出库单修改：显示其领用单的日期
        [DisplayFact]
        public void AnOutStockOpensForEditWithItsRequisitionDate()
        {
            // The requisition is dated 2026-05-01 and the out-stock bill 2026-05-02. The form must
            // show the requisition's date, not its own.
            int requisition = NewRequisition(NewGoods("S-06"), 2);
            InOutStockModel bill = new InOutStockModel();
            bill.FNo = "LC-T1"; bill.BillType = BillTypes.OperateRequstOut.ToString(); bill.SourceBillID = requisition; bill.SourceBillNo = "";
            bill.StockID = 1; bill.StockName = "默认仓库"; bill.ActDate = new BossDateTime("2026-05-02"); bill.ActPsnID = 1; bill.ActPsnName = "admin 管理员";
            bill.ItemID = 1; bill.ItemNo = ""; bill.ItemName = ""; bill.Remark = ""; bill.PriceAmount = 0; bill.IsDel = 0; bill.IsRed = 0;
            OleDbCommandList cmds = new OleDbCommandList();
            cmds.Add(new InOutStockBLL().GetInsertCommand(bill));
            Assert.True(PublicMethods.ExecuteNonQueryCmd(cmds).IsSuccessed);
            Login();

            // The out-stock bill just inserted has the highest InOutStock ID.
            using (DRADELIN.InOutStock.OperateRequstOutModify form = new DRADELIN.InOutStock.OperateRequstOutModify(PublicMethods.GetMaxID(DBTables.InOutStock)))
            {
                Assert.Equal("2026-05-01", Field<Label>(form, "labRequstDate").Text);
            }
        }

        // 归还入库：归还单的明细(单价为0)可以入库
        [DisplayFact]
        public void AReturnedLineCanBeBookedIn()
        {
            int goods = NewGoods("S-07");
            // Opening stock of 5 is given so that the goods already exists in stock before the
            // return.
            Assert.True(InitStock(goods, 1, 5, 2, "2026-01-01").IsSuccessed);
            PurchaseOrderModel back = new PurchaseOrderModel();
            back.FNo = "GS-T1"; back.BillType = BillTypes.领用归还申请.ToString(); back.ActDate = new BossDateTime("2026-05-03");
            back.ActPsnID = 1; back.ActPsnName = "admin 管理员"; back.ProviderID = 1; back.ProviderName = "admin 管理员"; back.IsDel = 0;
            back.InStockProcess = 0; back.Remark = "";
            PurchaseOrderDetailModel line = new PurchaseOrderDetailModel();
            line.FNo = back.FNo; line.BillType = back.BillType; line.GoodsID = goods; line.GoodsNo = "S-07"; line.GoodsName = "物品S-07";
            // The return line has price 0 and amount 0. That is the case the check must still
            // accept.
            line.SinglePrice = 0m; line.Quantity = 2; line.InStockQuantity = 0; line.MoneyAmount = 0m; line.InStockProcess = 0; line.IsDel = 0; line.Remark = "";
            OleDbCommandList cmds = new OleDbCommandList();
            cmds.Add(new PurchaseOrderBLL().GetInsertCommand(back));
            cmds.Add(new PurchaseOrderDetailBLL().GetInsertCommand(line));
            Assert.True(PublicMethods.ExecuteNonQueryCmd(cmds).IsSuccessed);
            Login();

            // The constructor takes a double, hence the cast of the PurchaseOrder ID.
            using (DRADELIN.InOutStock.OperateRequstReturnInStockModify form = new DRADELIN.InOutStock.OperateRequstReturnInStockModify((double)PublicMethods.GetMaxID(DBTables.PurchaseOrder)))
            {
                form.Show();
                // An empty string means CheckInputData found nothing to reject for the zero-price
                // line.
                Assert.Equal("", (string)typeof(DRADELIN.InOutStock.OperateRequstReturnInStockModify).GetMethod("CheckInputData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
            }
        }

        // 领用归还：出库明细已归还的数量是指向它的归还申请明细之和
        [Fact]
        public void ARequisitionOutLineCountsItsReturnedQuantity()
        {
            // A bare out-stock line for goods 1 with quantity 5, inserted without a header.
            DBManager.ExecuteNonQuerySql("insert into InOutStockDetail(FNo,BillType,GoodsID,Quantity,IsDel) values('LC-R1','" + BillTypes.OperateRequstOut + "',1,5,0)");
            int outLine = PublicMethods.GetMaxID(DBTables.InOutStockDetail);
            // A return-request line of 2, linked to that out line through SourceBillDetailID. The
            // returned quantity for the out line is the sum of such linked lines, which here is 2.
            DBManager.ExecuteNonQuerySql("insert into PurchaseOrderDetail(FNo,BillType,GoodsID,Quantity,SourceBillDetailID,IsDel) values('GS-R1','" + BillTypes.PurchaseReturnRequest + "',1,2,"+ outLine + ",0)");

            Assert.Equal(2, new PurchaseOrderBLL().GetRequstHaveReturnQuantity(outLine, 0));
        }

        // 领用出库 5 件，先前已归还 2 件：新归还单归还 4 件超过领用数，不让保存；归还余下的 3 件可以
        [DisplayFact]
        public void AReturnOfARequisitionCountsWhatWasReturnedBefore()
        {
            int goods = NewGoods("S-10");
            // The requisition asks for 5, and the out-stock line below issues 5 against it.
            int requisition = NewRequisition(goods, 5);
            InOutStockModel bill = new InOutStockModel();
            bill.FNo = "LC-T3"; bill.BillType = BillTypes.OperateRequstOut.ToString(); bill.SourceBillID = requisition; bill.SourceBillNo = "";
            bill.StockID = 1; bill.StockName = "默认仓库"; bill.ActDate = new BossDateTime("2026-05-02"); bill.ActPsnID = 1; bill.ActPsnName = "admin 管理员";
            bill.ItemID = 1; bill.ItemNo = ""; bill.ItemName = ""; bill.Remark = ""; bill.PriceAmount = 0; bill.IsDel = 0; bill.IsRed = 0;
            OleDbCommandList cmds = new OleDbCommandList();
            cmds.Add(new InOutStockBLL().GetInsertCommand(bill));
            Assert.True(PublicMethods.ExecuteNonQueryCmd(cmds).IsSuccessed);
            int outStock = PublicMethods.GetMaxID(DBTables.InOutStock);
            // The out line's SourceBillDetailID is the highest SaleOrderDetail ID, which is the
            // requisition line just created.
            DBManager.ExecuteNonQuerySql("insert into InOutStockDetail(FNo,BillType,GoodsID,Quantity,SourceBillDetailID,IsDel) values('LC-T3','" + BillTypes.OperateRequstOut + "'," + goods + ",5," + PublicMethods.GetMaxID(DBTables.SaleOrderDetail) + ",0)");
            // An earlier return of 2 is linked to the out line just inserted, so 5 - 2 = 3 units
            // are still out.
            DBManager.ExecuteNonQuerySql("insert into PurchaseOrderDetail(FNo,BillType,GoodsID,Quantity,SourceBillDetailID,IsDel) values('GS-T3','" + BillTypes.PurchaseReturnRequest + "'," + goods + ",2," + PublicMethods.GetMaxID(DBTables.InOutStockDetail) + ",0)");
            Login();

            using (DRADELIN.StockManage.OperateRequstReturnModify form = new DRADELIN.StockManage.OperateRequstReturnModify((double)outStock))
            {
                form.Show();
                MethodInfo check = typeof(DRADELIN.StockManage.OperateRequstReturnModify).GetMethod("CheckInputData", BindingFlags.Instance | BindingFlags.NonPublic);
                DataGridViewRow row = Field<DataGridView>(form, "dgvList").Rows[0];
                // 4 is more than the 3 still out, so the check rejects row 1 with the message
                // below.
                row.Cells["cQuantity"].Value = 4;
                Assert.Equal("第1行，归还数大于领用数！", check.Invoke(form, null));
                // 3 equals what is still out, so the check passes with an empty string.
                row.Cells["cQuantity"].Value = 3;
                Assert.Equal("", check.Invoke(form, null));
            }
        }

        // 库存预警：低于最低库存的列在下限预警里，高于最高库存的列在上限预警里
        [DisplayFact]
        public void StockWarningsListGoodsOutsideTheirLimits()
        {
            GoodsModel goods = new GoodsModel();
            goods.FNo = "S-10"; goods.FName = "预警物品"; goods.Barcode = ""; goods.GoodsTypeID = 1; goods.UnitID = 1; goods.IsLock = 0; goods.IsDel = 0;
            // The low limit is 5 and the high limit is 10, both enabled. One goods model is
            // inserted twice, with only FNo changed.
            goods.LowStockWarning = 1; goods.LowStockNum = 5; goods.HighStockWarning = 1; goods.HighStockNum = 10;
            goods.AddTime = BossDateTime.Now; goods.AddUserID = 1; goods.AddUserName = "管理员";
            Assert.True(new GoodsBLL().Insert(goods).IsSuccessed);
            int low = PublicMethods.GetMaxID(DBTables.Goods);
            // 3 is below the low limit of 5, so S-10 belongs in the low-stock warning.
            Assert.True(InitStock(low, 1, 3, 1, "2026-06-01").IsSuccessed);
            goods.FNo = "S-11";
            Assert.True(new GoodsBLL().Insert(goods).IsSuccessed);
            // 12 is above the high limit of 10, so S-11 belongs in the high-stock warning.
            Assert.True(InitStock(PublicMethods.GetMaxID(DBTables.Goods), 1, 12, 1, "2026-06-01").IsSuccessed);
            Login();

            // Rows are narrowed to numbers starting with "S-1" so that goods from other tests in
            // the shared database do not affect the comparison.
            Assert.Equal(new string[] { "S-10" }, ListedNumbers(new DRADELIN.StockManage.LowStockWarning()).Where(n => n.StartsWith("S-1")).ToArray());
            Assert.Equal(new string[] { "S-11" }, ListedNumbers(new DRADELIN.StockManage.HighStockWarning()).Where(n => n.StartsWith("S-1")).ToArray());
        }

        // 调整默认排序(列表按 RIndex 升序)：移到最顶端的排在最前，移到最底端的排在最后
        [Fact]
        public void MovingARowToTheTopPutsItFirst()
        {
            int first = NewGoods("S-12");
            int second = NewGoods("S-13");
            SelectDataSQL move = new SelectDataSQL(DBTables.Goods);
            move.ID = second;
            // Where limits the reordering to the two new goods, and ID picks the one to move,
            // which is the one created second.
            move.Where = "ID in (" + first + "," + second + ")";

            Assert.True(PublicMethods.MoveDataIndex(move, IndexMoveDirection.Top).IsSuccessed);

            // The list sorts by RIndex ascending, so the goods moved to the top must end up with
            // the smaller RIndex.
            Assert.True(Scalar("select RIndex from Goods where ID=" + second) < Scalar("select RIndex from Goods where ID=" + first));
        }

        // 库存物品选择(绑定数据源的表格)：选走第1行后，原第3行仍是它自己的数据和勾选
        [DisplayFact]
        public void ARowTakenFromABoundGridTakesItsItemAlong()
        {
            using (Form form = new Form())
            {
                BossDataGridView grid = new BossDataGridView();
                grid.AllowUserToAddRows = false;
                BossDataGridViewCheckBoxColumn cChecked = new BossDataGridViewCheckBoxColumn();
                cChecked.Name = "cChecked";
                DataGridViewTextBoxColumn cNo = new DataGridViewTextBoxColumn();
                cNo.Name = "cNo";
                cNo.DataPropertyName = "FNo";
                grid.Columns.AddRange(new DataGridViewColumn[] { cChecked, cNo });
                form.Controls.Add(grid);
                form.Show();
                System.Data.DataTable data = new System.Data.DataTable();
                data.Columns.Add("FNo");
                data.Rows.Add("01001");
                data.Rows.Add("01002");
                data.Rows.Add("01003");
                // The check column is unbound, while cNo is bound to FNo. The check on the third
                // row (01003) is set after binding.
                grid.DataSource = data;
                ((BossDataGridViewCheckBoxCell)grid.Rows[2].Cells[0]).Checked = true;

                // Removing the first bound row shifts the rows up. The check state must move with
                // 01003 to index 1 instead of staying at index 2.
                grid.Rows.RemoveAt(0);

                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("01003", grid.Rows[1].Cells[1].Value);
                Assert.True(cChecked.IsChecked(1));
            }
        }

        // 列表的日期区间：选了起始日期后，它显示出来并成为查询条件
        [DisplayFact]
        public void ADatePickedInADateRegionBecomesTheQueryDate()
        {
            using (Form form = new Form())
            {
                VELRODEX.Core.ControlLib.DateTimeEx.DateRegion region = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
                form.Controls.Add(region);
                form.Show();
                // Only the begin picker is set, directly through its field, as a user's pick
                // would.
                Field<DateTimePicker>(region, "datBegin").Value = new DateTime(2026, 12, 14);

                Assert.True(region.BeginValueIsEffect());
                // The begin date is returned as #yyyy-MM-dd#, the date literal form used in the
                // Access SQL that these queries are built from.
                Assert.Equal("#2026-12-14#", region.BeginDateToQuery());
            }
        }

        // 单据明细表格：新加的行停在勾选列(编辑中)，点数量列要能离开勾选列去编辑数量
        [DisplayFact]
        public void ABillGridLeavesTheCheckBoxCellForTheQuantityCell()
        {
            using (Form form = new Form())
            {
                BossDataGridViewForModify grid = new BossDataGridViewForModify();
                grid.Dock = DockStyle.Fill;
                grid.AllowUserToAddRows = false;
                // With EditOnEnter, the checkbox cell goes straight into edit mode, which is the
                // state a newly added row is left in.
                grid.EditMode = DataGridViewEditMode.EditOnEnter;
                BossDataGridViewCheckBoxColumn cChecked = new BossDataGridViewCheckBoxColumn();
                cChecked.Name = "cChecked";
                BossDataGridViewTextColumn cQuantity = new BossDataGridViewTextColumn();
                cQuantity.Name = "cQuantity";
                grid.Columns.AddRange(new DataGridViewColumn[] { cChecked, cQuantity });
                form.Controls.Add(grid);
                form.Show();
                grid.Rows.Add();
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // An edit is started in the checkbox cell before moving away from it.
                grid.BeginEdit(true);

                // Setting CurrentCell must leave the checkbox edit. If the grid held on to it,
                // ColumnIndex would stay 0.
                grid.CurrentCell = grid.Rows[0].Cells[1];

                Assert.Equal(1, grid.CurrentCell.ColumnIndex);
            }
        }

        // 转仓单：转仓数为 0 的一行(金额 0)照样保存，库存不变
        [Fact]
        public void ATransferWithALineOfQuantityZeroIsSaved()
        {
            int goods = NewGoods("S-14");
            Assert.True(InitStock(goods, 1, 10, 5, "2026-07-01").IsSuccessed);

            // One line with book quantity 10, transfer quantity 0 and amount 0, which must still
            // save successfully.
            Assert.True(new ChangeStock().Insert(1, 2, 1, "admin 管理员", new BossDateTime("2026-07-02"), 1, "管理员", "",
                new int[] { goods }, new double[] { 10 }, new double[] { 0 }, new double[] { 0 }, new int[] { 1 }, new string[] { "" }).IsSuccessed);

            // Nothing was moved, so quality-1 stock stays at its opening figure of 10.
            Assert.Equal(10, Stock(goods, 1));
        }
    }
}
