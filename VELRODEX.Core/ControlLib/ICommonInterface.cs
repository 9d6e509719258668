/*
 * Hotkey contract: an assigned key, a bool-returning response check, and a response delegate.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib
{
    public delegate void ResponseHotkeyEvt();

    public interface IHotKey
    {
        Keys    HotKey { get; set; }
        bool    ResponseHotkey (Keys keys);
    }

  }
