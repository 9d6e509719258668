// Stand-in for mshtml.FramesCollection (Microsoft HTML Object Library, a Windows COM library not available here):
// the frames of a document; item gives the frame's window (IHTMLWindow2) at an index.
namespace mshtml
{
    public interface FramesCollection
    {
        int length { get; }

        object item(ref object pvarIndex);
    }
}
