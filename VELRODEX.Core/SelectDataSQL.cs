/*
 * Carries the parts of a select query for one table: the table itself, an ID, the Files list, and
 * the where, group by and order by texts. The table is fixed at construction. The other parts
 * start empty, or at -100 for the ID, and callers set them before the query is built.
 */
namespace VELRODEX.Core
{
    public class SelectDataSQL
    {
        private string _where = string.Empty;
        private string _groupBy = string.Empty;
        private string _orderBy = string.Empty;
        /// <summary>
        /// 数据表名
        /// </summary>
        private DBTables _tableName;
        public DBTables TableName
        {
            get { return _tableName; }
        }
        /// <summary>
        /// 数据表ID
        /// </summary>
        private int _id = -100;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 查找的字段列表
        /// </summary>
        private string _files = string.Empty;
        public string Files
        {
            get { return _files; }
            set { _files = value; }
        }
        /// <summary>
        /// 查询条件 Where
        /// </summary>
        public GetWhereEvt GetWhere;
        /// <summary>
        /// While a GetWhere delegate is attached, each read calls it and stores the result in
        /// _where, overwriting any value set earlier. With no delegate attached, the last value set
        /// is returned.
        /// </summary>
        public string Where
        {
            get
            {
                if (GetWhere != null)
                {
                    _where = GetWhere();
                }
                return _where;
            }
            set { _where = value; }
        }
        /// <summary>
        /// 查询条件 GroupBy
        /// </summary>
        public string GroupBy
        {
            get { return _groupBy; }
            set { _groupBy = value; }
        }
        /// <summary>
        /// 查询条件 OrderBy
        /// </summary>
        public string OrderBy
        {
            get { return _orderBy; }
            set { _orderBy = value; }
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        /// <param name="tableName">数据表名</param>
        public SelectDataSQL(DBTables tableName)
        {
            _tableName = tableName;
        }
    }
}
