/*
 * Tests the sale side of the program against a test database. Each test builds its records through
 * the same BLL calls the forms use, or through the forms themselves by reflecting on their private
 * controls and methods. It then checks stored rows, member and provider totals, and what reopened
 * forms display. The helpers chain in a fixed order: NewMember makes the member, then NewSaleOrder
 * makes a one-line order whose ID later helpers need. After that, Pay, SaleOut, SaleCost and
 * PayCost add bills that point back to that order. Several helpers read a new row's ID back as the
 * table's highest ID, so nothing else may insert between that insert and the read.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;
using VELRODEX.Model;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>
    /// The sale jobs (recharge and account, points, sale order and quick pay, out-stock,
    /// settlement, sale costs, returns) through the BLL calls their forms make.
    /// </summary>
    [Collection(TestDb.Collection)]
    public class SaleJobTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so the fixture's Use call runs
        /// again before each test and before any helper reaches DBManager.
        /// </summary>
        public SaleJobTests(TestDb db)
        {
            db.Use("");
        }

        private static double Scalar(string sql)
        {
            // Every direct SQL check goes through here, so assertions compare against plain
            // numbers such as 170 or 7.5 as doubles, whatever numeric type the column holds.
            return Convert.ToDouble(DBManager.ExecuteScalar(sql));
        }

        /// <summary>A member as Member.Modify saves it (with its opening account and point rows).</summary>
        private static V_MembersModel NewMember(string fNo)
        {
            // Fills only the fields the member form fills and inserts through MembersBLL. The
            // member is then read back through the view model, so callers see the derived balances
            // (CAccountMoney, CPoints and the money totals). The name is a fixed prefix plus the
            // number, which the out-stock edit test checks.
            MembersModel member = new MembersModel();
            member.FNo = fNo; member.FName = "会员" + fNo; member.MemberTypeID = 1; member.MemberTypeName = "普通会员";
            member.IsDel = 0; member.IsLock = 0; member.AddTime = BossDateTime.Now; member.UpdateTime = BossDateTime.Now;
            member.AddUserID = 1; member.AddUserName = "管理员"; member.UpdateUserID = 1; member.UpdateUserName = "管理员";
            Assert.True(new MembersBLL().Insert(member).IsSuccessed);
            // The new member is found as the highest Members ID, so no other member may be
            // inserted between the insert and this read.
            return new V_MembersBLL().GetModelByID(PublicMethods.GetMaxID(DBTables.Members));
        }

        /// <summary>A sale order of one line (quantity at price), saved as SaleOrder.Modify saves a new one.</summary>
        private static SaleOrderModel NewSaleOrder(V_MembersModel member, int goodsID, decimal quantity, decimal price)
        {
            SaleOrderModel order = new SaleOrderModel();
            // The number comes from the sale order sequence. Tests that later look up rows by
            // order.FNo, such as the profit query, depend on each order getting its own number.
            order.FNo = PublicMethods.GetNewNo(DBTables.SaleOrder, BillTypes.SaleOrder);
            order.ActDate = BossDateTime.NowDate; order.ActPsnID = 1; order.ActPsnName = "admin 管理员";
            order.BillType = BillTypes.SaleOrder.ToString();
            order.MemberID = member.ID; order.MemberNo = member.FNo; order.MemberName = member.FName;
            order.MemberTypeID = member.MemberTypeID; order.MemberTypeName = member.MemberTypeName;
            // With the discount at 100 and no premium, the final money equals quantity times
            // price. NewSaleOrder(member, 1, 3, 5) gives PriceAmount and FinalMoney of 15, which
            // the payment tests then settle.
            order.PriceAmount = quantity * price; order.DiscountRate = 100; order.PremiumMoney = 0; order.FinalMoney = quantity * price;
            order.OutStockMoney = 0; order.HavePayMoney = 0; order.Remark = "";
            // Both out-stock and payment start as not started. The out-stock test expects
            // Processing after part of the order ships, and the payment test expects Finish after
            // full payment.
            order.OutStockProcess = (int)Processes.NotStart; order.OutStockProcessText = EnumManager.GetProcessesText(order.OutStockProcess);
            order.PaymentProcess = (int)Processes.NotStart; order.PaymentProcessText = EnumManager.GetProcessesText(order.PaymentProcess);
            order.IsClose = 0; order.IsCloseText = EnumManager.GetText(Is.No); order.IsDel = 0;
            order.AddUserID = 1; order.AddUserName = "管理员"; order.AddTime = BossDateTime.Now;
            order.UpdateUserID = 1; order.UpdateUserName = "管理员"; order.UpdateTime = BossDateTime.Now;

            SaleOrderDetailModel line = new SaleOrderDetailModel();
            // The line carries the order's number and bill type, and its ID is 0 until it is
            // saved. GoodsID is the goods a stock test stocked beforehand; GoodsNo and GoodsName
            // are only filler.
            line.FNo = order.FNo; line.ID = 0; line.BillType = order.BillType; line.GoodsID = goodsID; line.GoodsNo = "G" + goodsID; line.GoodsName = "物品";
            line.SaleGoodsTypeID = 1; line.SaleGoodsTypeText = "正常销售"; line.DiscountRate = 100;
            line.Quantity = quantity; line.SinglePrice = price; line.PriceCount = quantity * price; line.FinalPrice = price;
            line.QualityID = 1; line.QualityName = "正品"; line.Remark = ""; line.IsDel = 0;
            line.OutStockProcess = (int)Processes.NotStart; line.OutStockProcessText = EnumManager.GetProcessesText(line.OutStockProcess);
            // No stock is chosen on the order line and nothing is shipped yet. The stock comes
            // later with the out-stock bill, which refers back to this line.
            line.OutStockQuantity = 0; line.SourceBillDetailID = 0; line.StockID = 0; line.StockName = "";

            SaleOrderBLL bll = new SaleOrderBLL();
            OleDbCommandList cmds = new OleDbCommandList();
            // The header and its single line go into one command list and are saved by one Insert
            // call, which hands back the new order's ID through the out parameter.
            cmds.Add(bll.GetInsertCommand(order));
            cmds.Add(new SaleOrderDetailBLL().GetInsertCommand(line));
            int id;
            Assert.True(bll.Insert(cmds, order.FNo, BillTypes.SaleOrder, out id).IsSuccessed);
            // The ID is kept on the returned model because Pay, SaleOut and SaleCost all key their
            // bills on order.ID.
            order.ID = id;
            return order;
        }

        /// <summary>A payment of the order as UCPaySaleOrderMoney.AutoPayMoney / PayMoneyModify save it; returns its ID.</summary>
        private static int Pay(SaleOrderModel order, decimal cash, decimal accountMinus, decimal points)
        {
            PaySaleOrderModel pay = new PaySaleOrderModel();
            // The payment number comes from the PaySaleOrder sequence and the payment is tied to
            // the order through SourceBillID.
            pay.FNo = PublicMethods.GetNewNo(DBTables.PaySaleOrder);
            pay.SourceBillID = order.ID; pay.MemberID = order.MemberID; pay.MemberNo = order.MemberNo; pay.MemberName = order.MemberName;
            pay.MemberTypeID = order.MemberTypeID; pay.MemberTypeName = order.MemberTypeName;
            pay.ActDate = order.ActDate; pay.ActPsnID = 1; pay.ActPsnName = "admin 管理员"; pay.Remark = "";
            // ColMoney is the order's full final money, the amount to collect. AccountMinus is the
            // part taken from the member's account rather than cash.
            pay.AccountMinus = accountMinus; pay.AccountMoney = 0; pay.ColMoney = order.FinalMoney; pay.HavePayMoney = 0;
            // The amount paid is capped at the order's final money, while PointsAmount keeps the
            // full tendered sum. Paying 20 cash on a 15 order gives PayMoneyAmount 15 and
            // PointsAmount 20. Paying 90 on a 70 order gives 70 and 90, which the receipt test
            // shows as change of 20.
            pay.OutStockMoney = 0; pay.PayMoneyAmount = Math.Min(cash + accountMinus, order.FinalMoney); pay.PointsAmount = cash + accountMinus;
            // The points to grant are passed in by the caller, not derived here, so each test
            // states its own figure; the points test passes GetPoints(95, 0) = 9.5.
            pay.ActPoints = points; pay.IsDel = 0;
            pay.AddUserID = 1; pay.AddUserName = "管理员"; pay.AddTime = BossDateTime.Now;
            pay.UpdateUserID = 1; pay.UpdateUserName = "管理员"; pay.UpdateTime = BossDateTime.Now;
            PaySaleOrderBLL bll = new PaySaleOrderBLL();
            OleDbCommandList cmds = new OleDbCommandList();
            // The header command comes first; the cash detail, if any, is appended after it in the
            // same list so both are saved together.
            cmds.Add(bll.GetInsertCommand(pay));
            // A cash detail row is written only for a positive cash amount, so a payment taken
            // wholly from the account has no detail row.
            if (cash > 0)
            {
                PaySaleOrderDetailModel detail = new PaySaleOrderDetailModel();
                detail.ID = 0; detail.FNo = pay.FNo; detail.SaleOrderID = order.ID; detail.ActMoney = cash;
                detail.PayTypeID = 1; detail.PayTypeText = "现金"; detail.IsDel = 0;
                cmds.Add(new PaySaleOrderDetailBLL().GetInsertCommand(detail));
            }
            int id;
            // Inser saves the list and returns the new payment's ID, which the delete, return and
            // receipt tests address the payment by.
            Assert.True(bll.Inser(cmds, pay.FNo, out id).IsSuccessed);
            // The member's paid-sales total is recalculated after every payment, so a test reads
            // it already up to date.
            Assert.True(new MembersBLL().UpdatePaySaleMoneyAmount(order.MemberID).IsSuccessed);
            return id;
        }

        /// <summary>Stock lines of one bill (InOutStockDetailBLL as the stock forms fill them); returns the bill's commands.</summary>
        private static OleDbCommandList StockLines(string fNo, string billType, InOutStockTypes type, int goodsID, decimal quantity, decimal price, int itemID, int sourceDetailID)
        {
            // GetInOutType turns the movement type into its stored name and its add-or-minus sign
            // through out parameters. A purchase in-stock and a sale out-stock therefore fill the
            // same line fields with opposite effects on stock.
            InOutStockDetailBLL bll = new InOutStockDetailBLL();
            string inOutTypeName;
            int addOrMinus;
            bll.GetInOutType(type, out inOutTypeName, out addOrMinus);
            InOutStockDetailModel line = new InOutStockDetailModel();
            line.FNo = fNo; line.BillType = billType; line.InOutType = inOutTypeName; line.AddOrMinus = addOrMinus;
            // Every line goes to stock 1 with quality 1, the same pair Stock reads back.
            line.GoodsID = goodsID; line.StockID = 1; line.StockName = "默认仓库"; line.QualityID = 1; line.QualityName = "正品";
            line.Quantity = quantity; line.SinglePrice = price; line.PriceCount = quantity * price;
            // ItemID is the member for sales and 0 for purchases. SourceBillDetailID ties a sale
            // out-stock line to the order line it delivers.
            line.ItemID = itemID; line.SourceBillDetailID = sourceDetailID; line.Remark = "";
            line.ActDate = BossDateTime.NowDate; line.AddTime = BossDateTime.Now; line.InOutStockDetailID = 0; line.IsDel = 0;
            OleDbCommandList list = new OleDbCommandList();
            // Only the line command is in the returned list. SaleOut appends its header after it,
            // and PurchaseInStockInsert takes the list as it is.
            list.Add(bll.GetInsertCommand(line));
            return list;
        }

        private static double Stock(int goodsID)
        {
            // Reads the on-hand quantity of one goods at stock 1, quality 1. After 10 of goods 19
            // come in and 2 ship, it reads 8.
            return Scalar("select QuantityAmount from ImmediateStock where StockID=1 and QualityID=1 and GoodsID=" + goodsID);
        }

        /// <summary>A sale out-stock bill of the order's last line as SaleOutModify saves it; returns its ID.</summary>
        private static int SaleOut(string fNo, SaleOrderModel order, int goodsID, decimal quantity, decimal costPrice)
        {
            // The order line is taken as the highest SaleOrderDetail ID. SaleOut must therefore
            // follow this order's NewSaleOrder with no other order created in between; a payment
            // in between adds no order line.
            int detailID = PublicMethods.GetMaxID(DBTables.SaleOrderDetail);
            InOutStockModel bill = new InOutStockModel();
            bill.FNo = fNo; bill.BillType = BillTypes.OutStock.ToString(); bill.ItemID = order.MemberID; bill.ItemNo = order.MemberNo; bill.ItemName = order.MemberName;
            bill.SourceBillID = order.ID; bill.SourceBillNo = order.FNo; bill.StockID = 1; bill.StockName = "默认仓库";
            // The bill's amount is valued at the given cost price, not the sale price, so shipping
            // 2 at cost 3 gives 6.
            bill.ActDate = BossDateTime.NowDate; bill.ActPsnID = 1; bill.ActPsnName = "admin 管理员"; bill.Remark = ""; bill.PriceAmount = quantity * costPrice;
            bill.AddUserID = 1; bill.AddUserName = "管理员"; bill.AddTime = BossDateTime.Now; bill.IsDel = 0;
            bill.UpdateUserID = 1; bill.UpdateUserName = "管理员"; bill.UpdateTime = BossDateTime.Now;
            InOutStockBLL bll = new InOutStockBLL();
            // The line command comes first and the header is appended. Both then go to
            // SaleOutStockInsert together with the order's ID and the bill number.
            OleDbCommandList cmds = StockLines(fNo, bill.BillType, InOutStockTypes.OutStock, goodsID, quantity, costPrice, order.MemberID, detailID);
            cmds.Add(bll.GetInsertCommand(bill));
            Assert.True(bll.SaleOutStockInsert(cmds, order.ID, fNo).IsSuccessed);
            // The new bill's ID is read back as the highest InOutStock ID, which the edit, return
            // and list tests open it by.
            return PublicMethods.GetMaxID(DBTables.InOutStock);
        }

        [Fact]
        public void ASaleOutStockOfPartOfAnOrderTakesItFromStockAndCountsForTheMember()
        {
            // Ten of goods 19 come in at 3 through a purchase in-stock, so there is stock to ship
            // and Stock has a row to read.
            Assert.True(new InOutStockBLL().PurchaseInStockInsert(StockLines("RK-S19", BillTypes.PurchaseInStock.ToString(), InOutStockTypes.采购进货, 19, 10, 3, 0, 0), "RK-S19", 0, 0).IsSuccessed);
            V_MembersModel member = NewMember("S-OUT");
            SaleOrderModel order = NewSaleOrder(member, 19, 3, 5);

            // Two of the order's three pieces are shipped at cost 3.
            SaleOut("CK-S19", order, 19, 2, 3);
            // The member's out-stock total is recalculated explicitly before it is read.
            Assert.True(new MembersBLL().UpdateOutStockMoneyAmount(member.ID).IsSuccessed);

            // 10 in less 2 out leaves 8.
            Assert.Equal(8, Stock(19));
            SaleOrderModel after = new SaleOrderBLL().GetModelByID(order.ID);
            // Two of three pieces shipped, so out-stock is in process rather than finished.
            Assert.Equal((int)Processes.Processing, after.OutStockProcess);
            // The order's out-stock money is at the sale price, 2 × 5 = 10. The member's total
            // checked next is the bill's cost value, 2 × 3 = 6.
            Assert.Equal(10m, after.OutStockMoney);
            Assert.Equal(6, new V_MembersBLL().GetModelByID(member.ID).OutStockMoneyAmount);
        }

        /// <summary>A recharge as InMoneyModify.SubmitData saves it: the form's own model, then MemberAccountBLL.Insert.</summary>
        private static MemberAccountModel Recharge(int memberID, decimal money)
        {
            // The global login user is set before the form is constructed.
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            using (DRADELIN.Member.InMoneyModify form = new DRADELIN.Member.InMoneyModify(memberID))
            {
                ((Control)form.GetType().GetField("tActMoney", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = money.ToString();
                // The amount typed into the private tActMoney box feeds the model returned by the
                // form's private GetInputData. The number, member and texts are therefore the
                // form's own, not built by the test.
                MemberAccountModel model = (MemberAccountModel)form.GetType().GetMethod("GetInputData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                // The model is saved through MemberAccountBLL.Insert, which is where the running
                // balance of the new row is stored.
                Assert.True(new MemberAccountBLL().Insert(model).IsSuccessed);
                // The member's recharge total is recalculated after each insert, so a test reads
                // it up to date.
                Assert.True(new MembersBLL().UpdateInAcountMoneyAmount(memberID).IsSuccessed);
                // The form's model is returned so the test can look the stored row up by its FNo.
                return model;
            }
        }

        // 充值单号与会员账户的其它记录同一编号序列，余额按单号顺序逐笔累计
        [DisplayFact]
        public void RechargesRaiseTheBalanceOneAfterAnotherUnderTheirOwnNumbers()
        {
            // A fresh member with no account rows, so every balance below comes from these three
            // recharges alone.
            V_MembersModel member = NewMember("S-IN");
            MemberAccountModel first = Recharge(member.ID, 100);
            MemberAccountModel second = Recharge(member.ID, 50);
            MemberAccountModel third = Recharge(member.ID, 20);

            // Three recharges must get three different numbers. The set collapses duplicates, so
            // any repeated number gives a count below 3.
            Assert.Equal(3, new System.Collections.Generic.HashSet<string>(new[] { first.FNo, second.FNo, third.FNo }).Count);
            // Each row keeps its running balance: 100 after the first, 150 after the second, 170
            // after the third.
            Assert.Equal(100, Scalar("select MoneyAmount from MemberAccount where FNo='" + first.FNo + "'"));
            Assert.Equal(170, Scalar("select MoneyAmount from MemberAccount where FNo='" + third.FNo + "'"));
            V_MembersModel after = new V_MembersBLL().GetModelByID(member.ID);
            // The member's current balance and recharge total both come to 100 + 50 + 20 = 170.
            Assert.Equal(170, after.CAccountMoney);
            Assert.Equal(170, after.InAcountMoneyAmount);

            // 账户扣款(结账、账户管理)只能扣到余额为止
            MemberAccountBLL accounts = new MemberAccountBLL();
            // AccountMoneyNotEnough is true when the amount exceeds the balance. 170 is exactly
            // covered; 170.5 is half a unit over.
            Assert.False(accounts.AccountMoneyNotEnough(BossDateTime.NowDate, 170, member.ID, 0));
            Assert.True(accounts.AccountMoneyNotEnough(BossDateTime.NowDate, 170.5, member.ID, 0));
        }

        /// <summary>A dated account entry (AccountModify / InMoneyBatchModify) through MemberAccountBLL.Insert.</summary>
        private static MemberAccountModel AccountEntry(V_MembersModel member, decimal money, DateTime actDate)
        {
            // The entry is dated by the caller, so tests can place entries in a date order that
            // differs from their insert order.
            MemberAccountModel model = new MemberAccountModel();
            model.FNo = PublicMethods.GetNewNo(DBTables.MemberAccount);
            // The bill type is the incoming type, and its text is looked up from the account data
            // type table.
            model.BillType = MemberAccountBillTypes.In.ToString(); model.BillTypeText = new MemberAccountDataTypeBLL().GetTextByValue(model.BillType);
            model.MemberID = member.ID; model.MemberNo = member.FNo; model.MemberName = member.FName;
            model.MemberTypeID = member.MemberTypeID; model.MemberTypeName = member.MemberTypeName;
            // An incoming entry adds money and deducts none, so its act money equals the amount.
            model.ActDate = new BossDateTime(actDate); model.AddMoney = money; model.MinusMoney = 0; model.ActMoney = money;
            model.SourceBillID = 0; model.SourceBillNo = ""; model.IsDel = 0; model.Remark = "";
            model.AddUserID = 1; model.AddUserName = "管理员"; model.AddTime = BossDateTime.Now;
            model.UpdateUserID = 1; model.UpdateUserName = "管理员"; model.UpdateTime = BossDateTime.Now;
            Assert.True(new MemberAccountBLL().Insert(model).IsSuccessed);
            // The ID is read back as the highest MemberAccount ID, so Update and the balance
            // queries can address this row.
            model.ID = PublicMethods.GetMaxID(DBTables.MemberAccount);
            return model;
        }

        // 账目改到另一会员和更晚的日期后，原会员其间各笔的余额也重算
        [Fact]
        public void AnAccountEntryMovedToAnotherMemberAndALaterDateLeavesTheOldMembersBalancesRight()
        {
            V_MembersModel from = NewMember("S-MOVE1");
            V_MembersModel to = NewMember("S-MOVE2");
            DateTime today = BossDateTime.NowDate.Value;
            // Two entries for the same member, 5 and 8 days ahead. The later one carries the
            // running balance 50 + 10 = 60.
            MemberAccountModel moved = AccountEntry(from, 50, today.AddDays(5));
            MemberAccountModel kept = AccountEntry(from, 10, today.AddDays(8));
            Assert.Equal(60, Scalar("select MoneyAmount from MemberAccount where ID=" + kept.ID));

            // The earlier entry changes both member and date, moving to day 10, after the kept
            // entry.
            moved.MemberID = to.ID; moved.MemberNo = to.FNo; moved.MemberName = to.FName;
            moved.ActDate = new BossDateTime(today.AddDays(10));
            Assert.True(new MemberAccountBLL().Update(moved).IsSuccessed);
            // With the 50 gone from this member, the kept entry's balance is recomputed down to
            // its own 10.
            Assert.Equal(10, Scalar("select MoneyAmount from MemberAccount where ID=" + kept.ID));
        }

        // 后补一笔日期较早的账目或积分后，余额检查看日期最晚的那笔余额
        [Fact]
        public void BalanceChecksReadTheLatestDatedBalanceAfterAnEarlierDatedEntryIsAddedLater()
        {
            V_MembersModel member = NewMember("S-LATE");
            DateTime today = BossDateTime.NowDate.Value;
            // The entry dated day 10 goes in first and the one dated day 5 second, so insert order
            // and date order disagree.
            AccountEntry(member, 100, today.AddDays(10));
            AccountEntry(member, 30, today.AddDays(5));
            // 120 exceeds either entry alone, so it passes only if the check reads the combined
            // 100 + 30 = 130 as of day 10.
            Assert.False(new MemberAccountBLL().AccountMoneyNotEnough(new BossDateTime(today.AddDays(10)), 120, member.ID, 0));

            MemberPointBLL points = new MemberPointBLL();
            // The same shape for points: 10 points dated day 10 are inserted, then 5 dated day 5.
            foreach (int days in new[] { 10, 5 })
            {
                MemberPointModel point = new MemberPointModel();
                point.FNo = PublicMethods.GetNewNo(DBTables.MemberPoint); point.BillType = ""; point.BillTypeText = "增加积分";
                point.MemberID = member.ID; point.MemberNo = member.FNo; point.MemberName = member.FName;
                point.MemberTypeID = member.MemberTypeID; point.MemberTypeName = member.MemberTypeName;
                // The day offset doubles as the point amount, so the two rows hold 10 and 5.
                point.AddPoints = days; point.ActPoints = days; point.ActDate = new BossDateTime(today.AddDays(days)); point.IsDel = 0;
                point.AddTime = BossDateTime.Now; point.UpdateTime = BossDateTime.Now;
                Assert.True(points.Insert(point).IsSuccessed);
            }
            // 12 is over either row alone but within 10 + 5 = 15.
            Assert.False(points.PointNotEnough(new BossDateTime(today.AddDays(10)), 12, member.ID, 0));
        }

        /// <summary>One row of a batch recharge as InMoneyBatchModify.GetDetailData builds it.</summary>
        private static void BatchRow(V_MembersModel member, MemberAccountBillTypes type, decimal money, int batchInID)
        {
            MemberAccountModel model = new MemberAccountModel();
            model.FNo = PublicMethods.GetNewNo(DBTables.MemberAccount);
            // The bill type decides whether the row is a recharge or a bonus, and its text comes
            // from the account data type table.
            model.BillType = type.ToString(); model.BillTypeText = new MemberAccountDataTypeBLL().GetTextByValue(model.BillType);
            model.MemberID = member.ID; model.MemberNo = member.FNo; model.MemberName = member.FName;
            model.MemberTypeID = member.MemberTypeID; model.MemberTypeName = member.MemberTypeName;
            model.ActDate = BossDateTime.NowDate; model.AddMoney = money; model.MinusMoney = 0; model.ActMoney = money;
            // BatchInID groups the rows of one batch; the batch form is later opened by this ID.
            model.SourceBillID = 0; model.SourceBillNo = ""; model.BatchInID = batchInID; model.IsDel = 0; model.Remark = "";
            model.AddUserID = 1; model.AddUserName = "管理员"; model.AddTime = BossDateTime.Now;
            model.UpdateUserID = 1; model.UpdateUserName = "管理员"; model.UpdateTime = BossDateTime.Now;
            Assert.True(new MemberAccountBLL().Insert(model).IsSuccessed);
        }

        // 已保存的批量充值重新打开时，一个会员的充值和赠送合在一行
        [DisplayFact]
        public void ASavedBatchRechargeShowsEachMembersRechargeAndBonusOnOneRow()
        {
            V_MembersModel member = NewMember("S-BATCH");
            // The batch ID is taken as one past the highest account ID before the rows are
            // written, and both rows carry it.
            int batchInID = PublicMethods.GetMaxID(DBTables.MemberAccount) + 1;
            // A recharge of 50 and a bonus of 5, both for the same member and batch.
            BatchRow(member, MemberAccountBillTypes.会员充值, 50, batchInID);
            BatchRow(member, MemberAccountBillTypes.余额赠送, 5, batchInID);

            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            using (DRADELIN.Member.InMoneyBatchModify form = new DRADELIN.Member.InMoneyBatchModify(batchInID))
            {
                DataGridView grid = (DataGridView)form.GetType().GetField("dgvList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // The two rows of one member collapse into one grid row. The recharge and the
                // bonus come back as text in their own cells.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("50", grid.Rows[0].Cells["cInMoney"].Value);
                Assert.Equal("5", grid.Rows[0].Cells["cGiveMoney"].Value);
            }
        }

        // 批量充值：一行清空充值、只填赠送也能保存，记下这笔赠送
        [DisplayFact]
        public void ABatchRechargeRowWithOnlyABonusIsSaved()
        {
            V_MembersModel member = NewMember("S-GIVE");
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            // A new batch with no ID. The private AddSelectMemberModel then adds the member as a
            // grid row, as picking the member would.
            DRADELIN.Member.InMoneyBatchModify form = new DRADELIN.Member.InMoneyBatchModify();
            form.GetType().GetMethod("AddSelectMemberModel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { member });
            DataGridView grid = FormAccess.Field<DataGridView>(form, "dgvList");
            // The recharge cell is emptied and only the bonus is filled, which is the case under
            // test.
            grid.Rows[0].Cells["cInMoney"].Value = "";
            grid.Rows[0].Cells["cGiveMoney"].Value = "5";
            FormAccess.Submit(form);

            // Exactly the bonus of 5 is stored, and no recharge row exists for the member.
            Assert.Equal(5, Scalar("select sum(AddMoney) from MemberAccount where IsDel=0 and BillType='" + MemberAccountBillTypes.余额赠送 + "' and MemberID=" + member.ID));
            Assert.Equal(0, Scalar("select count(*) from MemberAccount where IsDel=0 and BillType='" + MemberAccountBillTypes.会员充值 + "' and MemberID=" + member.ID));
        }

        // 积分规则：每消费10元积1分，每优惠2元减1分；扣积分不能超过现有积分
        [Fact]
        public void PointsFollowTheRuleAndCannotBeSpentBeyondTheBalance()
        {
            Sys_SettingBLL settings = new Sys_SettingBLL();
            // The rule is written into the settings: each 10 of money earns 1 point, and each 2 of
            // discount removes 1 point.
            settings.UpdateValue(SysSettingDataType.AddMoneyAddPoints, "AddMoney", "10");
            settings.UpdateValue(SysSettingDataType.AddMoneyAddPoints, "AddPoints", "1");
            settings.UpdateValue(SysSettingDataType.AddMoneyAddPoints, "MinusMoney", "2");
            settings.UpdateValue(SysSettingDataType.AddMoneyAddPoints, "MinusPoints", "1");
            MemberPointBLL points = new MemberPointBLL();
            try
            {
                // GetPoints(95, 4) traces as 95 / 10 × 1 = 9.5 earned, less 4 / 2 × 1 = 2, giving
                // 7.5. Fractions are kept, not rounded.
                Assert.Equal(7.5, points.GetPoints(95, 4));

                V_MembersModel member = NewMember("S-PT");
                // An order of 10 at 9.5 has final money 95. It is paid in full in cash with
                // GetPoints(95, 0) = 9.5 points.
                Pay(NewSaleOrder(member, 1, 10, 9.5m), 95, 0, (decimal)points.GetPoints(95, 0));
                Assert.Equal(9.5, new V_MembersBLL().GetModelByID(member.ID).CPoints);
                // The spend check allows exactly the 9.5 held and refuses 10.
                Assert.False(points.PointNotEnough(BossDateTime.NowDate, 9.5, member.ID, 0));
                Assert.True(points.PointNotEnough(BossDateTime.NowDate, 10, member.ID, 0));
            }
            finally
            {
                // Runs even when an assertion fails, so later tests see these two settings back at
                // 1 and 0. AddPoints and MinusPoints stay at 1.
                settings.UpdateValue(SysSettingDataType.AddMoneyAddPoints, "AddMoney", "1");
                settings.UpdateValue(SysSettingDataType.AddMoneyAddPoints, "MinusMoney", "0");
            }
        }

        // 修改已保存的出库单时，会员编号和名称各在其位（保存时写回出库单）
        [DisplayFact]
        public void ASavedSaleOutStockOpensForEditWithItsMembersNumberAndName()
        {
            V_MembersModel member = NewMember("S-OUTED");
            SaleOrderModel order = NewSaleOrder(member, 20, 1, 5);
            // One piece of goods 20 is ordered and shipped at cost 3; the returned ID opens the
            // saved bill for editing.
            int id = SaleOut("CK-S20", order, 20, 1, 3);

            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            using (DRADELIN.InOutStock.SaleOutModify form = new DRADELIN.InOutStock.SaleOutModify(id))
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // The member number and name each land in their own label; the name is the prefix
                // plus number that NewMember builds.
                Assert.Equal("S-OUTED", ((Control)form.GetType().GetField("labMemberNo", flags).GetValue(form)).Text);
                Assert.Equal("会员S-OUTED", ((Control)form.GetType().GetField("labMemberName", flags).GetValue(form)).Text);
            }
        }

        // 快速收银控件放进销售单后，整个付款区(付款合计、找零的数码管)都在控件之内，不被裁掉
        [DisplayFact]
        public void TheQuickPayPanelOfTheSaleOrderHoldsItsWholeChangeDisplay()
        {
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            using (DRADELIN.SaleOrder.Modify form = new DRADELIN.SaleOrder.Modify())
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // The quick-pay control and its inner group box are both private fields, reached
                // by reflection on the form and then on the control.
                Control pay = (Control)form.GetType().GetField("ucPaySaleOrderMoney", flags).GetValue(form);
                Control box = (Control)pay.GetType().GetField("groupBox1", flags).GetValue(pay);
                // The box's right and bottom edges must lie within the control's width and height;
                // the message gives both numbers when they do not.
                Assert.True(box.Right <= pay.Width, box.Right + " > " + pay.Width);
                Assert.True(box.Bottom <= pay.Height, box.Bottom + " > " + pay.Height);
            }
        }

        // 快速收银：清空账户扣款后，付现照样算进付款合计
        [DisplayFact]
        public void ClearingTheAccountDeductionOfTheQuickPayKeepsThePaymentCalculating()
        {
            SystemConfig.PrintConfigPath = System.IO.Path.GetTempPath();
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            using (DRADELIN.SaleOrder.Modify form = new DRADELIN.SaleOrder.Modify())
            {
                // The form is shown before its inputs are typed into. The print configuration path
                // was set to the temp folder before the form was built.
                form.Show();
                Control pay = FormAccess.Field<Control>(form, "ucPaySaleOrderMoney");
                // An empty account deduction, as opposed to a typed 0, is the case under test. The
                // total label is then compared as text.
                FormAccess.Field<Control>(pay, "tAccountMinus").Text = "";
                FormAccess.Field<Control>(pay, "tPayCash").Text = "50";
                Assert.Equal("50", FormAccess.Field<Control>(pay, "labPayAmount").Text);
            }
        }

        private static int NewProvider(string fNo)
        {
            // The provider is inserted and read back as the highest Providers ID, which the sale
            // cost and its payment refer to.
            ProvidersModel provider = new ProvidersModel();
            provider.FNo = fNo; provider.FName = "快递"; provider.IsDel = 0; provider.IsLock = 0;
            provider.AddTime = BossDateTime.Now; provider.AddUserID = 1; provider.AddUserName = "管理员";
            provider.UpdateTime = BossDateTime.Now; provider.UpdateUserID = 1; provider.UpdateUserName = "管理员";
            Assert.True(new ProvidersBLL().Insert(provider).IsSuccessed);
            return PublicMethods.GetMaxID(DBTables.Providers);
        }

        /// <summary>A sale cost of the order as SaleCostModify saves it.</summary>
        private static PurchaseCostModel SaleCost(SaleOrderModel order, int providerID, decimal money)
        {
            PurchaseCostModel cost = new PurchaseCostModel();
            // A sale cost reuses the purchase cost model. The sale order's number and ID go into
            // PurchaseOrderNo and PurchaseOrderID, and BillType SaleCost marks it.
            cost.ActMoney = money; cost.ActDate = BossDateTime.NowDate; cost.PurchaseOrderNo = order.FNo; cost.PurchaseOrderID = order.ID;
            cost.ProviderID = providerID; cost.ProviderName = "快递"; cost.PurchaseCostTypeID = 1; cost.PurchaseCostTypeName = "运费";
            cost.Remark = ""; cost.ActPsnID = 1; cost.ActPsnName = "admin 管理员";
            cost.BillType = BillTypes.SaleCost.ToString(); cost.FNo = PublicMethods.GetNewNo(DBTables.PurchaseCost);
            // A new cost starts with payment process 0.
            cost.PaymentProcess = 0; cost.PaymentProcessText = EnumManager.GetProcessesText(0); cost.IsDel = 0;
            cost.AddTime = BossDateTime.Now; cost.AddUserID = 1; cost.AddUserName = "管理员";
            cost.UpdateTime = BossDateTime.Now; cost.UpdateUserID = 1; cost.UpdateUserName = "管理员";
            Assert.True(new PurchaseCostBLL().Insert(cost).IsSuccessed);
            // Read back as the highest PurchaseCost ID, so the payment and the later Update can
            // point to this row.
            cost.ID = PublicMethods.GetMaxID(DBTables.PurchaseCost);
            return cost;
        }

        /// <summary>A payment of the sale cost as SaleCostModify's quick pay / PayCostModify save it.</summary>
        private static void PayCost(PurchaseCostModel cost, decimal money)
        {
            PayPurchaseOrderModel pay = new PayPurchaseOrderModel();
            // The payment is a payable-purchase bill of bill type SaleCost, numbered from the
            // PayablePurchase sequence.
            pay.FNo = PublicMethods.GetNewNo(DBTables.PayablePurchase); pay.BillType = BillTypes.SaleCost.ToString();
            pay.ActDate = BossDateTime.NowDate; pay.ActMoneyAmount = money; pay.ActPsnID = 1; pay.ActPsnName = "admin 管理员";
            pay.ProviderID = cost.ProviderID; pay.ProviderName = cost.ProviderName; pay.Remark = ""; pay.HavePayMoneyAmount = 0; pay.IsDel = 0;
            pay.AddUserID = 1; pay.AddUserName = "管理员"; pay.AddTime = BossDateTime.Now;
            pay.UpdateUserID = 1; pay.UpdateUserName = "管理员"; pay.UpdateTime = BossDateTime.Now;
            PayPurchaseOrderDetailModel detail = new PayPurchaseOrderDetailModel();
            detail.FNo = pay.FNo; detail.ActMoney = money; detail.PayTypeID = 1; detail.PayTypeText = "现金"; detail.HavePayMoney = 0;
            // The detail points back to the cost through SourceBillID, with both DataType and
            // BillType set to SaleCost.
            detail.SourceBillID = cost.ID; detail.DataType = BillTypes.SaleCost.ToString(); detail.BillType = BillTypes.SaleCost.ToString();
            detail.IsDel = 0; detail.InStockMoney = 0;
            PayPurchaseOrderBLL bll = new PayPurchaseOrderBLL();
            OleDbCommandList cmds = new OleDbCommandList();
            cmds.Add(bll.GetInsertCommand(pay));
            cmds.Add(new PayPurchaseOrderDetailBLL().GetInsertCommand(detail));
            int id;
            // Header and detail are saved together, and the new payment's ID comes back through
            // the out parameter.
            Assert.True(bll.Inser(cmds, pay.FNo, out id).IsSuccessed);
            // The provider's paid total for the SaleCost type is recalculated after the payment.
            Assert.True(new ProvidersBLL().UpdatePayCostMoneyAmount(cost.ProviderID, BillTypes.SaleCost).IsSuccessed);
        }

        // 销售费用记到供应商的销售费用合计，部分付款后改费用单不丢已付款
        [Fact]
        public void ASaleCostCountsForItsSupplierAndKeepsWhatWasPaidWhenEdited()
        {
            int providerID = NewProvider("P-S21");
            SaleOrderModel order = NewSaleOrder(NewMember("S-COST"), 1, 1, 5);

            PurchaseCostModel cost = SaleCost(order, providerID, 12);
            // 5 of the 12 is paid.
            PayCost(cost, 5);
            // The provider's sale cost total is 12 and its paid sale cost total 5.
            Assert.Equal(12, Scalar("select SaleCostMoneyAmount from Providers where ID=" + providerID));
            Assert.Equal(5, Scalar("select PaySaleCostMoneyAmount from Providers where ID=" + providerID));

            // The model passed to Update holds only what SaleCost set, nothing from the payment.
            // The paid 5 must therefore survive from the stored row.
            cost.ActMoney = 15;
            cost.Remark = "改";
            Assert.True(new PurchaseCostBLL().Update(cost).IsSuccessed);
            // Paid stays 5 after the edit and the stored process stays 1. The provider total
            // follows the new 15.
            Assert.Equal(5, Scalar("select HavePayMoney from PurchaseCost where ID=" + cost.ID));
            Assert.Equal(1, Scalar("select PaymentProcess from PurchaseCost where ID=" + cost.ID));
            Assert.Equal(15, Scalar("select SaleCostMoneyAmount from Providers where ID=" + providerID));
        }

        // 新的销售费用单还没有付款：已付金额为0（付款单按 费用-已付 给出应付）
        [DisplayFact]
        public void ANewSaleCostFromItsFormHasNothingPaidYet()
        {
            SaleOrderModel order = NewSaleOrder(NewMember("S-COST2"), 1, 1, 5);
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            // The form is opened for the order's ID with a second argument of 0, to start a new
            // cost for that order.
            using (DRADELIN.SaleOrder.SaleCostModify form = new DRADELIN.SaleOrder.SaleCostModify(order.ID, 0))
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                DRADELIN.ControlLib.FindProvider provider = (DRADELIN.ControlLib.FindProvider)form.GetType().GetField("tProvider", flags).GetValue(form);
                provider.Text = "快递";
                // The provider lookup gets both its text and the ID of a fresh provider, as
                // choosing one on screen would.
                provider.Value = NewProvider("P-S21B");
                ((Control)form.GetType().GetField("tActPrice", flags).GetValue(form)).Text = "8";
                // The private GetInputData builds the model from the form's inputs, with price 8,
                // and it is inserted directly.
                PurchaseCostModel cost = (PurchaseCostModel)form.GetType().GetMethod("GetInputData", flags).Invoke(form, null);
                Assert.True(new PurchaseCostBLL().Insert(cost).IsSuccessed);
            }
            // The new cost's paid amount is 0, read from the highest PurchaseCost row.
            Assert.Equal(0, Scalar("select HavePayMoney from PurchaseCost where ID=" + PublicMethods.GetMaxID(DBTables.PurchaseCost)));
        }

        // 销售费用付款信息的“付款总额”是这张付款单付的钱，“销售费用单号”列是所付的费用单的单号（不是付款单号）
        [DisplayFact]
        public void ASaleCostPaymentShowsWhatItPaidAsItsTotalAndTheNumberOfEachCostItPaid()
        {
            // A cost of 8 for a fresh order and provider, of which 3 is paid.
            PurchaseCostModel cost = SaleCost(NewSaleOrder(NewMember("S-PAYC"), 1, 1, 5), NewProvider("P-S21C"), 8);
            PayCost(cost, 3);
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            // Opened with the payment's ID, found as the highest PayablePurchase ID.
            using (DRADELIN.SaleOrder.PayCostInfo form = new DRADELIN.SaleOrder.PayCostInfo(PublicMethods.GetMaxID(DBTables.PayablePurchase)))
            {
                Control total = (Control)form.GetType().GetField("labPriceAmount", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // The total shows 3, what this payment paid, not the cost's 8.
                Assert.Equal("3", total.Text);
                // The first grid row's number cell shows the cost's own FNo.
                Assert.Equal(cost.FNo, FormAccess.Field<DataGridView>(form, "dgvList").Rows[0].Cells["cNo"].Value);
            }
        }

        // 退货扣积分记为退货单自己的一行，不改掉与退货单ID相同的收款单的销售积分
        [DisplayFact]
        public void ASaleReturnDeductsPointsInItsOwnRowAndLeavesTheSalesPoints()
        {
            V_MembersModel member = NewMember("S-RET");
            SaleOrderModel order = NewSaleOrder(member, 1, 3, 5);
            // Cash 15 settles the 3 × 5 order and grants 15 points.
            int payID = Pay(order, 15, 0, 15);
            // All three pieces ship at cost 3, giving an out-stock bill to return goods from.
            int outID = SaleOut("CK-S22", order, 1, 3, 3);

            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            // The double argument starts a new return from the out-stock bill; the edit test below
            // passes an int ID to open a saved return.
            using (DRADELIN.SaleOrder.ReturnGoodsModify form = new DRADELIN.SaleOrder.ReturnGoodsModify((double)outID))
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // 新退货单保存后 _ID 是它的ID，这里与收款单的ID相同
                typeof(VELRODEX.Core.ControlLib.FormEx.ModifyForm).GetField("_ID", flags).SetValue(form, payID);
                ((Control)form.GetType().GetField("tMinusPoints", flags).GetValue(form)).Text = "5";
                // The private AddMinusPoints is called directly with a return number and the
                // member's stored model, using the 5 typed into tMinusPoints.
                form.GetType().GetMethod("AddMinusPoints", flags).Invoke(form, new object[] { "XT-S22", new MembersBLL().GetModelByID(member.ID) });
            }
            // The sale row tied to the payment ID keeps its 15 points even though the return row
            // shares that source ID.
            Assert.Equal(15, Scalar("select ActPoints from MemberPoint where IsDel=0 and BillType='SaleOrder' and SourceBillID=" + payID));
            Assert.Equal(-5, Scalar("select ActPoints from MemberPoint where IsDel=0 and BillType='" + MemberPointTypes.SaleReturn + "' and SourceBillID=" + payID));
            // Current points are 15 − 5 = 10.
            Assert.Equal(10, new V_MembersBLL().GetModelByID(member.ID).CPoints);
        }

        // 修改退货单(出库 3 件，这张退 1 件)：显示这张单退的 1 件，已退数不算它自己；保存后仍退 1 件
        [DisplayFact]
        public void AnEditedSaleReturnKeepsItsOwnReturnQuantity()
        {
            SaleOrderModel order = NewSaleOrder(NewMember("S-RED"), 1, 3, 5);
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            // A new return is started from an out-stock of all three pieces of a 3 × 5 order.
            DRADELIN.SaleOrder.ReturnGoodsModify form = new DRADELIN.SaleOrder.ReturnGoodsModify((double)SaleOut("CK-SRED", order, 1, 3, 3));
            // One of the three pieces is returned.
            FormAccess.Field<DataGridView>(form, "dgvList").Rows[0].Cells["cReturnQuantity"].Value = 1;
            FormAccess.Submit(form);
            // The saved return is found as the highest SaleOrderReturn ID and reopened below
            // through the int constructor.
            int returnID = PublicMethods.GetMaxID(DBTables.SaleOrderReturn);

            DRADELIN.SaleOrder.ReturnGoodsModify edit = new DRADELIN.SaleOrder.ReturnGoodsModify(returnID);
            DataGridViewRow row = FormAccess.Field<DataGridView>(edit, "dgvList").Rows[0];
            // The reopened line shows its own 1. The already-returned count excludes this return,
            // so it reads 0.
            Assert.Equal(1, Convert.ToDouble(row.Cells["cReturnQuantity"].Value));
            Assert.Equal(0, Convert.ToDouble(row.Cells["cHaveReturnQuantity"].Value));
            FormAccess.Submit(edit);
            string returnNo = new SaleOrderReturnBLL().GetModelByID(returnID).FNo;
            // After the reopened form is saved unchanged, the lines under the return's number
            // still sum to 1.
            Assert.Equal(1, Scalar("select sum(ReturnQuantity) from SaleOrderReturnDetail where IsDel=0 and FNo='" + returnNo + "'"));
        }

        private static int Listed(DBTables gridSource, string where)
        {
            // Runs a list's view or table through the paging query with the given filter and
            // counts the rows on page 1 of 50. The filters here pick single IDs, so one page is
            // enough.
            SelectDataSQL list = new SelectDataSQL(gridSource);
            list.Where = where;
            int pages, rows;
            return new SplitPage().GetData(1, 50, list, out pages, out rows).Rows.Count;
        }

        // 删除的单据不再出现在销售的各个列表里（列表的查询条件不带 IsDel）
        [Fact]
        public void DeletedSaleBillsLeaveTheirLists()
        {
            V_MembersModel member = NewMember("S-GONE");
            SaleOrderModel order = NewSaleOrder(member, 1, 2, 5);
            int outID = SaleOut("CK-GONE", order, 1, 2, 3);
            int payID = Pay(order, 10, 0, 10);
            // Before deletion, the order shows in the sale order list and the out-stock bill in
            // the sale-out list.
            Assert.Equal(1, Listed(DBTables.AmtBillMast, "ID=" + order.ID));
            Assert.Equal(1, Listed(DBTables.B_SaleOutView, "ID=" + outID));

            // The payment goes through its BLL delete, while the out-stock bill and the order are
            // only flagged deleted through SetDataIsDel.
            Assert.True(new PaySaleOrderBLL().Delete(payID, 1, "管理员").IsSuccessed);
            Assert.True(PublicMethods.SetDataIsDel(DBTables.InOutStock, outID).IsSuccessed);
            Assert.True(PublicMethods.SetDataIsDel(DBTables.SaleOrder, order.ID).IsSuccessed);

            // All five list sources must now return nothing for the filters that found rows above.
            // The points list is filtered by the payment as source and by the member.
            Assert.Equal(0, Listed(DBTables.AmtBillMast, "ID=" + order.ID));            // 销售单列表
            Assert.Equal(0, Listed(DBTables.vSaleOrder, "ID=" + order.ID));             // 待出库销售单
            Assert.Equal(0, Listed(DBTables.B_SaleOutView, "ID=" + outID));             // 销售出库单列表
            Assert.Equal(0, Listed(DBTables.V_SaleOutOrder, "ID=" + outID));           // 退货选出库单
            Assert.Equal(0, Listed(DBTables.VHMembersPoint, "SourceBillID=" + payID + " and MemberID=" + member.ID));  // 积分明细
        }

        // 退货入库单信息显示原销售单的销售日期
        [DisplayFact]
        public void ASaleReturnInStockShowsTheSaleDateOfItsOrder()
        {
            V_MembersModel member = NewMember("S-RIN");
            SaleOrderModel order = NewSaleOrder(member, 1, 1, 5);
            // The return is built by hand with a stored sale-order date of its own, distinct from
            // today's ActDate, so the info form shows which of the two it reads.
            SaleOrderReturnModel ret = new SaleOrderReturnModel();
            ret.FNo = "XT-RIN"; ret.ActDate = BossDateTime.NowDate; ret.ActPsnID = 1; ret.ActPsnName = "admin 管理员";
            ret.MemberID = member.ID; ret.MemberNo = member.FNo; ret.MemberName = member.FName;
            ret.SaleOrderID = order.ID; ret.SaleOrderNo = order.FNo; ret.SaleOrderActDate = new BossDateTime(new DateTime(2026, 3, 5));
            ret.IsDel = 0; ret.AddUserID = 1; ret.AddUserName = "管理员"; ret.AddTime = BossDateTime.Now;
            ret.UpdateUserID = 1; ret.UpdateUserName = "管理员"; ret.UpdateTime = BossDateTime.Now;
            OleDbCommandList cmds = new OleDbCommandList();
            cmds.Add(new SaleOrderReturnBLL().GetInsertCommand(ret));
            int returnID;
            // Insert saves the return header and hands back its ID, which the in-stock bill takes
            // as its source.
            Assert.True(new SaleOrderReturnBLL().Insert(cmds, ret.FNo, out returnID).IsSuccessed);
            InOutStockModel bill = new InOutStockModel();
            // The in-stock bill has no lines. It is written with a single command and links to the
            // return by both ID and number.
            bill.FNo = "TR-RIN"; bill.BillType = BillTypes.SaleReturnInStock.ToString(); bill.SourceBillID = returnID; bill.SourceBillNo = ret.FNo;
            bill.ItemID = member.ID; bill.StockID = 1; bill.StockName = "默认仓库"; bill.ActDate = BossDateTime.NowDate; bill.ActPsnID = 1; bill.ActPsnName = "admin 管理员";
            bill.PriceAmount = 0; bill.Remark = ""; bill.IsDel = 0; bill.AddUserID = 1; bill.AddUserName = "管理员"; bill.AddTime = BossDateTime.Now;
            bill.UpdateUserID = 1; bill.UpdateUserName = "管理员"; bill.UpdateTime = BossDateTime.Now;
            Assert.True(DBManager.ExecuteNonQueryCmd(new InOutStockBLL().GetInsertCommand(bill)).IsSuccessed);

            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            using (DRADELIN.InOutStock.SaleReturnInInfo form = new DRADELIN.InOutStock.SaleReturnInInfo(PublicMethods.GetMaxID(DBTables.InOutStock)))
            {
                Control saleDate = (Control)form.GetType().GetField("labSaleDate", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // The label shows the return's stored sale-order date in year-month-day form.
                Assert.Equal("2026-03-05", saleDate.Text);
            }
        }

        [Fact]
        public void ACashPaymentSettlesTheSaleOrderAndGivesTheMemberItsPoints()
        {
            V_MembersModel member = NewMember("S-PAY");
            SaleOrderModel order = NewSaleOrder(member, 1, 3, 5);
            // 20 cash is paid on a 15 order, with 15 points granted.
            Pay(order, 20, 0, 15);

            SaleOrderModel paid = new SaleOrderBLL().GetModelByID(order.ID);
            // The order records 15 paid, the capped amount, not the 20 tendered, and its payment
            // process is finished.
            Assert.Equal(15m, paid.HavePayMoney);
            Assert.Equal((int)Processes.Finish, paid.PaymentProcess);
            V_MembersModel after = new V_MembersBLL().GetModelByID(member.ID);
            // The member's points are the 15 passed in, and the paid total is 15, not 20.
            Assert.Equal(15, after.CPoints);
            Assert.Equal(15, after.PaySaleMoneyAmount);
        }

        [Fact]
        public void DeletingASalePaymentTakesBackItsPointsAndReopensTheOrder()
        {
            V_MembersModel member = NewMember("S-DEL");
            // The order is 2 × 10 = 20, paid in full with 20 points.
            SaleOrderModel order = NewSaleOrder(member, 1, 2, 10);
            int payID = Pay(order, 20, 0, 20);
            Assert.Equal(20, new V_MembersBLL().GetModelByID(member.ID).CPoints);

            Assert.True(new PaySaleOrderBLL().Delete(payID, 1, "管理员").IsSuccessed);
            // The member's paid total is recalculated after the delete.
            Assert.True(new MembersBLL().UpdatePaySaleMoneyAmount(member.ID).IsSuccessed);

            // No live point row remains with the payment as its source.
            Assert.Equal(0, Scalar("select count(*) from MemberPoint where IsDel=0 and SourceBillID=" + payID));
            // 销售结账单列表(PayMoneyList)不再列出它
            SelectDataSQL list = new SelectDataSQL(DBTables.PrimaryTable);
            // The payment list reads DBTables.PrimaryTable with a filter that matches everything,
            // and the deleted payment's ID must be absent from the returned page.
            list.Where = "1=1";
            int pages, rows;
            Assert.Equal(0, new SplitPage().GetData(1, 50, list, out pages, out rows).Select("ID=" + payID).Length);
            V_MembersModel after = new V_MembersBLL().GetModelByID(member.ID);
            Assert.Equal(0, after.CPoints);
            Assert.Equal(0, after.PaySaleMoneyAmount);
            SaleOrderModel reopened = new SaleOrderBLL().GetModelByID(order.ID);
            Assert.Equal(0m, reopened.HavePayMoney);
            // Afterwards the paid money is 0 and the payment process reads NoProcess, a different
            // value from the NotStart the order was created with.
            Assert.Equal((int)Processes.NoProcess, reopened.PaymentProcess);
        }

        // 销售开单直接出库：出库按库存平均成本计价，商品利润 = 售价 - 成本（3 × (10 - 6) = 12）
        [DisplayFact]
        public void ADirectOutStockOfASaleIsValuedAtTheStockCostSoTheSaleShowsItsProfit()
        {
            // Ten of goods 16 come in at cost 6, so the stock's cost is 6 a piece.
            Assert.True(new InOutStockBLL().PurchaseInStockInsert(StockLines("RK-S16", BillTypes.PurchaseInStock.ToString(), InOutStockTypes.采购进货, 16, 10, 6, 0, 0), "RK-S16", 0, 0).IsSuccessed);
            V_MembersModel member = NewMember("S-DIRECT");
            SaleOrderModel order = NewSaleOrder(member, 16, 3, 10);

            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            FormAccess.ShowMainForm();
            using (DRADELIN.SaleOrder.Modify form = new DRADELIN.SaleOrder.Modify())
            {
                // The auto in/out stock control is switched on with stock 1 chosen, and the member
                // is set in the member box, as on screen.
                Control auto = FormAccess.Field<Control>(form, "autoInOutStock");
                FormAccess.Field<CheckBox>(auto, "chkAutoInOutStock").Checked = true;
                FormAccess.Field<VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox>(auto, "cbStock").SelectByValue("1");
                FormAccess.Field<VELRODEX.Core.ControlLib.TextBoxEx.FindControl>(form, "tMemberNo").Value = member.ID;
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // _ID on the base ModifyForm is set to the saved order's ID. The private
                // AutoOutStock is then called with the order as if it had just been saved.
                typeof(VELRODEX.Core.ControlLib.FormEx.ModifyForm).GetField("_ID", flags).SetValue(form, order.ID);
                form.GetType().GetMethod("AutoOutStock", flags).Invoke(form, new object[] { order });
            }
            // Profit and the out-stock value are read back through the order's number, from the
            // out-stock detail view and the bill that names the order as its source.
            Assert.Equal(12, Scalar("select sum(GoodsProfit) from V_SaleOutStockDetail where SaleOrderNo='" + order.FNo + "'"));
            Assert.Equal(18, Scalar("select PriceAmount from InOutStock where SourceBillNo='" + order.FNo + "'"));  // 出库金额 = 成本 3 × 6
        }

        // 销售开单直接出库 2.5 件：库存按 2.5 扣减，不取整
        [DisplayFact]
        public void ADirectOutStockOfAFractionalQuantityTakesThatQuantityFromStock()
        {
            // Ten of goods 17 come in at 6, and the order is for 2.5 at 10.
            Assert.True(new InOutStockBLL().PurchaseInStockInsert(StockLines("RK-S17", BillTypes.PurchaseInStock.ToString(), InOutStockTypes.采购进货, 17, 10, 6, 0, 0), "RK-S17", 0, 0).IsSuccessed);
            V_MembersModel member = NewMember("S-HALF");
            SaleOrderModel order = NewSaleOrder(member, 17, 2.5m, 10);

            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            FormAccess.ShowMainForm();
            using (DRADELIN.SaleOrder.Modify form = new DRADELIN.SaleOrder.Modify())
            {
                Control auto = FormAccess.Field<Control>(form, "autoInOutStock");
                FormAccess.Field<CheckBox>(auto, "chkAutoInOutStock").Checked = true;
                FormAccess.Field<VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox>(auto, "cbStock").SelectByValue("1");
                FormAccess.Field<VELRODEX.Core.ControlLib.TextBoxEx.FindControl>(form, "tMemberNo").Value = member.ID;
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(VELRODEX.Core.ControlLib.FormEx.ModifyForm).GetField("_ID", flags).SetValue(form, order.ID);
                form.GetType().GetMethod("AutoOutStock", flags).Invoke(form, new object[] { order });
            }
            // The out-stock line is found by bill type SaleOrder and goods 17, which only this
            // test uses. It must hold 2.5, not a rounded quantity.
            Assert.Equal(2.5, Scalar("select Quantity from InOutStockDetail where BillType='" + BillTypes.SaleOrder + "' and GoodsID=17"));
            // 10 − 2.5 = 7.5 remain.
            Assert.Equal(7.5, Stock(17));
        }

        // 销售单明细的折扣可以是小数(默认折扣 92.5)：保存时按 92.5 取下，不出错
        [DisplayFact]
        public void ASaleLineKeepsAFractionalDiscount()
        {
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            using (DRADELIN.SaleOrder.Modify form = new DRADELIN.SaleOrder.Modify())
            {
                DataGridView grid = FormAccess.Field<DataGridView>(form, "dgvList");
                // A new grid row is filled by hand; the type and quality cells carry their IDs in
                // Tag and their names in Value.
                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                row.Cells["cGoodsID"].Value = "1";
                row.Cells["cSaleGoodsType"].Value = "正常销售"; row.Cells["cSaleGoodsType"].Tag = "1";
                row.Cells["cQuality"].Value = "正品"; row.Cells["cQuality"].Tag = "1";
                row.Cells["cDiscountRate"].Value = "92.5";
                // 2 at 10 with a 92.5 discount gives final money 2 × 10 × 0.925 = 18.5.
                row.Cells["cQuantity"].Value = "2"; row.Cells["cSinglePrice"].Value = "10"; row.Cells["cFinalMoney"].Value = "18.5";
                row.Cells["cRemark"].Value = "";
                // The private GetDetailData builds the line for that row under number XS-S92,
                // which the test then checks field by field.
                SaleOrderDetailModel line = (SaleOrderDetailModel)form.GetType().GetMethod("GetDetailData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { "XS-S92", row.Index });
                Assert.Equal(92.5m, line.DiscountRate);
            }
        }

        // 收款小票：应收 70，付款 90，找零 20；现总积分是会员这次销售后的积分
        [DisplayFact]
        public void TheSaleReceiptPrintsTheChangeOfWhatWasTenderedAndTheMembersPointsAfterTheSale()
        {
            V_MembersModel member = NewMember("S-RCPT");
            // The order is 7 × 10 = 70, paid with 90 cash and 70 points. Pay stores 70 as paid and
            // 90 as the points amount.
            int payID = Pay(NewSaleOrder(member, 1, 7, 10), 90, 0, 70);

            SystemConfig.PrintConfigPath = System.IO.Path.GetTempPath();
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            using (DRADELIN.SaleOrder.PayMoneyPrintSet form = new DRADELIN.SaleOrder.PayMoneyPrintSet(payID))
            {
                // The receipt shows the 90 tendered, the change 90 − 70 = 20, and the member's 70
                // points as they stand after this sale.
                Assert.Equal("付款:90", FormAccess.Field<Control>(form, "labPayMoney").Text);
                Assert.Equal("找零:20", FormAccess.Field<Control>(form, "labGiveChange").Text);
                Assert.Equal("现总积分:70", FormAccess.Field<Control>(form, "labPointAmount").Text);
                Assert.Equal(70, Convert.ToDouble(FormAccess.Field<DataGridView>(form, "dgvList").Rows[0].Cells["cPriceAmount"].Value));  // 总额 7 × 10
            }
        }

        // 销售退货信息的 入库：打开这张退货单的新入库单
        [DisplayFact]
        public void TheInStockButtonOfASaleReturnOpensTheInStockOfThatReturn()
        {
            SaleOrderModel order = NewSaleOrder(NewMember("S-RIN18"), 1, 3, 5);
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            // One of three shipped pieces is returned. The form is opened in the main window and
            // submitted through its SubmitData handler directly.
            DRADELIN.SaleOrder.ReturnGoodsModify form = new DRADELIN.SaleOrder.ReturnGoodsModify((double)SaleOut("CK-S18", order, 1, 3, 3));
            FormAccess.Field<DataGridView>(form, "dgvList").Rows[0].Cells["cReturnQuantity"].Value = 1;
            FormAccess.ShowMainForm();
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(form);
            form.SubmitData(null, EventArgs.Empty);

            // After the submit, exactly one return-info window must be open; Single throws if
            // there are none or several.
            Form info = DRADELIN.Global.GlobalData.MainForm.MdiChildren.Single(f => f is DRADELIN.SaleOrder.ReturnGoodsInfo);
            // The in-stock button is clicked inside FormAccess.Answer with OK as its answer. It
            // must open exactly one sale-return in-stock window.
            FormAccess.Answer(DialogResult.OK, () => FormAccess.Field<ToolStripItem>(info, "butInStock").PerformClick());
            Form inStock = DRADELIN.Global.GlobalData.MainForm.MdiChildren.Single(f => f is DRADELIN.InOutStock.SaleReturnInModify);
            // The in-stock form's return number must equal the info form's number.
            Assert.Equal(FormAccess.Field<Control>(info, "labNo").Text, FormAccess.Field<Control>(inStock, "labSaleReturnNo").Text);
            inStock.Close();
        }

        // 修改中的销售退货入库单收到刷新消息时仍是它自己的明细(不换成退货单的待入库明细)，明细带着自己的备注
        [DisplayFact]
        public void AnEditedSaleReturnInStockKeepsItsLinesAndTheirRemarksOnAReloadMessage()
        {
            SaleOrderModel order = NewSaleOrder(NewMember("S-RIN19"), 1, 3, 5);
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            DRADELIN.SaleOrder.ReturnGoodsModify form = new DRADELIN.SaleOrder.ReturnGoodsModify((double)SaleOut("CK-S19", order, 1, 3, 3));
            // Two of three pieces are returned. The double argument then starts an in-stock from
            // that return, and its line gets a remark before saving.
            FormAccess.Field<DataGridView>(form, "dgvList").Rows[0].Cells["cReturnQuantity"].Value = 2;
            FormAccess.Submit(form);
            DRADELIN.InOutStock.SaleReturnInModify inStock = new DRADELIN.InOutStock.SaleReturnInModify((double)PublicMethods.GetMaxID(DBTables.SaleOrderReturn));
            FormAccess.Field<DataGridView>(inStock, "dgvList").Rows[0].Cells["cRemark"].Value = "外盒压坏";
            FormAccess.Submit(inStock);

            // The saved in-stock bill is reopened by its int ID, the highest InOutStock ID. The
            // main form then sends the in/out stock data change message.
            DRADELIN.InOutStock.SaleReturnInModify edit = new DRADELIN.InOutStock.SaleReturnInModify(PublicMethods.GetMaxID(DBTables.InOutStock));
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(edit);
            DRADELIN.Global.GlobalData.MainForm.SendMsg(EventMsgs.InOutStockDataModify);
            DataGridViewRow row = FormAccess.Field<DataGridView>(edit, "dgvList").Rows[0];
            // A nonzero line ID shows the grid still holds the saved line. Its quantity stays 2
            // and its remark is kept.
            Assert.NotEqual(0, Convert.ToInt32(row.Cells["cId"].Value));
            Assert.Equal(2, Convert.ToDouble(row.Cells["cQuantity"].Value));
            Assert.Equal("外盒压坏", row.Cells["cRemark"].Value);
            edit.Close();
        }
    }
}
