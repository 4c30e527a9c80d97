/*
 * Scans a QR code with a full-page ZXing camera view and opens a staff page for the decoded text.
 * The scanner and its overlay are built once in the constructor and added to ScanLayout. Scanning
 * is turned on in OnAppearing, where a new view model is bound, and turned off in OnDisappearing.
 * A result is handled on the main thread: scanning stops, this page pops, and a staff page is
 * pushed.
 */
using System;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class StaffQueryScanPage : BaseContentPage
    {
        private StaffQueryScanViewModel scanViewModel;
        /// <summary>
        /// Built once and kept for the page's life; only IsScanning changes between appearances.
        /// </summary>
        private ZXingScannerView zxingScanner;


        public StaffQueryScanPage()
        {
            InitializeComponent();
            InitZXingScanner();
        }

        private void InitZXingScanner()
        {
            zxingScanner = new ZXingScannerView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            //绑定识别结果
            zxingScanner.OnScanResult += ScanResultCallback;
            var overlay = new ZXingDefaultOverlay
            {
                BottomText = "将二维码放入框内，即可自动扫描"
            };
            this.ScanLayout.Children.Add(zxingScanner);
            this.ScanLayout.Children.Add(overlay);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Turned on each time the page shows, as the result callback and OnDisappearing both
            // turn it off.
            zxingScanner.IsScanning = true;
            scanViewModel = new StaffQueryScanViewModel();
            this.Content.BindingContext = scanViewModel;
        }

        protected override void OnDisappearing()
        {
            zxingScanner.IsScanning = false;
            base.OnDisappearing();
        }

        private void ScanResultCallback(ZXing.Result result)
        {
            // Results with no text are dropped, and scanning keeps running.
            if (result == null || string.IsNullOrEmpty(result.Text))
            {
                return;
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Scanning stops before navigation so the same code is not handled a second time.
                zxingScanner.IsScanning = false;
                var data = result.Text;
                if (string.IsNullOrEmpty(data))
                {
                    await Application.Current.MainPage.DisplayAlert("提示", "二维码识别失败，请重新扫描！", "确定");
                    await Navigation.PopAsync();
                    return;
                }
                // The scanner is popped before the staff page is pushed, so Back skips it. The raw
                // QR text is used as the staff id, on a new staff page, as the scanner may have
                // been opened from one that is on the stack.
                await Navigation.PopAsync();
                var staffInfoPage = new StaffInfoPage();
                staffInfoPage.staffId = data;
                Push(staffInfoPage, true);
            });
        }
    }
}
