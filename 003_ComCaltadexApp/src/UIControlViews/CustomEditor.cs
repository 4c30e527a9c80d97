using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// An Editor that can be scrolled back to its first line.
    /// </summary>
    public class CustomEditor : Editor
    {
        public static readonly BindableProperty ScrollToFirstLineProperty = BindableProperty.Create("ScrollToFirstLine", typeof(bool), typeof(CustomEditor), false);
    }
}
