/*
 * Manages sale order headers in the SaleOrder table. It reads them as DataTables or SaleOrderModel
 * arrays, builds parameterised insert and update commands, soft-deletes orders together with their
 * SaleOrderDetail rows, and recomputes derived status columns. Header reads by ID go through
 * GetData, which always adds IsDel=0, so soft-deleted orders are invisible to GetDataByID,
 * GetModelByID, CanDel and the status updaters. After a caller's command batch succeeds, Update
 * runs UpdateOutStockProcess and then UpdatePayProcess, which rebuild shipped quantities,
 * OutStockMoney, HavePayMoney and their progress fields from stock movements and payments.
 * GetCommand must add parameters in the same order and under the same conditions as GetInsertSQL
 * and GetUpdateSQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VELRODEX.Model;
using VELRODEX.Core;
using System.Data;
using System.Data.OleDb;
using VELRODEX.DAL;
using System.Windows.Forms;


namespace VELRODEX.BLL
{

    /// <summary>
    /// SaleOrder的数据操作方法。
    ///说明:本代码由模版自动生成
    /// </summary>
    public class SaleOrderBLL
    {
        /// <summary>
        /// 判断是否能删除销售单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CanDel(int id)
        {
            // Reads the live header. A missing or soft-deleted order gives an empty table, and the
            // method then falls through to true.
            DataTable dt = GetDataByID(id);
            if (dt.Rows.Count > 0)
            {
                // Both progress columns are parsed from their text form. A positive value in
                // either column, partial or finished, blocks deletion; only zero in both lets it
                // through.
                if (Convert.ToInt32(dt.Rows[0]["PaymentProcess"].ToString()) > 0 || Convert.ToInt32(dt.Rows[0]["OutStockProcess"].ToString()) > 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 新增时传入序列化事务以保证数据一致性。
        /// </summary>
        public ExecuteInfo Insert(OleDbCommandList cmdList, string newNo, BillTypes billType,out int id)
        {
            // The caller sees -100 in id whenever the batch fails, because id is reassigned only
            // after success.
            id = -100;
            // The numbering command is appended after the caller's own commands, so it runs in the
            // same ExecuteNonQueryCmd call as the order's inserts.
            cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.SaleOrder, newNo, billType));
            ExecuteInfo ret = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (ret.IsSuccessed)
            {
                // The new order's ID is read as the current largest SaleOrder ID once the batch
                // has succeeded.
                id = PublicMethods.GetMaxID(DBTables.SaleOrder);
            }
            return ret;
        }

        /// <summary>
        /// 修改时传入序列化事务以保证数据一致性。
        /// </summary>
        public ExecuteInfo Update(OleDbCommandList cmdList, BillTypes billType, int id)
        {
            // The caller's commands run first, because the two recalculations below read the rows
            // those commands wrote.
            ExecuteInfo ret = PublicMethods.ExecuteNonQueryCmd(cmdList);

            if (ret.IsSuccessed)
            {
                // Both recalculations run as separate statements after the batch. Their
                // ExecuteInfo results are discarded, so the returned value reflects only the
                // caller's commands.
                UpdateOutStockProcess(id);
                UpdatePayProcess(id);
            }
            return ret;

        }


        /// <summary>
        /// 删除销售单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ExecuteInfo SaleOutDelete(int id, int delUerID, string delUserName)
        {
            // GetModelByID returns null for a missing or already soft-deleted order, which
            // produces the not-found result.
            SaleOrderModel model = GetModelByID(id);
            if (model == null)
            {
                return new ExecuteInfo(false, "未找到记录");//销售单不存在
            }
            // Any nonzero payment or out-stock progress value stops the delete before any command
            // is built.
            if (model.PaymentProcess != 0 || model.OutStockProcess != 0)
            {
                return new ExecuteInfo(false, "此销售单已有付款或已有出库，不能删除！");
            }
            OleDbCommandList cmdList = new OleDbCommandList();
            // The header is flagged deleted with the deleting user's ID and name. Detail rows are
            // matched by the order's FNo rather than by ID. Both commands share one list and run
            // in a single ExecuteNonQueryCmd call.
            cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.SaleOrder, id, delUerID, delUserName));
            cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.SaleOrderDetail, "FNo='" + model.FNo + "'"));
            ExecuteInfo ret = PublicMethods.ExecuteNonQueryCmd(cmdList);
            // Member sale totals are recomputed only after the delete succeeds and only when
            // BillType is Sale. Other bill types stored in this table leave member figures
            // untouched.
            if (ret.IsSuccessed && model.BillType == BillTypes.Sale.ToString())
            {
                //删除成功后，更改会员的销售金额。
                MembersBLL bllMember = new MembersBLL();
                // Uses the MemberID read from the model before the delete, since the header is no
                // longer returned by GetData afterwards.
                bllMember.UpdateSaleMoneyAmount(model.MemberID);
            }
            return ret;
        }


        /// <summary>
        /// 更改SaleOutStockProcess：出库状态，OutStockMoney:出库金额
        /// </summary>
        /// <param name="saleOrderID"></param>
        public ExecuteInfo UpdateOutStockProcess(int saleOrderID)
        {
            string billType = "";
            // The header is read through GetData, so for a soft-deleted or unknown order a default
            // ExecuteInfo is returned and nothing is updated.
            DataTable dt = GetDataByID(saleOrderID);
            if (dt.Rows.Count <= 0)
            {
                return new ExecuteInfo();
            }
            // BillType matters below: stock movement rows are matched both by SourceBillDetailID
            // and by this bill type string.
            billType = dt.Rows[0]["BillType"].ToString();
            string FNo = dt.Rows[0]["FNo"].ToString();
            int MemberID = Convert.ToInt32(dt.Rows[0]["MemberID"].ToString());


            // Loads each live detail line of the order. Lines are found through a subquery that
            // maps the header ID to its FNo.
            string getSql = string.Format(
                   @"select ID,Quantity,PriceCount from {0} where FNo=(select FNo from {1} where ID={2}) and IsDel=0"
                    , DBTables.SaleOrderDetail, DBTables.SaleOrder, saleOrderID);
            dt = DBManager.GetDataTable(getSql);
            // Running values for the loop: retQuantity is shipped minus ordered for the current
            // line, processStr accumulates a score per line, and updateOutStockMoney accumulates
            // the shipped share of line totals.
            double retQuantity = 0;
            SQLList sql = new SQLList();
            int processStr = 0;
            double updateOutStockMoney = 0;
            double inStockQuantity = 0;
            double rowQuantity = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                rowQuantity = Convert.ToDouble(dt.Rows[i]["Quantity"].ToString());

                // Sums every live InOutStockDetail quantity recorded against this detail line. The
                // iif/isnull turns an empty sum, meaning no movements yet, into 0.
                getSql = string.Format("SELECT iif(isnull(Sum(Quantity)),0,Sum(Quantity)) as InStockQuantity FROM InOutStockDetail where IsDel=0 and BillType = '{0}' and SourceBillDetailID={1}", billType, dt.Rows[i]["ID"].ToString());
                inStockQuantity = Convert.ToDouble(DBManager.ExecuteScalar(getSql));

                // A line with zero ordered quantity adds no money, which also keeps the division
                // below from running with a zero divisor.
                if (rowQuantity != 0)
                {
                    // Out-stock money is the line total scaled by the fraction shipped. For
                    // example, PriceCount 100, Quantity 4 and 1 shipped adds 100 * 1 / 4 = 25.
                    updateOutStockMoney = updateOutStockMoney + Convert.ToDouble(dt.Rows[i]["PriceCount"].ToString()) * inStockQuantity / rowQuantity;
                }


                // One UPDATE per detail line is collected in the SQLList and executed later,
                // together with the header update.
                string updateSql = "update " + DBTables.SaleOrderDetail + " set " +
                    " OutStockQuantity=" + inStockQuantity + ",OutStockProcess=";
                // A line with nothing shipped gets NoProcess and adds 0 to processStr.
                if (inStockQuantity == 0)
                {
                    updateSql += EnumManager.EToS(Processes.NoProcess) + ",OutStockProcessText='" + EnumManager.GetProcessesText((int)Processes.NoProcess) + "' ";
                }
                else
                {
                    retQuantity = inStockQuantity - rowQuantity;
                    // Shipped and ordered quantities count as equal within 0.01, to absorb
                    // floating-point error. For an order of 4, shipping 4.005 gives Finish, while
                    // shipping 3 or 5 gives Processing.
                    if (retQuantity > -0.01 && retQuantity < 0.01)
                    {
                        updateSql += EnumManager.EToS(Processes.Finish) + ",OutStockProcessText='" + EnumManager.GetProcessesText((int)Processes.Finish) + "' ";
                        // processStr scores each line: 2 for finished, 1 for partly shipped, 0 for
                        // nothing shipped. A fully shipped order therefore scores exactly twice
                        // its line count.
                        processStr = processStr + 2;
                    }
                    else
                    {
                        updateSql += EnumManager.EToS(Processes.Processing) + ",OutStockProcessText='" + EnumManager.GetProcessesText((int)Processes.Processing) + "' ";
                        processStr = processStr + 1;
                    }
                }

                // Each detail UPDATE is keyed by its own row ID, so lines are updated
                // independently of one another.
                updateSql += " where ID=" + dt.Rows[i]["ID"].ToString();
                sql.Add(updateSql);
            }


            // The header state comes from the score. With 3 lines scoring 2, 1 and 0, the total 3
            // is below 6, giving Processing; a total of 6 gives Finish; 0 with at least one line
            // gives NoProcess. With no live lines the score 0 is not below 0, so that order falls
            // to Finish.
            Processes outStockProcess = Processes.NoProcess;
            if (processStr == 0 && dt.Rows.Count > 0)
            {
                outStockProcess = Processes.NoProcess;
            }
            else if (processStr < dt.Rows.Count * 2)
            {
                outStockProcess = Processes.Processing;
            }
            else
            {
                outStockProcess = Processes.Finish;
            }
            // The accumulated money is rounded by DataManager.GetRound before it is written to the
            // header.
            updateOutStockMoney = DataManager.GetRound(updateOutStockMoney);
            // The header gets OutStockMoney, the numeric state and its display text in one
            // statement, so the text stays in step with the state.
            string updateBillStatesStr = "update " + DBTables.SaleOrder + " set " +
                    " OutStockMoney=" + updateOutStockMoney + ",OutStockProcess=" + EnumManager.EToS(outStockProcess) + ",OutStockProcessText='" + EnumManager.GetProcessesText((int)outStockProcess) + "' where ID=" + saleOrderID;
            sql.Add(updateBillStatesStr);

            // All detail updates and the header update are handed to DBManager.ExecuteNonQuerySql
            // in one call. Its result is what the method returns.
            ExecuteInfo ret = DBManager.ExecuteNonQuerySql(sql);
            return ret;
        }

        /// <summary>
        /// 更改ProcessPay：付款状态，HavePayMoney:已付金额
        /// </summary>
        /// <param name="saleOrderID"></param>
        /// <returns></returns>
        public ExecuteInfo UpdatePayProcess(int saleOrderID)
        {
            SaleOrderBLL bllSale = new SaleOrderBLL();
            // The not-found result at the end is returned when this lookup yields null, meaning
            // the order is missing or soft-deleted.
            SaleOrderModel modelSale = bllSale.GetModelByID(saleOrderID);
            string retQuery = "";
            if (modelSale != null)
            {
                decimal havePayMoney = new decimal(0);
                // Purchase returns take their refunded amount from the provider account rather
                // than from PaySaleOrder.
                if (modelSale.BillType == BillTypes.PurchaseReturn.ToString())
                {
                    ProviderAccountBLL bllProviderAccount = new ProviderAccountBLL();
                    // The provider account amount is cast to decimal so both branches feed the
                    // same comparison below.
                    havePayMoney = (decimal)bllProviderAccount.GetPurchserReturnMoney(saleOrderID);
                }
                else
                {
                    // For every other bill type, the paid amount is the sum of live PaySaleOrder
                    // amounts whose SourceBillID is this order. An empty sum becomes 0 through
                    // iif/isnull.
                    retQuery = "select  iif(isnull(sum(PayMoneyAmount)),0,sum(PayMoneyAmount)) as havePayMoney from " +
                        DBTables.PaySaleOrder + " where SourceBillID=" + saleOrderID + " and IsDel = 0";
                    DataTable dt = DBManager.GetDataTable(retQuery);
                    if (dt.Rows.Count > 0)
                    {
                        havePayMoney = Convert.ToDecimal(dt.Rows[0]["havePayMoney"].ToString());
                    }
                }

                Processes paymentProcess = Processes.NoProcess;
                // Finish is checked first, so an order with FinalMoney 0 counts as fully paid even
                // with no payments. Otherwise, with FinalMoney 100, paying 0 gives NoProcess, 40
                // gives Processing, and 100 or more gives Finish.
                if (modelSale.FinalMoney <= havePayMoney)
                {
                    paymentProcess = Processes.Finish;
                }
                else if (havePayMoney == new decimal(0))
                {
                    paymentProcess = Processes.NoProcess;
                }
                else
                {
                    paymentProcess = Processes.Processing;
                }

                // HavePayMoney, the numeric state and its display text are written in one
                // statement, so PaymentProcessText always matches PaymentProcess.
                string updateBillStatesStr = string.Format("update {0} set {1}={2},{3}={4},{5}='{6}' where ID={7}",
                    DBTables.SaleOrder, "HavePayMoney", havePayMoney, "PaymentProcess", (int)paymentProcess, "PaymentProcessText", EnumManager.GetProcessesText((int)paymentProcess), saleOrderID);
                ExecuteInfo ret = DBManager.ExecuteNonQuerySql(updateBillStatesStr);

                return ret;
            }
            return new ExecuteInfo(false, "未找到销售单！");

        }

        /// <summary>
        /// 关闭或开启销售单
        /// </summary>
        public ExecuteInfo CloseOrder(int id, Is isClose)
        {
            // IsClose and its text are written together from the same Is value. The same call
            // reopens an order, and no payment or stock progress is checked.
            string strSql = "update " + DBTables.SaleOrder + " set IsClose=" + EnumManager.EToS(isClose) + ",IsCloseText='" + EnumManager.GetText(isClose) + "' where id=" + id.ToString();
            return DBManager.ExecuteNonQuerySql(strSql);
        }


        /// <summary>
        /// 查看付款单
        /// </summary>
        /// <param name="saleOrderID"></param>
        /// <returns></returns>
        public Core.ControlLib.LinklabelEx.LinkList GetPayBillLinkList(int saleOrderID)
        {
            // linkList stays null whenever GetModel returns null. Otherwise each live payment bill
            // for this order becomes one link carrying its ID and FNo.
            Core.ControlLib.LinklabelEx.LinkList linkList = null;
            PaySaleOrderBLL bllPaySaleOrder = new PaySaleOrderBLL();

            PaySaleOrderModel[] modelPaySaleOrderArr = bllPaySaleOrder.GetModel(bllPaySaleOrder.GetData("SaleOrderID=" + saleOrderID.ToString()));

            if (modelPaySaleOrderArr != null)
            {
                linkList = new Core.ControlLib.LinklabelEx.LinkList();
                for (int i = 0; i < modelPaySaleOrderArr.Length; i++)
                {
                    Core.ControlLib.LinklabelEx.LinkItem item = new Core.ControlLib.LinklabelEx.LinkItem();
                    item.ID = modelPaySaleOrderArr[i].ID;
                    item.FNo = modelPaySaleOrderArr[i].FNo;
                    linkList.Add(item);
                }

            }
            return linkList;
        }



        /// <summary>
        /// 查看出库单
        /// </summary>
        /// <param name="saleOrderID"></param>
        /// <returns></returns>
        public Core.ControlLib.LinklabelEx.LinkList GetOutStockBillLinkList(int saleOrderID)
        {
            // Same pattern as GetPayBillLinkList, but the links come from the V_SaleOutStock rows
            // whose SaleOrderID is this order.
            Core.ControlLib.LinklabelEx.LinkList linkList = null;
            V_SaleOutStockBLL bllV_SaleOutStock = new V_SaleOutStockBLL();

            V_SaleOutStockModel[] modelV_SaleOutStockArr = bllV_SaleOutStock.GetModel(bllV_SaleOutStock.GetData("SaleOrderID=" + saleOrderID.ToString()));

            if (modelV_SaleOutStockArr != null)
            {
                linkList = new Core.ControlLib.LinklabelEx.LinkList();
                for (int i = 0; i < modelV_SaleOutStockArr.Length; i++)
                {
                    Core.ControlLib.LinklabelEx.LinkItem item = new Core.ControlLib.LinklabelEx.LinkItem();
                    item.ID = modelV_SaleOutStockArr[i].ID;
                    item.FNo = modelV_SaleOutStockArr[i].FNo;
                    linkList.Add(item);
                }

            }
            return linkList;
        }


        /// <summary>
        /// 判断销售单的商品是否都能出库
        /// </summary>
        /// <param name="saleOrderID"></param>
        /// <returns></returns>
        public ExecuteInfo AllGoodsCanOutStock(int saleOrderID)
        {
            // The checks run in order and stop at the first failure: an existing payment bill,
            // then an existing out-stock bill, then insufficient stock.
            PaySaleOrderBLL bllPaySaleOrder = new PaySaleOrderBLL();
            DataTable dt = bllPaySaleOrder.GetData(string.Format("{0}={1}", "SaleOrderID", saleOrderID));
            if (dt.Rows.Count > 0)
            {
                return new ExecuteInfo(false, "已有付款！");
            }
            V_SaleOutStockBLL bllOutStockInquire = new V_SaleOutStockBLL();
            dt = bllOutStockInquire.GetData("SaleOrderID=" + saleOrderID.ToString());
            if (dt.Rows.Count > 0)
            {
                return new ExecuteInfo(false, "已有物品出库！");
            }

            //数量及价格是否修改或是否都满足数量;返回的是不满足数量的商品id。

            string retQuery = "select ID from(SELECT SaleOrderDetail.ID,SaleOrderDetail.Quantity,iif(ImmediateStock.QuantityAmount,ImmediateStock.QuantityAmount,0) as StockQuantity  from SaleOrderDetail left join ImmediateStock on ImmediateStock.GoodsID = SaleOrderDetail.GoodsID and ImmediateStock.StockID = SaleOrderDetail.StockID and  ImmediateStock.QualityID = SaleOrderDetail.QualityID where SaleOrderDetail.FNo =(select FNo from SaleOrder where ID=" + saleOrderID + ") and SaleOrderDetail.IsDel=0  )t where t.Quantity>t.StockQuantity";
            dt = DBManager.GetDataTable(retQuery);
            // Any returned line means the whole order cannot be shipped from current stock.
            if (dt.Rows.Count > 0)
            {
                return new ExecuteInfo(false, "库存不足！");
            }
            // A default ExecuteInfo is returned only when every line is covered and no payment or
            // out-stock bill exists.
            return new ExecuteInfo();

        }

        /// <summary>
        /// 查出来已使用的积分
        /// </summary>
        /// <param name="saleOrderID"></param>
        /// <returns></returns>
        public double GetAddPoints(int saleOrderID)
        {
            // Sums ActPoints over live PaySaleOrder rows for this order, with iif/isnull turning
            // no rows into 0. The scalar is cast directly to double, so the query must return a
            // double-typed value.
            string retQuery = string.Format("SELECT iif(isnull(sum(ActPoints)),0,sum(ActPoints))as AddPoints FROM PaySaleOrder where SourceBillID={0} and IsDel=0 ;", saleOrderID);
            double tempAddPoints = (double)DBManager.ExecuteScalar(retQuery);
            return tempAddPoints;

        }






        /// <summary>
        /// 更改HavePayMoney:已付金额。
        /// </summary>
        public ExecuteInfo UpdateRequstHaveReturnProcess(int requstOrderID)
        {
            //所有商品数量
            decimal sumQuantity = new decimal(0);
            //退回及出库商品数量
            decimal sumHaveReturnQuantity = new decimal(0);
            string retQuery = "";

            // Totals the live detail quantities, but only when the header's BillType is
            // RequstOrder. Another bill type, an unknown ID, or lines summing to 0 all give 0,
            // which produces the not-found result.
            retQuery = "SELECT iif(sum(SaleOrderDetail.Quantity),sum(SaleOrderDetail.Quantity),0) as RequstQuantity FROM SaleOrder INNER JOIN SaleOrderDetail ON SaleOrder.FNo = SaleOrderDetail.FNo  where SaleOrderDetail.IsDel=0 and SaleOrder.id=" + requstOrderID +
                " and SaleOrder.BillType ='" + BillTypes.RequstOrder.ToString() + "'";
            sumQuantity = Convert.ToDecimal(DBManager.ExecuteScalar(retQuery));
            if (sumQuantity <= 0)
            {
                return new ExecuteInfo(false, "未找到借用单！");
            }

            sumHaveReturnQuantity = new decimal(0);
            // The returned quantity is traced through two links: InOutStock rows sourced from this
            // request order, then live ReturnPurchase purchase orders sourced from those
            // InOutStock rows. Their live detail quantities are summed.
            retQuery = "SELECT iif(sum(PurchaseOrderDetail.Quantity),sum(PurchaseOrderDetail.Quantity),0) as HaveReturnQuantity FROM PurchaseOrderDetail INNER JOIN (PurchaseOrder INNER JOIN InOutStock ON PurchaseOrder.SourceBillID = InOutStock.ID) ON PurchaseOrderDetail.FNo = PurchaseOrder.FNo where InOutStock.IsDel=0 and PurchaseOrder.IsDel=0 and PurchaseOrderDetail.IsDel=0  and InOutStock.SourceBillID=" + requstOrderID +
                " and InOutStock.BillType='" + BillTypes.RequstOrder.ToString() + "' and PurchaseOrder.BillType='" + BillTypes.ReturnPurchase.ToString() + "';";
            sumHaveReturnQuantity = Convert.ToDecimal(DBManager.ExecuteScalar(retQuery));

            Processes paymentProcess = Processes.NoProcess;
            // Same comparison as UpdatePayProcess, applied to quantities. With 10 lent, 4 returned
            // gives Processing, 10 or more gives Finish, and 0 gives NoProcess.
            if (sumQuantity <= sumHaveReturnQuantity)
            {
                paymentProcess = Processes.Finish;
            }
            else if (sumHaveReturnQuantity == new decimal(0))
            {
                paymentProcess = Processes.NoProcess;
            }
            else
            {
                paymentProcess = Processes.Processing;
            }
            // The returned quantity is written into HavePayMoney and the state into the
            // PaymentProcess columns of the request order's header row.
            retQuery = string.Format("update {0} set {1}={2},{3}={4},{5}='{6}' where ID={7}",
                DBTables.SaleOrder, "HavePayMoney", sumHaveReturnQuantity, "PaymentProcess", (int)paymentProcess, "PaymentProcessText", EnumManager.GetProcessesText((int)paymentProcess), requstOrderID);

            return DBManager.ExecuteNonQuerySql(retQuery);

        }


        public ExecuteInfo UpdateSaleCostMoney(int saleOrderID)
        {
            // Sums ActMoney of live SaleOtherExpenses rows of bill type SaleOtherExpenses whose
            // PurchaseOrderID column holds this sale order's ID. iif gives 0 when the sum is Null
            // or 0.
            string retQuery = "select iif(sum({1}.{0}),sum({1}.{0}),0) as sumCostMoney from {1} where {1}.{2}={3} and {1}.{4}='{5}' and {1}.IsDel=0";
            retQuery = string.Format(retQuery, "ActMoney", DBTables.SaleOtherExpenses, "PurchaseOrderID", saleOrderID, "BillType", BillTypes.SaleOtherExpenses);
            double sumCostMoney = Convert.ToDouble(DBManager.ExecuteScalar(retQuery));

            string updateBillStatesStr = "update {0} set {1}={2} where {0}.ID={3}";
            // The total overwrites SaleCostMoney, so after this call the header mirrors the
            // current live expense rows.
            updateBillStatesStr = string.Format(updateBillStatesStr, DBTables.SaleOrder, "SaleCostMoney", sumCostMoney, saleOrderID);
            return DBManager.ExecuteNonQuerySql(updateBillStatesStr);

        }


        /// <summary>
        /// 得到新增命令
        /// </summary>
        public OleDbCommand GetInsertCommand(SaleOrderModel saleOrderModel)
        {
            // AddTime is stamped before GetCommand and GetInsertSQL read the model, so the insert
            // includes AddTime and both builders see the same value.
            saleOrderModel.AddTime = Core.ControlLib.DateTimeEx.BossDateTime.Now;
            OleDbCommand cmd = GetCommand(saleOrderModel);
            cmd.CommandText = GetInsertSQL(saleOrderModel);
            return cmd;
        }

        /// <summary>
        /// 得到修改命令
        /// </summary>
        public OleDbCommand GetUpdateCommand(SaleOrderModel saleOrderModel)
        {
            // UpdateTime is stamped the same way before the command and SQL are built, so updates
            // built here carry the new UpdateTime.
            saleOrderModel.UpdateTime = Core.ControlLib.DateTimeEx.BossDateTime.Now;
            OleDbCommand cmd = GetCommand(saleOrderModel);
            cmd.CommandText = GetUpdateSQL(saleOrderModel);
            return cmd;
        }

        private string GetInsertSQL(SaleOrderModel saleOrderModel)
        {
            // The column and value lists grow in parallel under identical conditions.
            // int.MinValue, decimal.MinValue and null mean "not set", and such columns are left
            // out of the insert entirely.
            StringBuilder fields = new StringBuilder("INSERT INTO [SaleOrder] ( ");
            StringBuilder values = new StringBuilder(" values(");
            if (saleOrderModel.ActDate != null)
            {
                fields.Append("[ActDate],");
                values.Append("@ActDate,");
            }
            if (saleOrderModel.ActPsnID != int.MinValue)
            {
                fields.Append("[ActPsnID],");
                values.Append("@ActPsnID,");
            }
            if (saleOrderModel.ActPsnName != null)
            {
                fields.Append("[ActPsnName],");
                values.Append("@ActPsnName,");
            }
            if (saleOrderModel.AddTime != null)
            {
                fields.Append("[AddTime],");
                values.Append("@AddTime,");
            }
            if (saleOrderModel.AddUserID != int.MinValue)
            {
                fields.Append("[AddUserID],");
                values.Append("@AddUserID,");
            }
            if (saleOrderModel.AddUserName != null)
            {
                fields.Append("[AddUserName],");
                values.Append("@AddUserName,");
            }
            if (saleOrderModel.BillType != null)
            {
                fields.Append("[BillType],");
                values.Append("@BillType,");
            }
            if (saleOrderModel.DiscountRate != decimal.MinValue)
            {
                fields.Append("[DiscountRate],");
                values.Append("@DiscountRate,");
            }
            if (saleOrderModel.FinalMoney != decimal.MinValue)
            {
                fields.Append("[FinalMoney],");
                values.Append("@FinalMoney,");
            }
            if (saleOrderModel.FNo != null)
            {
                fields.Append("[FNo],");
                values.Append("@FNo,");
            }
            if (saleOrderModel.HavePayMoney != decimal.MinValue)
            {
                fields.Append("[HavePayMoney],");
                values.Append("@HavePayMoney,");
            }
            if (saleOrderModel.IsClose != int.MinValue)
            {
                fields.Append("[IsClose],");
                values.Append("@IsClose,");
            }
            if (saleOrderModel.IsCloseText != null)
            {
                fields.Append("[IsCloseText],");
                values.Append("@IsCloseText,");
            }
            if (saleOrderModel.IsDel != int.MinValue)
            {
                fields.Append("[IsDel],");
                values.Append("@IsDel,");
            }
            if (saleOrderModel.MemberID != int.MinValue)
            {
                fields.Append("[MemberID],");
                values.Append("@MemberID,");
            }
            if (saleOrderModel.MemberName != null)
            {
                fields.Append("[MemberName],");
                values.Append("@MemberName,");
            }
            if (saleOrderModel.MemberNo != null)
            {
                fields.Append("[MemberNo],");
                values.Append("@MemberNo,");
            }
            if (saleOrderModel.MemberTypeID != int.MinValue)
            {
                fields.Append("[MemberTypeID],");
                values.Append("@MemberTypeID,");
            }
            if (saleOrderModel.MemberTypeName != null)
            {
                fields.Append("[MemberTypeName],");
                values.Append("@MemberTypeName,");
            }
            if (saleOrderModel.OutStockMoney != decimal.MinValue)
            {
                fields.Append("[OutStockMoney],");
                values.Append("@OutStockMoney,");
            }
            if (saleOrderModel.OutStockProcess != int.MinValue)
            {
                fields.Append("[OutStockProcess],");
                values.Append("@OutStockProcess,");
            }
            if (saleOrderModel.OutStockProcessText != null)
            {
                fields.Append("[OutStockProcessText],");
                values.Append("@OutStockProcessText,");
            }
            if (saleOrderModel.PaymentProcess != int.MinValue)
            {
                fields.Append("[PaymentProcess],");
                values.Append("@PaymentProcess,");
            }
            if (saleOrderModel.PaymentProcessText != null)
            {
                fields.Append("[PaymentProcessText],");
                values.Append("@PaymentProcessText,");
            }
            if (saleOrderModel.PremiumMoney != decimal.MinValue)
            {
                fields.Append("[PremiumMoney],");
                values.Append("@PremiumMoney,");
            }
            if (saleOrderModel.PriceAmount != decimal.MinValue)
            {
                fields.Append("[PriceAmount],");
                values.Append("@PriceAmount,");
            }
            if (saleOrderModel.Remark != null)
            {
                fields.Append("[Remark],");
                values.Append("@Remark,");
            }
            if (saleOrderModel.SaleCostMoney != decimal.MinValue)
            {
                fields.Append("[SaleCostMoney],");
                values.Append("@SaleCostMoney,");
            }
            if (saleOrderModel.SourceBillID != int.MinValue)
            {
                fields.Append("[SourceBillID],");
                values.Append("@SourceBillID,");
            }
            if (saleOrderModel.UpdateTime != null)
            {
                fields.Append("[UpdateTime],");
                values.Append("@UpdateTime,");
            }
            if (saleOrderModel.UpdateUserID != int.MinValue)
            {
                fields.Append("[UpdateUserID],");
                values.Append("@UpdateUserID,");
            }
            if (saleOrderModel.UpdateUserName != null)
            {
                fields.Append("[UpdateUserName],");
                values.Append("@UpdateUserName,");
            }
            // Both lists end with a trailing comma, which is removed before the column list is
            // closed and the values list appended.
            fields.Remove(fields.Length - 1, 1);
            values.Remove(values.Length - 1, 1);
            fields.Append(")" + values.ToString() + ")");
            return fields.ToString();
        }

        private string GetUpdateSQL(SaleOrderModel saleOrderModel)
        {
            StringBuilder sql = new StringBuilder("Update [SaleOrder] set ");
            // Only set properties become SET clauses, so an update leaves unset columns unchanged.
            // The conditions and their order match GetCommand.
            if (saleOrderModel.ActDate != null)
            {
                sql.Append("[ActDate]=@ActDate,");
            }
            if (saleOrderModel.ActPsnID != int.MinValue)
            {
                sql.Append("[ActPsnID]=@ActPsnID,");
            }
            if (saleOrderModel.ActPsnName != null)
            {
                sql.Append("[ActPsnName]=@ActPsnName,");
            }
            if (saleOrderModel.AddTime != null)
            {
                sql.Append("[AddTime]=@AddTime,");
            }
            if (saleOrderModel.AddUserID != int.MinValue)
            {
                sql.Append("[AddUserID]=@AddUserID,");
            }
            if (saleOrderModel.AddUserName != null)
            {
                sql.Append("[AddUserName]=@AddUserName,");
            }
            if (saleOrderModel.BillType != null)
            {
                sql.Append("[BillType]=@BillType,");
            }
            if (saleOrderModel.DiscountRate != decimal.MinValue)
            {
                sql.Append("[DiscountRate]=@DiscountRate,");
            }
            if (saleOrderModel.FinalMoney != decimal.MinValue)
            {
                sql.Append("[FinalMoney]=@FinalMoney,");
            }
            if (saleOrderModel.FNo != null)
            {
                sql.Append("[FNo]=@FNo,");
            }
            if (saleOrderModel.HavePayMoney != decimal.MinValue)
            {
                sql.Append("[HavePayMoney]=@HavePayMoney,");
            }
            if (saleOrderModel.IsClose != int.MinValue)
            {
                sql.Append("[IsClose]=@IsClose,");
            }
            if (saleOrderModel.IsCloseText != null)
            {
                sql.Append("[IsCloseText]=@IsCloseText,");
            }
            if (saleOrderModel.IsDel != int.MinValue)
            {
                sql.Append("[IsDel]=@IsDel,");
            }
            if (saleOrderModel.MemberID != int.MinValue)
            {
                sql.Append("[MemberID]=@MemberID,");
            }
            if (saleOrderModel.MemberName != null)
            {
                sql.Append("[MemberName]=@MemberName,");
            }
            if (saleOrderModel.MemberNo != null)
            {
                sql.Append("[MemberNo]=@MemberNo,");
            }
            if (saleOrderModel.MemberTypeID != int.MinValue)
            {
                sql.Append("[MemberTypeID]=@MemberTypeID,");
            }
            if (saleOrderModel.MemberTypeName != null)
            {
                sql.Append("[MemberTypeName]=@MemberTypeName,");
            }
            if (saleOrderModel.OutStockMoney != decimal.MinValue)
            {
                sql.Append("[OutStockMoney]=@OutStockMoney,");
            }
            if (saleOrderModel.OutStockProcess != int.MinValue)
            {
                sql.Append("[OutStockProcess]=@OutStockProcess,");
            }
            if (saleOrderModel.OutStockProcessText != null)
            {
                sql.Append("[OutStockProcessText]=@OutStockProcessText,");
            }
            if (saleOrderModel.PaymentProcess != int.MinValue)
            {
                sql.Append("[PaymentProcess]=@PaymentProcess,");
            }
            if (saleOrderModel.PaymentProcessText != null)
            {
                sql.Append("[PaymentProcessText]=@PaymentProcessText,");
            }
            if (saleOrderModel.PremiumMoney != decimal.MinValue)
            {
                sql.Append("[PremiumMoney]=@PremiumMoney,");
            }
            if (saleOrderModel.PriceAmount != decimal.MinValue)
            {
                sql.Append("[PriceAmount]=@PriceAmount,");
            }
            if (saleOrderModel.Remark != null)
            {
                sql.Append("[Remark]=@Remark,");
            }
            if (saleOrderModel.SaleCostMoney != decimal.MinValue)
            {
                sql.Append("[SaleCostMoney]=@SaleCostMoney,");
            }
            if (saleOrderModel.SourceBillID != int.MinValue)
            {
                sql.Append("[SourceBillID]=@SourceBillID,");
            }
            if (saleOrderModel.UpdateTime != null)
            {
                sql.Append("[UpdateTime]=@UpdateTime,");
            }
            if (saleOrderModel.UpdateUserID != int.MinValue)
            {
                sql.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (saleOrderModel.UpdateUserName != null)
            {
                sql.Append("[UpdateUserName]=@UpdateUserName,");
            }
            // Drops the final comma before the WHERE clause is appended.
            sql.Remove(sql.Length - 1, 1);
            // Without WhereForUpdate, the row is chosen by the model's ID. Otherwise the supplied
            // condition text is used as it stands and may match several rows.
            if (string.IsNullOrEmpty(saleOrderModel.WhereForUpdate))
            {
                sql.Append(" where ID=" + saleOrderModel.ID.ToString());
            }
            else
            {
                sql.Append(" where " + saleOrderModel.WhereForUpdate);
            }
            return sql.ToString();
        }

        protected OleDbCommand GetCommand(SaleOrderModel saleOrderModel)
        {
            // OleDb binds parameters of text commands by position, not by name. Parameters must
            // therefore be added in the order their placeholders appear in GetInsertSQL or
            // GetUpdateSQL, with the same skip conditions. Adding or moving a column in only one
            // of these methods shifts every later value.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            if (saleOrderModel.ActDate != null)
            {
                // Nullable date properties are unwrapped with .Value only after the null check, so
                // an unset date never reaches .Value.
                cmd.Parameters.Add(new OleDbParameter("@ActDate", OleDbType.Date)).Value = saleOrderModel.ActDate.Value;
            }
            if (saleOrderModel.ActPsnID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ActPsnID", OleDbType.Integer)).Value = saleOrderModel.ActPsnID;
            }
            if (saleOrderModel.ActPsnName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ActPsnName", OleDbType.VarChar)).Value = saleOrderModel.ActPsnName;
            }
            if (saleOrderModel.AddTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date)).Value = saleOrderModel.AddTime.Value;
            }
            if (saleOrderModel.AddUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer)).Value = saleOrderModel.AddUserID;
            }
            if (saleOrderModel.AddUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar)).Value = saleOrderModel.AddUserName;
            }
            if (saleOrderModel.BillType != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar)).Value = saleOrderModel.BillType;
            }
            if (saleOrderModel.DiscountRate != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@DiscountRate", OleDbType.Decimal)).Value = saleOrderModel.DiscountRate;
            }
            if (saleOrderModel.FinalMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@FinalMoney", OleDbType.Decimal)).Value = saleOrderModel.FinalMoney;
            }
            if (saleOrderModel.FNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar)).Value = saleOrderModel.FNo;
            }
            if (saleOrderModel.HavePayMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@HavePayMoney", OleDbType.Decimal)).Value = saleOrderModel.HavePayMoney;
            }
            if (saleOrderModel.IsClose != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsClose", OleDbType.Integer)).Value = saleOrderModel.IsClose;
            }
            if (saleOrderModel.IsCloseText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsCloseText", OleDbType.VarChar)).Value = saleOrderModel.IsCloseText;
            }
            if (saleOrderModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer)).Value = saleOrderModel.IsDel;
            }
            if (saleOrderModel.MemberID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberID", OleDbType.Integer)).Value = saleOrderModel.MemberID;
            }
            if (saleOrderModel.MemberName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberName", OleDbType.VarChar)).Value = saleOrderModel.MemberName;
            }
            if (saleOrderModel.MemberNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberNo", OleDbType.VarChar)).Value = saleOrderModel.MemberNo;
            }
            if (saleOrderModel.MemberTypeID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberTypeID", OleDbType.Integer)).Value = saleOrderModel.MemberTypeID;
            }
            if (saleOrderModel.MemberTypeName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberTypeName", OleDbType.VarChar)).Value = saleOrderModel.MemberTypeName;
            }
            if (saleOrderModel.OutStockMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@OutStockMoney", OleDbType.Decimal)).Value = saleOrderModel.OutStockMoney;
            }
            if (saleOrderModel.OutStockProcess != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@OutStockProcess", OleDbType.Integer)).Value = saleOrderModel.OutStockProcess;
            }
            if (saleOrderModel.OutStockProcessText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@OutStockProcessText", OleDbType.VarChar)).Value = saleOrderModel.OutStockProcessText;
            }
            if (saleOrderModel.PaymentProcess != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PaymentProcess", OleDbType.Integer)).Value = saleOrderModel.PaymentProcess;
            }
            if (saleOrderModel.PaymentProcessText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@PaymentProcessText", OleDbType.VarChar)).Value = saleOrderModel.PaymentProcessText;
            }
            if (saleOrderModel.PremiumMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PremiumMoney", OleDbType.Decimal)).Value = saleOrderModel.PremiumMoney;
            }
            if (saleOrderModel.PriceAmount != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PriceAmount", OleDbType.Decimal)).Value = saleOrderModel.PriceAmount;
            }
            if (saleOrderModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar)).Value = saleOrderModel.Remark;
            }
            if (saleOrderModel.SaleCostMoney != decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SaleCostMoney", OleDbType.Decimal)).Value = saleOrderModel.SaleCostMoney;
            }
            if (saleOrderModel.SourceBillID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SourceBillID", OleDbType.Integer)).Value = saleOrderModel.SourceBillID;
            }
            if (saleOrderModel.UpdateTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date)).Value = saleOrderModel.UpdateTime.Value;
            }
            if (saleOrderModel.UpdateUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer)).Value = saleOrderModel.UpdateUserID;
            }
            if (saleOrderModel.UpdateUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar)).Value = saleOrderModel.UpdateUserName;
            }
            return cmd;
        }

        /// <summary>
        /// 由数据表得到实体数组
        /// </summary>
        public SaleOrderModel[] GetModel(DataTable dt)
        {
            // Returns null, not an empty array, for a table with no rows. GetModelByID relies on
            // that null check.
            SaleOrderModel[] modelArr = null;
            if (dt.Rows.Count > 0)
            {
                modelArr = new SaleOrderModel[dt.Rows.Count];
                DataTableReader reader = dt.CreateDataReader();
                int index = 0;
                while (reader.Read())
                {
                    SaleOrderModel model = new SaleOrderModel();
                    // A DBNull date becomes the current time instead of staying empty, so a model
                    // read here always has ActDate, AddTime and UpdateTime set.
                    model.ActDate = reader["ActDate"] == DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(reader["ActDate"]);
                    // Integer columns are parsed from their text form and decimal columns are
                    // converted directly. A DBNull in any of them throws instead of becoming the
                    // int.MinValue or decimal.MinValue sentinel.
                    model.ActPsnID = Convert.ToInt32(reader["ActPsnID"].ToString());
                    model.ActPsnName = reader["ActPsnName"].ToString();
                    model.AddTime = reader["AddTime"] == DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(reader["AddTime"]);
                    model.AddUserID = Convert.ToInt32(reader["AddUserID"].ToString());
                    model.AddUserName = reader["AddUserName"].ToString();
                    model.BillType = reader["BillType"].ToString();
                    model.DiscountRate = Convert.ToDecimal(reader["DiscountRate"]);
                    model.FinalMoney = Convert.ToDecimal(reader["FinalMoney"]);
                    model.FNo = reader["FNo"].ToString();
                    model.HavePayMoney = Convert.ToDecimal(reader["HavePayMoney"]);
                    model.ID = Convert.ToInt32(reader["ID"].ToString());
                    model.IsClose = Convert.ToInt32(reader["IsClose"].ToString());
                    model.IsCloseText = reader["IsCloseText"].ToString();
                    model.IsDel = Convert.ToInt32(reader["IsDel"].ToString());
                    model.MemberID = Convert.ToInt32(reader["MemberID"].ToString());
                    model.MemberName = reader["MemberName"].ToString();
                    model.MemberNo = reader["MemberNo"].ToString();
                    model.MemberTypeID = Convert.ToInt32(reader["MemberTypeID"].ToString());
                    model.MemberTypeName = reader["MemberTypeName"].ToString();
                    model.OutStockMoney = Convert.ToDecimal(reader["OutStockMoney"]);
                    model.OutStockProcess = Convert.ToInt32(reader["OutStockProcess"].ToString());
                    model.OutStockProcessText = reader["OutStockProcessText"].ToString();
                    model.PaymentProcess = Convert.ToInt32(reader["PaymentProcess"].ToString());
                    model.PaymentProcessText = reader["PaymentProcessText"].ToString();
                    model.PremiumMoney = Convert.ToDecimal(reader["PremiumMoney"]);
                    model.PriceAmount = Convert.ToDecimal(reader["PriceAmount"]);
                    model.Remark = reader["Remark"].ToString();
                    model.SaleCostMoney = Convert.ToDecimal(reader["SaleCostMoney"]);
                    model.SourceBillID = Convert.ToInt32(reader["SourceBillID"].ToString());
                    model.UpdateTime = reader["UpdateTime"] == DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(reader["UpdateTime"]);
                    model.UpdateUserID = Convert.ToInt32(reader["UpdateUserID"].ToString());
                    model.UpdateUserName = reader["UpdateUserName"].ToString();
                    modelArr[index] = model;
                    index++;
                }
                reader.Close();
                reader.Dispose();
            }
            return modelArr;
        }

        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }

        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// 查询未删除的销售单
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // IsDel=0 is always prepended, so callers pass only extra conditions, inserted after
            // AND as they stand, and soft-deleted rows never come back from this method.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                // '*' and empty both expand to this explicit column list, which matches every
                // column GetModel reads.
                sFields = "[ActDate],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[BillType],[DiscountRate],[FinalMoney],[FNo],[HavePayMoney],[ID],[IsClose],[IsCloseText],[IsDel],[MemberID],[MemberName],[MemberNo],[MemberTypeID],[MemberTypeName],[OutStockMoney],[OutStockProcess],[OutStockProcessText],[PaymentProcess],[PaymentProcessText],[PremiumMoney],[PriceAmount],[Remark],[SaleCostMoney],[SourceBillID],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // The default order is newest ActDate first, then FNo and ID descending, so equal
                // dates still sort in a fixed order.
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            return DBManager.GetDataTable(string.Format("select {0} from SaleOrder {1} {2}", sFields, sWhere, sOrder));
        }

        public DataTable GetDataByID(int id)
        {
            // The ID lookup goes through GetData, so a soft-deleted order yields an empty table
            // rather than its row.
            return GetData(string.Format(" id={0}", id));
        }

        public SaleOrderModel GetModelByID(int id)
        {
            SaleOrderModel[] modelArr = GetModel(GetDataByID(id));
            if (modelArr != null)
            {
                // The ID match should select a single row, so the first element is the order
                // itself.
                return modelArr[0];
            }
            return null;
        }

    }
}
