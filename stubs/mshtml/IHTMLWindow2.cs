// Stand-in for Internet Explorer's mshtml COM library (not available off Windows). CMSLive (007)
// only declares a field of this type (Open_web_browser.frame) and calls no member of it.
namespace mshtml
{
    public interface IHTMLWindow2
    {
    }
}
