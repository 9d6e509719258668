/*
 * Describes one column of an import: the header title in the source, the database field it maps
 * to, and whether it is required. All three values are fixed at construction and exposed
 * read-only.
 */
namespace VELRODEX.BLL
{
    /// <summary>
    /// 导入数据字段对象
    /// </summary>
    public class InportDBField
    {
        /// <summary>
        /// Initialized to false so the two-argument constructor yields a non-required field.
        /// </summary>
        private bool _isRequired = false;

        /// <summary>
        /// 表头标题
        /// </summary>
        public string Title
        {
            get
            {
                return _title;
            }
        }
        private string _title = "";
        /// <summary>
        /// 对应数据库字段名
        /// </summary>
        public string Field
        {
            get
            {
                return _field;
            }
        }
        private string _field = "";

        /// <summary>
        /// 是否必填，为true时若导入没有定义或定义了相应字段但字段无数据则不导入
        /// </summary>
        public bool IsRequired
        {
            get
            {
                return _isRequired;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="title">表头标题</param>
        /// <param name="field">对应数据库字段名</param>
        /// <param name="isRequired">是否必填，为true时若导入没有定义或定义了相应字段但字段无数据则不导入</param>
        public InportDBField(string title, string field, bool isRequired)
        {
            // Values are stored as given, with no null or empty check on title or field.
            _title = title;
            _field = field;
            _isRequired = isRequired;
        }

        /// <summary>
        /// 构造函数，不包含必填项
        /// </summary>
        /// <param name="title">表头标题</param>
        /// <param name="field">对应数据库字段名</param>
        public InportDBField(string title, string field)
        {
            _title = title;
            _field = field;
        }
    }    
}
