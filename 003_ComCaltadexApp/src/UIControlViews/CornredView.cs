using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A filled rounded box with centred text (the map's corner and angle badge); the Android
    /// renderer draws it.
    /// </summary>
    public class CornredView : View
    {
        public string Text { get; set; }

        public Color BorderColor { get; set; }

        public int BorderRadius { get; set; }

        public double BorderWidth { get; set; }
    }
}
