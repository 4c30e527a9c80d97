/*
 * Slides this view upward by its full height over 50 milliseconds each time its size changes, so
 * it rises above its laid-out position.
 */
using Xamarin.Forms;

namespace Com.Caltadex.App.ContentViews
{
    public partial class NavigationPointRiseView : ContentView
    {
        public NavigationPointRiseView()
        {
            InitializeComponent();
            BindingSizeChangeEventOnIOS();
        }
        void BindingSizeChangeEventOnIOS()
        {
            this.SizeChanged += (sender, e) =>
            {
                // TranslateTo sets an absolute offset, so repeated size changes don't stack: a
                // height of 200 always ends at −200.
                this.TranslateTo(0, -Height, 50);
            };
        }
    }
}
