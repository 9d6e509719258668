/*
 * Builds a money report per member type for a given date, followed by a totals row. There is one
 * row per type from the EveryTypeOfMembers common data. All holds the current account balance, and
 * for day, week, month, quarter and year the Add columns hold summed top-ups and the Minus columns
 * hold summed payments. GetData creates the rows and then calls UpdateMoney once per period.
 * UpdateMoney writes into those rows by position through the shared _memberTypeID and
 * _returnDataTable fields. Period bounds come from the _dates values set up by InitDate in the
 * base class.
 */
using System;
using System.Linq;
using System.Data;
using VELRODEX.DAL;
using System.Data.SqlClient;
using VELRODEX.Core;
namespace VELRODEX.BLL
{
    public class MemberCostReportBLL:ReportBaseBLL
    {
        /// <summary>
        /// Member type IDs in the same order as the type rows of _returnDataTable; UpdateMoney
        /// relies on index j here being row j there.
        /// </summary>
        int[] _memberTypeID;
        /// <summary>
        /// Result of the current GetData call, also written by UpdateMoney; the totals row is added
        /// last, after every type row.
        /// </summary>
        DataTable _returnDataTable;
        public MemberCostReportBLL()
        { }
        public DataTable GetData(DateTime date)
        {
            // Types come ordered by FName, which fixes the report's row order; with no types the
            // method returns null, not an empty table.
            CommonDataBLL cBLL = new CommonDataBLL(CommonDataTypes.EveryTypeOfMembers);
            DataTable mTypeDT = cBLL.GetData("", "*", "FName");
            if (mTypeDT.Rows.Count <= 0)
                return null;
            _memberTypeID=new int[mTypeDT.Rows.Count];
            string[] memberTypeName=new string[mTypeDT.Rows.Count];
            for (int i = 0; i < mTypeDT.Rows.Count; i++)
            {
                _memberTypeID[i] = Convert.ToInt32(mTypeDT.Rows[i]["FValue"]);
                memberTypeName[i] = mTypeDT.Rows[i]["FName"].ToString();
            }
            // Must run before any _dates bound is read below.
            InitDate(date);
            _returnDataTable = new DataTable();
            _returnDataTable.Columns.Add("TypeName");
            _returnDataTable.Columns.Add("TypeID");
            _returnDataTable.Columns.Add("All",typeof(double));
            _returnDataTable.Columns.Add("AddDay", typeof(double));
            _returnDataTable.Columns.Add("AddWeek", typeof(double));
            _returnDataTable.Columns.Add("AddMonth", typeof(double));
            _returnDataTable.Columns.Add("AddQuarter", typeof(double));
            _returnDataTable.Columns.Add("AddYear", typeof(double));
            _returnDataTable.Columns.Add("MinusDay", typeof(double));
            _returnDataTable.Columns.Add("MinusWeek", typeof(double));
            _returnDataTable.Columns.Add("MinusMonth", typeof(double));
            _returnDataTable.Columns.Add("MinusQuarter", typeof(double));
            _returnDataTable.Columns.Add("MinusYear", typeof(double));
         //账户余额
            DataTable balanceMoneyDT = GetBalanceMoney();
           
            for (int i = 0; i < _memberTypeID.Length; i++)
            {
                DataRow dr = _returnDataTable.NewRow();
                dr["TypeName"] = memberTypeName[i];
                dr["TypeID"] = _memberTypeID[i];
                // Every numeric cell starts at 0, so types missing from every query still hold a
                // number that the totals loop can convert.
                dr["All"] = 0;
                dr["AddDay"] = 0;
                dr["AddWeek"] = 0;
                dr["AddMonth"] = 0;
                dr["AddQuarter"] = 0;
                dr["AddYear"] = 0;
                dr["MinusDay"] = 0;
                dr["MinusWeek"] = 0;
                dr["MinusMonth"] = 0;
                dr["MinusQuarter"] = 0;
                dr["MinusYear"] = 0;
                for (int j = 0; j < balanceMoneyDT.Rows.Count; j++)
                {
                    if (Convert.ToInt32(balanceMoneyDT.Rows[j]["MemberTypeID"]) == _memberTypeID[i])
                    {
                        dr["All"] = balanceMoneyDT.Rows[j]["BalanceMoney"];
                        break;
                    }
                }
                _returnDataTable.Rows.Add(dr);
            }
            //改变统计数据
            if (balanceMoneyDT.Rows.Count > 0)
            {
                // Only reached when some member exists; otherwise every period column stays 0.
                // Each call overwrites one Add and one Minus column for its period.
                UpdateMoney(_dates.SDayDate, _dates.EDayDate,"AddDay" , "MinusDay");
                UpdateMoney(_dates.SWeekDate, _dates.EWeekDate , "AddWeek" , "MinusWeek");
                UpdateMoney(_dates.SMonthDate, _dates.EMonthDate, "AddMonth", "MinusMonth");
                UpdateMoney(_dates.SQuarterDate, _dates.EQuarterDate, "AddQuarter", "MinusQuarter");
                UpdateMoney(_dates.SYearDate, _dates.EYearDate , "AddYear" , "MinusYear");
            }
           //写入合计行
            DataRow allRow = _returnDataTable.NewRow();
            allRow["TypeName"] = "合计";
            allRow["TypeID"] = 0;
            allRow["All"] = 0;
            allRow["AddDay"] = 0;
            allRow["AddWeek"] = 0;
            allRow["AddMonth"] = 0;
            allRow["AddQuarter"] = 0;
            allRow["AddYear"] = 0;
            allRow["MinusDay"] = 0;
            allRow["MinusWeek"] = 0;
            allRow["MinusMonth"] = 0;
            allRow["MinusQuarter"] = 0;
            allRow["MinusYear"] = 0;
            // Sums only indexes 0 to Length-1, which are the type rows, since the totals row is
            // not in the table yet; e.g. All values 100.5 and 20 give 120.5.
            for (int i = 0; i < _memberTypeID.Length; i++)
            {
                allRow["All"] = Convert.ToDouble(allRow["All"]) + Convert.ToDouble(_returnDataTable.Rows[i]["All"]);
                allRow["AddDay"] = Convert.ToDouble(allRow["AddDay"]) + Convert.ToDouble(_returnDataTable.Rows[i]["AddDay"]);
                allRow["AddWeek"] = Convert.ToDouble(allRow["AddWeek"]) + Convert.ToDouble(_returnDataTable.Rows[i]["AddWeek"]);
                allRow["AddMonth"] = Convert.ToDouble(allRow["AddMonth"]) + Convert.ToDouble(_returnDataTable.Rows[i]["AddMonth"]);
                allRow["AddQuarter"] = Convert.ToDouble(allRow["AddQuarter"]) + Convert.ToDouble(_returnDataTable.Rows[i]["AddQuarter"]);
                allRow["AddYear"] = Convert.ToDouble(allRow["AddYear"]) + Convert.ToDouble(_returnDataTable.Rows[i]["AddYear"]);
                allRow["MinusDay"] = Convert.ToDouble(allRow["MinusDay"]) + Convert.ToDouble(_returnDataTable.Rows[i]["MinusDay"]);
                allRow["MinusWeek"] = Convert.ToDouble(allRow["MinusWeek"]) + Convert.ToDouble(_returnDataTable.Rows[i]["MinusWeek"]);
                allRow["MinusMonth"] = Convert.ToDouble(allRow["MinusMonth"]) + Convert.ToDouble(_returnDataTable.Rows[i]["MinusMonth"]);
                allRow["MinusQuarter"] = Convert.ToDouble(allRow["MinusQuarter"]) + Convert.ToDouble(_returnDataTable.Rows[i]["MinusQuarter"]);
                allRow["MinusYear"] = Convert.ToDouble(allRow["MinusYear"]) + Convert.ToDouble(_returnDataTable.Rows[i]["MinusYear"]);
            }
            _returnDataTable.Rows.Add(allRow);
            return _returnDataTable;
        }

        /// <summary>
        /// 更新消费数据
        /// </summary>
        /// <param name="sDate"></param>
        /// <param name="eDate"></param>
        /// <param name="addColName"></param>
        /// <param name="minusColName"></param>
        protected void UpdateMoney(string sDate, string eDate,string addColName,string minusColName)
        {
            // Assigns rather than adds, so each period cell holds just that query's sum. Example:
            // with _memberTypeID {1, 3} and a query row of MemberTypeID 3 with AddMoney 500, table
            // row 1 gets 500 in addColName and row 0 keeps 0. Query rows whose type is not in the
            // list are ignored.
            DataTable tempDT = GetAddMoney(sDate, eDate);
            for (int i = 0; i < tempDT.Rows.Count; i++)
            {
                for (int j = 0; j < _memberTypeID.Length; j++)
                {
                    if (Convert.ToInt32(tempDT.Rows[i]["MemberTypeID"]) == _memberTypeID[j])
                    {
                        _returnDataTable.Rows[j][addColName] = tempDT.Rows[i]["AddMoney"];
                        break;
                    }
                }
            }
            tempDT = GetMinusMoney(sDate, eDate);
            for (int i = 0; i < tempDT.Rows.Count; i++)
            {
                for (int j = 0; j < _memberTypeID.Length; j++)
                {
                    if (Convert.ToInt32(tempDT.Rows[i]["MemberTypeID"]) == _memberTypeID[j])
                    {
                        _returnDataTable.Rows[j][minusColName] = tempDT.Rows[i]["MinusMoney"];
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 获取充值数据
        /// </summary>
        /// <param name="sDate"></param>
        /// <param name="eDate"></param>
        /// <returns></returns>
        protected DataTable GetAddMoney(string sDate, string eDate)
        {
            string sql = "";
            // Both bounds empty gives all-time sums, equal bounds a single-date equality test, and
            // anything else an inclusive range. The bounds are placed into the SQL unquoted and as
            // given, so they must already be text the database reads as a date.
            if (sDate == "" && eDate == "")
            {  //累计充值
                
                sql = string.Format("SELECT {0},sum({1}) as AddMoney FROM {2} where IsDel=0 group by {0} order by {0}", "MemberTypeID","AddMoney", DBTables.MemberAccountDetail);
            }
            else if (sDate == eDate)  //当天充值
            {
                sql = string.Format("SELECT {0},sum({1}) as AddMoney FROM {2} where IsDel=0 and {3}={4} group by {0} order by {0}", "MemberTypeID", "AddMoney", DBTables.MemberAccountDetail, "ActDate", sDate);
            }
            else//一段时间的累计充值
            {
                sql = string.Format("SELECT {0},sum({1}) as AddMoney FROM {2} where IsDel=0 and {3}>={4} and {3}<={5} group by {0} order by {0}", "MemberTypeID", "AddMoney", DBTables.MemberAccountDetail, "ActDate", sDate, eDate);
            }
            return DBManager.GetDataTable(sql);
        }
        /// <summary>
        /// 获取消费数据
        /// </summary>
        /// <param name="sDate"></param>
        /// <param name="eDate"></param>
        /// <returns></returns>
        protected DataTable GetMinusMoney(string sDate, string eDate)
        {
            // Always uses the inclusive range, which for equal bounds matches only that date.
            // Payments are summed from PayMoneyAmount in the pay-detail table, not from the table
            // GetAddMoney reads.
            string sql = string.Format("SELECT {0},sum({1}) as MinusMoney FROM {2} where IsDel=0 and {3}>={4} and {3}<={5} group by {0} order by {0}", 
                "MemberTypeID", "PayMoneyAmount", DBTables.MemberAccountPayDetail, "ActDate", sDate, eDate);
            return DBManager.GetDataTable(sql);
        }
        /// <summary>
        /// 账户余额
        /// </summary>
        /// <returns></returns>
        protected DataTable GetBalanceMoney()
        {
            // Sums the stored CAccountMoney of non-deleted members, so All reflects the balance as
            // stored now, independent of the report date.
            string sql = string.Format("SELECT {0},sum({1}) as BalanceMoney FROM {2} where IsDel=0 group by {0} order by {0}",
               "MemberTypeID", "CAccountMoney", DBTables.Member);
            return DBManager.GetDataTable(sql);
        }
    }
}
