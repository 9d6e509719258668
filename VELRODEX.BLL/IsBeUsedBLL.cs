/*
 * Keeps a table and a record id, and GetResult decides from the id alone.
 */
using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 数据是否被使用的逻辑类
    /// </summary>
    public class IsBeUsedBLL
    {
        private DBTables _tableName;
        private int _id;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="id"></param>
        public IsBeUsedBLL(DBTables tableName, int id)
        {
            _tableName = tableName;
            _id = id;
        }

        public bool GetResult()
        {
            // Example: id 0 or -1 returns true, while id 5 returns false.
            if (_id < 1)
            {
                return true;
            }
            return false;
        }
    }
}
