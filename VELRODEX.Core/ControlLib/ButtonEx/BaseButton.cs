/*
 * Button that clicks itself when its hotkey arrives. HotKey defaults to None, which never matches,
 * so a button without a hotkey, or a disabled one, reports the key as unhandled and leaves it to
 * others.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ButtonEx
{
    /// <summary>
    /// 有快捷键的按钮：按下快捷键等于单击按钮
    /// </summary>
    public class BaseButton : Button, IHotKey
    {
        private Keys _hotKey = Keys.None;

        public Keys HotKey
        {
            get { return _hotKey; }
            set { _hotKey = value; }
        }

        /// <summary>
        /// 响应快捷键：按钮可用时单击它，返回是否已处理
        /// </summary>
        public bool ResponseHotkey(Keys keys)
        {
            if (this.HotKey != Keys.None && this.Enabled && this.HotKey == keys)
            {
                this.PerformClick();
                return true;
            }
            return false;
        }
    }
}
