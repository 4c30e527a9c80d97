/*
 * Shows XAML content bound to a shared map view model and, on each size change, animates the view
 * up by its own height over 50 milliseconds.
 */
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.App.ContentViews
{
    public partial class SetCodesRiseView : ContentView
    {
        public SetCodesRiseView(BaiduMapViewModel baiduMapViewModel)
        {
            InitializeComponent();

            // Only the XAML root content receives the view model; this view's own binding context
            // is left unchanged.
            Content.BindingContext = baiduMapViewModel;

            BindingSizeChangeEventOnIOS();
        }

        void BindingSizeChangeEventOnIOS()
        {
            this.SizeChanged += (sender, e) =>
            {
                this.TranslateTo(0, -Height, 50);
            };
        }
    }
}
