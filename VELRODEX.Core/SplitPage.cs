/*
 * Returns one page of rows, either from a query built from SelectDataSQL or from a DataTable
 * already in memory. Both paths use the same arithmetic. GetPageCount rounds the row count up to
 * whole pages, GetCurrentPage clamps the requested page into range, and GetPageRows copies that
 * page's rows into a table with the source's columns. The query path first counts the matching
 * rows, then fetches every row up to the end of the requested page and drops the earlier pages in
 * memory.
 */
using System;
using System.Data;
using VELRODEX.DAL;

namespace VELRODEX.Core
{
    /// <summary>
    /// 分页：按SelectDataSQL取某一页的数据，或把已取出的DataTable分页
    /// </summary>
    public class SplitPage
    {
        /// <summary>
        /// 取第currentPage页的数据(每页perPageRows行)；页码超出范围时取最近的一页
        /// </summary>
        /// <param name="pageCount">总页数</param>
        /// <param name="recordCount">总行数</param>
        public DataTable GetData(int currentPage, int perPageRows, SelectDataSQL selectDataSQL, out int pageCount, out int recordCount)
        {
            string from = " from " + selectDataSQL.TableName.ToString();
            // 查询条件不带where关键字，可以" and "开头
            string where = selectDataSQL.Where.Trim();
            // A leading "and " in any case is cut, so a condition written for appending, such as "
            // and A=1", becomes "A=1". The Trim above removes the leading space first.
            if (where.StartsWith("and ", StringComparison.OrdinalIgnoreCase))
            {
                where = where.Substring(4);
            }
            if (where.Length > 0)
            {
                from += " where " + where;
            }

            // The count uses the same from and where text, so recordCount and pageCount agree with
            // the rows fetched below.
            recordCount = Convert.ToInt32(DBManager.ExecuteScalar("select count(*)" + from));
            pageCount = GetPageCount(recordCount, perPageRows);
            currentPage = GetCurrentPage(currentPage, pageCount);

            // 取到本页最后一行为止，再去掉前面各页的行
            string fields = selectDataSQL.Files.Trim().Length > 0 ? selectDataSQL.Files : "*";
            // Example: 45 rows, 20 per page, page 5 requested. pageCount is 3, so currentPage is
            // clamped to 3. "top 60" returns all 45 rows, and GetPageRows keeps rows 40 to 44.
            string sql = "select top " + (currentPage * perPageRows).ToString() + " " + fields + from;
            if (selectDataSQL.OrderBy.Trim().Length > 0)
            {
                sql += " order by " + selectDataSQL.OrderBy;
            }
            return GetPageRows(DBManager.GetDataTable(sql), currentPage, perPageRows);
        }

        /// <summary>
        /// 取dt的第currentPage页(每页perPageRows行)；页码超出范围时取最近的一页
        /// </summary>
        /// <param name="pagCount">总页数</param>
        /// <param name="recordCount">总行数</param>
        public static DataTable SplitDataTablePage(ref DataTable dt, int currentPage, int perPageRows, out int pagCount, out int recordCount)
        {
            recordCount = dt.Rows.Count;
            pagCount = GetPageCount(recordCount, perPageRows);
            return GetPageRows(dt, GetCurrentPage(currentPage, pagCount), perPageRows);
        }

        private static int GetPageCount(int recordCount, int perPageRows)
        {
            // Ceiling division: (45 + 19) / 20 = 3, and 0 rows give 0 pages. perPageRows must be
            // positive, or this divides by zero.
            return (recordCount + perPageRows - 1) / perPageRows;
        }

        private static int GetCurrentPage(int currentPage, int pageCount)
        {
            // With 0 pages, the first check sets 0 and the second raises it to 1, so an empty
            // result still gives page 1 with no rows.
            if (currentPage > pageCount)
            {
                currentPage = pageCount;
            }
            if (currentPage < 1)
            {
                currentPage = 1;
            }
            return currentPage;
        }

        private static DataTable GetPageRows(DataTable dt, int currentPage, int perPageRows)
        {
            // Clone copies the columns but no rows, so an empty source gives an empty table of the
            // same shape.
            DataTable page = dt.Clone();
            int start = (currentPage - 1) * perPageRows;
            for (int i = start; i < dt.Rows.Count && i < start + perPageRows; i++)
            {
                page.ImportRow(dt.Rows[i]);
            }
            return page;
        }
    }
}
