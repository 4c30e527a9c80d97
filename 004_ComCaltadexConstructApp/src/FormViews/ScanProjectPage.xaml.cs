/*
 * Hosts a ZXing scanner view under a default overlay. Scanning runs only while the page is
 * visible. The first non-empty result of each visit goes to the EntranceAndExitPage obtained from
 * BeanFactory through its view model's UpdateView, and then this page pops itself. The scanHandled
 * flag, reset in OnAppearing, limits handling to one result per visit.
 */
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanProjectPage : BaseContentPage
    {
        ZXingScannerView zxingScanner;
        /// <summary>
        /// Read and set only inside the main-thread block and in OnAppearing, which lets it serve
        /// as the one-result-per-visit gate.
        /// </summary>
        private bool scanHandled;


        public ScanProjectPage()
        {
            InitializeComponent();
            InitZXingScanner();
        }

        private void InitZXingScanner()
        {
            zxingScanner = new ZXingScannerView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
               // The result callback moves its work onto the main thread before touching the UI or
               // the flag.
               zxingScanner.OnScanResult += ScanResultCallback;
            var zxingOverlay = new ZXingDefaultOverlay
            {
                BottomText = "将二维码放入框内，即可自动扫描",
            };
            ScanLayout.Children.Add(zxingScanner);
            // Added after the scanner, so the overlay and its guide text are drawn over the camera
            // view.
            ScanLayout.Children.Add(zxingOverlay);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Reset on every appearance so that a return to this page accepts a new scan.
            scanHandled = false;
            zxingScanner.IsScanning = true;
        }

        protected override void OnDisappearing()
        {
            // Scanning is stopped before the base call, so no results arrive after the page has
            // left.
            zxingScanner.IsScanning = false;
            base.OnDisappearing();
        }

        private void ScanResultCallback(Result result)
        {
            // Empty or null results are dropped before anything is queued to the main thread.
            if (result == null || string.IsNullOrEmpty(result.Text))
            {
                return;
            }
            // Several results may be queued before scanning stops here, so only the first one
            // queued per scan is handled.
            Device.BeginInvokeOnMainThread(async ()  =>
            {
                if (scanHandled)
                {
                    return;
                }
                scanHandled = true;
                zxingScanner.IsScanning = false;
                var param = result.Text;
                if (string.IsNullOrEmpty(param))
                {
                    await Application.Current.MainPage.DisplayAlert("提示", "二维码识别失败，请重新扫描！", "确定");
                    await Navigation.PopAsync();
                } else {
                    // Assumes BeanFactory holds an EntranceAndExitPage whose viewModel is already
                    // set; the scanned text is passed to it before this page pops.
                    EntranceAndExitPage topPage =BeanFactory.Instance().GetBean<EntranceAndExitPage>(typeof(EntranceAndExitPage));
                    topPage.viewModel.UpdateView(param);
                    this.Pop();
                }
               
            });
        }
    }
}
