/*
 * Adds nothing to Label: the constructor only calls the base one, so it behaves exactly as Label.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.LabelEx
{
    /// <summary>
    /// 显示数值(金额、数量)的标签，Text为数值文本
    /// </summary>
    public class DoubleLabel : Label
    {
        public DoubleLabel()
            : base()
        {
        }
    }
}
