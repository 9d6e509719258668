/*
 * Keeps a list of controls that react to hotkeys and passes each pressed key to every one of them,
 * in the order they were added. Each control decides for itself whether the key belongs to it.
 */
#region

using System.Collections.Generic;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;

#endregion

namespace VELRODEX.Core.ObjectLib
{
    /// <summary>
    /// 有快捷键控件的集合
    /// </summary>
    public class HaveHotKeyContorl
    {
        #region 私有变量

        /// <summary>
        /// Held as object because the members share no common base type; ResponseHotkey tells them
        /// apart by type.
        /// </summary>
        private List<object> _haveHotKeyContorls;

        #endregion

        #region 构造函数

        /// <summary>
        /// 有快捷键控件的集合的构造函数
        /// constructor HaveHotKeyContorl
        /// </summary>
        public HaveHotKeyContorl()
        {
            _haveHotKeyContorls = new List<object>();
        }

        #endregion

        #region 公共函数和方法

        /// <summary>
        /// 添加有快捷键控件进去
        /// function Add
        /// </summary>
        /// <param name="contorl"></param>
        public void Add(object contorl)
        {
            // There is no duplicate check, so a control added twice receives each key twice.
            _haveHotKeyContorls.Add(contorl);
        }

        /// <summary>
        /// 响应快捷键
        /// function ResponseHotkey
        /// </summary>
        public void ResponseHotkey(Keys keys)
        {
            //如果没有控件,或者没有按键
            if (_haveHotKeyContorls.Count == 0 || keys == Keys.None)
            {
                // An empty list or Keys.None ends the call without touching any control.
                return;
            }
            foreach (object item in _haveHotKeyContorls)
            {
                // Known control types are checked first, and anything else is cast to IHotKey. An
                // item that is none of these types and does not implement IHotKey throws
                // InvalidCastException at that cast.
                if (item is BossTextBox)
                {
                    ((BossTextBox)item).ResponseHotkey(keys);
                }
                else if (item is FindControl)
                {
                    ((FindControl)item).ResponseHotkey(keys);
                }
                else if (item is XLToolStripButton)
                {
                    ((XLToolStripButton)item).ResponseHotkey(keys);
                }
                else if (item is BaseButton)
                {
                    ((BaseButton)item).ResponseHotkey(keys);
                }
                else
                {
                    ((IHotKey)item).ResponseHotkey(keys);
                }
                

            }
        }

        #endregion
    }
}
