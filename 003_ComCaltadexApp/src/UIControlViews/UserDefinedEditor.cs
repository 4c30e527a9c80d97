using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The editor of a form line; its ClassId names the line it edits.
    /// </summary>
    public class UserDefinedEditor : Editor
    {
    }
}
