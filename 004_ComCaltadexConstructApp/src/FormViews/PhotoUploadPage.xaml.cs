using System;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The PMS files of a single project (packProjectModel, set by SingleProjectPage before the
    /// push): each file type with its files; a type's button uploads a photo, a file's buttons
    /// download or delete it.
    /// </summary>
    public partial class PhotoUploadPage : BaseContentPage
    {
        public PackProejctTypeEnum projectType;
        public PackProjectListPageModel packProjectModel;
        public PhotoUploadViewModel viewModel;

        public PhotoUploadPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            viewModel = new PhotoUploadViewModel(packProjectModel);
            Content.BindingContext = viewModel;
        }

        private async void UploadClicked(object sender, EventArgs e)
        {
            await viewModel.Upload((PhotoUploadDetail)((Button)sender).BindingContext);
        }

        private void DownloadClicked(object sender, EventArgs e)
        {
            viewModel.Download((KeyValuePair<string, string>)((Button)sender).BindingContext);
        }

        private void DeleteClicked(object sender, EventArgs e)
        {
            viewModel.Delete((KeyValuePair<string, string>)((Button)sender).BindingContext);
        }
    }
}
