// Stand-in for mshtml.IHTMLWindow2 (Microsoft HTML Object Library, a Windows COM library not available here):
// the window of a page or frame, as far as BossWebBrowser reads it.
namespace mshtml
{
    public interface IHTMLWindow2
    {
        string name { get; set; }
    }
}
