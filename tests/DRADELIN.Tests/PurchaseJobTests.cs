/*
 * Drives the purchase workflow against the shared test database. Helpers insert a supplier, goods,
 * a one-line purchase order and receipts through the BLL. The tests then run the payment, cost,
 * return, refund and list forms by setting their private controls through FormAccess and
 * submitting them. Each test makes its own supplier with a distinct number, so the supplier totals
 * it checks come from its own bills. Steps depend on earlier ones (a receipt needs its order, a
 * return needs its receipt), and many checks take the newest row of a table by GetMaxID, so calls
 * must stay in the shown order. A second class tests the bill grid control alone, without the
 * database.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.DAL;
using VELRODEX.Model;
using Xunit;
using static DRADELIN.Tests.FormAccess;

namespace DRADELIN.Tests
{
    /// <summary>
    /// The purchase jobs (order, receiving, payment, costs, return) through the BLL calls
    /// their forms make, with the bill numbers taken under the names the forms take them.
    /// </summary>
    [Collection(TestDb.Collection)]
    public class PurchaseJobTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. It calls the
        /// fixture's Use and puts a login user with ID 1 into GlobalData before any form or BLL
        /// call runs. This matches the user ID 1 that the helpers write into AddUserID and
        /// UpdateUserID.
        /// </summary>
        public PurchaseJobTests(TestDb db)
        {
            db.Use("");
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
        }

        /// <summary>
        /// Converts the single query result to double, so counts and quantities compare against
        /// plain numeric literals in Assert.Equal. Count queries give 0 rather than no row when
        /// nothing matches.
        /// </summary>
        private static double Scalar(string sql)
        {
            return Convert.ToDouble(DBManager.ExecuteScalar(sql));
        }

        /// <summary>A supplier as Providers.Modify saves a new one; returns its ID.</summary>
        private static int NewProvider(string fNo)
        {
            // Every amount field starts at zero, so the supplier has no balance before the test.
            // Checks such as AccountMoney 0 after a full payment rely on this starting point.
            ProvidersModel model = new ProvidersModel();
            model.FNo = fNo; model.FName = "供应商" + fNo; model.NamePinYin = fNo; model.ProviderTypeID = 1; model.ProviderTypeName = "默认类型";
            model.AccountMoney = 0; model.CostMoneyAmount = 0; model.InitMoney = 0; model.InStockMoneyAmount = 0; model.PayCostMoneyAmount = 0;
            model.PayPurchaseMoneyAmount = 0; model.PaySaleCostMoneyAmount = 0; model.PurchaseMoneyAmount = 0; model.PurchaseReturnMoneyAmount = 0;
            model.ReturnOutStockMoney = 0; model.ReturnPayMoneyAmount = 0; model.SaleCostMoneyAmount = 0; model.IsDef = 0; model.IsDel = 0;
            model.IsLock = 0; model.IsLockText = "否"; model.Contact = ""; model.Phone = ""; model.Tel = ""; model.Fax = ""; model.EMail = "";
            model.BankAccount = ""; model.Address = ""; model.Remark = "";
            model.AddTime = BossDateTime.Now; model.AddUserID = 1; model.AddUserName = "管理员";
            model.UpdateTime = BossDateTime.Now; model.UpdateUserID = 1; model.UpdateUserName = "管理员";
            Assert.True(new ProvidersBLL().Insert(model).IsSuccessed);
            // Reads the new ID back as the largest supplier ID. This holds only while no other
            // supplier is inserted between the insert and this call.
            return PublicMethods.GetMaxID(DBTables.Provider);
        }

        /// <summary>
        /// Inserts an unlocked goods record of type 1 and unit 1 and returns the newest goods ID.
        /// With fresh goods, the stock checks of the return tests see only that test's own receipts
        /// and returns.
        /// </summary>
        private static int NewGoods(string fNo)
        {
            GoodsModel goods = new GoodsModel();
            goods.FNo = fNo; goods.FName = "物品" + fNo; goods.NamePinYin = fNo; goods.Barcode = ""; goods.GoodsTypeID = 1; goods.UnitID = 1;
            goods.IsLock = 0; goods.IsDel = 0; goods.AddTime = BossDateTime.Now; goods.AddUserID = 1; goods.AddUserName = "管理员";
            Assert.True(new GoodsBLL().Insert(goods).IsSuccessed);
            return PublicMethods.GetMaxID(DBTables.Goods);
        }

        /// <summary>A purchase order of one line, saved as PurchaseOrder.Modify saves a new one; returns its ID.</summary>
        private static int NewOrder(int providerID, int goodsID, decimal quantity, decimal price)
        {
            PurchaseOrderModel order = new PurchaseOrderModel();
            // Takes the next order number. RecordMaxNoCommand later records it in the same command
            // list, so the next order gets a different number.
            order.FNo = PublicMethods.GetNewNo(DBTables.DT_PurchaseOrder, BillTypes.采购单);
            order.ActDate = BossDateTime.NowDate; order.ActPsnID = 1; order.ActPsnName = "admin 管理员";
            order.ContactPsn = ""; order.ContactType = ""; order.DeliveryAddress = ""; order.DeliveryType = ""; order.Remark = "";
            order.BillType = BillTypes.采购单.ToString(); order.ProviderID = providerID; order.ProviderName = "供应商";
            // The order total is quantity × price; for example, 10 × 3 = 30, which the first test
            // then reads as the supplier's purchase total.
            order.PayTypeID = 1; order.PayTypeText = "现金"; order.TotalMoney = quantity * price;
            // Both the receiving and the payment progress start unprocessed. The receipts and
            // payments in the tests move them on.
            order.InStockProcess = (int)InOutStockProcesses.未处理; order.InStockProcessText = EnumManager.GetProcessesText(order.InStockProcess);
            order.PaymentProcess = (int)PaymentProcesses.未处理; order.PaymentProcessText = EnumManager.GetProcessesText(order.PaymentProcess);
            order.IsClose = 0; order.IsCloseText = "否"; order.IsDel = 0;
            order.AddUserID = 1; order.AddUserName = "管理员"; order.AddTime = BossDateTime.Now;
            order.UpdateUserID = 1; order.UpdateUserName = "管理员"; order.UpdateTime = BossDateTime.Now;

            PurchaseOrderDetailModel line = new PurchaseOrderDetailModel();
            // The detail joins its order through the shared bill number, not through an ID.
            line.FNo = order.FNo; line.GoodsID = goodsID; line.GoodsNo = "G" + goodsID; line.GoodsName = "物品"; line.ID = -100;
            line.SinglePrice = price; line.Quantity = quantity; line.MoneyAmount = price * quantity;
            line.PlanArriveDate = BossDateTime.NowDate; line.PurchaseGoodsTypeID = 1; line.PurchaseGoodsTypeText = "正常进货";
            line.LowPrice = 0; line.HighPrice = 0; line.NewPrice = 0; line.Remark = "";
            line.InStockProcess = (int)InOutStockProcesses.未处理; line.InStockProcessText = EnumManager.GetProcessesText(line.InStockProcess);
            line.BillType = order.BillType; line.IsDel = 0;

            // The order header, its line and the number record are run together in one
            // ExecuteNonQueryCmd call.
            OleDbCommandList cmds = new OleDbCommandList();
            cmds.Add(new PurchaseOrderBLL().GetInsertCommand(order));
            cmds.Add(new PurchaseOrderDetailBLL().GetInsertCommand(line));
            cmds.Add(PublicMethods.RecordMaxNoCommand(DBTables.DT_PurchaseOrder, order.FNo, BillTypes.采购单));
            Assert.True(PublicMethods.ExecuteNonQueryCmd(cmds).IsSuccessed);
            // Recalculates the supplier's purchase total after the order is saved. The first test
            // checks that it then reads 30 for a 10 × 3 order.
            Assert.True(new ProvidersBLL().UpdatePurchaseMoneyAmount(providerID).IsSuccessed);
            return PublicMethods.GetMaxID(DBTables.DT_PurchaseOrder);
        }

        /// <summary>
        /// A receipt of the order's line, as InOutStock.PurchaseInModify (or, under dt_InOutStock's table, the order's
        /// direct in-stock) saves it; returns its number.
        /// </summary>
        private static string InStock(int orderID, int providerID, decimal quantity)
        {
            // Finds the order's lines by the bill number of the order with this ID, and takes the
            // first one. That is the only line, since NewOrder writes one; an order without lines
            // would make the index throw.
            V_PurchaseOrderDetailModel line = new V_PurchaseOrderDetailBLL().GetModel(new V_PurchaseOrderDetailBLL().GetData("FNo=(select FNo from PurchaseOrder where ID=" + orderID + ")"))[0];
            InOutStockModel bill = new InOutStockModel();
            // The receipt number comes from the in/out bill series under the PurchaseInStock type.
            bill.FNo = PublicMethods.GetNewNo(DBTables.InOutStock, BillTypes.PurchaseInStock);
            bill.BillType = BillTypes.PurchaseInStock.ToString(); bill.ItemID = providerID; bill.ItemName = "供应商";
            // SourceBillID and SourceBillNo link the receipt to the order it receives.
            bill.SourceBillID = orderID; bill.SourceBillNo = line.FNo; bill.StockID = 1; bill.StockName = "默认仓库";
            bill.ActDate = BossDateTime.NowDate; bill.ActPsnID = 1; bill.ActPsnName = "admin 管理员"; bill.Remark = "";
            // The receipt amount is the received quantity × the order price; for example, 4 × 3 =
            // 12 for the first receipt of the first test.
            bill.PriceAmount = quantity * (decimal)line.SinglePrice; bill.IsDel = 0;
            bill.AddUserID = 1; bill.AddUserName = "管理员"; bill.AddTime = BossDateTime.Now;
            bill.UpdateUserID = 1; bill.UpdateUserName = "管理员"; bill.UpdateTime = BossDateTime.Now;

            InOutStockDetailBLL detailBll = new InOutStockDetailBLL();
            string inOutTypeName;
            int addOrMinus;
            // Fills in the type name and the add-or-minus sign for a purchase receipt. The detail
            // stores both, and the first test shows two receipts of 4 and 6 raising the stock to
            // 10.
            detailBll.GetInOutType(InOutStockTypes.PurchaseInStock, out inOutTypeName, out addOrMinus);
            InOutStockDetailModel detail = new InOutStockDetailModel();
            // SourceBillDetailID points the receipt line at the order line it receives.
            detail.FNo = bill.FNo; detail.BillType = bill.BillType; detail.SourceBillDetailID = line.ID; detail.SourceBillDetailNo = line.FNo;
            // The line amount is quantity × unit price, the same value as the header's PriceAmount
            // for this one-line receipt.
            detail.Quantity = quantity; detail.SinglePrice = (decimal)line.SinglePrice; detail.PriceCount = quantity * detail.SinglePrice;
            detail.QualityID = 1; detail.QualityName = "正品"; detail.StockID = 1; detail.StockName = "默认仓库"; detail.GoodsID = line.GoodsID;
            detail.InOutType = inOutTypeName; detail.AddOrMinus = addOrMinus; detail.Remark = ""; detail.ActPsnID = 1; detail.ActPsnName = "admin 管理员";
            detail.ItemID = providerID; detail.ActDate = BossDateTime.NowDate; detail.AddTime = BossDateTime.Now; detail.InOutStockDetailID = 0; detail.IsDel = 0;

            InOutStockBLL bll = new InOutStockBLL();
            OleDbCommandList cmds = new OleDbCommandList();
            cmds.Add(bll.GetInsertCommand(bill));
            cmds.Add(detailBll.GetInsertCommand(detail));
            // PurchaseInStockInsert takes the insert commands together with the number, order ID
            // and supplier ID. The tests show it moving the order to Processing on a partial
            // receipt and to Processed once the received quantity reaches the ordered one.
            Assert.True(bll.PurchaseInStockInsert(cmds, bill.FNo, orderID, providerID).IsSuccessed);
            // Returns the bill number, not the ID. Callers that need the ID call GetMaxID on
            // InOutStock right after this.
            return bill.FNo;
        }

        private static double Stock(int goodsID)
        {
            // Reads stock in warehouse 1 at quality 1, the same StockID and QualityID every
            // receipt here writes.
            return Scalar("select QuantityAmount from ImmediateStock where StockID=1 and QualityID=1 and GoodsID=" + goodsID);
        }

        [Fact]
        public void ReceivingAnOrderInTwoReceiptsRaisesTheStockAndFinishesTheOrder()
        {
            int provider = NewProvider("P-IN");
            int order = NewOrder(provider, 31, 10, 3);
            Assert.Equal(30, new V_ProvidersBLL().GetModelByID(provider).PurchaseMoneyAmount);

            string first = InStock(order, provider, 4);
            Assert.Equal((int)Processes.Processing, new PurchaseOrderBLL().GetModelByID(order).InStockProcess);
            string second = InStock(order, provider, 6);

            // Two receipts of the same order get different numbers, so GetNewNo moves on once the
            // first receipt is saved.
            Assert.NotEqual(first, second);
            Assert.Equal(10, Stock(31));
            PurchaseOrderModel done = new PurchaseOrderBLL().GetModelByID(order);
            Assert.Equal((int)Processes.Processed, done.InStockProcess);
            Assert.Equal(30m, done.InStockMoney);
            Assert.Equal(30, new V_ProvidersBLL().GetModelByID(provider).InStockMoneyAmount);
        }
        // 入库单查询（进货管理>入库与退货）：未选入库类型时列出所有入库单，删除的不列出
        [DisplayFact]
        public void TheInStockQueryListsEveryInStockBillButTheDeletedOnes()
        {
            int provider = NewProvider("P-Q");
            int order = NewOrder(provider, 32, 10, 2);
            string kept = InStock(order, provider, 4);
            string gone = InStock(order, provider, 6);
            // Taken straight after the second receipt, the newest in/out ID is the 6-unit receipt,
            // which is then deleted.
            int goneID = PublicMethods.GetMaxID(DBTables.InOutStock);
            Assert.True(new InOutStockBLL().PurchaseInStockDelete(goneID, 1, "管理员").IsSuccessed);

            using (DRADELIN.InOutStock.InStockList list = new DRADELIN.InOutStock.InStockList())
            {
                // The form's private grid is reached through FormAccess and bound directly, so the
                // test sees the rows the query would show.
                BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
                Assert.True(grid.DataBind().IsSuccessed);
                string[] numbers = new string[grid.Rows.Count];
                for (int i = 0; i < numbers.Length; i++)
                {
                    // Collects the bill numbers in grid order, so an index into this array is also
                    // the row index used below.
                    numbers[i] = grid.Rows[i].Cells["cNo"].Value.ToString();
                }
                Assert.Contains(kept, numbers);
                Assert.DoesNotContain(gone, numbers);

                // 明细打开该进货入库单
                ShowMainForm();
                grid.Rows[Array.IndexOf(numbers, kept)].Selected = true;
                list.OpenDetailWindow();
                Form[] opened = DRADELIN.Global.GlobalData.MainForm.MdiChildren;
                Assert.Contains(opened, f => f is DRADELIN.InOutStock.PurchaseInInfo && f.Text.Contains(kept));
                // Closes every MDI child so no window is left open for later tests. The
                // return-without-refund test uses Single on MdiChildren, which throws if a second
                // refund form is still open.
                foreach (Form child in opened)
                {
                    child.Close();
                }
            }
        }
        // 进货付款(PayMoneyModify)：付款单号逐张不同，进货单的已付款和付款状态、供应商的已付货款和往来账随之更新
        [DisplayFact]
        public void PayingOrdersOneByOneSettlesThemAndTheSuppliersAccount()
        {
            // Orders 10×3=30, 5×2=10 and 2×1=2 each receive 2 units and are then paid by the
            // form's default amount. As the checks show, that amount equals the received value: 6,
            // 4 and 2.
            int provider = NewProvider("P-PAY");
            int[] orders = { NewOrder(provider, 33, 10, 3), NewOrder(provider, 33, 5, 2), NewOrder(provider, 33, 2, 1) };
            foreach (int order in orders)
            {
                InStock(order, provider, 2);
                Submit(new DRADELIN.PurchaseOrder.PayMoneyModify((double)order));
            }

            // Three distinct payment numbers show that each payment took a new number.
            Assert.Equal(3, Scalar("select count(distinct FNo) from PayPurchaseOrder where ProviderID=" + provider));
            PurchaseOrderModel first = new PurchaseOrderBLL().GetModelByID(orders[0]);
            // The first order has 6 of 30 paid, so it stays in progress, while the third has 2 of
            // 2 paid and is done.
            Assert.Equal(6m, first.HavePayMoney);
            Assert.Equal((int)Processes.Processing, first.PaymentProcess);
            Assert.Equal((int)Processes.Processed, new PurchaseOrderBLL().GetModelByID(orders[2]).PaymentProcess);
            V_ProvidersModel account = new V_ProvidersBLL().GetModelByID(provider);
            Assert.Equal(6 + 4 + 2, account.PayPurchaseMoneyAmount);
            // The balance is the paid 6+4+2=12 minus the ordered 30+10+2=42, so -30.
            Assert.Equal(-(30 + 10 + 2) + 12, account.AccountMoney);

            // 删除付款(PayMoneyInfo)：进货单回到未付款，供应商的已付货款减去这笔
            using (DRADELIN.PurchaseOrder.PayMoneyInfo info = new DRADELIN.PurchaseOrder.PayMoneyInfo(PublicMethods.GetMaxID(DBTables.PayablePurchase)))
            {
                Answer(DialogResult.Yes, () => info.DelData(null, EventArgs.Empty));
            }
            Assert.Equal((int)Processes.WithoutProcess, new PurchaseOrderBLL().GetModelByID(orders[2]).PaymentProcess);
            Assert.Equal(6 + 4, new V_ProvidersBLL().GetModelByID(provider).PayPurchaseMoneyAmount);
        }
        // 进货费用(PurchaseCostModify)与费用付款(PayCostModify)：新费用未付款，付清后费用完成、供应商已付费用增加；
        // 付款信息显示本次付款额，费用的付款明细列表列出这笔付款
        [DisplayFact]
        public void ACostOfAnOrderStartsUnpaidAndIsSettledByItsPayment()
        {
            int provider = NewProvider("P-COST");
            int order = NewOrder(provider, 34, 4, 5);

            // An order of 4×5=20 gets a new cost of 5. The form is built for the order, and its
            // amount box is filled before submitting.
            DRADELIN.PurchaseOrder.PurchaseCostModify cost = new DRADELIN.PurchaseOrder.PurchaseCostModify(order, 0);
            Field<Control>(cost, "tActPrice").Text = "5";
            Submit(cost);
            // The newest cost ID is the cost just saved. Both new costs start with nothing paid,
            // and the supplier's cost total grows by 5.
            int costID = PublicMethods.GetMaxID(DBTables.PurchaseCost);
            PurchaseCostModel saved = new PurchaseCostBLL().GetModelByID(costID);
            Assert.Equal(0m, saved.HavePayMoney);
            Assert.Equal(5, new V_ProvidersBLL().GetModelByID(provider).CostMoneyAmount);

            // 进货费用列表不按默认费用类型筛选：其他费用也列出
            DRADELIN.PurchaseOrder.PurchaseCostModify other = new DRADELIN.PurchaseOrder.PurchaseCostModify(order, 0);
            Field<Control>(other, "tActPrice").Text = "2";
            // The second cost of 2 uses cost type value 2, so the list must show a type other than
            // the default.
            Field<VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox>(other, "cbCostType").SelectByValue("2");
            Submit(other);
            using (DRADELIN.PurchaseOrder.PurchaseCostList costs = new DRADELIN.PurchaseOrder.PurchaseCostList())
            {
                BossDataGridView grid = Field<BossDataGridView>(costs, "dgvList");
                Assert.True(grid.DataBind().IsSuccessed);
                // This test adds only two costs, so a count of 3 includes costs beyond this
                // order's.
                Assert.Equal(3, grid.Rows.Count);
            }

            // The payment is for the first cost, the one of 5. After it, the cost has 5 paid, its
            // payment progress is Process2, and the supplier's paid cost total is 5.
            Submit(new DRADELIN.PurchaseOrder.PayCostModify((double)costID));
            PurchaseCostModel paid = new PurchaseCostBLL().GetModelByID(costID);
            Assert.Equal(5m, paid.HavePayMoney);
            Assert.Equal((int)Processes.Process2, paid.PaymentProcess);
            Assert.Equal(5, new V_ProvidersBLL().GetModelByID(provider).PayCostMoneyAmount);

            // The newest payable ID is this cost payment, saved by the submit above.
            int payID = PublicMethods.GetMaxID(DBTables.PayablePurchase);
            using (DRADELIN.PurchaseOrder.PayCostInfo info = new DRADELIN.PurchaseOrder.PayCostInfo(payID))
            {
                // The amount label shows the paid amount as "5", with no decimal places.
                Assert.Equal("5", Field<Control>(info, "labPriceAmount").Text);
            }
            using (DRADELIN.PurchaseOrder.PayCostDetailList list = new DRADELIN.PurchaseOrder.PayCostDetailList(saved.FNo))
            {
                // The pager's current page box is already filled once the list is built, before
                // any binding.
                VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit pager = Field<VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit>(list, "tsPageSplit");
                Assert.NotEqual("", Field<ToolStripTextBox>(pager, "tCurrentPage").Text);
                BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
                Assert.True(grid.DataBind().IsSuccessed);
                // The first row of the cost's payment list is this payment, matched by its number.
                Assert.Equal(new PayPurchaseOrderBLL().GetModelByID(payID).FNo, grid.Rows[0].Cells["cNo"].Value);
            }
        }
        // 进货退货(PurchaseReturnModify，直接出库，已退回货款)：出库扣库存，供应商的退货出库额更新，退款记下后退货单已退款；
        // 退款修改(ReturnPayMoneyModify)后仍算作这张退货单的退款；退款明细只列退款
        [DisplayFact]
        public void AReturnedReceiptLeavesStockAndItsRefundStaysWithTheReturn()
        {
            int provider = NewProvider("P-RET");
            int goods = NewGoods("G-RET");
            // An order of 10 at 2 is fully received, and the receipt's ID is kept as the source of
            // the return.
            int order = NewOrder(provider, goods, 10, 2);
            InStock(order, provider, 10);
            int inStock = PublicMethods.GetMaxID(DBTables.InOutStock);

            DRADELIN.PurchaseOrder.PurchaseReturnModify form = new DRADELIN.PurchaseOrder.PurchaseReturnModify((double)inStock);
            Field<BossDataGridViewForModify>(form, "dgvList").Rows[0].Cells["cReturnQuantity"].Value = 4;
            Field<CheckBox>(form, "chkHaveReturnMoney").Checked = true;
            // Setting the cell value alone does not run UpdateReturnMoney. The test calls the
            // private method by reflection, so the return amount reflects 4 units before
            // submitting.
            form.GetType().GetMethod("UpdateReturnMoney", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            Submit(form);

            // Purchase returns are saved in the SaleOrder table with BillType PurchaseReturn. The
            // amount is 4 × 2 = 8, the stock goes from 10 to 6, and the ticked refund box marks
            // all 8 refunded and Finish.
            int returnID = PublicMethods.GetMaxID(DBTables.SaleOrder);
            SaleOrderModel returned = new SaleOrderBLL().GetModelByID(returnID);
            Assert.Equal(BillTypes.PurchaseReturn.ToString(), returned.BillType);
            Assert.Equal(8m, returned.FinalMoney);
            Assert.Equal(6, Stock(goods));
            Assert.Equal(8, new V_ProvidersBLL().GetModelByID(provider).ReturnOutStockMoney);
            Assert.Equal(8m, returned.HavePayMoney);
            Assert.Equal((int)Processes.Finish, returned.PaymentProcess);

            // The refund written with the return is the newest supplier account row. Editing it to
            // 5 makes 5 the return's refunded amount, still counted under this return.
            int refund = PublicMethods.GetMaxID(DBTables.ProviderAccount);
            DRADELIN.PurchaseOrder.ReturnPayMoneyModify edit = new DRADELIN.PurchaseOrder.ReturnPayMoneyModify(refund);
            Field<Control>(edit, "tReturnMoney").Text = "5";
            Submit(edit);
            Assert.Equal(5, new ProviderAccountBLL().GetPurchserReturnMoney(returnID));
            Assert.Equal(5m, new SaleOrderBLL().GetModelByID(returnID).HavePayMoney);
            // Only one refund row exists after the edit, so the edit changed the refund rather
            // than adding one.
            Assert.Equal(1, Scalar("select count(*) from ReturnPayMoney where ProviderID=" + provider));

            // 删除退款后退货单回到未退款，退款列表不再列出它
            using (DRADELIN.PurchaseOrder.ReturnPayMoneyModify delete = new DRADELIN.PurchaseOrder.ReturnPayMoneyModify(refund))
            {
                // The main form is shown before the delete, which runs under a Yes answer to its
                // confirmation.
                ShowMainForm();
                Answer(DialogResult.Yes, () => delete.DelData(null, EventArgs.Empty));
            }
            // After the delete, the return goes back to nothing refunded and NoProcess, the
            // supplier's refund total is 0, and no refund row is left.
            SaleOrderModel reopened = new SaleOrderBLL().GetModelByID(returnID);
            Assert.Equal(0m, reopened.HavePayMoney);
            Assert.Equal((int)Processes.NoProcess, reopened.PaymentProcess);
            Assert.Equal(0, new V_ProvidersBLL().GetModelByID(provider).ReturnPayMoneyAmount);
            Assert.Equal(0, Scalar("select count(*) from ReturnPayMoney where ProviderID=" + provider));
        }
        // 未出库的进货退货单修改时明细带回自己的备注，再保存不丢；
        // 进货退货出库单(PurchaseReturnOutModify)修改后再保存：出库明细仍指向它的退货明细，数量与库存不变
        [DisplayFact]
        public void AnEditedReturnKeepsItsLineRemarkAndAnEditedReturnOutStockItsReturnLineAndQuantity()
        {
            int provider = NewProvider("P-RO");
            int goods = NewGoods("G-RO");
            // An order of 4 at 2 is fully received. All 4 are returned with a line remark, and the
            // out-stock box is cleared so the return is saved without leaving stock.
            InStock(NewOrder(provider, goods, 4, 2), provider, 4);
            DRADELIN.PurchaseOrder.PurchaseReturnModify form = new DRADELIN.PurchaseOrder.PurchaseReturnModify((double)PublicMethods.GetMaxID(DBTables.InOutStock));
            Field<BossDataGridViewForModify>(form, "dgvList").Rows[0].Cells["cReturnQuantity"].Value = 4;
            Field<BossDataGridViewForModify>(form, "dgvList").Rows[0].Cells["cRemark"].Value = "包装破损";
            Field<CheckBox>(form, "chkOutStock").Checked = false;
            form.GetType().GetMethod("UpdateReturnMoney", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            Submit(form);
            // A double argument builds a return from a receipt, while an int ID opens a saved bill
            // for editing, as this test and the refund edits show. Reopening the return must bring
            // back the line remark.
            using (DRADELIN.PurchaseOrder.PurchaseReturnModify returnEdit = new DRADELIN.PurchaseOrder.PurchaseReturnModify(PublicMethods.GetMaxID(DBTables.SaleOrder)))
            {
                Assert.Equal("包装破损", Field<BossDataGridViewForModify>(returnEdit, "dgvList").Rows[0].Cells["cRemark"].Value);
            }
            // Saving the out-stock bill shows a message, which Answer closes with OK. Afterwards,
            // the newest in/out ID is this out-stock bill.
            Answer(DialogResult.OK, () => Submit(new DRADELIN.InOutStock.PurchaseReturnOutModify((double)PublicMethods.GetMaxID(DBTables.SaleOrder))));
            int outStock = PublicMethods.GetMaxID(DBTables.InOutStock);
            // This query fragment selects the out-stock bill's live line. It is reused for the
            // return line ID and quantity before and after the edit.
            string line = "from InOutStockDetail where IsDel=0 and FNo=(select FNo from InOutStock where ID=" + outStock + ")";
            double returnLine = Scalar("select SourceBillDetailID " + line);
            Assert.Equal(0, Stock(goods));

            // After the edit is saved, the remark changes while the return line, quantity 4 and
            // stock 0 stay the same, so saving again took no second 4 units from stock.
            DRADELIN.InOutStock.PurchaseReturnOutModify edit = new DRADELIN.InOutStock.PurchaseReturnOutModify(outStock);
            Field<Control>(edit, "tRemark").Text = "改";
            Answer(DialogResult.OK, () => Submit(edit));
            Assert.Equal("改", new InOutStockBLL().GetModelByID(outStock).Remark);
            Assert.Equal(returnLine, Scalar("select SourceBillDetailID " + line));
            Assert.Equal(4, Scalar("select Quantity " + line));
            Assert.Equal(0, Stock(goods));
        }
        // 进货退货未勾选已退回货款：不记退款，退货额算作供应商欠我们的（账户余额为正）；之后从退货单信息的 退款 记下 5，余额显示他还欠我们 7
        [DisplayFact]
        public void AReturnWithoutRefundLeavesTheSupplierOwingUsWhatIsNotRefunded()
        {
            int provider = NewProvider("P-OWE");
            // An order of 1 at 12 is received and paid in full, which leaves the balance at 0.
            int order = NewOrder(provider, NewGoods("G-OWE"), 1, 12);
            InStock(order, provider, 1);
            int inStock = PublicMethods.GetMaxID(DBTables.InOutStock);
            Submit(new DRADELIN.PurchaseOrder.PayMoneyModify((double)order));
            Assert.Equal(0, new V_ProvidersBLL().GetModelByID(provider).AccountMoney);

            DRADELIN.PurchaseOrder.PurchaseReturnModify form = new DRADELIN.PurchaseOrder.PurchaseReturnModify((double)inStock);
            // The refund box is left unticked, so no refund row is written, and the supplier's
            // balance moves to +12, owed to us.
            Field<BossDataGridViewForModify>(form, "dgvList").Rows[0].Cells["cReturnQuantity"].Value = 1;
            form.GetType().GetMethod("UpdateReturnMoney", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            Submit(form);
            Assert.Equal(0, Scalar("select count(*) from ProviderAccount where BillType='PurchaseReturn' and ProviderID=" + provider));
            V_ProvidersModel account = new V_ProvidersBLL().GetModelByID(provider);
            Assert.Equal(0, account.ReturnPayMoneyAmount);
            Assert.Equal(12, account.AccountMoney);

            DRADELIN.PurchaseOrder.PurchaseReturnInfo info = new DRADELIN.PurchaseOrder.PurchaseReturnInfo(PublicMethods.GetMaxID(DBTables.SaleOrder));
            // The info form is opened in the main form, so the refund form that its button opens
            // is an MDI child. Single then finds it, and a refund of 5 leaves 12 − 5 = 7 owed.
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(info);
            Field<ToolStripItem>(info, "butReturnMoney").PerformClick();
            VELRODEX.Core.ControlLib.FormEx.ModifyForm refund = (VELRODEX.Core.ControlLib.FormEx.ModifyForm)DRADELIN.Global.GlobalData.MainForm.MdiChildren.Single(f => f is DRADELIN.PurchaseOrder.ReturnPayMoneyModify);
            Field<Control>(refund, "tReturnMoney").Text = "5";
            refund.SubmitData(null, EventArgs.Empty);
            Assert.Equal(7, new V_ProvidersBLL().GetModelByID(provider).AccountMoney);

            // 已退 5：再退 8 超过退货额 12，不让保存；再退 7 和把那笔 5 改为 12 都正好退完，可以保存
            MethodInfo check = typeof(DRADELIN.PurchaseOrder.ReturnPayMoneyModify).GetMethod("CheckInputData", BindingFlags.Instance | BindingFlags.NonPublic);
            using (DRADELIN.PurchaseOrder.ReturnPayMoneyModify more = new DRADELIN.PurchaseOrder.ReturnPayMoneyModify((double)PublicMethods.GetMaxID(DBTables.SaleOrder)))
            {
                // A new refund on this return, with 5 already refunded: 8 would make 13, above 12,
                // and is rejected, while 7 makes exactly 12.
                Field<Control>(more, "tReturnMoney").Text = "8";
                Assert.Equal("退款金额不能大于付款金额！", check.Invoke(more, null));
                Field<Control>(more, "tReturnMoney").Text = "7";
                Assert.Equal("", check.Invoke(more, null));
            }
            // Editing the existing 5 to 12 is accepted. The row being edited is not added on top
            // of its new value.
            using (DRADELIN.PurchaseOrder.ReturnPayMoneyModify edit = new DRADELIN.PurchaseOrder.ReturnPayMoneyModify(PublicMethods.GetMaxID(DBTables.ProviderAccount)))
            {
                Field<Control>(edit, "tReturnMoney").Text = "12";
                Assert.Equal("", check.Invoke(edit, null));
            }
        }

        // 进货单列表开着时付款：付款的消息(接收方的名称取发送方的值)让列表重新绑定，显示新的已付款
        [DisplayFact]
        public void APaymentShowsAtOnceInTheOpenPurchaseOrderList()
        {
            // An order of 4 at 5 is fully received, so the form's payment is 20.
            int provider = NewProvider("P-MSG");
            int order = NewOrder(provider, 35, 4, 5);
            InStock(order, provider, 4);
            using (DRADELIN.PurchaseOrder.List list = new DRADELIN.PurchaseOrder.List())
            {
                // The list is shown before the payment is saved. The check reads the open grid
                // without binding it again, so the new 20 must arrive through the message the
                // payment sends.
                list.Show();
                Submit(new DRADELIN.PurchaseOrder.PayMoneyModify((double)order));
                BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
                grid.SelectRowByID(order);
                Assert.Equal(20, Convert.ToDouble(grid.Rows[grid.GetSelectedRowIndex()].Cells["cHavePayMoney"].Value));
            }
        }
    }

    /// <summary>The bill grids of the purchase forms.</summary>
    public class PurchaseGridTests
    {
        // 进货单等明细表：新行的当前格是勾选框；点到数量格要能离开勾选框去编辑数量
        [DisplayFact]
        public void ABillGridLeavesTheCheckBoxCellForTheClickedCell()
        {
            // Uses a bare form with no database. It is shown so the grid is created and its
            // current cell can be set.
            using (Form form = new Form())
            {
                BossDataGridViewForModify grid = new BossDataGridViewForModify();
                // EditOnEnter begins editing as soon as a cell becomes current. With no new-row
                // line, the grid holds exactly the one added row.
                grid.EditMode = DataGridViewEditMode.EditOnEnter;
                grid.AllowUserToAddRows = false;
                grid.Columns.Add(new BossDataGridViewCheckBoxColumn());
                BossDataGridViewTextColumn quantity = new BossDataGridViewTextColumn();
                quantity.Name = "cQuantity";
                grid.Columns.Add(quantity);
                form.Controls.Add(grid);
                form.Show();
                grid.Rows.Add();
                grid.CurrentCell = grid.Rows[0].Cells[0];

                // Moving from the checkbox cell to the quantity cell must succeed. If the grid
                // kept the checkbox cell current, the column index would stay 0.
                grid.CurrentCell = grid.Rows[0].Cells[quantity.Name];
                Assert.Equal(quantity.Index, grid.CurrentCell.ColumnIndex);
            }
        }
    }
}
