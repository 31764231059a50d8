// Stand-in for the mshtml interop interfaces the XBRL forms read: the document, its window and the current event.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLWindow2 parentWindow { get; }
    }

    public interface IHTMLWindow2
    {
        IHTMLEventObj @event { get; }
    }

    public interface IHTMLEventObj
    {
        int keyCode { get; set; }

        bool shiftKey { get; }
    }
}
