/*
 * Builds a purchase payment summary table for a chosen date, with one row per money type and one
 * column per period: day, week, month, quarter, year and all time. GetData first calls InitDate
 * and then three row builders, which read each period's start and end from the base class's
 * _dates. Each builder adds an amount row and a payment row, calling its matching query method
 * once per period. Each query method resets its two ref totals and then sums two columns of one
 * table. The AddOrMinus column decides how each row enters the final 支出 total row, which GetData
 * appends last.
 */
using System;
using System.Data;
using System.Data.OleDb;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 采购付款报表
    /// </summary>
    public class PurchasePayReportBLL : ReportBaseBLL
    {
        #region 构造函数

        /// <summary>
        /// 初始化一个新的<see cref="PurchasePayReportBLL"/>类实例。 
        /// </summary>
        public PurchasePayReportBLL()
        {
        }

        #endregion

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="date">报表查询时间</param>
        public System.Data.DataTable GetData(System.DateTime date)
        {
            // InitDate runs with the requested date before any row builder reads the period bounds
            // from _dates, so this call has to stay ahead of the three Add calls.
            this.InitDate(date);
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("TypeName");
            dt.Columns.Add("Day", typeof(double));
            dt.Columns.Add("Week", typeof(double));
            dt.Columns.Add("Month", typeof(double));
            dt.Columns.Add("Quarter", typeof(double));
            dt.Columns.Add("Year", typeof(double));
            dt.Columns.Add("All", typeof(double));
            // TypeName and AddOrMinus are given no type, so they are string columns. The loop
            // below parses AddOrMinus back to an int through ToString and Convert.ToInt32.
            dt.Columns.Add("AddOrMinus");
            // Rows are added in pairs, amount row then payment row, for orders, costs and returns.
            // That gives six rows before the total.
            this.AddPurchaseMoneyRow(ref dt);
            this.AddPurchaseCostMoneyRow(ref dt);
            this.AddPurchaseReturnMoneyRow(ref dt);
            // The total row is filled here but added only after the loop, so the loop never reads
            // it and it cannot count itself.
            System.Data.DataRow countRow = dt.NewRow();
            countRow["TypeName"] = "支出";
            countRow["AddOrMinus"] = 0;
            countRow["Day"] = 0;
            countRow["Week"] = 0;
            countRow["Month"] = 0;
            countRow["Quarter"] = 0;
            countRow["Year"] = 0;
            countRow["All"] = 0;
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                // AddOrMinus 0 marks amount rows that are shown but not summed, 1 adds the row and
                // -1 subtracts it. Example for Day: payments 1000, cost payments 200 and refunds
                // 300 give 1000 - 200 - 300 = 500.
                int type = Convert.ToInt32(dt.Rows[k]["AddOrMinus"].ToString());
                if (type == 1 || type == -1)
                {
                    countRow["Day"] = Convert.ToDouble(countRow["Day"]) + type * Convert.ToDouble(dt.Rows[k]["Day"]);
                    countRow["Week"] = Convert.ToDouble(countRow["Week"]) + type * Convert.ToDouble(dt.Rows[k]["Week"]);
                    countRow["Month"] = Convert.ToDouble(countRow["Month"]) + type * Convert.ToDouble(dt.Rows[k]["Month"]);
                    countRow["Quarter"] = Convert.ToDouble(countRow["Quarter"]) + type * Convert.ToDouble(dt.Rows[k]["Quarter"]);
                    countRow["Year"] = Convert.ToDouble(countRow["Year"]) + type * Convert.ToDouble(dt.Rows[k]["Year"]);
                    countRow["All"] = Convert.ToDouble(countRow["All"]) + type * Convert.ToDouble(dt.Rows[k]["All"]);
                }
            }

            // This is the only place the total row is added, so it is the last row of the returned
            // table.
            dt.Rows.Add(countRow);

            return dt;
        }

        #region 采购订单

        /// <summary>
        /// Adds the purchase order amount row (AddOrMinus 0) and the paid amount row (AddOrMinus
        /// 1). Both values for each period come from one GetPurchaseMoney call.
        /// </summary>
        protected void AddPurchaseMoneyRow(ref System.Data.DataTable dt)
        {
            System.Data.DataRow orderRow = dt.NewRow();
            System.Data.DataRow payRow = dt.NewRow();
            orderRow["TypeName"] = TypeNames.orderMoney;
            orderRow["AddOrMinus"] = 0;
            payRow["TypeName"] = TypeNames.payMoney;
            payRow["AddOrMinus"] = 1;
            // The same two locals serve every period. GetPurchaseMoney sets them to 0 before
            // querying, so a period never carries over the previous period's sums.
            double sumOrderMoney = 0;
            double sumPayMoney = 0;
            //日
            this.GetPurchaseMoney(this._dates.SDayDate, this._dates.EDayDate, ref sumOrderMoney, ref sumPayMoney);
            orderRow["Day"] = sumOrderMoney;
            payRow["Day"] = sumPayMoney;

            //周
            this.GetPurchaseMoney(this._dates.SWeekDate, this._dates.EWeekDate, ref sumOrderMoney, ref sumPayMoney);
            orderRow["Week"] = sumOrderMoney;
            payRow["Week"] = sumPayMoney;
            //月
            this.GetPurchaseMoney(this._dates.SMonthDate, this._dates.EMonthDate, ref sumOrderMoney, ref sumPayMoney);
            orderRow["Month"] = sumOrderMoney;
            payRow["Month"] = sumPayMoney;
            //季度
            this.GetPurchaseMoney(this._dates.SQuarterDate, this._dates.EQuarterDate, ref sumOrderMoney, ref sumPayMoney);
            orderRow["Quarter"] = sumOrderMoney;
            payRow["Quarter"] = sumPayMoney;
            //年
            this.GetPurchaseMoney(this._dates.SYearDate, this._dates.EYearDate, ref sumOrderMoney, ref sumPayMoney);
            orderRow["Year"] = sumOrderMoney;
            payRow["Year"] = sumPayMoney;
            //全部
            this.GetPurchaseMoney("", "", ref sumOrderMoney, ref sumPayMoney);
            orderRow["All"] = sumOrderMoney;
            payRow["All"] = sumPayMoney;

            dt.Rows.Add(orderRow);
            dt.Rows.Add(payRow);
        }


        /// <summary>
        /// Sums PurchaseOrder's purchase money and paid money over rows with IsDel=0. Both bounds
        /// empty means no date filter. Equal bounds match actDate exactly. Otherwise actDate must
        /// lie between the bounds, with both ends included.
        /// </summary>
        protected void GetPurchaseMoney(string sDate, string eDate, ref double sumOrderMoney, ref double sumPayMoney)
        {
            // The ref totals are reset first, so they stay at 0 if the query returns no row,
            // instead of keeping the caller's earlier values.
            sumOrderMoney = 0;
            sumPayMoney = 0;
            string sqlCmd = "";
            System.Data.DataTable dt;
            if (sDate == "" && eDate == "")
            {
                sqlCmd = string.Format("SELECT iif(sum({0}),sum({0}),0) as SumOrderMoney,iif(sum({1}),sum({1}),0) as SumPayMoney FROM {2} where IsDel=0 ", PurchaseOrderBLL.FieldNames.purchaseMoney, PurchaseOrderBLL.FieldNames.havePayMoney, DBTables.PurchaseOrder);

            }
            else if (sDate == eDate)
            {
                // The dates are inserted as given, with no quotes or delimiters added. sDate and
                // eDate must therefore already be literals the database accepts in a comparison
                // with actDate.
                sqlCmd = @"SELECT iif(sum({0}),sum({0}),0) as SumOrderMoney,iif(sum({1}),sum({1}),0) as SumPayMoney FROM {2} where IsDel=0 and {3}={4} ";
                sqlCmd = string.Format(sqlCmd, PurchaseOrderBLL.FieldNames.purchaseMoney, PurchaseOrderBLL.FieldNames.havePayMoney, DBTables.PurchaseOrder, PurchaseOrderBLL.FieldNames.actDate, sDate);
            }
            else
            {
                sqlCmd = @"SELECT iif(sum({0}),sum({0}),0) as SumOrderMoney,iif(sum({1}),sum({1}),0) as SumPayMoney FROM {2} where IsDel=0 and {3}>={4} and {3} <={5} ";
                sqlCmd = string.Format(sqlCmd, PurchaseOrderBLL.FieldNames.purchaseMoney, PurchaseOrderBLL.FieldNames.havePayMoney, DBTables.PurchaseOrder, PurchaseOrderBLL.FieldNames.actDate, sDate, eDate);
            }

            dt = DBManager.GetDataTable(sqlCmd);
            // An aggregate query without GROUP BY returns one row. If none comes back, both totals
            // simply keep the 0 set above.
            if (dt.Rows.Count > 0)
            {
                sumOrderMoney = Convert.ToDouble(dt.Rows[0]["SumOrderMoney"]);
                sumPayMoney = Convert.ToDouble(dt.Rows[0]["SumPayMoney"]);
            }
        }
        #endregion


        #region 采购费用

        /// <summary>
        /// Follows the same pattern as AddPurchaseMoneyRow for purchase costs. Here the payment row
        /// has AddOrMinus -1, so cost payments are subtracted from the total row.
        /// </summary>
        protected void AddPurchaseCostMoneyRow(ref System.Data.DataTable dt)
        {
            System.Data.DataRow orderRow = dt.NewRow();
            System.Data.DataRow payRow = dt.NewRow();
            orderRow["TypeName"] = TypeNames.costMoney;
            orderRow["AddOrMinus"] = 0;
            payRow["TypeName"] = TypeNames.payCostMoney;
            payRow["AddOrMinus"] = -1;
            double sumCostMoney = 0;
            double sumPayMoney = 0;
            //日
            this.GetPurchaseCostMoney(this._dates.SDayDate, this._dates.EDayDate, ref sumCostMoney, ref sumPayMoney);
            orderRow["Day"] = sumCostMoney;
            payRow["Day"] = sumPayMoney;

            //周
            this.GetPurchaseCostMoney(this._dates.SWeekDate, this._dates.EWeekDate, ref sumCostMoney, ref sumPayMoney);
            orderRow["Week"] = sumCostMoney;
            payRow["Week"] = sumPayMoney;
            //月
            this.GetPurchaseCostMoney(this._dates.SMonthDate, this._dates.EMonthDate, ref sumCostMoney, ref sumPayMoney);
            orderRow["Month"] = sumCostMoney;
            payRow["Month"] = sumPayMoney;
            //季度
            this.GetPurchaseCostMoney(this._dates.SQuarterDate, this._dates.EQuarterDate, ref sumCostMoney, ref sumPayMoney);
            orderRow["Quarter"] = sumCostMoney;
            payRow["Quarter"] = sumPayMoney;
            //年
            this.GetPurchaseCostMoney(this._dates.SYearDate, this._dates.EYearDate, ref sumCostMoney, ref sumPayMoney);
            orderRow["Year"] = sumCostMoney;
            payRow["Year"] = sumPayMoney;
            //全部
            this.GetPurchaseCostMoney("", "", ref sumCostMoney, ref sumPayMoney);
            orderRow["All"] = sumCostMoney;
            payRow["All"] = sumPayMoney;
            dt.Rows.Add(orderRow);
            dt.Rows.Add(payRow);
        }


        /// <summary>
        /// Mirrors GetPurchaseMoney on the PurchaseCost table, summing actMoney as the cost amount
        /// and havePayMoney as paid. The same three date cases and the same Null-to-0 handling
        /// apply.
        /// </summary>
        protected void GetPurchaseCostMoney(string sDate, string eDate, ref double sumCostMoney, ref double sumPayMoney)
        {
            sumCostMoney = 0;
            sumPayMoney = 0;
            string sqlCmd = "";
            System.Data.DataTable dt;
            if (sDate == "" && eDate == "")
            {
                sqlCmd = string.Format("SELECT iif(sum({0}),sum({0}),0) as SumCostMoney,iif(sum({1}),sum({1}),0) as SumPayMoney FROM {2} where IsDel=0 ", PurchaseCostBLL.FieldNames.actMoney, PurchaseCostBLL.FieldNames.havePayMoney, DBTables.PurchaseCost);

            }
            else if (sDate == eDate)
            {
                sqlCmd = @"SELECT iif(sum({0}),sum({0}),0) as SumCostMoney,iif(sum({1}),sum({1}),0) as SumPayMoney FROM {2} where IsDel=0 and {3}={4} ";
                sqlCmd = string.Format(sqlCmd, PurchaseCostBLL.FieldNames.actMoney, PurchaseCostBLL.FieldNames.havePayMoney, DBTables.PurchaseCost, PurchaseCostBLL.FieldNames.actDate, sDate);
            }
            else
            {
                sqlCmd = @"SELECT iif(sum({0}),sum({0}),0) as SumCostMoney,iif(sum({1}),sum({1}),0) as SumPayMoney FROM {2} where IsDel=0 and {3}>={4} and {3} <={5} ";
                sqlCmd = string.Format(sqlCmd, PurchaseCostBLL.FieldNames.actMoney, PurchaseCostBLL.FieldNames.havePayMoney, DBTables.PurchaseCost, PurchaseCostBLL.FieldNames.actDate, sDate, eDate);
            }

            dt = DBManager.GetDataTable(sqlCmd);
            if (dt.Rows.Count > 0)
            {
                sumCostMoney = Convert.ToDouble(dt.Rows[0]["SumCostMoney"]);
                sumPayMoney = Convert.ToDouble(dt.Rows[0]["SumPayMoney"]);
            }
        }
        #endregion

        #region 采购退货
        /// <summary>
        /// Adds the returned goods amount row (AddOrMinus 0) and the refund row (AddOrMinus -1), so
        /// refunds reduce the total row.
        /// </summary>
        protected void AddPurchaseReturnMoneyRow(ref System.Data.DataTable dt)
        {
            System.Data.DataRow orderRow = dt.NewRow();
            System.Data.DataRow payRow = dt.NewRow();
            orderRow["TypeName"] = TypeNames.returnGoodsMoney;
            orderRow["AddOrMinus"] = 0;
            payRow["TypeName"] = TypeNames.returnMoney;
            payRow["AddOrMinus"] = -1;
            double sumReturnGoodsMoney = 0;
            double sumPayMoney = 0;
            //日
            this.GetPurchaseReturnMoney(this._dates.SDayDate, this._dates.EDayDate, ref sumReturnGoodsMoney, ref sumPayMoney);
            orderRow["Day"] = sumReturnGoodsMoney;
            payRow["Day"] = sumPayMoney;

            //周
            this.GetPurchaseReturnMoney(this._dates.SWeekDate, this._dates.EWeekDate, ref sumReturnGoodsMoney, ref sumPayMoney);
            orderRow["Week"] = sumReturnGoodsMoney;
            payRow["Week"] = sumPayMoney;
            //月
            this.GetPurchaseReturnMoney(this._dates.SMonthDate, this._dates.EMonthDate, ref sumReturnGoodsMoney, ref sumPayMoney);
            orderRow["Month"] = sumReturnGoodsMoney;
            payRow["Month"] = sumPayMoney;
            //季度
            this.GetPurchaseReturnMoney(this._dates.SQuarterDate, this._dates.EQuarterDate, ref sumReturnGoodsMoney, ref sumPayMoney);
            orderRow["Quarter"] = sumReturnGoodsMoney;
            payRow["Quarter"] = sumPayMoney;
            //年
            this.GetPurchaseReturnMoney(this._dates.SYearDate, this._dates.EYearDate, ref sumReturnGoodsMoney, ref sumPayMoney);
            orderRow["Year"] = sumReturnGoodsMoney;
            payRow["Year"] = sumPayMoney;
            //全部
            this.GetPurchaseReturnMoney("", "", ref sumReturnGoodsMoney, ref sumPayMoney);
            orderRow["All"] = sumReturnGoodsMoney;
            payRow["All"] = sumPayMoney;
            dt.Rows.Add(orderRow);
            dt.Rows.Add(payRow);
        }


        /// <summary>
        /// Mirrors GetPurchaseMoney on PurchaseReturn, using finalMoney for the returned goods
        /// amount and havePayMoney for the refund. Both results go out through the ref parameters
        /// after being reset to 0.
        /// </summary>
        protected void GetPurchaseReturnMoney(string sDate, string eDate, ref double sumReturnGoodsMoney, ref double sumReturnMoney)
        {
            sumReturnGoodsMoney = 0;
            sumReturnMoney = 0;
            string sqlCmd = "";
            System.Data.DataTable dt;
            if (sDate == "" && eDate == "")
            {
                sqlCmd = string.Format("SELECT iif(sum({0}),sum({0}),0) as SumReturnGoodsMoney,iif(sum({1}),sum({1}),0) as SumReturnMoney FROM {2} where IsDel=0 ", PurchaseReturnBLL.FieldNames.finalMoney, PurchaseReturnBLL.FieldNames.havePayMoney, DBTables.PurchaseReturn);

            }
            else if (sDate == eDate)
            {
                sqlCmd = @"SELECT iif(sum({0}),sum({0}),0) as SumReturnGoodsMoney,iif(sum({1}),sum({1}),0) as SumReturnMoney FROM {2} where IsDel=0 and {3}={4} ";
                sqlCmd = string.Format(sqlCmd, PurchaseReturnBLL.FieldNames.finalMoney, PurchaseReturnBLL.FieldNames.havePayMoney, DBTables.PurchaseReturn, PurchaseReturnBLL.FieldNames.actDate, sDate);
            }
            else
            {
                sqlCmd = @"SELECT iif(sum({0}),sum({0}),0) as SumReturnGoodsMoney,iif(sum({1}),sum({1}),0) as SumReturnMoney FROM {2} where IsDel=0 and {3}>={4} and {3} <={5} ";
                sqlCmd = string.Format(sqlCmd, PurchaseReturnBLL.FieldNames.finalMoney, PurchaseReturnBLL.FieldNames.havePayMoney, DBTables.PurchaseReturn, PurchaseReturnBLL.FieldNames.actDate, sDate, eDate);
            }

            dt = DBManager.GetDataTable(sqlCmd);
            if (dt.Rows.Count > 0)
            {
                sumReturnGoodsMoney = Convert.ToDouble(dt.Rows[0]["SumReturnGoodsMoney"]);
                sumReturnMoney = Convert.ToDouble(dt.Rows[0]["SumReturnMoney"]);
            }
        }
        #endregion

        /// <summary>
        /// 采购付款统计项名称
        /// </summary>
        public struct TypeNames
        {
            /// <summary>
            /// These are labels for the TypeName column, set in pairs by the three row builders:
            /// the amount label first and the payment label second.
            /// </summary>
            public const string orderMoney = "进货金额";

            public const string payMoney = "进货付款";


            public const string costMoney = "进货费用";

            public const string payCostMoney = "费用付款";

            public const string returnGoodsMoney = "进货退货";

            public const string returnMoney = "退货退款";

            /// <summary>
            /// Has the same text as the label GetData writes literally on the total row.
            /// </summary>
            public const string countMoney = "支出";

        }

    }
}
