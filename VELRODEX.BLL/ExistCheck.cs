/*
 * Checks whether a table already holds a non-deleted row with the same FNo or FName, leaving out
 * the row with the given id so that a record being edited is not counted against itself. The
 * three-argument overloads call the four-argument ones with no extra condition. Those build a
 * select, run it through DBManager.GetDataTable and report true when any row comes back.
 */
using System;
using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 是否存在检查
    /// </summary>
    public class ExistCheck
    {
        /// <summary>
        /// 是否存在指定编号
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fNo"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool IsExistTheNo(DBTables tableName, string fNo, int id)
        {
            // An empty sWhere adds no condition to the query.
            return IsExistTheNo(tableName, fNo, id, "");
        }

        /// <summary>
        /// 是否存在指定编号
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fNo"></param>
        /// <param name="id"></param>
        /// <param name="sWhere"></param>
        /// <returns></returns>
        public static bool IsExistTheNo(DBTables tableName, string fNo, int id, string sWhere)
        {
            try
            {
                if (!string.IsNullOrEmpty(sWhere))
                {
                    // The caller passes a bare condition such as "StockID=3". The " and " prefix
                    // joins it after the Fno test, and the text is inserted as given.
                    sWhere = " and " + sWhere;
                }
                // A null fNo is matched as an empty string. Single quotes are doubled so the value
                // stays inside the literal, for example O'Neil becomes O''Neil. The id<> test
                // drops only the row with exactly that id.
                string sql = "select id from " + tableName.ToString() + " where  Fno='" + (fNo ?? "").Replace("'", "''") + "' " + sWhere + " and id<>" + id + " and IsDel=0";
                if (DBManager.GetDataTable(sql).Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // Any failure of the query is reported as true, so callers see it the same way as
                // an existing duplicate.
                return true;
            }
        }

        /// <summary>
        /// 是否存在指定名字
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fName"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool IsExistTheName(DBTables tableName, string fName, int id)
        {
            return IsExistTheName(tableName, fName, id, "");
        }

        /// <summary>
        /// 是否存在指定名字
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fName"></param>
        /// <param name="id"></param>
        /// <param name="sWhere"></param>
        /// <returns></returns>
        public static bool IsExistTheName(DBTables tableName, string fName, int id, string sWhere)
        {
            try
            {
                if (!string.IsNullOrEmpty(sWhere))
                {
                    // Same joining rule as in IsExistTheNo: a bare condition gets " and " in front
                    // and is inserted as given.
                    sWhere = " and " + sWhere;
                }
                string sql = "select id from " + tableName.ToString() + " where FName='" + (fName ?? "").Replace("'", "''") + "' " + sWhere + " and id<>" + id + " and IsDel=0";
                if (DBManager.GetDataTable(sql).Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // As with numbers, an exception is reported as the name already existing.
                return true;
            }
        }
    }
}
