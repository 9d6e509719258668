/*
 * Adds nothing to LinkLabel; the constructor only calls the base one.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.LinklabelEx
{
    /// <summary>
    /// 显示数值(金额)的链接标签，Text为数值文本，单击打开明细
    /// </summary>
    public class DoubleLinkLabel : LinkLabel
    {
        public DoubleLinkLabel()
            : base()
        {
        }
    }
}
