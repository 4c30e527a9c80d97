// Stand-in for ZXing.Net.Mobile.Forms (stubs/ZXingMobile, see the README): an Image that shows
// BarcodeValue encoded by ZXing.Net in BarcodeFormat with BarcodeOptions, as a PNG.
using System.IO;
using Xamarin.Forms;
using ZXing.Common;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingBarcodeImageView : Image
    {
        public static readonly BindableProperty BarcodeFormatProperty = BindableProperty.Create(nameof(BarcodeFormat), typeof(BarcodeFormat), typeof(ZXingBarcodeImageView), BarcodeFormat.QR_CODE, propertyChanged: Regenerate);

        public static readonly BindableProperty BarcodeValueProperty = BindableProperty.Create(nameof(BarcodeValue), typeof(string), typeof(ZXingBarcodeImageView), null, propertyChanged: Regenerate);

        public static readonly BindableProperty BarcodeOptionsProperty = BindableProperty.Create(nameof(BarcodeOptions), typeof(EncodingOptions), typeof(ZXingBarcodeImageView), null, propertyChanged: Regenerate, defaultValueCreator: b => new EncodingOptions { Width = 300, Height = 300 });

        public BarcodeFormat BarcodeFormat
        {
            get => (BarcodeFormat)GetValue(BarcodeFormatProperty);
            set => SetValue(BarcodeFormatProperty, value);
        }

        public string BarcodeValue
        {
            get => (string)GetValue(BarcodeValueProperty);
            set => SetValue(BarcodeValueProperty, value);
        }

        /// <summary>Width, Height and Margin in pixels; read when BarcodeValue is set.</summary>
        public EncodingOptions BarcodeOptions
        {
            get => (EncodingOptions)GetValue(BarcodeOptionsProperty);
            set => SetValue(BarcodeOptionsProperty, value);
        }

        /// <summary>The last code drawn, or null.</summary>
        public BitMatrix Matrix { get; private set; }

        static void Regenerate(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (ZXingBarcodeImageView)bindable;
            if (string.IsNullOrEmpty(view.BarcodeValue))
            {
                view.Matrix = null;
                view.Source = null;
                return;
            }
            var writer = new BarcodeWriterGeneric { Format = view.BarcodeFormat, Options = view.BarcodeOptions };
            BitMatrix matrix = writer.Encode(view.BarcodeValue);
            byte[] png = PngEncoder.Encode(matrix);
            view.Matrix = matrix;
            view.Source = ImageSource.FromStream(() => new MemoryStream(png));
        }
    }
}
