/*
 * Builds a sales gross-profit table per goods type for five periods (day, week, month, quarter and
 * year) around a chosen date. GetData loads the goods types and adds one zero-filled row per type
 * through GetNewDataRow. It then has the base class fill _dates from the date and calls
 * UpdateMoney once per period. Each UpdateMoney call runs GetAddMoney for sale-out amounts and
 * GetMinusMoney for return amounts, then writes that period's add, minus and balance columns; a
 * total row is appended last. Row j of the table belongs to _goodsTypeID[j]; both are instance
 * fields set by GetData, so GetData must run before UpdateMoney or GetNewDataRow.
 */
using System;
using System.Data;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 商品销售毛利报表
    /// 2008-2-19
    /// </summary>
    public class GoodsProfitReportBLL : ReportBaseBLL
    {
        /// <summary>
        /// 商品类别编号
        /// </summary>
        private int[] _goodsTypeID;
        /// <summary>
        /// 要返回的data table，内含所有报表数据
        /// </summary>
        private DataTable _returnDataTable;

        public GoodsProfitReportBLL()
        {
        }

        /// <summary>
        /// 得到报表中的所有数据
        /// </summary>
        /// <param name="date">所选日期</param>
        /// <returns>要返回的data table，内含所有报表数据</returns>
        public DataTable GetData(DateTime date)
        {
            // 商品类别列表
            CommonDataBLL commonDataBLL = new CommonDataBLL(CommonDataTypes.GoodsType);
            // Each returned row is read below for its FValue column, used as the type ID, and its
            // FName column, used as the display name.
            DataTable goodsTypes = commonDataBLL.GetData("", "*", "FName");
            //没有商品类别列表，返回
            if (goodsTypes.Rows.Count <= 0)
            {
                // With no goods types there is nothing to report, so the caller gets null rather
                // than an empty table and must check for it.
                return null;
            }

            //要返回的报表data table初始化
            _returnDataTable = new DataTable();
            //增加额外的资料
            _returnDataTable.Columns.Add(ColNames.TypeName);
            // Added without a type, so DataTable makes it a string column and the int IDs are
            // stored as their text; the total row stores 0 here.
            _returnDataTable.Columns.Add(ColNames.TypeID);
            //增加“增加”列
            _returnDataTable.Columns.Add(ColNames.AddDay, typeof(double));
            _returnDataTable.Columns.Add(ColNames.AddWeek, typeof(double));
            _returnDataTable.Columns.Add(ColNames.AddMonth, typeof(double));
            _returnDataTable.Columns.Add(ColNames.AddQuarter, typeof(double));
            _returnDataTable.Columns.Add(ColNames.AddYear, typeof(double));
            //增加“减少”列
            _returnDataTable.Columns.Add(ColNames.MinusDay, typeof(double));
            _returnDataTable.Columns.Add(ColNames.MinusWeek, typeof(double));
            _returnDataTable.Columns.Add(ColNames.MinusMonth, typeof(double));
            _returnDataTable.Columns.Add(ColNames.MinusQuarter, typeof(double));
            _returnDataTable.Columns.Add(ColNames.MinusYear, typeof(double));
            //增加“余额”列
            _returnDataTable.Columns.Add(ColNames.BalanceDay, typeof(double));
            _returnDataTable.Columns.Add(ColNames.BalanceWeek, typeof(double));
            _returnDataTable.Columns.Add(ColNames.BalanceMonth, typeof(double));
            _returnDataTable.Columns.Add(ColNames.BalanceQuarter, typeof(double));
            _returnDataTable.Columns.Add(ColNames.BalanceYear, typeof(double));

            //首先统一初始化
            _goodsTypeID = new int[goodsTypes.Rows.Count];
            // Names are only needed while building the rows; the IDs are kept in the field because
            // UpdateMoney matches query rows against them.
            string[] goodsTypeName = new string[goodsTypes.Rows.Count];
            for (int i = 0; i < goodsTypes.Rows.Count; i++)
            {
                // FValue is converted to int so it compares directly with the GoodsTypeID values
                // returned by the money queries.
                _goodsTypeID[i] = Convert.ToInt32(goodsTypes.Rows[i]["FValue"]);
                goodsTypeName[i] = goodsTypes.Rows[i]["FName"].ToString();
                //将goodsTypes的数据coy到returnDataTable中
                DataRow newRow = GetNewDataRow(_goodsTypeID[i], goodsTypeName[i]);
                // Rows are added in the same order as _goodsTypeID, which is what lets UpdateMoney
                // write to Rows[j] for the type stored at _goodsTypeID[j].
                _returnDataTable.Rows.Add(newRow);
            }

            //根据传入date，得到各日期类型
            InitDate(date);

            //得到各日期段的“增加”、“减少”数据，并且填写到对应数据表中
            UpdateMoney(_dates.SDayDate, _dates.EDayDate, ColNames.AddDay, ColNames.MinusDay, ColNames.BalanceDay);
            // Each period uses its own start and end strings from _dates and its own trio of
            // columns, so these calls do not touch each other's results.
            UpdateMoney(_dates.SWeekDate, _dates.EWeekDate, ColNames.AddWeek, ColNames.MinusWeek, ColNames.BalanceWeek);
            UpdateMoney(_dates.SMonthDate, _dates.EMonthDate, ColNames.AddMonth, ColNames.MinusMonth, ColNames.BalanceMonth);
            UpdateMoney(_dates.SQuarterDate, _dates.EQuarterDate, ColNames.AddQuarter, ColNames.MinusQuarter, ColNames.BalanceQuarter);
            UpdateMoney(_dates.SYearDate, _dates.EYearDate, ColNames.AddYear, ColNames.MinusYear, ColNames.BalanceYear);

            //生成“合计”行
            DataRow sumRow = GetNewDataRow(0, "合计");
            // The loop stops at _goodsTypeID.Length, which covers just the type rows; the total
            // row is not in the table yet, so it is never added into itself.
            for (int i = 0; i < _goodsTypeID.Length; i++)
            {
                // sumRow starts at 0 in every column, so each line adds one type's value; for
                // example, day balances of 180 and -20 leave 160 in the total.
                sumRow[ColNames.AddDay] = Convert.ToDouble(sumRow[ColNames.AddDay]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.AddDay]);
                sumRow[ColNames.AddWeek] = Convert.ToDouble(sumRow[ColNames.AddWeek]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.AddWeek]);
                sumRow[ColNames.AddMonth] = Convert.ToDouble(sumRow[ColNames.AddMonth]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.AddMonth]);
                sumRow[ColNames.AddQuarter] = Convert.ToDouble(sumRow[ColNames.AddQuarter]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.AddQuarter]);
                sumRow[ColNames.AddYear] = Convert.ToDouble(sumRow[ColNames.AddYear]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.AddYear]);
                sumRow[ColNames.MinusDay] = Convert.ToDouble(sumRow[ColNames.MinusDay]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.MinusDay]);
                sumRow[ColNames.MinusWeek] = Convert.ToDouble(sumRow[ColNames.MinusWeek]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.MinusWeek]);
                sumRow[ColNames.MinusMonth] = Convert.ToDouble(sumRow[ColNames.MinusMonth]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.MinusMonth]);
                sumRow[ColNames.MinusQuarter] = Convert.ToDouble(sumRow[ColNames.MinusQuarter]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.MinusQuarter]);
                sumRow[ColNames.MinusYear] = Convert.ToDouble(sumRow[ColNames.MinusYear]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.MinusYear]);
                // Balances are summed like the other columns, so the total balance equals the
                // total add minus the total minus.
                sumRow[ColNames.BalanceDay] = Convert.ToDouble(sumRow[ColNames.BalanceDay]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.BalanceDay]);
                sumRow[ColNames.BalanceWeek] = Convert.ToDouble(sumRow[ColNames.BalanceWeek]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.BalanceWeek]);
                sumRow[ColNames.BalanceMonth] = Convert.ToDouble(sumRow[ColNames.BalanceMonth]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.BalanceMonth]);
                sumRow[ColNames.BalanceQuarter] = Convert.ToDouble(sumRow[ColNames.BalanceQuarter]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.BalanceQuarter]);
                sumRow[ColNames.BalanceYear] = Convert.ToDouble(sumRow[ColNames.BalanceYear]) + Convert.ToDouble(_returnDataTable.Rows[i][ColNames.BalanceYear]);

            }
            // Appended after the loop, so the total is always the last row, after all type rows.
            _returnDataTable.Rows.Add(sumRow);

            // The field itself is returned; a later GetData call on the same instance assigns a
            // new table to the field and leaves this one as it is.
            return _returnDataTable;
        }

        /// <summary>
        /// 得到新的datarow
        /// </summary>
        /// <param name="typeID">类型编号</param>
        /// <param name="typeName">类型名称</param>
        /// <returns>datarow</returns>
        private DataRow GetNewDataRow(int typeID, string typeName)
        {
            // NewRow copies the table's current columns, so this works only after GetData has
            // added them; the row stays detached until the caller adds it.
            DataRow newRow = _returnDataTable.NewRow();
            newRow[ColNames.TypeName] = typeName;
            newRow[ColNames.TypeID] = typeID;

            newRow[ColNames.AddDay] = 0;
            newRow[ColNames.AddWeek] = 0;
            newRow[ColNames.AddMonth] = 0;
            newRow[ColNames.AddQuarter] = 0;
            newRow[ColNames.AddYear] = 0;

            newRow[ColNames.MinusDay] = 0;
            newRow[ColNames.MinusWeek] = 0;
            newRow[ColNames.MinusMonth] = 0;
            newRow[ColNames.MinusQuarter] = 0;
            newRow[ColNames.MinusYear] = 0;

            newRow[ColNames.BalanceDay] = 0;
            newRow[ColNames.BalanceWeek] = 0;
            newRow[ColNames.BalanceMonth] = 0;
            newRow[ColNames.BalanceQuarter] = 0;
            newRow[ColNames.BalanceYear] = 0;
            return newRow;
        }

        /// <summary>
        /// 得到“增加”、“减少”的资料并写入对应的表格
        /// </summary>
        /// <param name="sDate">开始日期</param>
        /// <param name="eDate">结束日期</param>
        /// <param name="addColName">“增加”列名</param>
        /// <param name="minusColName">“减少”列名</param>
        /// <param name="balanceColName">“余额”列名</param>
        protected void UpdateMoney(string sDate, string eDate, string addColName, string minusColName, string balanceColName)
        {            
            //得到增加的资料并更新对应的内容
            DataTable dataTable = GetAddMoney(sDate, eDate);
            // First pass: sale-out totals per type. Values are assigned, not added, so this pass
            // must run before the return pass, which subtracts from what it finds; in the other
            // order the returns would be overwritten.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // Linear search for the row whose position matches the type; a GoodsTypeID that is
                // not among the loaded types matches nothing and is ignored.
                for (int j = 0; j < _goodsTypeID.Length; j++)
                {
                    if (Convert.ToInt32(dataTable.Rows[i]["GoodsTypeID"]) ==_goodsTypeID[j])
                    {
                        _returnDataTable.Rows[j][addColName] = Convert.ToDouble(dataTable.Rows[i]["SaleMoney"]);
                        _returnDataTable.Rows[j][minusColName] = Convert.ToDouble(dataTable.Rows[i]["StockMoney"]);
                        // Balance is add minus minus; for example, SaleMoney 500 and StockMoney
                        // 300 give a balance of 200.
                        _returnDataTable.Rows[j][balanceColName] = Convert.ToDouble(_returnDataTable.Rows[j][addColName]) - Convert.ToDouble(_returnDataTable.Rows[j][minusColName]);
                        // The query groups by type, so each type appears at most once and the
                        // search can stop at the first match.
                        break;
                    }
                }
            }

            //得到减少的资料并更新对应的内容
            dataTable = GetMinusMoney(sDate, eDate);
            // Second pass: returns reduce both the add and the minus side of the same row.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                for (int j = 0; j < _goodsTypeID.Length; j++)
                {
                    if (Convert.ToInt32(dataTable.Rows[i]["GoodsTypeID"]) == _goodsTypeID[j])
                    {
                        // Continuing the example, a ReturnMoney of 50 turns the add value 500 into
                        // 450, and a ReturnInStockMoney of 30 turns the minus value 300 into 270.
                        _returnDataTable.Rows[j][addColName] = Convert.ToDouble(_returnDataTable.Rows[j][addColName]) - Convert.ToDouble(dataTable.Rows[i]["ReturnMoney"]);
                        _returnDataTable.Rows[j][minusColName] = Convert.ToDouble(_returnDataTable.Rows[j][minusColName]) - Convert.ToDouble(dataTable.Rows[i]["ReturnInStockMoney"]);
                        // The balance is recomputed from the reduced values, 450 - 270 = 180,
                        // rather than by adjusting the old balance.
                        _returnDataTable.Rows[j][balanceColName] = Convert.ToDouble(_returnDataTable.Rows[j][addColName]) - Convert.ToDouble(_returnDataTable.Rows[j][minusColName]);
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// 得到增加金额
        /// </summary>
        /// <param name="sDate">开始日期</param>
        /// <param name="eDate">结束日期</param>
        /// <returns>要返回的datatable</returns>
        protected DataTable GetAddMoney(string sDate, string eDate)
        {
            string sql = "";
            // Three cases pick the date filter: both dates empty means no date limit, equal dates
            // compare ActDate with one value, and anything else is a range from sDate to eDate.
            if (sDate == "" && eDate == "")
            {
                // Only sale-out stock movements count. Each is joined to its sale-order detail
                // through SourceBillDetailID; SaleMoney sums sale price times moved quantity, and
                // StockMoney sums the movement's PriceCount, one row per goods type.
                sql = string.Format(
                    "SELECT V_SaleOrderDetail.GoodsTypeID,sum(V_SaleOrderDetail.FinalPrice*V_InOutStockDetail.Quantity) AS SaleMoney, sum(V_InOutStockDetail.PriceCount) AS StockMoney "
                    + "FROM (V_SaleOrderDetail INNER JOIN V_InOutStockDetail ON V_SaleOrderDetail.ID=V_InOutStockDetail.SourceBillDetailID) "
                    + " WHERE (((V_InOutStockDetail.InOutType)='SaleOut')) group by V_SaleOrderDetail.GoodsTypeID order by V_SaleOrderDetail.GoodsTypeID;"
                    );
            }
            else if (sDate == eDate)
            {
                // The dates are placed into the SQL text exactly as given, with no quotes added,
                // so the strings from _dates must already be date literals the database accepts.
                sql = string.Format(
                    "SELECT V_SaleOrderDetail.GoodsTypeID,sum(V_SaleOrderDetail.FinalPrice*V_InOutStockDetail.Quantity) AS SaleMoney, sum(V_InOutStockDetail.PriceCount) AS StockMoney "
                    + "FROM (V_SaleOrderDetail INNER JOIN V_InOutStockDetail ON V_SaleOrderDetail.ID=V_InOutStockDetail.SourceBillDetailID) "
                    + " WHERE (((V_InOutStockDetail.InOutType)='SaleOut')) and V_InOutStockDetail.ActDate={0} group by V_SaleOrderDetail.GoodsTypeID order by V_SaleOrderDetail.GoodsTypeID;"
                    , sDate
                    );                
            }
            else
            {
                // Both ends of the range are inclusive because of the >= and <= tests.
                sql = string.Format(
                      "SELECT V_SaleOrderDetail.GoodsTypeID,sum(V_SaleOrderDetail.FinalPrice*V_InOutStockDetail.Quantity) AS SaleMoney, sum(V_InOutStockDetail.PriceCount) AS StockMoney "
                      + "FROM (V_SaleOrderDetail INNER JOIN V_InOutStockDetail ON V_SaleOrderDetail.ID=V_InOutStockDetail.SourceBillDetailID) "
                      + " WHERE (((V_InOutStockDetail.InOutType)='SaleOut')) and V_InOutStockDetail.ActDate>={0} and V_InOutStockDetail.ActDate<={1} group by V_SaleOrderDetail.GoodsTypeID order by V_SaleOrderDetail.GoodsTypeID;"
                      , sDate, eDate
                      );
            }
            // UpdateMoney reads the result by the GoodsTypeID, SaleMoney and StockMoney column
            // names, so the aliases above must keep those names.
            return DBManager.GetDataTable(sql);
        }

        /// <summary>
        /// 得到减少金额
        /// </summary>
        /// <param name="sDate">开始日期</param>
        /// <param name="eDate">结束日期</param>
        /// <returns>要返回的datatable</returns>
        protected DataTable GetMinusMoney(string sDate, string eDate)
        {
            string sql = "";
            // Same three-way date choice as GetAddMoney, but the date tested is the return
            // header's ActDate.
            if (sDate == "" && eDate == "")
            {
                // Detail rows are joined to their return header by FNo and counted only when the
                // header's isdel is 0. ReturnInStockMoney sums quantity times out-stock unit
                // price, and ReturnMoney sums ReturnMoneyCount, per goods type.
                sql = string.Format(
                      "SELECT V_SaleReturnDetail.GoodsTypeID,sum(V_SaleReturnDetail.ReturnQuantity*V_SaleReturnDetail.OutStockSinglePrice) as ReturnInStockMoney, sum(V_SaleReturnDetail.ReturnMoneyCount) as ReturnMoney "
                      + "FROM V_SaleReturnDetail INNER JOIN SaleOrderReturn ON SaleOrderReturn.FNo=V_SaleReturnDetail.FNo WHERE SaleOrderReturn.isdel=0 group by V_SaleReturnDetail.GoodsTypeID;"
                      );
            }
            else if (sDate == eDate)
            {
                sql = string.Format(
                      "SELECT V_SaleReturnDetail.GoodsTypeID,sum(V_SaleReturnDetail.ReturnQuantity*V_SaleReturnDetail.OutStockSinglePrice) as ReturnInStockMoney, sum(V_SaleReturnDetail.ReturnMoneyCount) as ReturnMoney "
                      + "FROM V_SaleReturnDetail INNER JOIN SaleOrderReturn ON SaleOrderReturn.FNo=V_SaleReturnDetail.FNo "
                      + " where SaleOrderReturn.ActDate={0} and SaleOrderReturn.isdel=0 group by V_SaleReturnDetail.GoodsTypeID;"
                      , sDate);
            }
            else
            {
                sql = string.Format(
                    "SELECT V_SaleReturnDetail.GoodsTypeID,sum(V_SaleReturnDetail.ReturnQuantity*V_SaleReturnDetail.OutStockSinglePrice) as ReturnInStockMoney, sum(V_SaleReturnDetail.ReturnMoneyCount) as ReturnMoney "
                      + "FROM V_SaleReturnDetail INNER JOIN SaleOrderReturn ON SaleOrderReturn.FNo=V_SaleReturnDetail.FNo "
                      + " where SaleOrderReturn.ActDate>={0} and SaleOrderReturn.ActDate<={1} and SaleOrderReturn.isdel=0 group by V_SaleReturnDetail.GoodsTypeID;"
                      , sDate, eDate);
            }
            // These queries have no order by; UpdateMoney finds each row's type by searching, so
            // row order does not matter.
            return DBManager.GetDataTable(sql);
        }
    }
}
