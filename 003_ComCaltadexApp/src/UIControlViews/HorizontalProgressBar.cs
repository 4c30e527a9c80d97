using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A horizontal progress bar with a moving text label.
    /// </summary>
    public class HorizontalProgressBar : View
    {
        public Color ProgressColor { get; set; }

        public Color NormalColor { get; set; }

        public int TextSize { get; set; }

        public bool IsTextBlod { get; set; }

        public bool IsTextVisible { get; set; }

        public string Text { get; set; }

        public int Progress { get; set; }

        public int BarSize { get; set; }
    }
}
