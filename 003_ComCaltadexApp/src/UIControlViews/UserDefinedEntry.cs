using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A borderless Entry (Android renderer).
    /// </summary>
    public class UserDefinedEntry : Entry
    {
    }
}
