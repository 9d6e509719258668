/*
 * Manages sale-return bills over OleDb: a SaleOrderReturn header row with SaleOrderReturnDetail
 * lines. It builds parameterised insert and update commands from a model, reads rows back into
 * models, soft-deletes a bill together with its linked member records, and recomputes how much of
 * each return has come back into stock. Callers build commands with GetInsertCommand or
 * GetUpdateCommand, add them to an OleDbCommandList and pass the list to Insert or Update. Update
 * then runs UpdateInStockProcess, which rolls per-line stock receipts up into the header's
 * progress and money. GetCommand and the two SQL builders must visit the model's fields in the
 * same order and skip the same unset fields (null, int.MinValue, decimal.MinValue), because the
 * parameters are bound by position. Reads go through GetData, which always adds IsDel=0, so
 * soft-deleted bills are invisible to GetModelByID and therefore to Delete.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using VELRODEX.Model;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 销售退货 数据访问类:SaleOrderReturnBLL
    /// Template -> BLLClassDemo.cst
    /// Generated on 2010/2/24 12:36:00
    /// </summary>
    public class SaleOrderReturnBLL {

        /// <summary>
        /// Runs the caller's command list plus one record-number command, and reports the new
        /// bill's ID through id. id starts at -100 and stays there when execution fails, so callers
        /// can tell that no ID was read.
        /// </summary>
        public ExecuteInfo Insert(OleDbCommandList cmdList, String newNo, out int id)
        {
            id = -100;

            // The command that PublicMethods.RecordMaxNoCommand builds for this table and newNo is
            // appended last, so the same ExecuteNonQueryCmd call runs it together with the
            // caller's commands.
            cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.SaleOrderReturn, newNo));

            ExecuteInfo ret = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (ret.IsSuccessed == true)
            {
                // Read only after success. The ID is whatever PublicMethods.GetMaxID reports for
                // SaleOrderReturn at this moment; it is not a value returned by the insert itself.
                id = PublicMethods.GetMaxID(DBTables.SaleOrderReturn);
            }

            return ret;
        }

        /// <summary>
        /// 销售退货修改单
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="id"></param>
        public ExecuteInfo Update(OleDbCommandList cmdList, int id)
        {
            ExecuteInfo execInfo = new ExecuteInfo();
            execInfo = PublicMethods.ExecuteNonQueryCmd(cmdList);
            // Progress is recomputed only when the caller's commands succeeded. The result of
            // UpdateInStockProcess is not merged into the returned value, which reflects the
            // command list alone.
            if (execInfo.IsSuccessed == true)
            {
                UpdateInStockProcess(id);
            }
            return execInfo;
        }

        /// <summary>
        /// Recomputes the in-stock state of every non-deleted detail line of one return bill, then
        /// of the header. Every UPDATE is only queued in an SQLList and handed to
        /// DBManager.ExecuteNonQuerySql at the end, so nothing is written until all lines have been
        /// evaluated. Calling it again recomputes everything from the stock movements; stored
        /// values are overwritten, not added to.
        /// </summary>
        public ExecuteInfo UpdateInStockProcess(int saleOrderReturnID)
        {
            //销售退货中的商品对应已有的商品已进仓数量
            //与销售退货中的商品对应已有的商品退货数量比较
            string sql = "select ID,ReturnMoneyCount,ReturnQuantity from "
                + DBTables.SaleOrderReturnDetail.ToString()
                + " where FNo=(select FNo from " + DBTables.SaleOrderReturn
                + " where ID=" + saleOrderReturnID + ") and IsDel = 0";

            // Lines are matched to the header through its FNo found by the subquery, not through a
            // header ID column. Each row carries ID, ReturnMoneyCount and ReturnQuantity.
            DataTable dt = DBManager.GetDataTable(sql);

            double OldQuantity = 0;

            SQLList cmdList = new SQLList();

            // processNum scores the lines: 0 for not begun, 1 for going and 2 for finished. The
            // header is later judged by comparing the total with two points per line.
            int processNum = 0;
            double inStockQuantity = 0;
            double returnMoney = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                sql = string.Format("SELECT iif(isnull(Sum(Quantity)),0,Sum(Quantity)) as InStockQuantity FROM InOutStockDetail where IsDel=0 and InOutType = '{0}' and SourceBillDetailID={1}", InOutStockTypes.BackStock, dt.Rows[i]["ID"].ToString());
                inStockQuantity = Convert.ToDouble(DBManager.ExecuteScalar(sql));
                // InStockQuantity is set to the fresh sum. The statement is then completed by one
                // of the process branches and by the where clause at the end of the loop.
                sql = "update " + DBTables.SaleOrderReturnDetail + " set InStockQuantity=" + inStockQuantity + ",InStockProcess=";
                // A line with nothing received is marked NoBegin. It adds nothing to processNum
                // and nothing to returnMoney.
                if (inStockQuantity == 0)
                {
                    sql += EnumManager.EToS(Processes.NoBegin) + ",InStockProcessText='"
                            + EnumManager.GetProcessesText((int)Processes.NoBegin) + "' ";
                }
                else
                {
                    // Received minus returned. For example, 3 received against a ReturnQuantity of
                    // 5 gives -2.
                    OldQuantity = inStockQuantity - Convert.ToDouble(dt.Rows[i][SaleOrderReturnDetailFields.ReturnQuantity.ToString()].ToString());
                    // Differences inside ±0.01 count as equal, which absorbs floating-point error
                    // in the sums. For example, 4.995 received against 5 gives -0.005, which is
                    // Finished. Any larger gap in either direction, short or over-received, falls
                    // to Going.
                    if (OldQuantity > -0.01 && OldQuantity < 0.01)
                    {
                        sql += EnumManager.EToS(Processes.Finished) + ",InStockProcessText='"
                            + EnumManager.GetProcessesText((int)Processes.Finished) + "' ";
                        processNum = processNum + 2;
                    }
                    else
                    {
                        sql += EnumManager.EToS(Processes.Going) + ",InStockProcessText='"
                            + EnumManager.GetProcessesText((int)Processes.Going) + "' ";
                        processNum = processNum + 1;
                    }
                    // Skipped when ReturnQuantity is 0 or less, so the unit-price division below
                    // never divides by zero. Such a line adds no money even though stock arrived.
                    if (Convert.ToDouble(dt.Rows[i][SaleOrderReturnDetailFields.ReturnQuantity.ToString()].ToString()) > 0)
                    {
                        // Adds the line's unit price times the quantity received. For example,
                        // ReturnMoneyCount 100, ReturnQuantity 4 and 3 received give 100 / 4 × 3 =
                        // 75.
                        returnMoney = returnMoney + Convert.ToDouble(dt.Rows[i][SaleOrderReturnDetailFields.ReturnMoneyCount.ToString()].ToString()) / Convert.ToDouble(dt.Rows[i][SaleOrderReturnDetailFields.ReturnQuantity.ToString()].ToString()) * inStockQuantity;
                    }
                }
                // Each detail update targets a single line by its own ID.
                sql = sql + " where ID=" + dt.Rows[i][SaleOrderReturnDetailFields.ID.ToString()].ToString();
                cmdList.Add(sql);
            }
            // Rounded once, after all lines are summed, through DataManager.GetRound, so per-line
            // fractions are not rounded separately.
            returnMoney = DataManager.GetRound(returnMoney);
            
            Processes pro = Processes.NoBegin;
            // Branch order matters: a total of 0 is also below 2 × rows, so the first test must
            // catch the all-not-begun case. For example, three lines scoring 2, 1 and 0 give 3 <
            // 6, which is Going; all lines finished give exactly 2n, which is Finished. With no
            // detail rows, processNum is 0 and 0 < 0 is false, so the header becomes Finished with
            // InStockMoney 0.
            if (processNum == 0 && dt.Rows.Count > 0)
            {
                pro = Processes.NoBegin;
            }
            else if (processNum < dt.Rows.Count * 2)
            {
                pro = Processes.Going;
            }
            else
            {
                pro = Processes.Finished;
            }

            // The header statement is queued after every detail statement, and it writes the
            // rounded money, the chosen process and its display text.
            sql = "update " + DBTables.SaleOrderReturn + " set "
                + " " + SaleOrderReturnFields.InStockMoney + "=" + returnMoney + ","
                + SaleOrderReturnFields.InStockProcess + "=" + EnumManager.EToS(pro) + ","
                + SaleOrderReturnFields.InStockProcessText + "='"
                            + EnumManager.GetProcessesText((int)pro)
                            + "' where ID=" + saleOrderReturnID;
            cmdList.Add(sql);

            // The returned result covers both the detail updates and the header update queued
            // above.
            return DBManager.ExecuteNonQuerySql(cmdList);
        }

        /// <summary>
        /// 删除销售退货单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="delUserID"></param>
        /// <param name="delUserName"></param>
        public ExecuteInfo Delete(int id, int delUserID, string delUserName)
        {
            ExecuteInfo ret = new ExecuteInfo();

            // The bill is loaded through GetData, which filters on IsDel=0, so a bill that is
            // already deleted comes back null and the call reports that it was not found.
            SaleOrderReturnModel SOR = GetModelByID(id);

            if (SOR == null)
            {
                return new ExecuteInfo(false, "未找到数据！");
            }

            // Only a bill whose stored InStockProcess is NoBegin can be deleted. That stored value
            // is the one UpdateInStockProcess last computed, or the value given at insert time.
            if (SOR.InStockProcess != (int)Processes.NoBegin)
            {
                return new ExecuteInfo(false, "已有入库数据，不能删除！");
            }

            // All four soft-delete commands go into one list and are run by a single
            // ExecuteNonQueryCmd call.
            OleDbCommandList delCmdList = new OleDbCommandList();
            delCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.SaleOrderReturn, id, delUserID, delUserName));
            // Detail lines are matched by the header's FNo. QuoteSqlText doubles any apostrophe in
            // the number so that it still forms one single-quoted literal.
            delCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.SaleOrderReturnDetail, string.Format("FNo='{0}'", QuoteSqlText(SOR.FNo))));

            // Member account rows created by this bill are found by SourceBillID plus BillType
            // SaleOrderReturn. Only rows that are not already deleted are touched; the points rows
            // below use the same match.
            delCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.MemberAccountDetail, string.Format("SourceBillID={0} and BillType='{1}' and IsDel=0 ", id.ToString(), MemberAccountBillTypes.SaleOrderReturn.ToString())
                , delUserID, delUserName));

            delCmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.MemberPointsDetail, string.Format("SourceBillID={0} and BillType='{1}' and IsDel=0 ", id.ToString(), MemberAccountBillTypes.SaleOrderReturn.ToString())
                , delUserID, delUserName));

            ret = PublicMethods.ExecuteNonQueryCmd(delCmdList);
            // The member totals are refreshed only when the soft-delete succeeded, so a failed
            // delete leaves them as they were.
            if (ret.IsSuccessed == true)
            {
                MemberAccountBLL accountBLL = new MemberAccountBLL();
                // The member's account money is recalculated starting from the bill's ActDate.
                ret = accountBLL.UpdateAccountMoneyAmount(SOR.MemberID, SOR.ActDate);
                //更新会员积分、会员余额
                MemberPointBLL pointBLL = new MemberPointBLL();
                // ret is reassigned here, so after a successful delete the caller receives the
                // points recalculation's result. The account recalculation's result is replaced by
                // it.
                ret = pointBLL.UpdatePointAmount(SOR.MemberID, SOR.ActDate);

                MembersBLL memB = new MembersBLL();
                // These two calls refresh member totals, and their results are not captured. Both
                // use the MemberID read before deletion.
                memB.UpdateBackStockMoneyAmount(SOR.MemberID);
                memB.UpdateBackPaySaleMoneyAmount(SOR.MemberID);
            }

            return ret;
        }

        /// <summary>
        /// 某一销售出库单中的商品已退货数量
        /// </summary>
        /// <param name="saleOutStockDetailID"></param>
        /// <returns></returns>
        public double GetSaleOutStockHaveReturnQuantity(int saleOutStockDetailID)
        {
            // Returns the total ReturnQuantity already returned against one sale out-stock line,
            // across non-deleted return lines. iif(sum, sum, 0) yields 0 when there are no rows,
            // because the null sum counts as false; a sum of exactly 0 also takes the 0 branch.
            string sql = string.Format("SELECT iif(sum({0}),sum({0}),0) as QuantityAmount FROM SaleOrderReturnDetail where SaleOutStockDetailID={1} and IsDel=0", SaleOrderReturnDetailFields.ReturnQuantity, saleOutStockDetailID);
            return (double)DBManager.ExecuteScalar(sql);
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a single-quoted SQL literal; for
        /// example A'B becomes A''B. A null value becomes an empty string.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region --  构造函数 --

        /// <summary>
        /// The class holds no fields, so any instance behaves the same, and each method builds its
        /// commands fresh.
        /// </summary>
        public SaleOrderReturnBLL() { }

        #endregion

        #region --获取OLD2的参数--

        /// <summary>
        /// 获取插入的Command
        /// </summary>
        /// <param name="model">SaleOrderReturnModel</param>
        public OleDbCommand GetInsertCommand(SaleOrderReturnModel saleOrderReturnModel)
        {
            //设置参数
            
            saleOrderReturnModel.AddTime = BossDateTime.Now;

            //获得command
            OleDbCommand command = GetCommand(saleOrderReturnModel);

            //设置Command属性
            command.CommandText = GetInsertSQL(saleOrderReturnModel);

            //返回command
            return command;

        }

        /// <summary>
        /// 获取修改的Command
        /// </summary>
        /// <param name="model">SaleOrderReturnModel</param>
        public OleDbCommand GetUpdateCommand(SaleOrderReturnModel saleOrderReturnModel)
        {
            //设置参数
            saleOrderReturnModel.UpdateTime = BossDateTime.Now;
            
                 //获得command
            OleDbCommand command = GetCommand(saleOrderReturnModel);

            //修改Command属性
            command.CommandText = GetUpdateSQL(saleOrderReturnModel);

            // The parameters come from GetCommand and the text from GetUpdateSQL, both for the
            // same model state. UpdateTime is stamped first, so both include it and the SET list
            // is never empty.
            return command;
        }

        #region InsertSQL

        /// <summary>
        /// 生成Insert SQL。
        /// </summary>
        /// <param name="saleOrderReturnModel">数据Model</param>
        /// <returns></returns>
        private string GetInsertSQL(SaleOrderReturnModel saleOrderReturnModel)
        {
            // Column names and value placeholders are built in parallel, so each included field
            // adds [Col], to one builder and @Col, to the other, in the order GetCommand adds
            // parameters.
            StringBuilder strSql = new StringBuilder("INSERT INTO [SaleOrderReturn] ( ");
            StringBuilder strValues = new StringBuilder(" values(");
            
            // A null reference, int.MinValue or decimal.MinValue marks a field as unset. That
            // column is then left out of the INSERT entirely rather than written as null.
            if (saleOrderReturnModel.ActDate != null)
            {
                strSql.Append("[ActDate],");
                strValues.Append("@ActDate,");
            }
            if (saleOrderReturnModel.ActPsnID != int.MinValue)
            {
                strSql.Append("[ActPsnID],");
                strValues.Append("@ActPsnID,");
            }
            if (saleOrderReturnModel.ActPsnName != null)
            {
                strSql.Append("[ActPsnName],");
                strValues.Append("@ActPsnName,");
            }
            // When called through GetInsertCommand, AddTime has just been stamped, so this column
            // is always present and the statement has at least one column.
            if (saleOrderReturnModel.AddTime != null)
            {
                strSql.Append("[AddTime],");
                strValues.Append("@AddTime,");
            }
            if (saleOrderReturnModel.AddUserID != int.MinValue)
            {
                strSql.Append("[AddUserID],");
                strValues.Append("@AddUserID,");
            }
            if (saleOrderReturnModel.AddUserName != null)
            {
                strSql.Append("[AddUserName],");
                strValues.Append("@AddUserName,");
            }
            if (saleOrderReturnModel.FNo != null)
            {
                strSql.Append("[FNo],");
                strValues.Append("@FNo,");
            }
            if (saleOrderReturnModel.HavePayMoney != decimal.MinValue)
            {
                strSql.Append("[HavePayMoney],");
                strValues.Append("@HavePayMoney,");
            }
            if (saleOrderReturnModel.InStockMoney != decimal.MinValue)
            {
                strSql.Append("[InStockMoney],");
                strValues.Append("@InStockMoney,");
            }
            if (saleOrderReturnModel.InStockProcess != int.MinValue)
            {
                strSql.Append("[InStockProcess],");
                strValues.Append("@InStockProcess,");
            }
            if (saleOrderReturnModel.InStockProcessText != null)
            {
                strSql.Append("[InStockProcessText],");
                strValues.Append("@InStockProcessText,");
            }
            if (saleOrderReturnModel.IsDel != int.MinValue)
            {
                strSql.Append("[IsDel],");
                strValues.Append("@IsDel,");
            }
            if (saleOrderReturnModel.MemberID != int.MinValue)
            {
                strSql.Append("[MemberID],");
                strValues.Append("@MemberID,");
            }
            if (saleOrderReturnModel.MemberName != null)
            {
                strSql.Append("[MemberName],");
                strValues.Append("@MemberName,");
            }
            if (saleOrderReturnModel.MemberNo != null)
            {
                strSql.Append("[MemberNo],");
                strValues.Append("@MemberNo,");
            }
            if (saleOrderReturnModel.MinusPoints != decimal.MinValue)
            {
                strSql.Append("[MinusPoints],");
                strValues.Append("@MinusPoints,");
            }
            if (saleOrderReturnModel.OutStockMoney != decimal.MinValue)
            {
                strSql.Append("[OutStockMoney],");
                strValues.Append("@OutStockMoney,");
            }
            if (saleOrderReturnModel.Remark != null)
            {
                strSql.Append("[Remark],");
                strValues.Append("@Remark,");
            }
            if (saleOrderReturnModel.ReturnCash != decimal.MinValue)
            {
                strSql.Append("[ReturnCash],");
                strValues.Append("@ReturnCash,");
            }
            if (saleOrderReturnModel.ReturnInAccountMoney != decimal.MinValue)
            {
                strSql.Append("[ReturnInAccountMoney],");
                strValues.Append("@ReturnInAccountMoney,");
            }
            if (saleOrderReturnModel.ReturnMoney != decimal.MinValue)
            {
                strSql.Append("[ReturnMoney],");
                strValues.Append("@ReturnMoney,");
            }
            if (saleOrderReturnModel.SaleOrderActDate != null)
            {
                strSql.Append("[SaleOrderActDate],");
                strValues.Append("@SaleOrderActDate,");
            }
            if (saleOrderReturnModel.SaleOrderActPoints != decimal.MinValue)
            {
                strSql.Append("[SaleOrderActPoints],");
                strValues.Append("@SaleOrderActPoints,");
            }
            if (saleOrderReturnModel.SaleOrderActPsnID != int.MinValue)
            {
                strSql.Append("[SaleOrderActPsnID],");
                strValues.Append("@SaleOrderActPsnID,");
            }
            if (saleOrderReturnModel.SaleOrderActPsnName != null)
            {
                strSql.Append("[SaleOrderActPsnName],");
                strValues.Append("@SaleOrderActPsnName,");
            }
            if (saleOrderReturnModel.SaleOrderID != int.MinValue)
            {
                strSql.Append("[SaleOrderID],");
                strValues.Append("@SaleOrderID,");
            }
            if (saleOrderReturnModel.SaleOrderNo != null)
            {
                strSql.Append("[SaleOrderNo],");
                strValues.Append("@SaleOrderNo,");
            }
            if (saleOrderReturnModel.SaleOutStockID != int.MinValue)
            {
                strSql.Append("[SaleOutStockID],");
                strValues.Append("@SaleOutStockID,");
            }
            if (saleOrderReturnModel.SaleOutStockNo != null)
            {
                strSql.Append("[SaleOutStockNo],");
                strValues.Append("@SaleOutStockNo,");
            }
            if (saleOrderReturnModel.ShouldReturnMoney != decimal.MinValue)
            {
                strSql.Append("[ShouldReturnMoney],");
                strValues.Append("@ShouldReturnMoney,");
            }
            if (saleOrderReturnModel.UpdateTime != null)
            {
                strSql.Append("[UpdateTime],");
                strValues.Append("@UpdateTime,");
            }
            if (saleOrderReturnModel.UpdateUserID != int.MinValue)
            {
                strSql.Append("[UpdateUserID],");
                strValues.Append("@UpdateUserID,");
            }
            if (saleOrderReturnModel.UpdateUserName != null)
            {
                strSql.Append("[UpdateUserName],");
                strValues.Append("@UpdateUserName,");
            }

            // Strips the trailing comma from both lists. This relies on at least one field being
            // set, which AddTime guarantees through GetInsertCommand.
            strSql.Remove(strSql.Length - 1, 1);
            strValues.Remove(strValues.Length - 1, 1);

            // Example: with only ActDate and FNo set, the result is INSERT INTO [SaleOrderReturn]
            // ( [ActDate],[FNo]) values(@ActDate,@FNo).
            strSql.Append(")" + strValues.ToString() + ")");

            return strSql.ToString();
        }

        #endregion

        #region UpdateSQL

        /// <summary>
        /// 生成Update SQL。
        /// </summary>
        /// <param name="saleOrderReturnModel">数据Model</param>
        /// <returns></returns>
        private string GetUpdateSQL(SaleOrderReturnModel saleOrderReturnModel)
        {
            // ID never appears in the SET list; it is used only to pick the target row.
            StringBuilder strSql = new StringBuilder("Update [SaleOrderReturn] set ");

            // The same unset markers as the insert apply. Unset fields are left out, so the stored
            // column keeps its current value.
            if (saleOrderReturnModel.ActDate != null)
            {
                strSql.Append("[ActDate]=@ActDate,");
            }
            if (saleOrderReturnModel.ActPsnID != int.MinValue)
            {
                strSql.Append("[ActPsnID]=@ActPsnID,");
            }
            if (saleOrderReturnModel.ActPsnName != null)
            {
                strSql.Append("[ActPsnName]=@ActPsnName,");
            }
            if (saleOrderReturnModel.AddTime != null)
            {
                strSql.Append("[AddTime]=@AddTime,");
            }
            if (saleOrderReturnModel.AddUserID != int.MinValue)
            {
                strSql.Append("[AddUserID]=@AddUserID,");
            }
            if (saleOrderReturnModel.AddUserName != null)
            {
                strSql.Append("[AddUserName]=@AddUserName,");
            }
            if (saleOrderReturnModel.FNo != null)
            {
                strSql.Append("[FNo]=@FNo,");
            }
            if (saleOrderReturnModel.HavePayMoney != decimal.MinValue)
            {
                strSql.Append("[HavePayMoney]=@HavePayMoney,");
            }
            if (saleOrderReturnModel.InStockMoney != decimal.MinValue)
            {
                strSql.Append("[InStockMoney]=@InStockMoney,");
            }
            if (saleOrderReturnModel.InStockProcess != int.MinValue)
            {
                strSql.Append("[InStockProcess]=@InStockProcess,");
            }
            if (saleOrderReturnModel.InStockProcessText != null)
            {
                strSql.Append("[InStockProcessText]=@InStockProcessText,");
            }
            if (saleOrderReturnModel.IsDel != int.MinValue)
            {
                strSql.Append("[IsDel]=@IsDel,");
            }
            if (saleOrderReturnModel.MemberID != int.MinValue)
            {
                strSql.Append("[MemberID]=@MemberID,");
            }
            if (saleOrderReturnModel.MemberName != null)
            {
                strSql.Append("[MemberName]=@MemberName,");
            }
            if (saleOrderReturnModel.MemberNo != null)
            {
                strSql.Append("[MemberNo]=@MemberNo,");
            }
            if (saleOrderReturnModel.MinusPoints != decimal.MinValue)
            {
                strSql.Append("[MinusPoints]=@MinusPoints,");
            }
            if (saleOrderReturnModel.OutStockMoney != decimal.MinValue)
            {
                strSql.Append("[OutStockMoney]=@OutStockMoney,");
            }
            if (saleOrderReturnModel.Remark != null)
            {
                strSql.Append("[Remark]=@Remark,");
            }
            if (saleOrderReturnModel.ReturnCash != decimal.MinValue)
            {
                strSql.Append("[ReturnCash]=@ReturnCash,");
            }
            if (saleOrderReturnModel.ReturnInAccountMoney != decimal.MinValue)
            {
                strSql.Append("[ReturnInAccountMoney]=@ReturnInAccountMoney,");
            }
            if (saleOrderReturnModel.ReturnMoney != decimal.MinValue)
            {
                strSql.Append("[ReturnMoney]=@ReturnMoney,");
            }
            if (saleOrderReturnModel.SaleOrderActDate != null)
            {
                strSql.Append("[SaleOrderActDate]=@SaleOrderActDate,");
            }
            if (saleOrderReturnModel.SaleOrderActPoints != decimal.MinValue)
            {
                strSql.Append("[SaleOrderActPoints]=@SaleOrderActPoints,");
            }
            if (saleOrderReturnModel.SaleOrderActPsnID != int.MinValue)
            {
                strSql.Append("[SaleOrderActPsnID]=@SaleOrderActPsnID,");
            }
            if (saleOrderReturnModel.SaleOrderActPsnName != null)
            {
                strSql.Append("[SaleOrderActPsnName]=@SaleOrderActPsnName,");
            }
            if (saleOrderReturnModel.SaleOrderID != int.MinValue)
            {
                strSql.Append("[SaleOrderID]=@SaleOrderID,");
            }
            if (saleOrderReturnModel.SaleOrderNo != null)
            {
                strSql.Append("[SaleOrderNo]=@SaleOrderNo,");
            }
            if (saleOrderReturnModel.SaleOutStockID != int.MinValue)
            {
                strSql.Append("[SaleOutStockID]=@SaleOutStockID,");
            }
            if (saleOrderReturnModel.SaleOutStockNo != null)
            {
                strSql.Append("[SaleOutStockNo]=@SaleOutStockNo,");
            }
            if (saleOrderReturnModel.ShouldReturnMoney != decimal.MinValue)
            {
                strSql.Append("[ShouldReturnMoney]=@ShouldReturnMoney,");
            }
            if (saleOrderReturnModel.UpdateTime != null)
            {
                strSql.Append("[UpdateTime]=@UpdateTime,");
            }
            if (saleOrderReturnModel.UpdateUserID != int.MinValue)
            {
                strSql.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (saleOrderReturnModel.UpdateUserName != null)
            {
                strSql.Append("[UpdateUserName]=@UpdateUserName,");
            }

            // Removes the last comma. UpdateTime, stamped by GetUpdateCommand, guarantees at least
            // one assignment before it.
            strSql.Remove(strSql.Length - 1, 1);
            // With an empty WhereForUpdate the statement targets one row by the model's ID; for
            // example, ID 12 gives where ID=12. Otherwise the caller's clause is appended as given
            // after where, and it may match several rows.
            if (string.IsNullOrEmpty(saleOrderReturnModel.WhereForUpdate))
            {
                strSql.Append(" where ID=" + saleOrderReturnModel.ID.ToString());
            }
            else
            {
                strSql.Append(" where " + saleOrderReturnModel.WhereForUpdate);
            }

            return strSql.ToString();
        }

        #endregion

        /// <summary>
        /// 设置通用的Command参数
        /// </summary>
        /// <param name="saleOrderReturnModel">数据Model</param>
        protected OleDbCommand GetCommand(SaleOrderReturnModel saleOrderReturnModel)
        {
            // The OleDb provider binds parameters by their position in the command text, not by
            // name. The add order here must therefore match the field order in GetInsertSQL and
            // GetUpdateSQL, and the identical unset tests keep the three in step. The update's
            // where clause uses no parameters, so it adds none.
            OleDbCommand command = new OleDbCommand();

            command.CommandType = CommandType.Text;

            if (saleOrderReturnModel.ActDate != null)
            {
                // Dates are bound as OleDbType.Date from the wrapper's Value. Strings are bound as
                // VarChar without a size, amounts as Decimal and IDs as Integer.
                command.Parameters.Add(new OleDbParameter("@ActDate", OleDbType.Date));
                command.Parameters["@ActDate"].Value = saleOrderReturnModel.ActDate.Value;
            }
            if (saleOrderReturnModel.ActPsnID != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@ActPsnID", OleDbType.Integer));
                command.Parameters["@ActPsnID"].Value = saleOrderReturnModel.ActPsnID;
            }
            if (saleOrderReturnModel.ActPsnName != null)
            {
                command.Parameters.Add(new OleDbParameter("@ActPsnName", OleDbType.VarChar));
                command.Parameters["@ActPsnName"].Value = saleOrderReturnModel.ActPsnName;
            }
            if (saleOrderReturnModel.AddTime != null)
            {
                command.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                command.Parameters["@AddTime"].Value = saleOrderReturnModel.AddTime.Value;
            }
            if (saleOrderReturnModel.AddUserID != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                command.Parameters["@AddUserID"].Value = saleOrderReturnModel.AddUserID;
            }
            if (saleOrderReturnModel.AddUserName != null)
            {
                command.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                command.Parameters["@AddUserName"].Value = saleOrderReturnModel.AddUserName;
            }
            if (saleOrderReturnModel.FNo != null)
            {
                command.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                command.Parameters["@FNo"].Value = saleOrderReturnModel.FNo;
            }
            if (saleOrderReturnModel.HavePayMoney != decimal.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@HavePayMoney", OleDbType.Decimal));
                command.Parameters["@HavePayMoney"].Value = saleOrderReturnModel.HavePayMoney;
            }
            if (saleOrderReturnModel.InStockMoney != decimal.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@InStockMoney", OleDbType.Decimal));
                command.Parameters["@InStockMoney"].Value = saleOrderReturnModel.InStockMoney;
            }
            if (saleOrderReturnModel.InStockProcess != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@InStockProcess", OleDbType.Integer));
                command.Parameters["@InStockProcess"].Value = saleOrderReturnModel.InStockProcess;
            }
            if (saleOrderReturnModel.InStockProcessText != null)
            {
                command.Parameters.Add(new OleDbParameter("@InStockProcessText", OleDbType.VarChar));
                command.Parameters["@InStockProcessText"].Value = saleOrderReturnModel.InStockProcessText;
            }
            if (saleOrderReturnModel.IsDel != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                command.Parameters["@IsDel"].Value = saleOrderReturnModel.IsDel;
            }
            if (saleOrderReturnModel.MemberID != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@MemberID", OleDbType.Integer));
                command.Parameters["@MemberID"].Value = saleOrderReturnModel.MemberID;
            }
            if (saleOrderReturnModel.MemberName != null)
            {
                command.Parameters.Add(new OleDbParameter("@MemberName", OleDbType.VarChar));
                command.Parameters["@MemberName"].Value = saleOrderReturnModel.MemberName;
            }
            if (saleOrderReturnModel.MemberNo != null)
            {
                command.Parameters.Add(new OleDbParameter("@MemberNo", OleDbType.VarChar));
                command.Parameters["@MemberNo"].Value = saleOrderReturnModel.MemberNo;
            }
            if (saleOrderReturnModel.MinusPoints != decimal.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@MinusPoints", OleDbType.Decimal));
                command.Parameters["@MinusPoints"].Value = saleOrderReturnModel.MinusPoints;
            }
            if (saleOrderReturnModel.OutStockMoney != decimal.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@OutStockMoney", OleDbType.Decimal));
                command.Parameters["@OutStockMoney"].Value = saleOrderReturnModel.OutStockMoney;
            }
            if (saleOrderReturnModel.Remark != null)
            {
                command.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                command.Parameters["@Remark"].Value = saleOrderReturnModel.Remark;
            }
            if (saleOrderReturnModel.ReturnCash != decimal.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@ReturnCash", OleDbType.Decimal));
                command.Parameters["@ReturnCash"].Value = saleOrderReturnModel.ReturnCash;
            }
            if (saleOrderReturnModel.ReturnInAccountMoney != decimal.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@ReturnInAccountMoney", OleDbType.Decimal));
                command.Parameters["@ReturnInAccountMoney"].Value = saleOrderReturnModel.ReturnInAccountMoney;
            }
            if (saleOrderReturnModel.ReturnMoney != decimal.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@ReturnMoney", OleDbType.Decimal));
                command.Parameters["@ReturnMoney"].Value = saleOrderReturnModel.ReturnMoney;
            }
            if (saleOrderReturnModel.SaleOrderActDate != null)
            {
                command.Parameters.Add(new OleDbParameter("@SaleOrderActDate", OleDbType.Date));
                command.Parameters["@SaleOrderActDate"].Value = saleOrderReturnModel.SaleOrderActDate.Value;
            }
            if (saleOrderReturnModel.SaleOrderActPoints != decimal.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@SaleOrderActPoints", OleDbType.Decimal));
                command.Parameters["@SaleOrderActPoints"].Value = saleOrderReturnModel.SaleOrderActPoints;
            }
            if (saleOrderReturnModel.SaleOrderActPsnID != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@SaleOrderActPsnID", OleDbType.Integer));
                command.Parameters["@SaleOrderActPsnID"].Value = saleOrderReturnModel.SaleOrderActPsnID;
            }
            if (saleOrderReturnModel.SaleOrderActPsnName != null)
            {
                command.Parameters.Add(new OleDbParameter("@SaleOrderActPsnName", OleDbType.VarChar));
                command.Parameters["@SaleOrderActPsnName"].Value = saleOrderReturnModel.SaleOrderActPsnName;
            }
            if (saleOrderReturnModel.SaleOrderID != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@SaleOrderID", OleDbType.Integer));
                command.Parameters["@SaleOrderID"].Value = saleOrderReturnModel.SaleOrderID;
            }
            if (saleOrderReturnModel.SaleOrderNo != null)
            {
                command.Parameters.Add(new OleDbParameter("@SaleOrderNo", OleDbType.VarChar));
                command.Parameters["@SaleOrderNo"].Value = saleOrderReturnModel.SaleOrderNo;
            }
            if (saleOrderReturnModel.SaleOutStockID != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@SaleOutStockID", OleDbType.Integer));
                command.Parameters["@SaleOutStockID"].Value = saleOrderReturnModel.SaleOutStockID;
            }
            if (saleOrderReturnModel.SaleOutStockNo != null)
            {
                command.Parameters.Add(new OleDbParameter("@SaleOutStockNo", OleDbType.VarChar));
                command.Parameters["@SaleOutStockNo"].Value = saleOrderReturnModel.SaleOutStockNo;
            }
            if (saleOrderReturnModel.ShouldReturnMoney != decimal.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@ShouldReturnMoney", OleDbType.Decimal));
                command.Parameters["@ShouldReturnMoney"].Value = saleOrderReturnModel.ShouldReturnMoney;
            }
            if (saleOrderReturnModel.UpdateTime != null)
            {
                command.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                command.Parameters["@UpdateTime"].Value = saleOrderReturnModel.UpdateTime.Value;
            }
            if (saleOrderReturnModel.UpdateUserID != int.MinValue)
            {
                command.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                command.Parameters["@UpdateUserID"].Value = saleOrderReturnModel.UpdateUserID;
            }
            if (saleOrderReturnModel.UpdateUserName != null)
            {
                command.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                command.Parameters["@UpdateUserName"].Value = saleOrderReturnModel.UpdateUserName;
            }
            // Returned without CommandText or connection. GetInsertCommand and GetUpdateCommand
            // set the text, and whoever executes the command supplies the rest.
            return command;
        }

        /// <summary>
        /// 从Data Reader中获取数据 Model
        /// </summary>
        /// <returns></returns>
        public SaleOrderReturnModel[] GetModel(DataTable dt)
        {
            // Returns null, not an empty array, when the table has no rows; GetModelByID relies on
            // this to report that a bill was not found.
            SaleOrderReturnModel[] models = null;
            
            if (dt.Rows.Count > 0)
            {
                models = new SaleOrderReturnModel[dt.Rows.Count];
                 
                 // The DataTableReader walks the rows in table order, so models[i] corresponds to
                 // dt.Rows[i] and the caller's sort order is kept.
                 DataTableReader SaleOrderReturnDataTableReader = dt.CreateDataReader();
                 int i = 0;
                while (SaleOrderReturnDataTableReader.Read())
                {
                    models[i] = new SaleOrderReturnModel();
                    
                    // A null date column falls back to BossDateTime.Now instead of staying null. A
                    // model read back therefore always has these dates set, and saving it again
                    // writes that current time.
                    models[i].ActDate = SaleOrderReturnDataTableReader["ActDate"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(SaleOrderReturnDataTableReader["ActDate"]);
                    // Non-date numeric columns get no DBNull fallback. ToString of DBNull is an
                    // empty string, and Convert.ToInt32 of an empty string throws;
                    // Convert.ToDecimal of DBNull throws as well.
                    models[i].ActPsnID = Convert.ToInt32(SaleOrderReturnDataTableReader["ActPsnID"].ToString());
                    // Text columns that hold DBNull become empty strings through ToString, not
                    // null. Saving such a model again therefore includes them, because they pass
                    // the null checks.
                    models[i].ActPsnName = SaleOrderReturnDataTableReader["ActPsnName"].ToString();
                    models[i].AddTime = SaleOrderReturnDataTableReader["AddTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(SaleOrderReturnDataTableReader["AddTime"]);
                    models[i].AddUserID = Convert.ToInt32(SaleOrderReturnDataTableReader["AddUserID"].ToString());
                    models[i].AddUserName = SaleOrderReturnDataTableReader["AddUserName"].ToString();
                    models[i].FNo = SaleOrderReturnDataTableReader["FNo"].ToString();
                    models[i].HavePayMoney = Convert.ToDecimal(SaleOrderReturnDataTableReader["HavePayMoney"]);
                    // ID is filled here so that GetUpdateSQL can target the row, even though
                    // neither SQL builder ever writes the ID column.
                    models[i].ID = Convert.ToInt32(SaleOrderReturnDataTableReader["ID"].ToString());
                    models[i].InStockMoney = Convert.ToDecimal(SaleOrderReturnDataTableReader["InStockMoney"]);
                    models[i].InStockProcess = Convert.ToInt32(SaleOrderReturnDataTableReader["InStockProcess"].ToString());
                    models[i].InStockProcessText = SaleOrderReturnDataTableReader["InStockProcessText"].ToString();
                    models[i].IsDel = Convert.ToInt32(SaleOrderReturnDataTableReader["IsDel"].ToString());
                    models[i].MemberID = Convert.ToInt32(SaleOrderReturnDataTableReader["MemberID"].ToString());
                    models[i].MemberName = SaleOrderReturnDataTableReader["MemberName"].ToString();
                    models[i].MemberNo = SaleOrderReturnDataTableReader["MemberNo"].ToString();
                    models[i].MinusPoints = Convert.ToDecimal(SaleOrderReturnDataTableReader["MinusPoints"]);
                    models[i].OutStockMoney = Convert.ToDecimal(SaleOrderReturnDataTableReader["OutStockMoney"]);
                    models[i].Remark = SaleOrderReturnDataTableReader["Remark"].ToString();
                    models[i].ReturnCash = Convert.ToDecimal(SaleOrderReturnDataTableReader["ReturnCash"]);
                    models[i].ReturnInAccountMoney = Convert.ToDecimal(SaleOrderReturnDataTableReader["ReturnInAccountMoney"]);
                    models[i].ReturnMoney = Convert.ToDecimal(SaleOrderReturnDataTableReader["ReturnMoney"]);
                    models[i].SaleOrderActDate = SaleOrderReturnDataTableReader["SaleOrderActDate"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(SaleOrderReturnDataTableReader["SaleOrderActDate"]);
                    models[i].SaleOrderActPoints = Convert.ToDecimal(SaleOrderReturnDataTableReader["SaleOrderActPoints"]);
                    models[i].SaleOrderActPsnID = Convert.ToInt32(SaleOrderReturnDataTableReader["SaleOrderActPsnID"].ToString());
                    models[i].SaleOrderActPsnName = SaleOrderReturnDataTableReader["SaleOrderActPsnName"].ToString();
                    models[i].SaleOrderID = Convert.ToInt32(SaleOrderReturnDataTableReader["SaleOrderID"].ToString());
                    models[i].SaleOrderNo = SaleOrderReturnDataTableReader["SaleOrderNo"].ToString();
                    models[i].SaleOutStockID = Convert.ToInt32(SaleOrderReturnDataTableReader["SaleOutStockID"].ToString());
                    models[i].SaleOutStockNo = SaleOrderReturnDataTableReader["SaleOutStockNo"].ToString();
                    models[i].ShouldReturnMoney = Convert.ToDecimal(SaleOrderReturnDataTableReader["ShouldReturnMoney"]);
                    models[i].UpdateTime = SaleOrderReturnDataTableReader["UpdateTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(SaleOrderReturnDataTableReader["UpdateTime"]);
                    models[i].UpdateUserID = Convert.ToInt32(SaleOrderReturnDataTableReader["UpdateUserID"].ToString());
                    models[i].UpdateUserName = SaleOrderReturnDataTableReader["UpdateUserName"].ToString();

                    i++;
                }

                // The reader is released once every row has been copied into the array.
                SaleOrderReturnDataTableReader.Close();
                SaleOrderReturnDataTableReader.Dispose();
            }
            return models;
        }
        #endregion

        #region 获取数据

        /// <summary>
        /// 获得带IsDel = 0 条件的数据列表
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        public DataTable GetData(string sWhere)
        {
            // Chains to the fuller overload with "*" for all columns and, one level down, an empty
            // order that selects the default sort.
            return GetData(sWhere, "*");
        }

        /// <summary>
        /// 获得某字段集合数据
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <param name="sFields">字段集合</param>
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// 获得某一个字段集合数据
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <param name="sFields">字段集合</param>
        /// <param name="sOrder">排序</param>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // sWhere is a bare predicate without the word where. IsDel=0 is always put in front of
            // it; for example, MemberID=7 becomes where IsDel=0 and MemberID=7.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // "*" or an empty list expands to the full explicit column list that GetModel reads. A
            // narrower list suits direct DataTable use, but GetModel needs every one of these
            // columns.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ActDate],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[FNo],[HavePayMoney],[ID],[InStockMoney],[InStockProcess],[InStockProcessText],[IsDel],[MemberID],[MemberName],[MemberNo],[MinusPoints],[OutStockMoney],[Remark],[ReturnCash],[ReturnInAccountMoney],[ReturnMoney],[SaleOrderActDate],[SaleOrderActPoints],[SaleOrderActPsnID],[SaleOrderActPsnName],[SaleOrderID],[SaleOrderNo],[SaleOutStockID],[SaleOutStockNo],[ShouldReturnMoney],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }
            // The default sort shows the newest bills first, by ActDate, then FNo, then ID. A
            // custom order is passed without the words order by.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // For example, GetDataByID(5) produces select <columns> from SaleOrderReturn  where
            // IsDel=0 and  id=5  order by ActDate desc,FNo desc,ID desc.
            return DBManager.GetDataTable(string.Format("select {0} from SaleOrderReturn {1} {2}", sFields, sWhere, sOrder));
        }

        public DataTable GetDataByID( int id)
        {
            // Because GetData adds IsDel=0, a soft-deleted bill yields an empty table even when
            // the ID exists.
            return GetData(string.Format(" id={0}", id));
        }

        public SaleOrderReturnModel GetModelByID(int id)
        {
            // GetModel returns null for an empty table, which is passed on here as null; otherwise
            // the first model is returned, and an ID matches at most that one row.
            SaleOrderReturnModel[] models = GetModel(GetDataByID(id));
            if (models != null)
            {
                return models[0];
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
