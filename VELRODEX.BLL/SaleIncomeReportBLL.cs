/*
 * Builds a sales income summary table. For one chosen date it works out query bounds for that day
 * and for its week, month, quarter and year, then sums sales, sales costs and returns over each
 * period and over all time. Dates turns a DateTime into pairs of start and end strings made by
 * DataManager, optionally cut back so no period runs past today. GetData first calls InitDate so
 * that _dates holds those bounds. The three Add...Row methods then each add an amount row and a
 * payment row, calling their Get... helper once per period and once with two empty strings for the
 * all-time column. Last, a total row nets the payment rows by their AddOrMinus sign.
 */
using System;
using VELRODEX.Core;
using VELRODEX.DAL;
using System.Data;
using VELRODEX.BLL;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VELRODEX.BLL {
    /// <summary>
    /// Holds the date that the report bounds were computed from, plus start and end strings for its
    /// day, week, month, quarter and year, all filled by InitDate. Because it is a struct, InitDate
    /// changes only the variable it is called on, and a copy taken earlier keeps its old bounds.
    /// </summary>
    public struct Dates {
        /// <summary>
        /// Keeps the caller's value as passed, before InitDate normalizes its local copy.
        /// </summary>
        DateTime _date;
        /// <summary>
        /// Start/end string pairs, one pair per period, built by DataManager's query helpers; the
        /// Get... methods splice them into SQL text unchanged.
        /// </summary>
        string _sDate,
            _eDate,
            _sWeekDate,
            _eWeekDate,
            _sMonthDate,
            _eMonthDate,
            _sQuarterDate,
            _eQuarterDate,
            _sYearDate,
            _eYearDate;
        public DateTime Date {
            get { return _date; }
        }
        public string SDayDate {
            get { return _sDate; }
        }
        public string EDayDate {
            get { return _eDate; }
        }

        public string SWeekDate {
            get { return _sWeekDate; }
        }
        public string EWeekDate {
            get { return _eWeekDate; }
        }

        public string SMonthDate {
            get { return _sMonthDate; }
        }
        public string EMonthDate {
            get { return _eMonthDate; }
        }
        public string SQuarterDate {
            get { return _sQuarterDate; }
        }
        public string EQuarterDate {
            get { return _eQuarterDate; }
        }
        public string SYearDate {
            get { return _sYearDate; }
        }
        public string EYearDate {
            get { return _eYearDate; }
        }

        /// <summary>
        /// Fills all bounds without clamping them to today.
        /// </summary>
        public void InitDate(DateTime date) {
            InitDate(date, false);
        }
        /// <summary>
        /// With todayIsMaxDay set, no start and no end may lie after today.
        /// </summary>
        public void InitDate(DateTime date, bool todayIsMaxDay) {
            _date = date;
            // date is replaced by the value parsed back from its short-date string, so the period
            // helpers and the comparisons below use that value while Date still returns the
            // original.
            string shortDateString = DataManager.ShortDateString(date);
            date = DataManager.ShortDate(shortDateString);
            _sDate = DataManager.BeginDateForQuery(shortDateString);
            _eDate = DataManager.EndDateForQuery(shortDateString);
            // Each period helper fills both bounds of its pair by ref.
            DataManager.ThisWeekForQuery(date, ref _sWeekDate, ref _eWeekDate);
            DataManager.ThisMonthForQuery(date, ref _sMonthDate, ref _eMonthDate);
            DataManager.ThisQuarterForQuery(date, ref _sQuarterDate, ref _eQuarterDate);
            DataManager.ThisYearForQuery(date, ref _sYearDate, ref _eYearDate);
            // Each period's raw bounds are fetched again as DateTime values and compared with
            // today. A period that starts after today collapses to today's day bounds; one that
            // starts by today but ends after it keeps its start and ends at today's end. For
            // example, with the given date equal to today in mid-month, the month starts before
            // today and ends after it, so only _eMonthDate becomes today's end bound.
            if (todayIsMaxDay) {
                shortDateString = DataManager.ShortDateString(DateTime.Today);
                string todays = DataManager.BeginDateForQuery(shortDateString);
                string todaye = DataManager.EndDateForQuery(shortDateString);
                // The day is tested on the date itself, not on bounds, so a future date reports
                // today instead.
                if (date > DateTime.Today) {
                    _sDate = todays;
                    _eDate = todaye;
                }
                // sr and er are reused: each call below passes them by ref, and the tests after it
                // read them as that period's start and end.
                DateTime sr = new DateTime(), er = new DateTime();
                DataManager.ThisWeek(date, ref sr, ref er);
                if (sr > DateTime.Today) {
                    _sWeekDate = todays;
                    _eWeekDate = todaye;
                }
                else if (er > DateTime.Today) {
                    _eWeekDate = todaye;
                }
                DataManager.ThisMonth(date, ref sr, ref er);
                if (sr > DateTime.Today) {
                    _sMonthDate = todays;
                    _eMonthDate = todaye;
                }
                else if (er > DateTime.Today) {
                    _eMonthDate = todaye;
                }
                DataManager.ThisQuarter(date, ref sr, ref er);
                if (sr > DateTime.Today) {
                    _sQuarterDate = todays;
                    _eQuarterDate = todaye;
                }
                else if (er > DateTime.Today) {
                    _eQuarterDate = todaye;
                }
                DataManager.ThisYear(date, ref sr, ref er);
                if (sr > DateTime.Today) {
                    _sYearDate = todays;
                    _eYearDate = todaye;
                }
                else if (er > DateTime.Today) {
                    _eYearDate = todaye;
                }
            }
        }
    }

	/// <summary>
	/// Report logic for sales income; it reads period bounds from _dates, which GetData sets up
	/// through InitDate before any query runs.
	/// </summary>
	public class SaleIncomeReportBLL : ReportBaseBLL {
        public SaleIncomeReportBLL() { }
        /// <summary>
        /// 获取销售收入数据
        /// </summary>
        /// <param name="date">指定的日期</param>
        public DataTable GetData(DateTime date) {
            // Must run before the Add...Row calls, which read _dates for every period column.
            InitDate(date);
            DataTable dt = new DataTable();
            // TypeName labels a row, and the six numeric columns hold the period sums. AddOrMinus
            // has no type given, so it stores text; it gives the sign with which a row enters the
            // total: 1 adds, -1 subtracts, 0 leaves the row out.
            dt.Columns.Add("TypeName");
            dt.Columns.Add("Day", typeof(double));
            dt.Columns.Add("Week", typeof(double));
            dt.Columns.Add("Month", typeof(double));
            dt.Columns.Add("Quarter", typeof(double));
            dt.Columns.Add("Year", typeof(double));
            dt.Columns.Add("All", typeof(double));
            dt.Columns.Add("AddOrMinus");
            // Six rows are added in this order: sale amount, sale payment, sales cost, cost
            // payment, sales return, return refund.
            AddSaleMoneyRow(ref dt);
            AddSaleCostMoneyRow(ref dt);
            AddSaleReturnMoneyRow(ref dt);
            // The total row is built apart and added only after the loop, so it never sums itself.
            DataRow dr = dt.NewRow();
            dr["TypeName"] = "销售收入";
            dr["AddOrMinus"] = 0;
            dr["Day"] = 0;
            dr["Week"] = 0;
            dr["Month"] = 0;
            dr["Quarter"] = 0;
            dr["Year"] = 0;
            dr["All"] = 0;
            // Only payment rows carry 1 or -1, so the total is sales payments minus cost payments
            // minus refunds. Example for Day: payments 1000, cost payments 200 and refunds 50 give
            // 1000 - 200 - 50 = 750.
            for (int i = 0; i < dt.Rows.Count; i++) {
                // AddOrMinus comes back as text, hence the ToString and parse.
                int add = Convert.ToInt32(dt.Rows[i]["AddOrMinus"].ToString());
                if (add == 1 || add == -1) {
                    dr["Day"] = Convert.ToDouble(dr["Day"])+add*Convert.ToDouble(dt.Rows[i]["Day"]);
                    dr["Week"] = Convert.ToDouble(dr["Week"])+add*Convert.ToDouble(dt.Rows[i]["Week"]);
                    dr["Month"] = Convert.ToDouble(dr["Month"])+add*Convert.ToDouble(dt.Rows[i]["Month"]);
                    dr["Quarter"] = Convert.ToDouble(dr["Quarter"])+add*Convert.ToDouble(dt.Rows[i]["Quarter"]);
                    dr["Year"] = Convert.ToDouble(dr["Year"])+add*Convert.ToDouble(dt.Rows[i]["Year"]);
                    dr["All"] = Convert.ToDouble(dr["All"])+add*Convert.ToDouble(dt.Rows[i]["All"]);
                }
            }
            dt.Rows.Add(dr);//销售收入行
            return dt;
        }

        #region 添加销售行
        /// <summary>
        /// 添加销售行
        /// </summary>
        protected void AddSaleMoneyRow(ref DataTable dt) {
            // Fills an order-amount row (sign 0, shown only) and a received-payment row (sign 1)
            // for each period column; both rows are added at the end, after all six calls.
            DataRow drOrder = dt.NewRow();
            DataRow drPay = dt.NewRow();
            drOrder["TypeName"] = "销售金额";
            drOrder["AddOrMinus"] = 0;
            drPay["TypeName"] = "销售付款";
            drPay["AddOrMinus"] = 1;
            // The two sums are reused for every period; GetSaleMoney resets them to 0 first, so a
            // period with no result row gets 0 rather than the previous period's value.
            double sumOrderMoney = 0, sumPayMoney = 0;
            #region 今天
            GetSaleMoney(_dates.SDayDate,_dates.EDayDate,ref sumOrderMoney,ref sumPayMoney);
            drOrder["Day"] = sumOrderMoney;
            drPay["Day"] = sumPayMoney;
            #endregion
            #region 本周
            GetSaleMoney(_dates.SWeekDate, _dates.EWeekDate, ref sumOrderMoney, ref sumPayMoney);
            drOrder["Week"] = sumOrderMoney;
            drPay["Week"] = sumPayMoney;
            #endregion
            #region 本月
            GetSaleMoney(_dates.SMonthDate, _dates.EMonthDate, ref sumOrderMoney, ref sumPayMoney);
            drOrder["Month"] = sumOrderMoney;
            drPay["Month"] = sumPayMoney;
            #endregion
            #region 本季
            GetSaleMoney(_dates.SQuarterDate, _dates.EQuarterDate, ref sumOrderMoney, ref sumPayMoney);
            drOrder["Quarter"] = sumOrderMoney;
            drPay["Quarter"] = sumPayMoney;
            #endregion
            #region 本年
            GetSaleMoney(_dates.SYearDate, _dates.EYearDate, ref sumOrderMoney, ref sumPayMoney);
            drOrder["Year"] = sumOrderMoney;
            drPay["Year"] = sumPayMoney;
            #endregion
            #region 全部
            // Two empty strings select the unfiltered branch, giving all-time totals.
            GetSaleMoney("", "", ref sumOrderMoney, ref sumPayMoney);
            drOrder["All"] = sumOrderMoney;
            drPay["All"] = sumPayMoney;
            #endregion
            dt.Rows.Add(drOrder);
            dt.Rows.Add(drPay);
        }

        /// <summary>
        /// Sums, for one period, the sale value (FinalPrice times Quantity of each SaleOut stock
        /// movement joined to its sale order detail line) and the non-deleted payments in
        /// PaySaleOrder. Both dates empty means no date filter, equal strings match that exact
        /// ActDate, and anything else is an inclusive range. The date strings go into the SQL text
        /// as they are, so they must already be literals the database accepts.
        /// </summary>
        protected void GetSaleMoney(string sDate,string eDate,ref double sumOrderMoney,ref double sumPayMoney) {
            sumOrderMoney=0;
            sumPayMoney=0;
            string sql = "";
            if (sDate == "" && eDate == "") {
                sql = string.Format(@"SELECT sum(V_SaleOrderDetail.FinalPrice*V_InOutStockDetail.Quantity) AS SaleMoney FROM (V_SaleOrderDetail INNER JOIN V_InOutStockDetail ON V_SaleOrderDetail.ID=V_InOutStockDetail.SourceBillDetailID)  WHERE (((V_InOutStockDetail.InOutType)='SaleOut'));");
            }
            else if (sDate == eDate) {
                sql = string.Format(@"SELECT sum(V_SaleOrderDetail.FinalPrice*V_InOutStockDetail.Quantity) AS SaleMoney FROM (V_SaleOrderDetail INNER JOIN V_InOutStockDetail ON V_SaleOrderDetail.ID=V_InOutStockDetail.SourceBillDetailID) " +
                    string.Format(@" WHERE (((V_InOutStockDetail.InOutType)='SaleOut')) and V_InOutStockDetail.ActDate={0};",sDate));
            }
            else {
                sql = string.Format(@"SELECT sum(V_SaleOrderDetail.FinalPrice*V_InOutStockDetail.Quantity) AS SaleMoney FROM (V_SaleOrderDetail INNER JOIN V_InOutStockDetail ON V_SaleOrderDetail.ID=V_InOutStockDetail.SourceBillDetailID) "+
                    string.Format(@" WHERE (((V_InOutStockDetail.InOutType)='SaleOut')) and V_InOutStockDetail.ActDate>={0} and V_InOutStockDetail.ActDate<={1};", sDate, eDate));
            }
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0) {
                if (string.IsNullOrWhiteSpace(dt.Rows[0]["SaleMoney"].ToString())) {
                    dt.Rows[0]["SaleMoney"] = "0";
                }
                sumOrderMoney = Convert.ToDouble(dt.Rows[0]["SaleMoney"]);
            }

            // Payments use the same three-way date choice, on PaySaleOrder's own ActDate.
            if (sDate == "" && eDate == "") {
                sql = string.Format(@"SELECT sum(PayMoneyAmount) AS SumPayMoney FROM PaySaleOrder WHERE IsDel=0 ");
            }
            else if (sDate == eDate) {
                sql = string.Format(@"SELECT sum(PayMoneyAmount) AS SumPayMoney FROM PaySaleOrder WHERE ActDate={0} and IsDel=0;",sDate);
            }
            else {
                sql = string.Format(@"SELECT sum(PayMoneyAmount) AS SumPayMoney FROM PaySaleOrder WHERE ActDate>={0} and ActDate<={1} and IsDel=0;",sDate,eDate);
            }
            dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0) {
                if (string.IsNullOrWhiteSpace(dt.Rows[0]["SumPayMoney"].ToString())) {
                    dt.Rows[0]["SumPayMoney"] = "0";
                }
                sumPayMoney = Convert.ToDouble(dt.Rows[0]["SumPayMoney"]);
            }
        }
        #endregion

        #region 销售费用
        /// <summary>
        /// 添加销售费用
        /// </summary>
        protected void AddSaleCostMoneyRow(ref DataTable dt) {
            // Same layout as the sale rows: a cost row that is only shown (sign 0) and a
            // cost-payment row subtracted from the total (sign -1).
            DataRow drCost = dt.NewRow();
            DataRow drCostPay = dt.NewRow();
            drCost["TypeName"] = "销售费用";
            drCost["AddOrMinus"] = 0;
            drCostPay["TypeName"] = "费用付款";
            drCostPay["AddOrMinus"] = -1;
            double sumCost = 0, sumPay = 0;
            #region 今天
            GetSaleCostMoney(_dates.SDayDate, _dates.EDayDate, ref sumCost, ref sumPay);
            drCost["Day"] = sumCost;
            drCostPay["Day"] = sumPay;
            #endregion
            #region 本周
            GetSaleCostMoney(_dates.SWeekDate, _dates.EWeekDate, ref sumCost, ref sumPay);
            drCost["Week"] = sumCost;
            drCostPay["Week"] = sumPay;
            #endregion
            #region 本月
            GetSaleCostMoney(_dates.SMonthDate, _dates.EMonthDate, ref sumCost, ref sumPay);
            drCost["Month"] = sumCost;
            drCostPay["Month"] = sumPay;
            #endregion
            #region 本季
            GetSaleCostMoney(_dates.SQuarterDate, _dates.EQuarterDate, ref sumCost, ref sumPay);
            drCost["Quarter"] = sumCost;
            drCostPay["Quarter"] = sumPay;
            #endregion
            #region 本年
            GetSaleCostMoney(_dates.SYearDate, _dates.EYearDate, ref sumCost, ref sumPay);
            drCost["Year"] = sumCost;
            drCostPay["Year"] = sumPay;
            #endregion
            #region 全部
            GetSaleCostMoney("", "", ref sumCost, ref sumPay);
            drCost["All"] = sumCost;
            drCostPay["All"] = sumPay;
            #endregion
            dt.Rows.Add(drCost);
            dt.Rows.Add(drCostPay);
        }

        /// <summary>
        /// Sums ActMoney from the sales cost table and ActMoneyAmount from the cost payment table
        /// for one period, with the same empty, equal or range choice on ActDate as GetSaleMoney.
        /// The table names come from DBTables and, like the dates, are formatted straight into the
        /// SQL.
        /// </summary>
        protected void GetSaleCostMoney(string sDate,string eDate,ref double sumCostMoney,ref double sumPayMoney) {
            sumCostMoney=0;
            sumPayMoney=0;
            string sql = "";
            if (sDate == "" && eDate == "") {
                // iif(sum(x),sum(x),0) turns a null sum into 0, which is why no blank check
                // follows here, unlike GetSaleMoney.
                sql = string.Format(@"SELECT iif(sum({0}),sum({0}),0) as SumCostMoney FROM {1} ","ActMoney",DBTables.SaleCost);
            }
            else if (sDate == eDate) {
                sql = string.Format(@"SELECT iif(sum({0}),sum({0}),0) as SumCostMoney FROM {1} where {2}={3} ","ActMoney",DBTables.SaleCost,"ActDate",sDate);
            }
            else {
                sql = string.Format(@"SELECT iif(sum({0}),sum({0}),0) as SumCostMoney FROM {1} where {2}>={3} and {2} <={4} ", "ActMoney", DBTables.SaleCost, "ActDate", sDate,eDate);
            }
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0) {
                sumCostMoney = Convert.ToDouble(dt.Rows[0]["SumCostMoney"]);
            }
            if (sDate == "" && eDate == "") {
                sql = string.Format(@"SELECT iif(sum({0}),sum({0}),0) as SumPayMoney FROM {1} ", "ActMoneyAmount", DBTables.PaySaleCostMoney);
            }
            else if (sDate == eDate) {
                sql = string.Format(@"SELECT iif(sum({0}),sum({0}),0) as SumPayMoney FROM {1} where {2}={3} ","ActMoneyAmount",DBTables.PaySaleCostMoney,"ActDate",sDate);
            }
            else {
                sql = string.Format(@"SELECT iif(sum({0}),sum({0}),0) as SumPayMoney FROM {1} where {2}>={3} and {2} <={4} ","ActMoneyAmount",DBTables.PaySaleCostMoney,"ActDate",sDate,eDate);
            }
            dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0) {
                sumPayMoney = Convert.ToDouble(dt.Rows[0]["SumPayMoney"]);
            }
        }
        #endregion

        #region 退货
        /// <summary>
        /// 添加销售退货
        /// </summary>
        protected void AddSaleReturnMoneyRow(ref DataTable dt) {
            // A returned-goods value row that is only shown (sign 0) and a refund row subtracted
            // from the total (sign -1).
            DataRow drReturn = dt.NewRow();
            DataRow drReturnPay = dt.NewRow();
            drReturn["TypeName"] = "销售退货";
            drReturn["AddOrMinus"] = 0;
            drReturnPay["TypeName"] = "退货退款";
            drReturnPay["AddOrMinus"] = -1;
            // Here sumCost holds the returned-goods value and sumPay the refund for each period.
            double sumCost = 0, sumPay = 0;
            #region 今天
            GetSaleReturnMoney(_dates.SDayDate, _dates.EDayDate, ref sumCost, ref sumPay);
            drReturn["Day"] = sumCost;
            drReturnPay["Day"] = sumPay;
            #endregion
            #region 本周
            GetSaleReturnMoney(_dates.SWeekDate, _dates.EWeekDate, ref sumCost, ref sumPay);
            drReturn["Week"] = sumCost;
            drReturnPay["Week"] = sumPay;
            #endregion
            #region 本月
            GetSaleReturnMoney(_dates.SMonthDate, _dates.EMonthDate, ref sumCost, ref sumPay);
            drReturn["Month"] = sumCost;
            drReturnPay["Month"] = sumPay;
            #endregion
            #region 本季
            GetSaleReturnMoney(_dates.SQuarterDate, _dates.EQuarterDate, ref sumCost, ref sumPay);
            drReturn["Quarter"] = sumCost;
            drReturnPay["Quarter"] = sumPay;
            #endregion
            #region 本年
            GetSaleReturnMoney(_dates.SYearDate, _dates.EYearDate, ref sumCost, ref sumPay);
            drReturn["Year"] = sumCost;
            drReturnPay["Year"] = sumPay;
            #endregion
            #region 全部
            GetSaleReturnMoney("", "", ref sumCost, ref sumPay);
            drReturn["All"] = sumCost;
            drReturnPay["All"] = sumPay;
            #endregion
            dt.Rows.Add(drReturn);
            dt.Rows.Add(drReturnPay);
        }

        /// <summary>
        /// One query reads both sums for a period from the sale return detail table, skipping
        /// deleted rows: ShouldReturnMoney as the goods value and ReturnMoney as the amount
        /// refunded. Date handling matches the other Get... methods.
        /// </summary>
        protected void GetSaleReturnMoney(string sDate, string eDate, ref double sumReturnGoodsMoney, ref double sumReturnMoney) {
            sumReturnGoodsMoney = 0;
            sumReturnMoney = 0;
            string sql = "";
            if (sDate == "" && eDate == "") {
                sql = string.Format(@"SELECT iif(sum({0}),sum({0}),0) as SumReturnGoodsMoney,iif(sum({1}),sum({1}),0) as SumReturnMoney FROM {2} where IsDel=0 ", "ShouldReturnMoney","ReturnMoney", DBTables.SaleReturnDetail);
            }
            else if (sDate == eDate) {
                sql = string.Format(@"SELECT iif(sum({0}),sum({0}),0) as SumReturnGoodsMoney,iif(sum({1}),sum({1}),0) as SumReturnMoney FROM {2} where IsDel=0 and {3}={4} ", "ShouldReturnMoney", "ReturnMoney", DBTables.SaleReturnDetail, "ActDate", sDate);
            }
            else {
                sql = string.Format(@"SELECT iif(sum({0}),sum({0}),0) as SumReturnGoodsMoney,iif(sum({1}),sum({1}),0) as SumReturnMoney FROM {2} where IsDel=0 and {3}>={4} and {3} <={5} ", "ShouldReturnMoney", "ReturnMoney", DBTables.SaleReturnDetail, "ActDate", sDate, eDate);
            }
            DataTable dt = DBManager.GetDataTable(sql);
            // The iif guards make both columns numbers, so they are converted directly.
            if (dt.Rows.Count > 0) {
                sumReturnGoodsMoney = Convert.ToDouble(dt.Rows[0]["SumReturnGoodsMoney"]);
                sumReturnMoney = Convert.ToDouble(dt.Rows[0]["SumReturnMoney"]);
            }
        }
        #endregion
    }
}
