/*
 * Settings view in which each tappable row gets its own TapGestureRecognizer whose handler calls
 * one SettingViewModel method. The view model is also the binding context of Content.
 */
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public partial class SettingPage : ContentView
    {
        private SettingViewModel viewModel;
        public SettingPage()
        {
            InitializeComponent();
            InitUserNameTapped();
            InitVersionIntroductTapped();
            InitOfflineMapTapped();
            InitUpdateTapped();
            DownloadQRCodeTapped();
            ArchivesQRCodeTapped();
            SetHttpAddressTapped();
            // The recognizers are attached before this assignment; that works because each lambda
            // reads the viewModel field only when a tap fires, after construction has finished.
            viewModel = new SettingViewModel();

            Content.BindingContext = viewModel;
        }

        private void InitUserNameTapped()
        {
          // Each Init or Tapped method adds a new recognizer to one named element from the XAML,
          // so calling one twice would make each tap fire its action twice.
          TapGestureRecognizer tap  = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => { viewModel.PushUserInfo(); };
            HeadInformation.GestureRecognizers.Add(tap);
        }

        private void InitVersionIntroductTapped()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => { viewModel.PushVersionIntroduct(); };
            VersionIntroduct.GestureRecognizers.Add(tap);
        }
        private void InitOfflineMapTapped()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => { viewModel.PushOfflineMap(); };
            OfflineMap.GestureRecognizers.Add(tap);
        }

        private void InitUpdateTapped()
        {
            var tap = new TapGestureRecognizer();
            // Unlike the other rows, this tap runs an update action instead of pushing a page.
            tap.Tapped += (sender, e) => { viewModel.Update(); };
            Update.GestureRecognizers.Add(tap);
        }

        private void DownloadQRCodeTapped()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => { viewModel.PushQR(); };
            DownloadQRCode.GestureRecognizers.Add(tap);
        }

        private void ArchivesQRCodeTapped()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => { viewModel.PushArchivesQR(); };
            ArchivesQRCode.GestureRecognizers.Add(tap);
        }

        private void SetHttpAddressTapped()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => { viewModel.PushSetHttp(); };
            // The element named DLWX opens the HTTP address setting.
            DLWX.GestureRecognizers.Add(tap);
        }
    }
}
