// Stand-in for the Windows Script Host shortcut object (IWshRuntimeLibrary, not available here):
// Save writes the shortcut as a desktop-entry text file at the path given to WshShell.CreateShortcut.
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public class WshShortcut : IWshShortcut
    {
        private readonly string _fullName;

        public WshShortcut(string fullName)
        {
            _fullName = fullName;
        }

        public string Description { get; set; }

        public string IconLocation { get; set; }

        public string TargetPath { get; set; }

        /// <summary>1 normal window, 3 maximized, 7 minimized.</summary>
        public int WindowStyle { get; set; }

        public string WorkingDirectory { get; set; }

        public void Save()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("[Desktop Entry]");
            text.AppendLine("Type=Application");
            text.AppendLine("Name=" + Path.GetFileNameWithoutExtension(_fullName));
            text.AppendLine("Comment=" + Description);
            text.AppendLine("Exec=" + TargetPath);
            text.AppendLine("Path=" + WorkingDirectory);
            text.AppendLine("Icon=" + IconLocation);
            File.WriteAllText(_fullName, text.ToString(), Encoding.UTF8);
        }
    }
}
