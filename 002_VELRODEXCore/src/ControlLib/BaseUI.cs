using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib
{
    /// <summary>
    /// 自定义用户控件(查询面板、查找控件等)的基类
    /// </summary>
    public class BaseUI : UserControl
    {
        public BaseUI()
            : base()
        {
        }
    }
}
