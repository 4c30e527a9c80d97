/*
 * Lets the user add photos for the zone given by zoneId. Each appearance creates and binds the
 * view model if absent and redraws its photos. Each disappearance discards it, so every visit
 * starts from a fresh view model.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.ConstructApp.ViewModels;

using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class UserAddPhotoPage: BaseContentPage
    {
        public UserAddPhotoViewModel viewModel;

        public string zoneId { get; set; }

        public Coordinate localPosition { get; set; }

        public UserAddPhotoPage()
        {
            InitializeComponent();

            Appearing += LoadData;
            Disappearing += UserAddPhotoPage_Disappearing;
        }

        private void LoadData(object sender, EventArgs e)
        {
            if (viewModel == null)
            {
                viewModel = new UserAddPhotoViewModel(zoneId);
                Content.BindingContext = viewModel;
            }
            viewModel.pageModel.photoUtils.DisplayPhotoByDynamic();
        }
        
        private void UserAddPhotoPage_Disappearing(object sender, EventArgs e)
        {
            // Cleared even while a photo selection is in progress, unlike the transformer page.
            viewModel = null;
        }
    }
}
