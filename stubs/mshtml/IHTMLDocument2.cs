// Stand-in for mshtml.IHTMLDocument2 (Microsoft HTML Object Library, a Windows COM library not available here):
// the page document, as far as BossWebBrowser reads it.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLWindow2 parentWindow { get; }
    }
}
