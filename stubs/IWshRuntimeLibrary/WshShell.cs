// Stand-in for IWshRuntimeLibrary.WshShell (Windows Script Host COM object, not available here):
// CreateShortcut gives a shortcut that is written to its path when saved.
namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public IWshShortcut CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }
}
