using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A borderless, right-aligned Picker; TextSize is in sp, and IsPadding keeps the platform's
    /// padding.
    /// </summary>
    public class UserDefinedPicker : Picker
    {
        public float TextSize { get; set; } = 14;

        public bool IsPadding { get; set; }
    }
}
