/*
 * Holds one grid column's name, caption, width, display position and visibility as five private
 * fields behind plain get/set properties. The public parameterless constructor and read-write
 * properties let XmlSerializer rebuild an instance from the column settings file. The
 * five-argument constructor sets everything in one call.
 */
namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// 表格列信息(列名、标题、宽度、显示顺序、是否显示)，以XML保存在列配置文件中
    /// </summary>
    public class GridViewColumn
    {
        private string _name;
        private string _text;
        private int _width;
        private int _index;
        private bool _visible;

        /// <summary>
        /// XML反序列化用
        /// </summary>
        public GridViewColumn()
        {
        }

        /// <summary>
        /// Copies the arguments as given with no checks, so a negative width or an index shared
        /// with another column is stored unchanged.
        /// </summary>
        public GridViewColumn(string name, string text, int width, int index, bool visible)
        {
            _name = name;
            _text = text;
            _width = width;
            _index = index;
            _visible = visible;
        }

        /// <summary>
        /// 列名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 列标题
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// 列宽
        /// </summary>
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// 显示顺序
        /// </summary>
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }
    }
}
