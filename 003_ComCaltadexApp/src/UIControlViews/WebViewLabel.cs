using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A Label shown as a web view.
    /// </summary>
    public class WebViewLabel : Label
    {
    }
}
