/*
 * Builds a per-salesperson summary of payments received, return amounts and their balance for the
 * day, week, month, quarter and year periods that _dates holds for a given date. GetData first
 * calls the inherited InitDate to fill _dates, then lists every salesperson with orders in the
 * year range. It creates one zeroed result row per person, in the same order as _psnID.
 * UpdateMoney then fills each period's three columns from GetAddMoney and GetMinusMoney, matching
 * people by their position in _psnID. A final totals row sums every person row, and the two fields
 * carry the state that links these steps.
 */
using System;
using System.Data;
using System.Data.OleDb;

using VELRODEX;
using VELRODEX.Model;
using VELRODEX.DAL;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    public class SalerReportBLL : ReportBaseBLL
    {
        /// <summary>
        /// Salesperson IDs in the same order as the rows of _returnDataTable; index j here is row j
        /// there.
        /// </summary>
        private int[] _psnID;
        /// <summary>
        /// The result table under construction; GetNewDataRow and UpdateMoney write into it, so it
        /// must exist before either runs.
        /// </summary>
        private DataTable _returnDataTable;
        #region 构造函数
        public SalerReportBLL()
        {
 
        }

        #endregion
        #region 获取销售员简表
        public DataTable GetData(DateTime date)
        {
            //构建查询时间
            InitDate(date);

            // Only people with a V_SaleOrder row in the year range appear in the report. The
            // _dates strings are placed into the SQL as they are, so they must already be valid
            // date literals for the database.
            string commandText = string.Format("SELECT V_SaleOrder.ActPsnID, Psn.FNo,Psn.FName FROM V_SaleOrder INNER JOIN Psn ON V_SaleOrder.ActPsnID = Psn.id where V_SaleOrder.ActDate>={0} and V_SaleOrder.ActDate<={1} group by V_SaleOrder.ActPsnID,Psn.FNo,Psn.FName order by V_SaleOrder.ActPsnID;", _dates.SYearDate, _dates.EYearDate);
            DataTable dt = DBManager.GetDataTable(commandText);//查询计费人员
            // When no salesperson falls in the year range, the method returns null before any
            // table is built, not an empty table.
            if (dt.Rows.Count <= 0) return null;
            
            //简报DataTable构建
            _returnDataTable = new DataTable();
            // TypeName and TypeID are added without a type, so they are string columns; TypeID
            // holds the person's ID as text, and 0 on the totals row.
            _returnDataTable.Columns.Add("TypeName");
            _returnDataTable.Columns.Add("TypeID");

            // Amount columns are Double; GetNewDataRow starts every one at 0, so the summing below
            // never meets DBNull.
            _returnDataTable.Columns.Add("AddDay", typeof(Double));
            _returnDataTable.Columns.Add("AddWeek", typeof(Double));
            _returnDataTable.Columns.Add("AddMonth", typeof(Double));
            _returnDataTable.Columns.Add("AddQuarter", typeof(Double));
            _returnDataTable.Columns.Add("AddYear", typeof(Double));

            _returnDataTable.Columns.Add("MinusDay", typeof(Double));
            _returnDataTable.Columns.Add("MinusWeek", typeof(Double));
            _returnDataTable.Columns.Add("MinusMonth", typeof(Double));
            _returnDataTable.Columns.Add("MinusQuarter", typeof(Double));
            _returnDataTable.Columns.Add("MinusYear", typeof(Double));

            _returnDataTable.Columns.Add("BalanceDay", typeof(Double));
            _returnDataTable.Columns.Add("BalanceWeek", typeof(Double));
            _returnDataTable.Columns.Add("BalanceMonth", typeof(Double));
            _returnDataTable.Columns.Add("BalanceQuarter", typeof(Double));
            _returnDataTable.Columns.Add("BalanceYear", typeof(Double));
            //格式化数据

            _psnID = new int[dt.Rows.Count];
            string[] psnName = new string[dt.Rows.Count];
            // Rows are added in query order (by ActPsnID), keeping _returnDataTable.Rows[i]
            // aligned with _psnID[i], which UpdateMoney relies on. The display name is FNo and
            // FName joined by a space.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                _psnID[i] = Convert.ToInt32(dt.Rows[i]["ActPsnID"]);
                psnName[i] = dt.Rows[i]["FNo"].ToString() + " " + dt.Rows[i]["FName"].ToString();
                DataRow dr = GetNewDataRow( _psnID[i], psnName[i]);
                _returnDataTable.Rows.Add(dr);
            }

            //分期生成数据
            UpdateMoney(_dates.SDayDate, _dates.EDayDate, "AddDay", "MinusDay", "BalanceDay");
            // Each period writes its own three columns, so these calls are independent of each
            // other. They must still come after the person rows exist and before the totals row is
            // added.
            UpdateMoney(_dates.SWeekDate,_dates.EWeekDate, "AddWeek", "MinusWeek", "BalanceWeek");
            UpdateMoney(_dates.SMonthDate, _dates.EMonthDate, "AddMonth", "MinusMonth", "BalanceMonth");//更新月数据

            UpdateMoney(_dates.SQuarterDate, _dates.EQuarterDate, "AddQuarter", "MinusQuarter", "BalanceQuarter");//更新季度数据

            UpdateMoney(_dates.SYearDate, _dates.EYearDate, "AddYear", "MinusYear", "BalanceYear");//更新年数据

            //总计信息
            DataRow drTotal = GetNewDataRow(0, "合计");
            // The totals row is added only after this loop, so it is not among the first
            // _psnID.Length rows being summed.
            for (int i = 0; i < _psnID.Length; i++)
            {
                // Example: two people with AddDay 300 and 200 give a total AddDay of 500; Balance
                // columns are summed the same way rather than recomputed.
                drTotal["AddDay"] = Convert.ToDouble(drTotal["AddDay"]) + Convert.ToDouble(_returnDataTable.Rows[i]["AddDay"]);
                drTotal["AddWeek"] = Convert.ToDouble(drTotal["AddWeek"]) + Convert.ToDouble(_returnDataTable.Rows[i]["AddWeek"]);
                drTotal["AddMonth"] = Convert.ToDouble(drTotal["AddMonth"]) + Convert.ToDouble(_returnDataTable.Rows[i]["AddMonth"]);
                drTotal["AddQuarter"] = Convert.ToDouble(drTotal["AddQuarter"]) + Convert.ToDouble(_returnDataTable.Rows[i]["AddQuarter"]);
                drTotal["AddYear"] = Convert.ToDouble(drTotal["AddYear"]) + Convert.ToDouble(_returnDataTable.Rows[i]["AddYear"]);

                drTotal["MinusDay"] = Convert.ToDouble(drTotal["MinusDay"]) + Convert.ToDouble(_returnDataTable.Rows[i]["MinusDay"]);
                drTotal["MinusWeek"] = Convert.ToDouble(drTotal["MinusWeek"]) + Convert.ToDouble(_returnDataTable.Rows[i]["MinusWeek"]);
                drTotal["MinusMonth"] = Convert.ToDouble(drTotal["MinusMonth"]) + Convert.ToDouble(_returnDataTable.Rows[i]["MinusMonth"]);
                drTotal["MinusQuarter"] = Convert.ToDouble(drTotal["MinusQuarter"]) + Convert.ToDouble(_returnDataTable.Rows[i]["MinusQuarter"]);
                drTotal["MinusYear"] = Convert.ToDouble(drTotal["MinusYear"]) + Convert.ToDouble(_returnDataTable.Rows[i]["MinusYear"]);

                drTotal["BalanceDay"] = Convert.ToDouble(drTotal["BalanceDay"]) + Convert.ToDouble(_returnDataTable.Rows[i]["BalanceDay"]);
                drTotal["BalanceWeek"] = Convert.ToDouble(drTotal["BalanceWeek"]) + Convert.ToDouble(_returnDataTable.Rows[i]["BalanceWeek"]);
                drTotal["BalanceMonth"] = Convert.ToDouble(drTotal["BalanceMonth"]) + Convert.ToDouble(_returnDataTable.Rows[i]["BalanceMonth"]);
                drTotal["BalanceQuarter"] = Convert.ToDouble(drTotal["BalanceQuarter"]) + Convert.ToDouble(_returnDataTable.Rows[i]["BalanceQuarter"]);
                drTotal["BalanceYear"] = Convert.ToDouble(drTotal["BalanceYear"]) + Convert.ToDouble(_returnDataTable.Rows[i]["BalanceYear"]);

            }
            _returnDataTable.Rows.Add(drTotal);
            return _returnDataTable;
        }

        private DataRow GetNewDataRow(int typeID, string typeName)
        {
            // NewRow only creates a row with this table's schema; the caller is the one that adds
            // it to the table.
            DataRow newRow = _returnDataTable.NewRow();
            newRow["TypeName"] = typeName;
            newRow["TypeID"] = typeID;
            newRow["AddDay"] = 0;
            newRow["AddWeek"] = 0;
            newRow["AddMonth"] = 0;
            newRow["AddQuarter"] = 0;
            newRow["AddYear"] = 0;

            newRow["MinusDay"] = 0;
            newRow["MinusWeek"] = 0;
            newRow["MinusMonth"] = 0;
            newRow["MinusQuarter"] = 0;
            newRow["MinusYear"] = 0;

            newRow["BalanceDay"] = 0;
            newRow["BalanceWeek"] = 0;
            newRow["BalanceMonth"] = 0;
            newRow["BalanceQuarter"] = 0;
            newRow["BalanceYear"] = 0;
            return newRow;
        }

        /// <summary>
        /// The payment pass runs before the returns pass: the first sets Balance equal to Add, and
        /// the second overwrites Balance with Add minus Minus. Example: payments of 500 and returns
        /// of 120 give a Balance of 380. A person with returns of 120 but no payments keeps Add at
        /// 0 and gets a Balance of −120.
        /// </summary>
        protected void UpdateMoney(string sDate, string eDate, string addColName, string minusColName, string balanceColName)
        {
            DataTable addDate = GetAddMoney(sDate, eDate);
            for (int i = 0; i < addDate.Rows.Count; i++)
            {
                for (int j = 0; j < _psnID.Length; j++)
                {
                    // A linear search for the person's row; a result row whose ActPsnID is not in
                    // _psnID matches nothing and is skipped, and break stops at the first matching
                    // index.
                    if (Convert.ToInt32(addDate.Rows[i]["ActPsnID"]) == _psnID[j])
                    {
                        _returnDataTable.Rows[j][addColName] = Convert.ToDouble(addDate.Rows[i]["PayMoney"]);

                        _returnDataTable.Rows[j][balanceColName] = Convert.ToDouble(_returnDataTable.Rows[j][addColName]);
                        break;
                    }
                }
            }
            // The same variable is reused for the returns result, whose amount column is
            // HaveReturnMoney.
            addDate = GetMinusMoney(sDate, eDate);
            for (int i = 0; i < addDate.Rows.Count; i++)
            {
                for (int j = 0; j < _psnID.Length; j++)
                {
                    if (Convert.ToInt32(addDate.Rows[i]["ActPsnID"]) == _psnID[j])
                    {
                        _returnDataTable.Rows[j][minusColName] = Convert.ToDouble(addDate.Rows[i]["HaveReturnMoney"]);
                        _returnDataTable.Rows[j][balanceColName] = Convert.ToDouble(_returnDataTable.Rows[j][addColName]) - Convert.ToDouble(_returnDataTable.Rows[j][minusColName]);
                        break;
                    }
                }
            }
        }

        protected DataTable GetAddMoney(string sDate, string eDate)
        {
            string sqlText = "";
            // A single-day period uses an equality test on ActDate; any other pair of dates uses
            // an inclusive range. The dates go into the SQL exactly as given.
            if (sDate == eDate)
            {
                //查询收款金额
                sqlText = String.Format("SELECT sum(PayMoneyAmount) as PayMoney, SaleOrderActPsnID as ActPsnID"
                                        + "  FROM V_PaySaleOrder where IsDel=0 and ActDate = {0}"
                                        + " group by SaleOrderActPsnID", sDate);
            }
            else
            {
                //查询收款金额
                sqlText = String.Format("SELECT sum(PayMoneyAmount) as PayMoney, SaleOrderActPsnID as ActPsnID"
                                        + " FROM V_PaySaleOrder where IsDel=0 and ActDate >= {0} and ActDate <= {1}"
                                        + " group by SaleOrderActPsnID", sDate, eDate);
            }
            // Yields one row per SaleOrderActPsnID with the summed PayMoneyAmount, limited to rows
            // with IsDel=0.
            return DBManager.GetDataTable(sqlText);
        }

        protected DataTable GetMinusMoney(string sDate, string eDate)
        {
            string sqlText = "";
            // Uses the same period rule as GetAddMoney but sums ReturnMoney from V_SaleReturn; the
            // ORDER BY does not matter to UpdateMoney, which matches rows by ID.
            if (sDate == eDate)
            {
                //查询回款金额
                sqlText = String.Format("SELECT V_SaleReturn.SaleOrderActPsnID as ActPsnID, sum(V_SaleReturn.ReturnMoney) as HaveReturnMoney "
                            + "FROM V_SaleReturn where V_SaleReturn.IsDel=0 and V_SaleReturn.ActDate={0} "
                            + "GROUP BY V_SaleReturn.SaleOrderActPsnID ORDER BY V_SaleReturn.SaleOrderActPsnID", sDate);
            }
            else
            {
                //查询销售回款
                sqlText = String.Format("SELECT V_SaleReturn.SaleOrderActPsnID as ActPsnID, sum(V_SaleReturn.ReturnMoney) as HaveReturnMoney "
                            + "FROM V_SaleReturn where V_SaleReturn.IsDel=0 and V_SaleReturn.ActDate>={0} and V_SaleReturn.ActDate<={1} "
                            + "GROUP BY V_SaleReturn.SaleOrderActPsnID ORDER BY V_SaleReturn.SaleOrderActPsnID", sDate, eDate);
            }
            return DBManager.GetDataTable(sqlText);
        }

        #endregion
    }
}
