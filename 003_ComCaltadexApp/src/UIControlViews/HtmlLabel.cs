using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A Label whose Text is HTML, shown as its plain text.
    /// </summary>
    public class HtmlLabel : Label
    {
    }
}
