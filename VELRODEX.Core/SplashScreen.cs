/*
 * Shows one shared borderless, topmost wait window with a text prompt while the UI thread does
 * long work, then hides it. BeginDisplay builds the window on first use or after it was disposed,
 * and otherwise only replaces the text. EndDisplay only hides the window, so the next BeginDisplay
 * reuses it. Calls are meant to be paired: BeginDisplay sets the wait cursor and EndDisplay
 * restores the default one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VELRODEX.Core
{
    /// <summary>
    /// 等待窗口：耗时操作前BeginDisplay，结束后EndDisplay
    /// </summary>
    public static class SplashScreen
    {
        /// <summary>
        /// Shared by all callers. It is null until the first BeginDisplay and is kept after
        /// EndDisplay.
        /// </summary>
        private static Form _waitForm;
        private static Label _labText;

        public static void BeginDisplay()
        {
            BeginDisplay(WaitTypes.Normal);
        }

        /// <summary>
        /// 显示等待窗口，提示文字为等待类型的说明；已显示时只换文字
        /// </summary>
        public static void BeginDisplay(WaitTypes waitType)
        {
            string text = EnumManager.GetText(waitType);
            // An empty description falls back to a generic prompt, so the window never shows a
            // blank label.
            if (text.Length == 0)
            {
                text = "请稍候…";
            }
            // A disposed Form cannot be shown again, so the window is rebuilt, together with its
            // label, after a Close or Dispose elsewhere.
            if (_waitForm == null || _waitForm.IsDisposed)
            {
                _waitForm = new Form();
                _waitForm.FormBorderStyle = FormBorderStyle.None;
                _waitForm.ShowInTaskbar = false;
                _waitForm.TopMost = true;
                _waitForm.StartPosition = FormStartPosition.CenterScreen;
                _waitForm.ClientSize = new Size(260, 50);
                _labText = new Label();
                _labText.Dock = DockStyle.Fill;
                _labText.TextAlign = ContentAlignment.MiddleCenter;
                _labText.BorderStyle = BorderStyle.FixedSingle;
                _labText.BackColor = SystemColors.Info;
                _waitForm.Controls.Add(_labText);
            }
            _labText.Text = text;
            _waitForm.Show();
            _waitForm.BringToFront();
            // 调用者随即在界面线程上做耗时的事，先让窗口显示出来
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// 关闭等待窗口
        /// </summary>
        public static void EndDisplay()
        {
            if (_waitForm != null && !_waitForm.IsDisposed)
            {
                // Hidden rather than closed, so the window and label survive for reuse.
                _waitForm.Hide();
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
