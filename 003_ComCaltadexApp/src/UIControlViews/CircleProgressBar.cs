using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A progress ring with "NN%" in its centre; sizes are in tenths of a pixel on Android.
    /// </summary>
    public class CircleProgressBar : View
    {
        public Color ProgressColor { get; set; }

        public Color NormalColor { get; set; }

        public int TextSize { get; set; }

        public bool IsTextBlod { get; set; }

        public int Progress { get; set; }

        public int Radius { get; set; }

        public int BarSize { get; set; }
    }
}
