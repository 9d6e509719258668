/*
 * Builds a membership count report per member type for a given date, followed by a totals row.
 * There is one row per type from the EveryTypeOfMembers common data. All counts non-deleted
 * members. For day, week, month, quarter and year, the Add columns count members whose RegisteDate
 * falls in the period and the Minus columns count those whose MaturityDate does. GetData creates
 * the type rows and then calls UpdateCount once per period, which writes into them by position
 * through the shared _memberTypeID and _returnDataTable fields. Period bounds come from _dates,
 * which InitDate sets up in the base class.
 */
using System;
using System.Linq;
using System.Data;
using VELRODEX.DAL;
using System.Data.SqlClient;
using VELRODEX.Core;
namespace VELRODEX.BLL
{
    /// <summary>
    /// 注册统计数量报表
    /// </summary>
    public class MemberCountReportBLL : ReportBaseBLL
    {
        /// <summary>
        /// Member type IDs in the same order as the type rows of _returnDataTable; UpdateCount uses
        /// index j here as row j there.
        /// </summary>
        int[] _memberTypeID;
        /// <summary>
        /// Result of the current GetData call, filled further by UpdateCount; the totals row is
        /// appended last.
        /// </summary>
        DataTable _returnDataTable;
        public MemberCountReportBLL()
        { }
        public DataTable GetData(DateTime date)
        {
            CommonDataBLL cBLL = new CommonDataBLL(CommonDataTypes.EveryTypeOfMembers);
            // Types come ordered by FName, which sets the row order; no types means null is
            // returned instead of a table.
            DataTable mTypeDT = cBLL.GetData("", "*", "FName");
            if (mTypeDT.Rows.Count <= 0)
                return null;
            _memberTypeID = new int[mTypeDT.Rows.Count];
            string[] memberTypeName = new string[mTypeDT.Rows.Count];
            for (int i = 0; i < mTypeDT.Rows.Count; i++)
            {
                _memberTypeID[i] = Convert.ToInt32(mTypeDT.Rows[i]["FValue"]);
                memberTypeName[i] = mTypeDT.Rows[i]["FName"].ToString();
            }
            // Passes false as the second argument, unlike the cost report; the _dates bounds are
            // read only after this call.
            InitDate(date, false);
            _returnDataTable = new DataTable();
            _returnDataTable.Columns.Add("TypeName");
            _returnDataTable.Columns.Add("TypeID");
            _returnDataTable.Columns.Add("All",typeof(int));
            _returnDataTable.Columns.Add("AddDay", typeof(int));
            _returnDataTable.Columns.Add("AddWeek", typeof(int));
            _returnDataTable.Columns.Add("AddMonth", typeof(int));
            _returnDataTable.Columns.Add("AddQuarter", typeof(int));
            _returnDataTable.Columns.Add("AddYear", typeof(int));
            _returnDataTable.Columns.Add("MinusDay", typeof(int));
            _returnDataTable.Columns.Add("MinusWeek", typeof(int));
            _returnDataTable.Columns.Add("MinusMonth", typeof(int));
            _returnDataTable.Columns.Add("MinusQuarter", typeof(int));
            _returnDataTable.Columns.Add("MinusYear", typeof(int));
            // Empty bounds make GetAddCount count every non-deleted member per type; that count
            // becomes All, and a type with no match keeps 0.
            DataTable addCountDT = GetAddCount("", "");
            for (int i = 0; i < _memberTypeID.Length; i++)
            {
                DataRow dr = _returnDataTable.NewRow();
                dr["TypeName"] = memberTypeName[i];
                dr["TypeID"] = _memberTypeID[i];
                // Zero starting values keep every cell numeric for types no query returns, so the
                // Convert.ToInt32 totals below never meet an empty cell.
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
                for (int j = 0; j < addCountDT.Rows.Count; j++)
                {
                    if (Convert.ToInt32(addCountDT.Rows[j]["MemberTypeID"]) == _memberTypeID[i])
                    {
                        dr["All"] = addCountDT.Rows[j]["AddCount"];
                        break;
                    }
                }
                _returnDataTable.Rows.Add(dr);
            }
            //改变统计数据
            if (addCountDT.Rows.Count > 0)
            {
                // Only reached when at least one member exists; otherwise every period column
                // stays 0.
                UpdateCount(_dates.SDayDate, _dates.EDayDate,"AddDay" , "MinusDay");
                UpdateCount(_dates.SWeekDate, _dates.EWeekDate , "AddWeek" , "MinusWeek");
                UpdateCount(_dates.SMonthDate, _dates.EMonthDate, "AddMonth", "MinusMonth");
                UpdateCount(_dates.SQuarterDate, _dates.EQuarterDate, "AddQuarter", "MinusQuarter");
                UpdateCount(_dates.SYearDate, _dates.EYearDate , "AddYear" , "MinusYear");
            }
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
            // Adds up only the type rows, since the totals row is added afterwards; e.g. AddMonth
            // values 12 and 30 give 42.
            for (int i = 0; i < _memberTypeID.Length; i++)
            {
                allRow["All"] = Convert.ToInt32(allRow["All"]) + Convert.ToInt32(_returnDataTable.Rows[i]["All"]);
                allRow["AddDay"] = Convert.ToInt32(allRow["AddDay"]) + Convert.ToInt32(_returnDataTable.Rows[i]["AddDay"]);
                allRow["AddWeek"] = Convert.ToInt32(allRow["AddWeek"]) + Convert.ToInt32(_returnDataTable.Rows[i]["AddWeek"]);
                allRow["AddMonth"] = Convert.ToInt32(allRow["AddMonth"]) + Convert.ToInt32(_returnDataTable.Rows[i]["AddMonth"]);
                allRow["AddQuarter"] = Convert.ToInt32(allRow["AddQuarter"]) + Convert.ToInt32(_returnDataTable.Rows[i]["AddQuarter"]);
                allRow["AddYear"] = Convert.ToInt32(allRow["AddYear"]) + Convert.ToInt32(_returnDataTable.Rows[i]["AddYear"]);
                allRow["MinusDay"] = Convert.ToInt32(allRow["MinusDay"]) + Convert.ToInt32(_returnDataTable.Rows[i]["MinusDay"]);
                allRow["MinusWeek"] = Convert.ToInt32(allRow["MinusWeek"]) + Convert.ToInt32(_returnDataTable.Rows[i]["MinusWeek"]);
                allRow["MinusMonth"] = Convert.ToInt32(allRow["MinusMonth"]) + Convert.ToInt32(_returnDataTable.Rows[i]["MinusMonth"]);
                allRow["MinusQuarter"] = Convert.ToInt32(allRow["MinusQuarter"]) + Convert.ToInt32(_returnDataTable.Rows[i]["MinusQuarter"]);
                allRow["MinusYear"] = Convert.ToInt32(allRow["MinusYear"]) + Convert.ToInt32(_returnDataTable.Rows[i]["MinusYear"]);
            }
            _returnDataTable.Rows.Add(allRow);
            return _returnDataTable;
        }

        /// <summary>
        /// Overwrites the two period columns with the query counts by position. Example: with
        /// _memberTypeID {2, 5} and a query row of MemberTypeID 5 with AddCount 4, row 1 gets 4 and
        /// row 0 keeps 0. Types not in the list are skipped.
        /// </summary>
        protected void UpdateCount(string sDate, string eDate,string addColName,string minusColName)
        {
            DataTable tempDT = GetAddCount(sDate, eDate);
            for (int i = 0; i < tempDT.Rows.Count; i++)
            {
                for (int j = 0; j < _memberTypeID.Length; j++)
                {
                    if (Convert.ToInt32(tempDT.Rows[i]["MemberTypeID"]) == _memberTypeID[j])
                    {
                        _returnDataTable.Rows[j][addColName] = tempDT.Rows[i]["AddCount"];
                        break;
                    }
                }
            }
            tempDT = GetMinusCount(sDate, eDate);
            for (int i = 0; i < tempDT.Rows.Count; i++)
            {
                for (int j = 0; j < _memberTypeID.Length; j++)
                {
                    if (Convert.ToInt32(tempDT.Rows[i]["MemberTypeID"]) == _memberTypeID[j])
                    {
                        _returnDataTable.Rows[j][minusColName] = tempDT.Rows[i]["MinusCount"];
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 获取注册数量
        /// </summary>
        /// <param name="sDate"></param>
        /// <param name="eDate"></param>
        /// <returns></returns>
        protected DataTable GetAddCount(string sDate,string eDate)
        {
            string sql = "";
            // Empty bounds count all members, equal bounds count one RegisteDate, and other bounds
            // an inclusive range. The bounds go into the SQL unquoted, so they must already be
            // valid date text.
            if (sDate == "" && eDate == "")
            {
                sql = string.Format("SELECT {0},count({1}) as AddCount FROM {2} where IsDel=0 group by {0} order by {0}", "MemberTypeID", "ID", DBTables.Member);
            }
            else if (sDate == eDate)
            {
                sql = string.Format("SELECT {0},count({1}) as AddCount FROM {2} where IsDel=0 and {3}={4} group by {0} order by {0}",
                    "MemberTypeID", "ID", DBTables.Member, "RegisteDate", sDate);
            }
            else
            {
                sql = string.Format("SELECT {0},count({1}) as AddCount FROM {2} where IsDel=0 and {3}>={4} and {3}<={5} group by {0} order by {0}", 
                    "MemberTypeID", "ID", DBTables.Member, "RegisteDate", sDate, eDate);
            }
            return DBManager.GetDataTable(sql);
        }
        /// <summary>
        /// 到期取消量
        /// </summary>
        /// <param name="sDate"></param>
        /// <param name="eDate"></param>
        /// <returns></returns>
        protected DataTable GetMinusCount(string sDate, string eDate)
        {
            // Counts members whose MaturityDate lies in the inclusive range; for equal bounds this
            // is that single date.
            string sql = string.Format("SELECT {0},count({1}) as MinusCount FROM {2} where IsDel=0 and {3}>={4} and {3}<={5} group by {0} order by {0}", 
                "MemberTypeID", "ID", DBTables.Member, "MaturityDate", sDate,eDate);
            return DBManager.GetDataTable(sql);
        }
    }
}
