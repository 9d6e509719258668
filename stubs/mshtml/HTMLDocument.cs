// Stand-in for mshtml.HTMLDocument (Microsoft HTML Object Library, a Windows COM library not available here):
// the page document with its frames, as far as BossWebBrowser reads it.
namespace mshtml
{
    public interface HTMLDocument : IHTMLDocument2
    {
        FramesCollection frames { get; }
    }
}
