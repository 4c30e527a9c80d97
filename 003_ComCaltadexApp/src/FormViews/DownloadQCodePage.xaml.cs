/*
 * Shows a download QR code: the constructor binds a DownloadQCodeViewModel to the page content,
 * and each appearance builds a ZXing barcode view for a fixed link and adds it to the EWCode
 * container.
 */
using System.CodeDom.Compiler;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;
using ZXing;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// 下载二维码页面
    /// </summary>
    public partial class DownloadQCodePage : BaseContentPage
    {
        DownloadQCodeViewModel ViewModel;
        public DownloadQCodePage()
        {
            InitializeComponent();
            ViewModel = new DownloadQCodeViewModel( );
            this.Content.BindingContext = ViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

  var barcode = new ZXingBarcodeImageView {
						HorizontalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand,
						VerticalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand
					};
					barcode.BarcodeFormat = BarcodeFormat.QR_CODE;
					// The 200 by 200 size and margin of 10 set the encoded image's pixel
					// dimensions, while FillAndExpand lets the view stretch inside EWCode.
					barcode.BarcodeOptions.Width = 200;
					barcode.BarcodeOptions.Height = 200;
					barcode.BarcodeOptions.Margin = 10;
					barcode.BarcodeValue = "https://www.pgyer.com/l1SY";
					EWCode.Children.Add (barcode);
        }
    }
}
