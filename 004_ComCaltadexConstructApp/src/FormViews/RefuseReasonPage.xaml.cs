using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Plugin.Media.Abstractions;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The refusal (拒签) of a downloaded delivered material (Detail): its reason and photos, sent by
    /// RefuseReasonViewModel.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RefuseReasonPage : BaseContentPage
    {
        public MaterialAcceptanceProject Detail;
        public RefuseReasonViewModel viewModel;

        public RefuseReasonPage()
        {
            InitializeComponent();
            this.OnAfterPushEventHander += OnPush;
        }

        private void OnPush(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            viewModel = new RefuseReasonViewModel(Detail);
            this.BindingContext = viewModel;
        }

        private void TakePhotoClicked(object sender, EventArgs e)
        {
            new ChooseMultiPicture().Photograph(KeepPhoto, CameraDevice.Rear);
        }

        /// <summary>
        /// Keeps the photo as an attachment file under a new id, where the refusal's upload reads it.
        /// </summary>
        private Task KeepPhoto(string path)
        {
            string kept = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), Guid.NewGuid().ToString("N") + ".jpg");
            File.Copy(path, kept);
            viewModel.PhotoList = new List<string>(viewModel.PhotoList) { kept };
            return Task.CompletedTask;
        }
    }
}
