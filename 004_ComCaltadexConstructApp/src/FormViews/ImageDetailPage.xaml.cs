/*
 * Code-behind for an image detail page that only loads its XAML layout.
 */
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class ImageDetailPage : BaseContentPage
    {
        public ImageDetailPage()
        {
            InitializeComponent();
        }
    }
}
