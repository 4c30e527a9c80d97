/*
 * Binds its XAML content to the given map view model, then animates itself upward by its full
 * height whenever its size changes, taking 50 milliseconds.
 */
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;


namespace Com.Caltadex.App.ContentViews
{
    public partial class SetLoopsRiseView : ContentView
    {
        public SetLoopsRiseView(BaiduMapViewModel baiduMapViewModel)
        {
            InitializeComponent();

            Content.BindingContext = baiduMapViewModel;

            BindingSizeChangeEventOnIOS();
        }

        void BindingSizeChangeEventOnIOS()
        {
            this.SizeChanged += (sender, e) =>
            {
                // The target offset is recomputed from the current height on every change, so a
                // height of 150 rises exactly 150 units.
                this.TranslateTo(0, -Height, 50);
            };
        }
    }
}
