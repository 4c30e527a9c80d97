using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.App.ContentViews
{
    /// <summary>
    /// Rises from the bottom of the survey map when a marker is tapped, showing the marker that the
    /// map's view model holds.
    /// </summary>
    public partial class ViewMarkerRiseView : ContentView
    {
        public ViewMarkerRiseView(BaiduMapViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = viewModel;
        }
    }
}
