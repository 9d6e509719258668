/*
 * Hotkey-capable button with no behaviour of its own beyond BaseButton.
 */
namespace VELRODEX.Core.ControlLib.ButtonEx
{
    /// <summary>
    /// 打开编号/条码输入的按钮
    /// </summary>
    public class OpenBarcodeInputButton : BaseButton
    {
        public OpenBarcodeInputButton()
            : base()
        {
        }
    }
}
