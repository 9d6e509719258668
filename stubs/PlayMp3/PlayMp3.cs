// Stand-in for VELRODEX.Core.PlayMp3, the cashier's mp3 voice output (written for the Windows sound
// device): plays the file through Debian's mpg123 when it is installed and the file exists, else stays
// silent, so that the voice announcement never stops the sale.
using System.Diagnostics;
using System.IO;

namespace VELRODEX.Core
{
    public static class PlayMp3
    {
        private const string Player = "/usr/bin/mpg123";

        private static Process _playing;

        /// <summary>
        /// Starts playing the file (over and over when loop is set) and returns at once; Stop ends it.
        /// </summary>
        public static void Play(string path, bool loop)
        {
            Stop();
            if (!File.Exists(Player) || !File.Exists(path))
            {
                return;
            }
            ProcessStartInfo info = new ProcessStartInfo(Player, (loop ? "--loop -1 " : "") + "-q \"" + path + "\"");
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            _playing = Process.Start(info);
        }

        public static void Stop()
        {
            if (_playing == null)
            {
                return;
            }
            try
            {
                if (!_playing.HasExited)
                {
                    _playing.Kill();
                }
            }
            catch (System.InvalidOperationException)
            {
            }
            _playing.Dispose();
            _playing = null;
        }
    }
}
