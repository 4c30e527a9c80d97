/*
 * Renders the stored user's id as a QR code. The constructor binds the page content to a new
 * DownloadQCodeViewModel. Each time the page appears, a fresh 200 by 200 barcode with a margin of
 * 10 is built from the UserId that UserDataBLL restores, and it replaces the previous one in the
 * EWCode layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;
using ZXing;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArchivesQCodePage : BaseContentPage
    {
        DownloadQCodeViewModel ViewModel;
        /// <summary>
        /// Holds the barcode view currently in EWCode, so the next appearance can remove it before
        /// adding a new one; without it, every return to the page would stack another code.
        /// </summary>
        ZXingBarcodeImageView shownQrCode;
        public ArchivesQCodePage()
        {
            InitializeComponent();

            ViewModel = new DownloadQCodeViewModel();

            Content.BindingContext = ViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ZXingBarcodeImageView qrCode = new ZXingBarcodeImageView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };

            qrCode.BarcodeFormat = BarcodeFormat.QR_CODE;
            qrCode.BarcodeOptions.Width = 200;
            qrCode.BarcodeOptions.Height = 200;
            qrCode.BarcodeOptions.Margin = 10;
            qrCode.BarcodeValue = UserDataBLL.GetInstance().RestorEntity().UserId;
            if (shownQrCode != null)
                EWCode.Children.Remove(shownQrCode);
            shownQrCode = qrCode;
            EWCode.Children.Add(qrCode);
        }
    }
}
