/*
 * Event data that carries a navigation URL and frame name, both read-only after construction. It
 * inherits Cancel from CancelEventArgs, so a handler can mark the request as cancelled.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace VELRODEX.Core.ControlLib.WebBrowser
{
    public class WebBrowserExtendedNavigatingEventArgs : CancelEventArgs
    {
        private string _Url = null;
        private string _Frame = null;

        public string Url
        {
            get { return _Url; }
        }
        public string Frame
        {
            get { return _Frame; }
        }
        public WebBrowserExtendedNavigatingEventArgs(string url, string frame)
        {
            _Url = url;
            _Frame = frame;
        }
    }
}
