/*
 * An item for drop-down lists that holds an ID, a display name and an optional pinyin form of the
 * name. Every ID is stored as a string, and integer IDs are converted when the item is built.
 * ToString returns the name, so a ComboBox with no DisplayMember shows Name.
 */
namespace VELRODEX.Core.ControlLib.ComboBoxEx
{
    
    /// <summary>
    /// 下拉框项
    /// </summary>
    public class ComboBoxItem
    {
        #region attributes

        /// <summary>
        /// 项ID
        /// </summary>
        public string ID { get { return _id; } set { _id = value; } }

        /// <summary>
        /// 项名称
        /// </summary>
        public string Name { get { return _name; } set { _name = value; } }

        /// <summary>
        /// Holds the pinyin form of the name. It stays empty when one of the two-argument
        /// constructors is used.
        /// </summary>
        public string NamePinYin { get { return _namePinYin; } set { _namePinYin = value; } }

        string _id = string.Empty;
        string _name = string.Empty;
        string _namePinYin = string.Empty;

        #endregion

        /// <summary>
        /// 下拉项构造方法
        /// </summary>
        /// <param name="id">下拉项的ID</param>
        /// <param name="name">下拉项名称</param>
        public ComboBoxItem(int id, string name)
        {
            // An integer ID becomes its decimal text, for example 7 becomes "7". It is then
            // compared as a string like any other ID.
            _id = id.ToString();
            _name = name;
        }

        public ComboBoxItem(string id, string name)
        {
            _id = id;
            _name = name;
        }

        public ComboBoxItem(int id, string name,string namePinYin)
        {
            _id = id.ToString();
            _name = name;
            _namePinYin = namePinYin;
        }

        public ComboBoxItem(string id, string name,string namePinYin)
        {
            _id = id;
            _name = name;
            _namePinYin = namePinYin;
        }

        /// <summary>
        /// 返回下拉框显示文本
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the name, which may be null if a null name was passed to a constructor.
            return _name;
        }
    }
}
