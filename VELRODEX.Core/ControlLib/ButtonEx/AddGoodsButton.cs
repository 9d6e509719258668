/*
 * Hotkey-capable button for adding goods; the container constructor registers it with a designer
 * container.
 */
namespace VELRODEX.Core.ControlLib.ButtonEx
{
    /// <summary>
    /// 添加物品按钮
    /// </summary>
    public class AddGoodsButton : BaseButton
    {
        public AddGoodsButton()
            : base()
        {
        }

        public AddGoodsButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);
        }
    }
}
